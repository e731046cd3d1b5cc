using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Windows.Data;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.PCRSystem
{
    /// <summary>
    /// Each PCR radio of one group beside each system it is on (FilterOption.All); the group comes
    /// from the GroupID navigation parameter.
    /// </summary>
    [Export]
    public class RadioSystemsViewModel : CachedTableViewModelBase<UIModels.PCRSystem>
    {
        private string groupID;

        [ImportingConstructor]
        public RadioSystemsViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            ShowDetailsCommand = new DelegateCommand<UIModels.PCRSystem>(ShowRadioDetail);
        }

        protected override ICollectionView GetItems()
        {
            return CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetPCRSystems(groupID));
        }

        /// <summary>
        /// The rows are read-only here, as in SystemsViewModel.
        /// </summary>
        protected override void SaveItem(object[] parameters)
        {
        }

        /// <summary>
        /// The row carries no serial number, so only the radio's ID is passed on.
        /// </summary>
        private void ShowRadioDetail(UIModels.PCRSystem system)
        {
            List<string> parameters = new List<string>();
            parameters.Add("RadioID=" + system.RadioID);
            NavigationHelper.Go("S_RadioDetailsView", parameters);
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            // The group must be set before Refresh, since GetItems reads it.
            groupID = navigationContext.Parameters["GroupID"];
            Refresh();
            RuntimeInfo.ActiveMainView = "RadioSystemsView";
            EventAggregator.GetEvent<LockSelectedNavigationItemRequestedEvent>().Publish(null);
        }
    }
}
