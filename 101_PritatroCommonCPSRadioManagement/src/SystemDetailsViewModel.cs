using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Windows.Data;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.PCRSystem
{
    /// <summary>
    /// The radios of one system of a group; the group and the system come from the navigation
    /// parameters SystemsViewModel.ShowDetails sends.
    /// </summary>
    [Export]
    public class SystemDetailsViewModel : CachedTableViewModelBase<UIModels.PCRSystem>
    {
        private string groupID;
        private string systemID;
        private string systemAlias;
        private string subSystemType;

        [ImportingConstructor]
        public SystemDetailsViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, "SystemDetailsView")
        {
        }

        protected override ICollectionView GetItems()
        {
            return CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetRadioInfosByPCRSystem(groupID, systemID, systemAlias, subSystemType));
        }

        /// <summary>
        /// The rows are read-only here, as in SystemsViewModel.
        /// </summary>
        protected override void SaveItem(object[] parameters)
        {
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            // The parameters must be set before Refresh, because GetItems reads them.
            groupID = navigationContext.Parameters["GroupID"];
            systemID = navigationContext.Parameters["SystemID"];
            systemAlias = navigationContext.Parameters["Name"];
            subSystemType = navigationContext.Parameters["SubSystemType"];
            Refresh();
            NavigationHelper.AppendInfoToNavigationPath(systemAlias);
            RuntimeInfo.ActiveMainView = "SystemDetailsView";
            EventAggregator.GetEvent<LockSelectedNavigationItemRequestedEvent>().Publish(null);
        }
    }
}
