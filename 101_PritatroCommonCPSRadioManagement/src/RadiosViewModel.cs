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
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.PCRSystem
{
    /// <summary>
    /// The PCR radios of one group with the count of systems each is on (FilterOption.Radios); the
    /// group comes from the GroupID navigation parameter.
    /// </summary>
    [Export]
    public class RadiosViewModel : CachedTableViewModelBase<PCRSystemRadioInfo>
    {
        private string groupID;

        [ImportingConstructor]
        public RadiosViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            ShowDetailsCommand = new DelegateCommand<PCRSystemRadioInfo>(ShowRadioDetail);
        }

        protected override ICollectionView GetItems()
        {
            return CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetPCRSystemRadioInfos(groupID));
        }

        /// <summary>
        /// The rows are read-only here, as in SystemsViewModel.
        /// </summary>
        protected override void SaveItem(object[] parameters)
        {
        }

        private void ShowRadioDetail(PCRSystemRadioInfo info)
        {
            PCRSystemRadioInfoSummary radio = info.GetRawObject();
            List<string> parameters = new List<string>();
            parameters.Add("RadioID=" + radio.RadioUuid);
            parameters.Add("SerialNumber=" + UrlEncode(radio.SerialNumber));
            NavigationHelper.Go("S_RadioDetailsView", parameters);
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            // The group must be set before Refresh, since GetItems reads it.
            groupID = navigationContext.Parameters["GroupID"];
            Refresh();
            RuntimeInfo.ActiveMainView = "S_RadiosView";
            EventAggregator.GetEvent<LockSelectedNavigationItemRequestedEvent>().Publish(null);
        }
    }
}
