/*
 * Loads the licence features of one group into a table and reacts to print, preview and
 * feature-type events. OnNavigatedTo records the group and the active view name, then loads rows
 * through the local service using the group and the current feature type.
 * FeatureTypeRequestedEvent triggers a reload only when the type actually changes. Print and
 * preview events are forwarded with the selection to the shared command handler, but only while
 * this view is active; LicensesView does the grid-side printing for its own print events.
 * Register, restore and save also go through the shared command handler.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Data;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.LocalService;

namespace Pritatro.CommonCPS.RadioManagement.RadioLicense
{
    [Export]
    public class LicensesViewModel : TableViewModelBase<RadioLicenseBase>
    {
        private string groupID;
        /// <summary>
        /// Defaults to 0 until a FeatureTypeRequestedEvent arrives, and it is passed to
        /// GetRadioFeatures on every load.
        /// </summary>
        private int featureType;

        [ImportingConstructor]
        public LicensesViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            PrepareRegisterRadioLicenseDialogCommand = new DelegateCommand(PrepareRegisterRadioLicense, CanPrepareRegisterRadioLicense);
            RestoreRadioLicenseCommand = new DelegateCommand(RestoreRadioLicense, CanRestoreRadioLicense);
            // The print and preview command events are separate from the PrintViewRequestedEvent
            // pair that LicensesView handles.
            eventAggregator.GetEvent<PrintCommandRequestedEvent>().Subscribe(OnPrintCommandRequested);
            eventAggregator.GetEvent<PrintPreviewCommandRequestedEvent>().Subscribe(OnPrintPreviewCommandRequested);
            eventAggregator.GetEvent<FeatureTypeRequestedEvent>().Subscribe(OnFeatureTypeRequested);
        }

        #region Commands

        public DelegateCommand PrepareRegisterRadioLicenseDialogCommand { get; private set; }
        public DelegateCommand RestoreRadioLicenseCommand { get; private set; }

        #endregion

        #region Print

        private void OnPrintCommandRequested(object obj)
        {
            try
            {
                // Every live subscriber receives this event, so the check keeps other screens'
                // print requests from printing this selection.
                if (RuntimeInfo.ActiveMainModule == "RadioLicense" &&
                    RuntimeInfo.ActiveMainView == "RL_LicensesView")
                {
                    // The selection is sent as a one-element object array, the same shape used for
                    // the restore command.
                    ServiceProxy.CommandHandler.PrintViewCommand.Execute(new object[] { SelectedItems });
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }
        private void OnPrintPreviewCommandRequested(object obj)
        {
            try
            {
                if (RuntimeInfo.ActiveMainModule == "RadioLicense" &&
                    RuntimeInfo.ActiveMainView == "RL_LicensesView")
                {
                    ServiceProxy.CommandHandler.PrintPreviewCommand.Execute(new object[] { SelectedItems });
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        /// <summary>
        /// A reload happens only on a real change. For example, with featureType at 0, an event
        /// carrying 2 stores 2, makes the licence column visible and reloads; a second event
        /// carrying 2 does nothing.
        /// </summary>
        private void OnFeatureTypeRequested(int ftype)
        {
            if (this.featureType != ftype)
            {
                this.featureType = ftype;
                SetVisibility();
                // Refresh calls LoadLicenses, so the reload uses the feature type just stored.
                Refresh();
            }
        }

        #endregion

        #region Methods

        private void PrepareRegisterRadioLicense()
        {
            try
            {
                ServiceProxy.CommandHandler.PrepareRegisterRadioLicense.Execute(null);
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        private void RestoreRadioLicense()
        {
            try
            {
                ServiceProxy.CommandHandler.RestoreRadioLicenseCommand.Execute(new object[] { SelectedItems });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        /// <summary>
        /// If the availability check throws, the command is disabled instead of the exception
        /// escaping WPF's CanExecute query.
        /// </summary>
        private bool CanPrepareRegisterRadioLicense()
        {
            try
            {
                return ServiceProxy.CommandHandler.PrepareRegisterRadioLicense.CanExecute(null);
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, false);
                return false;
            }
        }

        private bool CanRestoreRadioLicense()
        {
            try
            {
                return ServiceProxy.CommandHandler.RestoreRadioLicenseCommand.CanExecute(new object[] { SelectedItems });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, false);
                return false;
            }
        }

        /// <summary>
        /// Restore availability depends on the selection, so the command re-queries after each
        /// selection change.
        /// </summary>
        protected override void OnSelectedItemsCollectionChanged()
        {
            RestoreRadioLicenseCommand.RaiseCanExecuteChanged();
        }

        protected override void Refresh()
        {
            LoadLicenses();
        }

        /// <summary>
        /// The handler rethrows after reporting, so the base save path sees the failure instead of
        /// treating the save as done.
        /// </summary>
        protected override void SaveItem(object[] parameters)
        {
            try
            {
                ServiceProxy.CommandHandler.SaveRadioLicenseCommand.Execute(parameters);
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                throw;
            }
        }

        private void LoadLicenses()
        {
            try
            {
                // Items is replaced as a whole by the default collection view of the returned
                // rows. If the load fails, the previous Items stay in place.
                Items = CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetRadioFeatures(this.groupID, this.featureType));
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        private void SetVisibility()
        {
            AstroRadioLicenseVisibility = Visibility.Visible;
        }

        #region Properties

        /// <summary>
        /// Starts collapsed and becomes Visible through SetVisibility, on navigation or on a
        /// feature type change.
        /// </summary>
        private Visibility astroVisibility = Visibility.Collapsed;
        
        public Visibility AstroRadioLicenseVisibility
        {
            get { return astroVisibility; }
            set
            {
                // PropertyChanged is raised only when the value differs, so repeated SetVisibility
                // calls do not notify bindings again.
                if (value != astroVisibility)
                {
                    astroVisibility = value;
                    this.RaisePropertyChanged(() => AstroRadioLicenseVisibility);
                }
            }
        }

        #endregion

        #region Load Data
        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);

            // GroupID must be stored before LoadLicenses reads it. ActiveMainView is set here so
            // the print guards in this class and in LicensesView match from now on.
            this.groupID = navigationContext.Parameters["GroupID"];
            RuntimeInfo.ActiveMainView = "RL_LicensesView";

            LoadLicenses();
            SetVisibility();
        }
        #endregion
        #endregion
    }
}
