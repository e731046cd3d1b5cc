/*
 * Shows one radio's license features in a table and wires two commands to the shared command
 * handler reached through ServiceProxy. Navigation supplies the radio's GUID and serial number.
 * OnNavigatedTo stores the GUID, loads the rows and appends the serial number to the navigation
 * path, and Refresh reloads with the stored GUID. Each command's execute and can-execute delegates
 * forward to the matching handler command. Restore acts on the current selection, so selection
 * changes re-raise its CanExecuteChanged.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows.Data;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.CapacityMaxLicense
{
    [Export]
    public class ControllersDetailsViewModel : TableViewModelBase<RadioLicenseBase>
    {
        /// <summary>
        /// Set in OnNavigatedTo and read by every load, so Refresh reuses the radio that was last
        /// navigated to.
        /// </summary>
        private Guid radioGUID;

        [ImportingConstructor]
        public ControllersDetailsViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, "CML_ControllersDetailsView")
        {
            this.PrepareRegisterCMSCDialogCommand = new DelegateCommand(
               this.PrepareCapacityMaxLicense, this.CanPrepareCapacityMaxLicense);
            this.RestoreCMSCLicenseCommand = new DelegateCommand(
               this.RestoreCMSCLicense, this.CanRestoreCMSCLicense);
        }

        public DelegateCommand PrepareRegisterCMSCDialogCommand
        {
            get;
            private set;
        }

        public DelegateCommand RestoreCMSCLicenseCommand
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

        private void RestoreCMSCLicense()
        {
            try
            {
                this.ServiceProxy.CommandHandler.RestoreCMSCLicenseCommand.Execute(this.SelectedItems);
            }
            catch (Exception exception)
            {
                ExceptionHandler.Receive(exception, true);
            }
        }

        private bool CanPrepareCapacityMaxLicense()
        {
            try
            {
                return this.ServiceProxy.CommandHandler.PrepareRegisterCapacityMaxLicense.CanExecute(null);
            }
            catch (Exception exception)
            {
                // A failing check is reported without the second argument that the execute paths
                // pass, and then disables the command instead of propagating.
                ExceptionHandler.Receive(exception);
                return false;
            }
        }

        private bool CanRestoreCMSCLicense()
        {
            try
            {
                return this.ServiceProxy.CommandHandler.RestoreCMSCLicenseCommand.CanExecute(this.SelectedItems);
            }
            catch (Exception exception)
            {
                ExceptionHandler.Receive(exception);
                return false;
            }
        }

        protected override void OnSelectedItemsCollectionChanged()
        {
            // Restore's can-execute depends on SelectedItems, and Prism's DelegateCommand does not
            // requery by itself, so the button state is refreshed here on each selection change.
            this.RestoreCMSCLicenseCommand.RaiseCanExecuteChanged();
        }

        protected override void Refresh()
        {
            this.LoadFeatures();
        }

        protected override void SaveItem(object[] parameters)
        {
            try
            {
                this.ServiceProxy.CommandHandler.SaveRadioLicenseCommand.Execute(parameters);
            }
            catch (Exception exception)
            {
                ExceptionHandler.Receive(exception, true);
                // After reporting, the exception is rethrown so the caller of SaveItem sees the
                // failure; the other actions in this class swallow theirs.
                throw;
            }
        }

        private void LoadFeatures()
        {
            try
            {
                // Wraps the returned collection in its default collection view for the table; on
                // failure the error is reported and Items keeps its previous value.
                this.Items = CollectionViewSource.GetDefaultView(this.ServiceProxy.LocalService.GetRadioFeatureDetailsByRadio(this.radioGUID, (int)SecurityOperation.View));
            }
            catch (Exception exception)
            {
                ExceptionHandler.Receive(exception, true);
            }
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            // The GUID must be stored before LoadFeatures runs, because the load reads it; a
            // RadioID that is not in a GUID format makes the Guid constructor throw.
            this.radioGUID = new Guid(navigationContext.Parameters["RadioID"]);
            this.LoadFeatures();
            NavigationHelper.AppendInfoToNavigationPath(navigationContext.Parameters["SerialNumber"]);
            RuntimeInfo.ActiveMainView = "CML_ControllersDetailsView";
        }
    }
}
