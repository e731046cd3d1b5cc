namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    using System;
    using System.Collections.ObjectModel;

    /// <summary>
    /// BatchOpManager is the unique manager for creating and cleanup BatchOp jobs in RM UI
    /// every batch operation should create by this managed through the request of UIController or ChainOfCommandController
    /// </summary>
    public interface IBatchOpManager
    {
        #region Properties

        /// <summary>
        /// All BatchOp requested by UI Controllers
        /// </summary>
        ObservableCollection<IBatchOp> BatchOpList { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Run BatchOp in thread, all BatchOp should Run through this method
        /// </summary>
        /// <param name="batchOp"></param>
        void Run(IBatchOp batchOp);

        /// <summary>
        /// If BatchOpManager is Busy
        /// </summary>
        bool IsBusy { get; }

        /// <summary>
        /// Find BatchOp by ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        IBatchOp Find(Guid id);

        /// <summary>
        /// Find BatchOp by Job Container Id
        /// </summary>
        /// <param name="jbcId"></param>
        /// <returns></returns>
        IBatchOp FindByJbcId(Guid jbcId);

        /// <summary>
        /// Clear Completed BatchOp which is out of OldestDoneJobTime
        /// </summary>
        void ClearOldBatchOp();
        #endregion
    }
}
