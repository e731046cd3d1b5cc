namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    using Pritatro.CommonCPS.Server.CommonDBConstants;
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Interface for a batch operation
    /// </summary>
    public interface IBatchOp
    {
        #region Event

        /// <summary>
        /// progress changed event.
        /// </summary>
        event ProgressChangedEventHandler ProgressChanged;

        /// <summary>
        /// worker completed event.
        /// </summary>
        event RunWorkerCompletedEventHandler RunWorkerCompleted;

        #endregion

        #region Properties

        /// <summary>
        /// The ID of this job
        /// </summary>
        Guid ID { get; }

        /// <summary>
        /// Job container's UUID
        /// </summary>
        Guid JobContainerGuid { get; }

        /// <summary>
        /// Job container's state
        /// </summary>
        JobContainerStatus Status { get; }

        /// <summary>
        /// flag to indicate this job is busy or not
        /// </summary>
        bool IsBusy { get; }

        /// <summary>
        /// flag to indicate this job is completed
        /// </summary>
        bool Completed { get; }

        /// <summary>
        /// type of this job, should not be null
        /// </summary>
        JobType Type { get; }

        /// <summary>
        /// job name visible to GUI
        /// </summary>
        string JobName { get; }

        /// <summary>
        /// error description of job
        /// </summary>
        string Error { get; }

        /// <summary>
        /// total count of items for this Job
        /// </summary>
        int TotalItemCount { get; }

        /// <summary>
        /// index of item being processed
        /// </summary>
        int CurrentItemIndex { get; }

        /// <summary>
        /// flag to indicate if this job can run simultaneously with other job
        /// </summary>
        bool IsSafe { get; }

        /// <summary>
        /// job creating time, used to get oldest job
        /// </summary>
        DateTime CreatedTime { get; }

        /// <summary>
        /// flag to set job visible or not to GUI
        /// </summary>
        bool IsVisible { get; set; }

        /// <summary>
        /// Text of any error raised while the job was being set up, kept apart from Error, which
        /// holds the run error.
        /// </summary>
        string InitializationError { get; }

        #endregion

        #region Public Method

        /// <summary>
        /// cancel delegator on worker thered
        /// </summary>
        void CancelAsync();

        /// <summary>
        /// delegator on worker thread
        /// </summary>
        void RunWorkerAsync();

        #endregion
    }
}
