/*
 * Lists radio feature summaries for one group in a table and lets the user open a per-radio
 * details view. OnNavigatedTo takes GroupID from the navigation parameters and loads the rows, and
 * Refresh repeats the load with the stored group. ShowDetailsCommand passes a row's RadioGUID and
 * SerialNumber on to the details view. The register command forwards to the shared command
 * handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Data;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.CapacityMaxLicense
{
    [Export]
    public class ControllersViewModel : TableViewModelBase<RadioLicenseRadioViewBase>
    {
        /// <summary>
        /// Kept from the last navigation and passed to every load as the raw parameter string.
        /// </summary>
        private string groupID;
        [ImportingConstructor]
        public ControllersViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            this.PrepareRegisterCMSCDialogCommand = new DelegateCommand(
                this.PrepareCapacityMaxLicense, this.CanPrepareCapacityMaxLicense);
            this.ShowDetailsCommand = new DelegateCommand<RadioLicenseRadioViewBase>(this.ShowDetails);
        }

        public DelegateCommand PrepareRegisterCMSCDialogCommand
        {
            get;
            private set;
        }
                
        public DelegateCommand<RadioLicenseRadioViewBase> ShowDetailsCommand 
        {
            get;
            private set;
        }

        private void PrepareCapacityMaxLicense()
        {
            try
            {
                this.ServiceProxy.CommandHandler.PrepareRegisterCapacityMaxLicense.Execute(null);
            }
            catch (Exception exception)
            {
                ExceptionHandler.Receive(exception, true);
            }
        }
        private void ShowDetails(RadioLicenseRadioViewBase radioLicense)
        {
            List<string> parameters = new List<string>();
            // Builds key=value strings, and ControllersDetailsViewModel.OnNavigatedTo reads its
            // parameters under these same keys; for a row with serial number 123, the second entry
            // is SerialNumber=123.
            parameters.Add("RadioID=" + radioLicense.RadioGUID);
            parameters.Add("SerialNumber=" + radioLicense.SerialNumber);
            NavigationHelper.Go("CML_ControllersDetailsView", parameters);
        }

        private bool CanPrepareCapacityMaxLicense()
        {
            try
            {
                return this.ServiceProxy.CommandHandler.
                    PrepareRegisterRadioLicense.CanExecute(null);
            }
            catch (Exception exception)
            {
                // A failing check is reported and disables the register command instead of
                // propagating.
                ExceptionHandler.Receive(exception);
                return false;
            }
        }


        protected override void Refresh()
        {
            this.LoadRadios();
        }

        protected override void SaveItem(object[] parameters)
        {
        }
              

        private void LoadRadios()
        {
            try
            {
                // Group-scoped summary; on failure the error is reported and the previously shown
                // Items stay in place.
                this.Items = CollectionViewSource.GetDefaultView(this.ServiceProxy.LocalService.ListRadioFeatureSummaryByCMSC(this.groupID, (int)SecurityOperation.View));
            }
            catch (Exception exception)
            {
                ExceptionHandler.Receive(exception, true);
            }
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            // The group ID must be stored before LoadRadios, which reads it.
            this.groupID = navigationContext.Parameters["GroupID"];
            this.LoadRadios();
            RuntimeInfo.ActiveMainView = "CML_ControllersView";
        }
    }
}
