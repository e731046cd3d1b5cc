/*
 * View model for the radios of one group, built on CachedTableViewModelBase. Navigation stores the
 * GroupID and refreshes, which loads that group's radio infos from the local service through
 * GetItems. The details command navigates to S_RadioDetailsView with RadioID and SerialNumber
 * parameters, which RadioDetailsViewModel reads when it is navigated to.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Data;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ASTROSystem
{
    [Export]
    public class RadiosViewModel : CachedTableViewModelBase<ASTROSystemRadioInfo>
    {
        public DelegateCommand ExportAstroSystemToFileCommand
        {
            get;
        }

        public DelegateCommand ImportAstroSystemFromFileCommand
        {
            get;
        }

        [ImportingConstructor]
        public RadiosViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            this.ShowDetailsCommand = new DelegateCommand<ASTROSystemRadioInfo>(this.ShowRadioDetails);

            ExportAstroSystemToFileCommand = new DelegateCommand(() => { }, () => false);
            ImportAstroSystemFromFileCommand = new DelegateCommand(() => { }, () => false);
        }

        /// <summary>
        /// Stays null until the first navigation; GetItems passes it on as is.
        /// </summary>
        private string _groupId;
        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            // Read before Refresh because GetItems uses it.
            _groupId = navigationContext.Parameters["GroupID"];
            Refresh();
            RuntimeInfo.ActiveMainView = "S_RadiosView";
        }

        protected override System.ComponentModel.ICollectionView GetItems()
        {
            return CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetSystemRadioInfos(_groupId));
        }

        private void ShowRadioDetails(ASTROSystemRadioInfo info)
        {
            // Parameters are name=value strings: the serial number goes through UrlEncode, while
            // the ID uses its ToString form, so ID 42 gives RadioID=42.
            List<string> parameters = new List<string> { "RadioID=" + info.ID.ToString(), "SerialNumber=" + UrlEncode(info.SerialNumber) };
            NavigationHelper.Go("S_RadioDetailsView", parameters);
        }
    }
}
