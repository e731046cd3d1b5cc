/*
 * Shows one radio's details and its historical jobs, and offers to restore the radio from selected
 * jobs. Navigating in supplies RadioID, SerialNumber and UIChangeIndicator. OnNavigatedTo reads
 * them, loads the details from the local service, binds the job list as Items and marks
 * "R_DetailsView" as the active main view. The restore command is enabled only while this view is
 * active, the shared RestoreCommand allows it, and the product family supports restore. Selection
 * changes re-query it. Closing navigates back to "RadiosView".
 */
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using System;
using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using Pritatro.CommonCPS.ResourceRepository;
using System.Windows.Data;
using System.Globalization;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    [Export]
    public class DetailsViewModel : TableViewModelBase<HistoricalJob>
    {
        #region Feilds

        #region radioDetails

        /// <summary>
        /// Holds the last loaded details. Restore reads it, and Items is built from its
        /// HistoricalJobs.
        /// </summary>
        private RadioDetails radioDetails;
        #endregion radioDetails

        #region radioID

        /// <summary>
        /// A string from the navigation parameters, parsed as a Guid on every load.
        /// </summary>
        private string radioID;
        #endregion radioID

        #region showMismatchOptionsContext

        private ShowMismatchOptionsContext showMismatchOptionsContext;
        #endregion showMismatchOptionsContext

        #region UIChangeIndicator

        /// <summary>
        /// Parsed with the invariant culture on each navigation in.
        /// </summary>
        private long UIChangeIndicator;

        #endregion

        #endregion

        #region Construct

        [ImportingConstructor]
        public DetailsViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            // These commands are set on CommandProxy, so the details view's buttons bind to the
            // instances created here.
            CommandProxy.RestoreRadioCommand = new DelegateCommand(RestoreRadio, CanRestoreRadio);
            CommandProxy.CloseDetailsCommand = new DelegateCommand(CloseDetails);
        }



        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets RadioDetails.
        /// </summary>
        public RadioDetails Details
        {
            get
            {
                return radioDetails;
            }
            set
            {
                // Assigning the same reference again raises no PropertyChanged notification.
                if (value != radioDetails)
                {
                    radioDetails = value;
                    RaisePropertyChanged(() => Details);
                }
            }
        }

        /// <summary>
        /// Gets or sets ShowMismatchOptionsContext.
        /// </summary>
        public ShowMismatchOptionsContext ShowMismatchOptionsContext
        {
            get
            {
                return showMismatchOptionsContext;
            }
            set
            {
                if (value != showMismatchOptionsContext)
                {
                    showMismatchOptionsContext = value;
                    RaisePropertyChanged(() => ShowMismatchOptionsContext);
                }
            }
        }

        #endregion

        #region Command Handler

        private void RestoreRadio()
        {
            try
            {
                // The restore handler gets the loaded details together with the currently selected
                // job rows.
                ServiceProxy.CommandHandler.RestoreCommand.Execute(new object[] { radioDetails, SelectedItems });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        private void CloseDetails()
        {
            NavigationHelper.Go("RadiosView");
        }

        #endregion

        #region Private Method

        /// <summary>
        /// A refresh simply reloads everything from the service using the stored radioID.
        /// </summary>
        protected override void Refresh()
        {
            LoadDetails();
        }

        protected override void SaveItem(object[] parameters)
        {
            //Do nothing
        }

        private bool CanRestoreRadio()
        {
            // The checks short-circuit from left to right. RestoreCommand is checked for null
            // before CanExecute is called on it, and ProductFamily is read only after every
            // earlier check passes.
            return RuntimeInfo.ActiveMainModule == "Radio" && RuntimeInfo.ActiveMainView == "R_DetailsView" &&
                ServiceProxy.CommandHandler.RestoreCommand != null && ServiceProxy.CommandHandler.RestoreCommand.CanExecute(new object[] { radioDetails, SelectedItems })
                && IsProductFamilySupportedRestore(radioDetails.ProductFamily);
        }

        //BTAC-Specific product family is not supported for Device Restore.
        private bool IsProductFamilySupportedRestore(ProductFamily productFamily)
        {
            // For example, a BtacSpecific radio gets false here, so the restore button stays
            // disabled whatever jobs are selected.
            if (productFamily == ProductFamily.BtacSpecific)
                return false;
            return true;
        }

        protected override void OnSelectedItemsCollectionChanged()
        {
            base.OnSelectedItemsCollectionChanged();
            // SelectedItems is an argument to the restore check, so each selection change must
            // re-query whether the command can run.
            CommandProxy.RestoreRadioCommand.RaiseCanExecuteChanged();
        }

        private void LoadDetails()
        {
            try
            {
                // A radioID that is not a valid Guid makes new Guid throw a FormatException. That
                // exception, like a service failure, is caught below and reported through
                // ExceptionHandler.
                Details = ServiceProxy.LocalService.GetRadioDetails(new Guid(radioID));
                // The grid binds to the default collection view of the loaded job list.
                Items = CollectionViewSource.GetDefaultView(radioDetails.HistoricalJobs);
                bool isRadioInfoVisible = Details.IsRadioInfoVisible;
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        #endregion

        #region Implementation


        public override void OnNavigatedFrom(NavigationContext navigationContext)
        {
            // Tags the outgoing navigation with SourceView = "R_DetailsView" before the base
            // handling runs.
            navigationContext.Parameters.Add("SourceView", "R_DetailsView");
            base.OnNavigatedFrom(navigationContext);
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            // Base handling runs first, and the parameters are read from the navigation context
            // after it.
            base.OnNavigatedTo(navigationContext);
            // The indicator is parsed with the invariant culture, so the digits are read the same
            // way whatever the user's locale.
            UIChangeIndicator = long.Parse(navigationContext.Parameters["UIChangeIndicator"], CultureInfo.InvariantCulture);
            radioID = navigationContext.Parameters["RadioID"];
            LoadDetails();
            // The breadcrumb gains the serial number and the localized "details" label, joined by
            // a space.
            NavigationHelper.AppendInfoToNavigationPath(string.Format("{0} {1}", navigationContext.Parameters["SerialNumber"], Resources.RMC_Action_Details));
            // Setting this makes the ActiveMainView check in CanRestoreRadio pass while the page
            // is shown.
            RuntimeInfo.ActiveMainView = "R_DetailsView";
            // The schedule-job command is re-queried because the active view has just changed.
            CommandProxy.PrepareScheduleJobCommand.RaiseCanExecuteChanged();
        }

        #endregion
    }
}
