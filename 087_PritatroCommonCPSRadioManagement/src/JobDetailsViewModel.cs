/*
 * Shows the jobs of one job container and opens a radio details dialog for a chosen job.
 * OnNavigatedTo stores the "ID" parameter, then LoadDetails fetches the container and its jobs
 * from the local service and exposes the jobs as Items. LoadDetails also publishes
 * ResetOptionFilterForJobViewEvent with false, which MainViewModel turns into a hidden option
 * filter. On leaving, the view model tags the navigation with a SourceView value that
 * JobsViewModel.IsComingBackFromDetail checks.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.Regions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.Job
{
    /// <summary>
    /// Both OperationalDetailsView and ProgrammingDetailsView import this type through MEF as their
    /// DataContext.
    /// </summary>
    [Export]
    public class JobDetailsViewModel : TableViewModelBase<JobBase>
    {
        #region Init

        [ImportingConstructor]
        public JobDetailsViewModel(IEventAggregator eventAggregator) : base(eventAggregator)
        {
            this.ShowRadioDetailsCommand = new DelegateCommand<ReadWriteDeviceJob>(ShowRadioDetail);
            this.ShowRadioDetailsDialogRequest = new InteractionRequest<JobRadioDetailsViewModel>();
        }

        #endregion

        #region Public Properities

        /// <summary>
        /// LoadDetails reads this as a Guid, so it must be set from the "ID" parameter before
        /// LoadDetails or Refresh runs. A malformed value makes the Guid constructor throw, and the
        /// catch in LoadDetails receives it.
        /// </summary>
        string jobContainerID;
        private JobContainer jobContainer;
        public JobContainer JobContainer
        {
            get => jobContainer;
            set
            {
                if (value != jobContainer)
                {
                    jobContainer = value;
                    RaisePropertyChanged(() => JobContainer);
                }
            }
        }

        public InteractionRequest<JobRadioDetailsViewModel> ShowRadioDetailsDialogRequest { get; private set; }

        public DelegateCommand<ReadWriteDeviceJob> ShowRadioDetailsCommand { get; private set; }

        #endregion

        #region Commands

        private void ShowRadioDetail(ReadWriteDeviceJob job)
        {
            try
            {
                // Read-mode jobs are refused while in programming mode, and write-mode jobs are
                // refused outside it. Any other WorkMode value passes this check.
                if ((job.WorkMode == WorkMode.ReadMode && RuntimeInfo.ModeIdentifier == Global.ModeIdentifier.ProgrammingMode)||
                    (job.WorkMode == WorkMode.WriteMode && RuntimeInfo.ModeIdentifier != Global.ModeIdentifier.ProgrammingMode))
                {
                    throw new CommonException(CommonErrorCode.NoModePermission);
                }

                string serialNumber = job.SerialNumber;
                // A null or empty serial number ends the command quietly, with no dialog and no
                // error.
                if (!string.IsNullOrEmpty(serialNumber))
                {
                    RadioDetails details = ServiceProxy.LocalService.GetRadioDetailsBySerialNumber(serialNumber);
                    // A null lookup means no radio with this serial exists, so it is reported as
                    // deleted.
                    if (details is null)
                    {
                        throw new CommonException(CommonErrorCode.DoseNotAllowActionWhenDeleted, "radio has been deleted");
                    }

                    // Raising the request hands the new popup view model, with its Title already
                    // set, to whatever interaction trigger is bound to
                    // ShowRadioDetailsDialogRequest.
                    ShowRadioDetailsDialogRequest.Raise(new JobRadioDetailsViewModel(
                        EventAggregator, ServiceProxy.CommandHandler, details)
                    {
                        Title = Resources.RMC_Title_ViewRadioDetails
                    });
                }
            }
            catch (Exception ex)
            {
                // Permission and lookup errors thrown above end up here as well, so the command
                // itself never throws.
                ExceptionHandler.Receive(ex);
            }
        }

        #endregion

        #region Helpers

        protected override void Refresh()
        {
            LoadDetails();
        }

        protected override void SaveItem(object[] parameters)
        {

        }

        private void LoadDetails()
        {
            try
            {
                // The pair's Key is the container and its Value is that container's jobs.
                KeyValuePair<JobContainer, ObservableCollection<JobBase>> pair =
                    ServiceProxy.LocalService.GetJobs(new Guid(jobContainerID));
                this.JobContainer = pair.Key;
                Items = CollectionViewSource.GetDefaultView(pair.Value);
                // Publishing false hides MainViewModel's option filter while a single container is
                // shown. JobsViewModel publishes true to show it again.
                EventAggregator.GetEvent<ResetOptionFilterForJobViewEvent>().Publish(false);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        public override void OnNavigatedFrom(NavigationContext navigationContext)
        {
            // The key is added before the base call. JobsViewModel.IsComingBackFromDetail compares
            // "SourceView" against the two detail view names.
            navigationContext.Parameters.Add("SourceView", "ProgrammingDetailsView");
            base.OnNavigatedFrom(navigationContext);
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            // This must happen before LoadDetails, which parses the value.
            this.jobContainerID = navigationContext.Parameters["ID"];
            LoadDetails();
            // The container's "Name" parameter is added to the displayed navigation path.
            NavigationHelper.AppendInfoToNavigationPath(navigationContext.Parameters["Name"]);
            RuntimeInfo.ActiveMainView = "J_DetailsView";
        }

        #endregion
    }
}
