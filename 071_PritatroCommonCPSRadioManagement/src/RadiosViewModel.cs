/*
 * Lists the radios of one group as a cached table: navigation supplies the group ID, Refresh then
 * loads that group's radio infos from the local service, and the details command navigates to a
 * radio details view, passing the radio's ID and serial number as query-style parameters.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Windows.Data;

using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile
{
    [Export]
    public class RadiosViewModel : CachedTableViewModelBase<ASTROOtarProfileRadioInfo>
    {
        private string groupID;

        [ImportingConstructor]
        public RadiosViewModel(IEventAggregator eventAggregator) : base(eventAggregator)
        {
            ShowDetailsCommand = new DelegateCommand<ASTROOtarProfileRadioInfo>(ShowDetails);
        }

        private void ShowDetails(ASTROOtarProfileRadioInfo info)
        {
            List<string> paraMeters = new List<string>();
            paraMeters.Add("RadioID=" + info.ID);
            // Only the serial number is URL-encoded; the ID goes in as is.
            paraMeters.Add("SerialNumber=" + UrlEncode(info.SerialNumber));
            NavigationHelper.Go("ASTRO_RadioDetailsView", paraMeters);
        }

        protected override ICollectionView GetItems()
        {
            // Wraps the service result in its default collection view, so grid sorting and
            // filtering work on it.
            return CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetASTROOtarProfileRadioInfos(groupID));
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);

            // This is set before Refresh because GetItems reads groupID when it loads the rows.
            groupID = navigationContext.Parameters["GroupID"];
            this.Refresh();

            RuntimeInfo.ActiveMainView = @"ASTRO_RadiosView";
        }
    }
}
