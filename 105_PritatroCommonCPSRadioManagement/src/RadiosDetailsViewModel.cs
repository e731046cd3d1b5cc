/*
 * Lists the license and feature details of one radio and offers register and restore actions on
 * them. Navigation supplies the radio's GUID and serial number, which RadiosViewModel.ShowDetails
 * puts in the parameters; the GUID and the feature type last received from
 * FeatureTypeRequestedEvent select the rows loaded into Items. Register, restore and save each
 * delegate to the shared command handler, and their can-execute checks ask that handler too.
 * Restore's enabled state is re-evaluated on each change to the selected rows.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;

using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

using System;
using System.ComponentModel.Composition;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.RadioLicense
{
    [Export]
    public class RadiosDetailsViewModel : TableViewModelBase<RadioLicenseBase>
    {
        /// <summary>
        /// Parsed from the "RadioID" navigation parameter; Refresh reuses it to reload the same
        /// radio.
        /// </summary>
        Guid radioGUID;
        /// <summary>
        /// Stays 0 until a FeatureTypeRequestedEvent arrives; it is forwarded to the detail query.
        /// </summary>
        int featureType;

        [ImportingConstructor]
        public RadiosDetailsViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, "RL_RadiosDetailsView")
        {
            PrepareRegisterRadioLicenseDialogCommand = new DelegateCommand(new Action(PrepareRegisterRadioLicense), new Func<bool>(CanPrepareRegisterRadioLicense));
            RestoreRadioLicenseCommand = new DelegateCommand(new Action(RestoreRadioLicense), new Func<bool>(CanRestoreRadioLicense));
            eventAggregator.GetEvent<FeatureTypeRequestedEvent>().Subscribe(OnFeatureTypeRequested);
        }

        #region Public Properties

        public DelegateCommand PrepareRegisterRadioLicenseDialogCommand { get; private set; }

        public DelegateCommand RestoreRadioLicenseCommand { get; private set; }

        #endregion

        #region Private Function

        private void PrepareRegisterRadioLicense()
        {
            try
            {
                this.ServiceProxy.CommandHandler.PrepareRegisterRadioLicense.Execute(null);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void RestoreRadioLicense()
        {
            try
            {
                // The selected rows go in as the single element of an object array, the same shape
                // CanRestoreRadioLicense checks.
                this.ServiceProxy.CommandHandler.RestoreRadioLicenseCommand.Execute(new object[] { SelectedItems });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void OnFeatureTypeRequested(int ftype)
        {
            this.featureType = ftype;
        }

        private bool CanPrepareRegisterRadioLicense()
        {
            try
            {
                return this.ServiceProxy.CommandHandler.PrepareRegisterRadioLicense.CanExecute(null);
            }
            catch (Exception ex)
            {
                // Passing false with the exception and returning false leaves the command disabled
                // rather than failing the can-execute check.
                ExceptionHandler.Receive(ex, false);
                return false;
            }
        }

        private bool CanRestoreRadioLicense()
        {
            try
            {
                return this.ServiceProxy.CommandHandler.RestoreRadioLicenseCommand.CanExecute(new object[] { SelectedItems });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, false);
                return false;
            }
        }

        protected override void OnSelectedItemsCollectionChanged()
        {
            // Only restore depends on the selection, so it is the only command re-evaluated here.
            RestoreRadioLicenseCommand.RaiseCanExecuteChanged();
        }

        protected override void Refresh()
        {
            LoadFeatures();
        }

        protected override void SaveItem(object[] parameters)
        {
            try
            {
                this.ServiceProxy.CommandHandler.SaveRadioLicenseCommand.Execute(parameters);
            }
            catch (Exception ex)
            {
                // The exception is reported and then rethrown so the caller of SaveItem still sees
                // the save fail.
                ExceptionHandler.Receive(ex);
                throw;
            }
        }

        private void LoadFeatures()
        {
            try
            {
                // The default collection view wraps the result, so sorting or filtering bound to
                // Items acts on that shared view.
                Items = CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetRadioFeatureDetailsByRadio(radioGUID, this.featureType));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        #endregion

        #region Event Handlers

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);

            // "RadioID" must hold a GUID string; the Guid constructor throws on a null or
            // malformed value.
            radioGUID = new Guid(navigationContext.Parameters["RadioID"]);
            LoadFeatures();

            // The radio's serial number is added to the displayed navigation path after the list
            // has loaded.
            NavigationHelper.AppendInfoToNavigationPath(navigationContext.Parameters["SerialNumber"]);
            RuntimeInfo.ActiveMainView = "RL_RadiosDetailsView";
        }

        #endregion
    }
}
