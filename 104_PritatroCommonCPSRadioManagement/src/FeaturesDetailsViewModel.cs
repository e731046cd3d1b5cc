/*
 * Shows, for one feature within one group, the radio-level license rows in a table, and offers
 * register and restore commands that forward to the shared command handler. OnNavigatedTo reads
 * GroupID, FeatureID and FeatureName, loads the rows for that group and feature, and adds the
 * feature name to the navigation path. Refresh reloads with the stored pair. Restore acts on the
 * current selection, so its enabled state is re-queried whenever the selection changes.
 */
using System;
using System.ComponentModel.Composition;
using System.Globalization;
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
    public class FeaturesDetailsViewModel : TableViewModelBase<RadioLicenseBase>
    {
        /// <summary>
        /// Both fields come from the last navigation, and together they select the rows that each
        /// load fetches.
        /// </summary>
        private int featureID;
        private string groupID;

        [ImportingConstructor]
        public FeaturesDetailsViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, "CML_FeaturesDetailsView")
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
                // A failing check is reported and returns false, which leaves the command disabled
                // instead of throwing into the binding.
                return false;
            }
        }

        protected override void OnSelectedItemsCollectionChanged()
        {
            // Only restore depends on the selection; Prism's DelegateCommand needs this explicit
            // raise before bound controls re-evaluate CanRestoreCMSCLicense.
            this.RestoreCMSCLicenseCommand.RaiseCanExecuteChanged();
        }

        protected override void Refresh()
        {
            this.LoadRadios();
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
                // Unlike the other actions here, a failed save is rethrown after being reported,
                // so the caller of SaveItem learns that it did not succeed.
                throw;
            }
        }

        private void LoadRadios()
        {
            try
            {
        
                // Queries by group, by feature ID and by the View security operation cast to int;
                // on failure Items keeps its previous view.
                this.Items = CollectionViewSource.GetDefaultView(this.ServiceProxy.LocalService.GetRadioFeatureDetailsByFeature(this.groupID, this.featureID, (int)SecurityOperation.View ));
            }
            catch (Exception exception)
            {
                ExceptionHandler.Receive(exception, true);
            }
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            this.groupID = navigationContext.Parameters["GroupID"];
            // FeatureID must be integer text; the invariant culture makes parsing independent of
            // the user's locale, so "42" yields 42 everywhere, while non-numeric text makes
            // int.Parse throw before any load.
            this.featureID = int.Parse(navigationContext.Parameters["FeatureID"], CultureInfo.InvariantCulture);
            this.LoadRadios();
            NavigationHelper.AppendInfoToNavigationPath(navigationContext.Parameters["FeatureName"]);
            RuntimeInfo.ActiveMainView = "CML_FeaturesDetailsView";
        }
    }
}
