using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Windows.Data;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.PCRSystem
{
    /// <summary>
    /// The systems of one PCR radio, picked by the RadioID navigation parameter.
    /// </summary>
    [Export]
    public class RadioDetailsViewModel : CachedTableViewModelBase<UIModels.PCRSystem>
    {
        private string radioID;

        [ImportingConstructor]
        public RadioDetailsViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, "S_RadioDetailsView")
        {
        }

        protected override ICollectionView GetItems()
        {
            return CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetPCRSystemInfosbyRadio(radioID));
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
            // The ID must be set before Refresh, because Refresh calls GetItems, which reads it.
            radioID = navigationContext.Parameters["RadioID"];
            Refresh();
            NavigationHelper.AppendInfoToNavigationPath(navigationContext.Parameters["SerialNumber"]);
            RuntimeInfo.ActiveMainView = "S_RadioDetailsView";
            EventAggregator.GetEvent<LockSelectedNavigationItemRequestedEvent>().Publish(null);
        }
    }
}
