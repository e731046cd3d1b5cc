/*
 * Backs the batch-operation task list and exposes three commands: cancel a job, clear jobs, and
 * open a job's details. The view model holds no state of its own. It reads the job list from the
 * context returned by BatchOpModelCollection.Instance and passes each command to the injected
 * command handler. A failure inside a command goes to ExceptionHandler instead of leaving the
 * command. ClearCommand is re-evaluated whenever jobs are added to or removed from the list.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Collections.Specialized;
using System.Globalization;
using JobStatus = Pritatro.CommonCPS.Server.CommonDBConstants.JobContainerStatus;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    public class TasksViewModel : PopoupViewModelBase
    {
        public TasksViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler) : base(eventAggregator, commandHandler)
        {
            // Job containers are read from the object returned by BatchOpModelCollection.Instance,
            // not from a list owned by this instance.
            this.TasksContext = BatchOpModelCollection.Instance;
            // Whether ClearCommand is enabled depends on the job list, so a change to the list
            // makes the Clear button re-query CanClear.
            this.TasksContext.JobContainers.CollectionChanged += new NotifyCollectionChangedEventHandler(JobContainers_CollectionChanged);
            CancelJobCommand = new DelegateCommand<JobContainer>(this.CancelJob);
            ClearCommand = new DelegateCommand(Clear, CanClear);
            ShowJobDetailCommand = new DelegateCommand<JobContainer>(NavigateToJobDetail, CanNavigateToJobDetail);
        }

        public TasksContext TasksContext { get; private set; }

        public DelegateCommand<JobContainer> CancelJobCommand { get; private set; }

        public DelegateCommand ClearCommand { get; private set; }

        public DelegateCommand<JobContainer> ShowJobDetailCommand { get; private set; }

        /// <summary>
        /// Cancelling goes through the command handler; a failure is passed to ExceptionHandler
        /// instead of leaving the command.
        /// </summary>
        private void CancelJob(JobContainer jobContainer)
        {
            try
            {
                this.CommandHandler.CancelBatchOpCommand.Execute(jobContainer);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void Clear()
        {
            try
            {
                this.CommandHandler.ClearBatchOpCommand.Execute();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void NavigateToJobDetail(JobContainer jobContainer)
        {
            try
            {
                // A container that failed to initialise has no job to open, so an error is raised
                // and reported by the catch below.
                if (!String.IsNullOrEmpty(jobContainer.InitializationError))
                {
                    string ErrorHint = string.Format(CultureInfo.CurrentCulture, Resources.RMC_Create_JobContainer_Error, jobContainer.InitializationError);
                    throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.UnknownError, ErrorHint);
                }
                else
                {
                    Guid jobId = Guid.NewGuid();
                    // The handler returns the container's identity, which becomes the "ID="
                    // navigation parameter.
                    jobId = (Guid)this.CommandHandler.GetBatchOpCommand.Execute(jobContainer);//Get the job container identity
                    // The main module is switched to "Job" first, so the detail navigation below
                    // only runs when the Job module is active.
                    CommandProxy.GetInstance().NavigateToMainModuleCommand.Execute("Job");//Enter job module.

                    //If previous state is in job module, navigate directly.
                    if (RuntimeInfo.ActiveMainModule == "Job")
                    {
                        // For example, the parameters are "ID=<guid>" and "Name=<ContainerName>",
                        // in that order.
                        System.Collections.Generic.List<String> parameters = new System.Collections.Generic.List<string>(); 
                        parameters.Add("ID=" + jobId.ToString());
                        parameters.Add("Name=" + jobContainer.ContainerName);

                        System.Collections.Generic.List<String> navigateParameters = parameters;
                        // Containers flagged ForReadWrite open the programming details view; all
                        // others open the operational details view.
                        if (jobContainer.ForReadWrite)
                        {
                            NavigationHelper.Go("ProgrammingDetailsView", navigateParameters);
                        }
                        else
                        {
                            NavigationHelper.Go("OperationalDetailsView", navigateParameters);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors here are reported through the three-argument overload, unlike the other
                // commands.
                ExceptionHandler.Receive(ex, true, false);
            }
        }

        private bool CanClear()
        {
            try
            {
                return this.CommandHandler.ClearBatchOpCommand.CanExecute();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                // If the query throws, the command is treated as unavailable, so the button is
                // disabled and no exception reaches the binding.
                return false;
            }
        }

        private bool CanNavigateToJobDetail(JobContainer jobContainer)
        {
            try
            {
                // Details can be opened only when the handler's clear command can execute and the
                // job is not still Waiting.
                return this.CommandHandler.ClearBatchOpCommand.CanExecute() &&
                                            jobContainer.Status != JobStatus.Waiting;
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private void JobContainers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.ClearCommand.RaiseCanExecuteChanged();
        }
    }
}
