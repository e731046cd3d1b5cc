/*
 * Backs the license grid: it loads CMSC features for the group passed in navigation and routes
 * license actions to the shared command handler. OnNavigatedTo reads GroupID, marks
 * CML_LicensesView active in RuntimeInfo and loads the items, while Refresh reloads using the
 * stored group ID. Two DelegateCommands wrap the command handler's prepare-register and restore
 * commands, and restore's availability is re-evaluated whenever the selection changes. Print and
 * print-preview requests are forwarded with the current SelectedItems only while this module and
 * view are active. Failures are reported to ExceptionHandler and swallowed, except in SaveItem,
 * which reports and then rethrows.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Data;
using funset=Pritatro.CommonCPS.ResourceRepository.Resources;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.CapacityMaxLicense
{
    [Export]
    public class LicensesViewModel : TableViewModelBase<RadioLicenseBase>
    {
        /// <summary>
        /// Set only in OnNavigatedTo, so it is null until the first navigation; every load passes
        /// it unchanged to GetCMSCFeatures.
        /// </summary>
        private string groupID;

        [ImportingConstructor]
        public LicensesViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            // Each can-execute delegate defers to the matching command in
            // ServiceProxy.CommandHandler, so these commands are enabled exactly when the
            // underlying ones are.
            this.PrepareRegisterCMSCDialogCommand = new DelegateCommand(PrepareCapacityMaxLicense, CanPrepareCapacityMaxLicense);
            this.RestoreCMSCLicenseCommand = new DelegateCommand(RestoreCMSCLicense, CanRestoreCMSCLicense);

            // The print events reach every subscriber, so both handlers check RuntimeInfo before
            // forwarding.
            eventAggregator.GetEvent<PrintCommandRequestedEvent>().Subscribe(this.OnPrintCommandRequested);
            eventAggregator.GetEvent<PrintPreviewCommandRequestedEvent>().Subscribe(this.OnPrintPreviewCommandRequested);
        }

        #region Property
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
        #endregion

        #region Event Hanlder
        private void OnPrintCommandRequested(object obj)
        {
            try
            {
                if (RuntimeInfo.ActiveMainModule == "CapacityMaxLicense" && RuntimeInfo.ActiveMainView == "CML_LicensesView")
                {

                    // The selection travels wrapped in a one-element object array, the same
                    // parameter shape used for restore and its can-execute check.
                    ServiceProxy.CommandHandler.PrintViewCommand.Execute(new object[] { this.SelectedItems });
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        private void OnPrintPreviewCommandRequested(object obj)
        {
            try
            {
                if (RuntimeInfo.ActiveMainModule == "CapacityMaxLicense" && RuntimeInfo.ActiveMainView == "CML_LicensesView")
                {
                    ServiceProxy.CommandHandler.PrintPreviewCommand.Execute(new object[] { this.SelectedItems });
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        private void PrepareCapacityMaxLicense()
        {
            try
            {
                // Prepare takes no parameter, unlike restore, which acts on the selected items.
                ServiceProxy.CommandHandler.PrepareRegisterCapacityMaxLicense.Execute(null);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        private void RestoreCMSCLicense()
        {
            try
            {
                ServiceProxy.CommandHandler.RestoreCMSCLicenseCommand.Execute(new object[] { SelectedItems });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        private bool CanPrepareCapacityMaxLicense()
        {
            try
            {
                // If the query throws, the error is reported without the flag used by the action
                // handlers, and the command is treated as disabled.
                return ServiceProxy.CommandHandler.PrepareRegisterCapacityMaxLicense.CanExecute(null);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private bool CanRestoreCMSCLicense()
        {
            try
            {
                // The argument must match the one passed to Execute, or enabled state and action
                // could disagree about the selection.
                return ServiceProxy.CommandHandler.RestoreCMSCLicenseCommand.CanExecute(new object[] { SelectedItems });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }
        #endregion

        #region Overriden

        /// <summary>
        /// Only restore depends on the selection; prepare's enabled state is not re-queried here.
        /// </summary>
        protected override void OnSelectedItemsCollectionChanged()
        {
            this.RestoreCMSCLicenseCommand.RaiseCanExecuteChanged();
        }

        protected override void Refresh()
        {
                this.LoadLicenses();
        }

        /// <summary>
        /// Saves the radio license.
        /// </summary>
        /// <param name="parameters">
        /// 1. RadioLicenseBase
        /// </param>
        protected override void SaveItem(object[] parameters)
        {
            try
            {
                ServiceProxy.CommandHandler.SaveRadioLicenseCommand.Execute(parameters);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
                // Rethrown after reporting, so the caller of SaveItem learns that the save failed,
                // whereas the other handlers here swallow errors.
                throw;
            }
        }
        #endregion

        #region Load Data

        private void LoadLicenses()
        {
            try
            {
                // The default view of the returned features replaces Items, so the grid rebinds to
                // a fresh view on each load; if the call throws, Items keeps its previous value.
                this.Items = CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetCMSCFeatures(groupID, 0));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        /// <summary>
        /// Fires the navigation target handler when the target is reached.
        /// </summary>
        /// <param name="navigationContext"></param>
        public override void OnNavigatedTo(Microsoft.Practices.Prism.Regions.NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);

            // GroupID arrives as a "GroupID=<id>" parameter built by MainViewModel; it is stored
            // before loading so this load and later Refresh calls use it.
            groupID = navigationContext.Parameters["GroupID"];

            // Set before loading, so print requests arriving afterwards pass the active-view
            // checks in both this model and LicensesView.
            RuntimeInfo.ActiveMainView = "CML_LicensesView";
            this.LoadLicenses();
        }
        #endregion
    }
}
