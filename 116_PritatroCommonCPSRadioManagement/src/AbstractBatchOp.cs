using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.Common.LogUtility.PerformanceMeasurement;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    /// <summary>
    /// Abstract base class for all batch operation
    /// </summary>
    public abstract class AbstractBatchOp<T> : IBatchOp
    {
        /// <summary>
        /// This lock keeps the status check and status change in CancelAsync and RunWorkerAsync
        /// together, so the two cannot interleave.
        /// </summary>
        private readonly object _padLock = new object();
        protected IPerformanceMeasurer Measurer;

        #region Constructors

        /// <summary>
        /// trivial constructor, initialize the status to <c>JobContainerStatus.Queued</c> 
        /// </summary>
        protected AbstractBatchOp()
        {
            // Queued is the only status from which RunWorkerAsync starts the worker.
            Status = JobContainerStatus.Queued;
            ID = Guid.NewGuid();
            IsVisible = true;
        }

        #endregion

        #region Events (implemented IBatchOp's)

        /// <summary>
        /// Event is fired when worker's progress changed
        /// </summary>
        public event ProgressChangedEventHandler ProgressChanged;

        /// <summary>
        /// Event is fired the worker is completed (it's not cancelled)
        /// </summary>
        public event RunWorkerCompletedEventHandler RunWorkerCompleted;

        #endregion

        #region IBatchOp Properties

        public Guid JobContainerGuid { get; private set; }

        public DateTime CreatedTime { get; set; }

        public string Error { get; private set; }

        public Guid ID { get; }

        public JobContainerStatus Status { get; private set; }

        /// <summary>
        /// check if the worker is active
        /// </summary>
        public bool IsBusy
        {
            get
            {
                return BackGroundWorkerInternal != null && BackGroundWorkerInternal.IsBusy;
            }
        }

        /// <summary>
        /// get or set whether batch op operation is completed.
        /// this property equals to State is operation state is Cancelled, Failed or Completed
        /// </summary>
        public bool Completed { get; private set; }

        public string InitializationError { get; private set; }

        /// <summary>
        /// Get total items count for worker
        /// </summary>
        public int TotalItemCount { get; protected set; }

        /// <summary>
        /// Gets currently item index in selected items, usually it's the same as going to <c>BackGroundWorkerInternal</c>'s _currentItemIndex property
        /// </summary>
        public int CurrentItemIndex { get; private set; }


        /// <summary>
        /// The default is false; derived operations override this to report otherwise.
        /// </summary>
        public virtual bool IsSafe
        {
            //CPS default setting is False to protect against accidental flashing of unknown firmware
            get { return false; }
        }

        /// <summary>
        /// indacate if the job is visible in job list view in the MainPage
        /// </summary>
        public bool IsVisible { get; set; }
        #endregion

        #region Protetced Fields and Properties

        //Track the worker's internal status....

        /// <summary>
        /// The BackGroundWorker, using as support ansy job
        /// </summary>
        private object _bk;

        private IList<T> _selectItems;


        /// <summary>
        /// Setting a list copies it. UIModelBase items are cloned, so edits to the UI models do not
        /// reach the batch, while other items are kept by reference. Setting null leaves
        /// TotalItemCount unchanged.
        /// </summary>
        protected IList<T> SelectedItems
        {
            get { return _selectItems; }
            set
            {
                if (value == null)
                {
                    _selectItems = null;
                    return;
                }

                _selectItems = new List<T>();
                foreach (T modelBase in value)
                {
                    var uiModel = modelBase as UIModelBase;

                    if (uiModel == null)
                    { //not all model is derived from UIModelBase, template and radio model is template based on it
                        _selectItems.Add(modelBase);
                    }
                    else
                    { //in order to avoid change the original model, need clone it
                        _selectItems.Add((T)uiModel.Clone());
                    }
                }
                TotalItemCount = _selectItems.Count;
            }
        }

        protected ILocalService LocalService
        {
            get { return LocalServiceProxy.GetInstance().LocalService; }
        }

        protected ValidationServiceFactory ValidationServiceFactory
        {
            get { return ValidationServiceFactory.Instance; }
        }

        protected ViewCacheNotifier ViewCacheNotifier
        {
            get { return ViewCacheNotifier.Instance; }
        }

        protected IConfigEditorService ConfigEditorService
        {
            get { return ConfigEditorServiceFactory.Instance; }
        }

        protected bool CancellationPending
        {
            get
            {
                return BackGroundWorkerInternal != null && BackGroundWorkerInternal.CancellationPending;
            }
        }
        /// <summary>
        /// gets or sets the internal worker.
        /// PS, the worker's <c>WorkerReportsProgress</c> property is ture.
        /// </summary>
        private BackgroundWorker BackGroundWorkerInternal
        {
            get
            {
                // This is null until RunWorkerAsync has created a worker.
                return _bk as BackgroundWorker;
            }
            set
            {
                _bk = value;
            }
        }

        #endregion

        #region IBatchOp methods.

        /// <summary>
        /// Cancels the operation.
        /// </summary>
        public void CancelAsync()
        {
            lock (_padLock)
            {
                // An ongoing job can be cancelled only while more than one item remains. For
                // example, with 10 items and the index at 9, only 1 remains, so the request is
                // ignored.
                if (Status == JobContainerStatus.Queued || Status == JobContainerStatus.Incompleted ||
                    //PN3052,  active job's status is 1, so we need below condition to decide whether we could cancel it
                    (Status == JobContainerStatus.OnGoing && (TotalItemCount - CurrentItemIndex) > 1))
                {
                    if (BackGroundWorkerInternal != null)
                    {
                        //if background worker hasn't been started, the WorkerSupportsCancellation is false
                        if (BackGroundWorkerInternal.WorkerSupportsCancellation)
                        {
                            // The status becomes Cancelled at once. The work itself stops only
                            // when OnDoWork checks CancellationPending.
                            BackGroundWorkerInternal.CancelAsync();
                            Status = JobContainerStatus.Cancelled;
                        }
                    }
                    else
                    { //maybe InitializationError
                        // With no worker, no RunWorkerCompleted event will ever come from one, so
                        // completion is reported here.
                        Status = JobContainerStatus.Cancelled;
                        Completed = true;
                        RunWorkerCompletedEventArgs args = new RunWorkerCompletedEventArgs(null, null, true);
                        NotifyCompleted(args);
                    }
                }
            }
        }

        /// <summary>
        /// Runs worker thread asynchronously. This method will creates a new BackGroundWorker object and do some initialize.
        /// </summary>
        public void RunWorkerAsync()
        {
            lock (_padLock)
            {
                //maybe this operation is cancelled before running
                if (Status == JobContainerStatus.Queued)
                {
                    // A new worker is created for each run, and it disposes itself after
                    // completing.
                    BackGroundWorkerInternal = CreateBackgroundWorker();

                    Status = JobContainerStatus.OnGoing;
                    
                    //Start the asynchronous operation...
                    BackGroundWorkerInternal.RunWorkerAsync();
                }
                else
                {
                    // Any status other than Queued, for example after a cancellation before start,
                    // reports a cancelled completion without running.
                    Completed = true;
                    RunWorkerCompletedEventArgs args = new RunWorkerCompletedEventArgs(null, null, true);
                    NotifyCompleted(args);
                    return;
                }
            }
        }

        #endregion

        protected void ReportProgress(int currentIdex)
        {
            try
            {
                //Report the progress with the advice file as a warning
                CurrentItemIndex = currentIdex;

                string warningString = BuildWarningString();
                // This uses integer percent; for example, item 3 of 12 gives 25. An empty or
                // cleared item list throws here, and the report is dropped.
                ReportProgress(currentIdex * 100 / SelectedItems.Count, warningString);
            }
            //no action required, ignore this exception 
            catch (Exception)
            {
            }
        }

        #region Protected Methods

        /// <summary>
        /// create a separate job to record the error, need pass main batch op jobcontainer uuid, will work for single assign
        /// </summary>
        protected void CreateFailJob(CommonException exp, string discription)
        {
            // Parameters stay null when the exception carries no extra data. The job is filed
            // under the current JobContainerGuid.
            BatchOperationJob batchJob = new BatchOperationJob()
            {
                JobDescription =discription,
                ErrorCode =(int?) exp.ErrorCode,
                ErrorMessage = exp.Message,
                JobStatus = JobStatus.Failed,
                JobContainerUuid = JobContainerGuid,
                Parameters = exp.CommonExceptionData != null ? 
                        JobErrorParameterConverter.ConverterParameterArrayToString(exp.CommonExceptionData.Paramters) : null // coverter the string array to string
            };

            ServerAccessor.GetInstance().AddBatchJob(batchJob);
        }
        /// <summary>
        /// SelectedItems must be set first, because JobsCount comes from its count. On failure,
        /// InitializationError is recorded and the exception rethrown, which fails the worker.
        /// </summary>
        protected BatchOperationJobContainer AddBatchJobContainer()
        {
            var jobContainer = new BatchOperationJobContainer
            {
                JobType = Type,
                JobsCount = SelectedItems.Count,
                JobName = JobName,
            };

            try
            {
               jobContainer = ServerAccessor.GetInstance().AddBatchJobContainer(jobContainer);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LoggerName.RMCLoggerName).Error("Add batch op job container failed: " + ex.Message);
                InitializationError = ex.Message;
                throw;
            }

            // JobContainerGuid is set only after the server accepts the container. Failed jobs and
            // cancellation both refer to it.
            JobContainerGuid = jobContainer.Uuid;
            return jobContainer;
        }

        #endregion

        #region Private Methods

        private string BuildWarningString()
        {
            // This formats with the current culture, for example "{Type}:3 of 12. OnGoing", with
            // ".{Error}" appended when an error is set.
            string exceptionString = string.Format(
                CultureInfo.CurrentCulture,
                "{0}:{1} of {2}. {3}",
                Type, CurrentItemIndex, TotalItemCount, Status);

            if (Error != null)
            {
                exceptionString = exceptionString + "." + Error;
            }

            return exceptionString;
        }


        private BackgroundWorker CreateBackgroundWorker()
        {
            //Creates a new intance of the BackgroundWorker class
            BackgroundWorker worker = new BackgroundWorker();

            //Indicate that the worker will support progress reporting and canceling
            worker.WorkerSupportsCancellation = true;
            // These properties must be set before RunWorkerAsync. CancelAsync relies on
            // WorkerSupportsCancellation.
            worker.WorkerReportsProgress = true;

            //Attache the event handlers for the Background worker
            worker.DoWork += _bk_DoWork;
            worker.ProgressChanged += _bk_ProgressChanged;
            worker.RunWorkerCompleted += _bk_RunWorkerCompleted;

            // This handler is attached last, so it runs after the completion handler above.
            worker.RunWorkerCompleted += (sender, e) => worker.Dispose();

            return worker;
        }

        private void _bk_DoWork(object sender, DoWorkEventArgs e)
        {
            // The measurer is started on the worker thread and stopped in the completion handler.
            Measurer = PerformanceMeasure.StartNewAutomatic(new OperationInfo(OperationType.NotSet, JobName));
            
            //add the job container info
            AddBatchJobContainer();

            // Reports 0 percent with no message, so listeners see that the job has started.
            ReportProgress(0, null);

            OnDoWork(e);

            // Both conditions are needed: the worker's cancel flag and the Cancelled status set by
            // CancelAsync. Only then is the server container marked as cancelled.
            if (CancellationPending && Status == JobContainerStatus.Cancelled)
            { //after got notification, cancel all the created job and change job batch container status to cancelled, ps. user could cancel will batch operation is preparing data for its job containner, in this case, the job container is not created      
              //cancel operation will update the job container status in DB, otherwise, the job container's status will be set to Completed, even there is faile job
                ServerAccessor.GetInstance().CancelBatchJobContainerByUser(JobContainerGuid);
            }

            //double check if the batch operation job contaner tbl and job tbl need update
            if (!CancellationPending && ServerAccessor.GetInstance().HasJobFailed(JobContainerGuid))
            {
                // The server is asked whether any job failed even when OnDoWork ran without error.
                // A failed item then marks the whole container Failed.
                Status = JobContainerStatus.Failed;
            }
        }

        private void _bk_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //update status
            if (e.Cancelled)
            { //user cancel the operation (usually in the progress page), then we need do cancel job
                // e.Cancelled is true only when OnDoWork set e.Cancel.
                Status = JobContainerStatus.Cancelled;
            }
            else if (e.Error != null)
            {
                Status = JobContainerStatus.Failed;
                if (e.Error is CommonException)
                {
                    // The error code is turned into a localized message. Other exceptions keep
                    // their full text.
                    Error = ResourceHelper.GetCommonErrorMessageByID(((CommonException)e.Error).ErrorCode.ToString());
                }
                else
                {
                    Error = e.Error.ToString();
                }
                //if the batch job's propery(eg. status) is not changed and no exception happened, status = Completed, otherwise, it's faile  
                LogManager.GetLogger(LoggerName.RMCLoggerName).Error(e.Error, "batch operation meet error");
            }
            else if(Status == JobContainerStatus.OnGoing)
            {
                // Only an OnGoing status becomes Completed, so Failed or Cancelled set earlier
                // stays. The index is raised to the total so the job shows every item as done.
                CurrentItemIndex = Math.Max(TotalItemCount, CurrentItemIndex);
                Status = JobContainerStatus.Completed;
            }

            //clear the items, in order to reduce memory usage
            SelectedItems = null;
            // Clearing the list releases the cloned items, and TotalItemCount keeps its value.
            Completed = true;

            NotifyCompleted(e);

            if (null != Measurer)
            {
                Measurer.Dispose();
            }
        }

        private void _bk_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (ProgressChanged != null)
            {
                // BackgroundWorker raises this through the context captured at RunWorkerAsync, so
                // handlers run on the starting thread.
                ProgressChanged(this, e);
            }
        }
        private void ReportProgress(int percentProgress, object userState)
        {
            try
            {
                if (BackGroundWorkerInternal == null)
                {
                    return;
                }

                // Reports made after the worker has finished are dropped rather than raising an
                // exception.
                if (!BackGroundWorkerInternal.IsBusy)
                {
                    return;
                }

                BackGroundWorkerInternal.ReportProgress(percentProgress, userState);
            }
            //no action required, ignore this exception 
            catch (Exception)
            {
            }
        }

        private void NotifyCompleted(RunWorkerCompletedEventArgs e)
        {
            if (RunWorkerCompleted != null)
            {
                RunWorkerCompleted(this, e);
            }
        }
        #endregion Private Methods

        public abstract JobType Type { get; }
        public abstract string JobName { get; }
        /// <summary>
        /// This runs on the worker thread. It is expected to check CancellationPending and report
        /// progress with ReportProgress(int).
        /// </summary>
        protected abstract void OnDoWork(DoWorkEventArgs e);
    }
}
