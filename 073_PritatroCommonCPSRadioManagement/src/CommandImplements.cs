/*
 * Provides the base layers that commands share, plus the plumbing that tracks batch jobs.
 * SimpleCommandBase.Execute checks CanExecute first and throws an out-of-date error when it is
 * false; otherwise it calls ExecuteCmd. BatchJobCommandBase lets a command start one batch
 * operation and wait for it, and CommandBase wires this to the BatchOpManager singleton and to
 * per-instance services. BatchOpModelCollection keeps a single TasksContext whose containers
 * mirror the visible operations, updated from the list's change events and each operation's
 * progress and completion events.
 */
using Autofac;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.CommandHandlerDIModule;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Events;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    abstract class ProgressReportingGuiCommand : CommandBase
    {
        readonly ProgressContext _progressContex = new ProgressContext();

        /// <summary>
        /// Write-only. Execute resets it to 0 before the window is shown and sets it to 100 when
        /// done.
        /// </summary>
        protected int ProgressRate
        {
            set => _progressContex.Rate = value;
        }

        protected ProgressReportingGuiCommand() { }

        /// <summary>
        /// Shows the progress window, then runs the usual guard-then-ExecuteCmd path through the
        /// current thread's dispatcher. Invoke waits for the delegate, so result is set before it
        /// is returned, and ContextIdle places the call behind higher-priority dispatcher work. The
        /// finally block still sets the rate when base.Execute throws, for example when CanExecute
        /// is false.
        /// </summary>
        public override object Execute(params object[] paras)
        {
            ProgressRate = 0;
            InteractionFactory.GetInstance().ShowSTAProgressWindow(_progressContex);
            try
            {
                object result = null;
                System.Windows.Threading.Dispatcher.CurrentDispatcher.Invoke(
                    new Action(() => { result = base.Execute(paras); }),
                    System.Windows.Threading.DispatcherPriority.ContextIdle);

                return result;
            }
            finally
            {
                ProgressRate = 100; //close popup window
            }
        }
    }

    public abstract class BatchJobCommandBase : SimpleCommandBase
    {
        private readonly IBatchOpManager _batchOpManager;
        protected BatchJobCommandBase(IBatchOpManager batchOpManager)
        {
            _batchOpManager = batchOpManager;
        }

        protected IBatchOp BatchOp { get; private set; }

        /// <summary>
        /// Blocks the calling thread, polling Completed every 5 ms with no time limit, then returns
        /// the job container Guid. Returns null at once if this instance never called
        /// ExecuteBatchOp.
        /// </summary>
        public Guid? WaitBatchOpDone()
        {
            if (this.BatchOp != null)
            {
                while (!this.BatchOp.Completed)
                {
                    Thread.Sleep(5);
                }
                return this.BatchOp.JobContainerGuid;
            }

            return null;
        }

        /// <summary>
        /// Stamps a UTC creation time and records the operation on this instance before the manager
        /// runs it. A later call replaces the recorded operation, so WaitBatchOpDone waits only on
        /// the most recent one.
        /// </summary>
        protected void ExecuteBatchOp<T>(AbstractBatchOp<T> op)
        {
            op.CreatedTime = DateTime.UtcNow;
            this.BatchOp = op;
            _batchOpManager.Run(op);
        }
    }

    public abstract class CommandBase : BatchJobCommandBase
    {
        /// <summary>
        /// Every CommandBase uses the shared BatchOpManager.Instance. The accessors below yield
        /// null if InternalInstances is overridden to return null, and PCRLocalService is null
        /// whenever LocalService does not implement IPCRLocalService.
        /// </summary>
        protected CommandBase() : base(BatchOpManager.Instance) { }
        public virtual IInternalInstances InternalInstances { get; } = new InternalInstances();
        protected IInteraction Interaction => InternalInstances?.Interaction;
        protected ILocalService LocalService => InternalInstances?.LocalService;
        protected IASTROLocalService ASTROLocalService => InternalInstances?.AstroLocalService;
        protected IPCRLocalService PCRLocalService => LocalService as IPCRLocalService;
        protected IValidationUIServiceBase UIValidateService => InternalInstances?.UiValidateService;
        protected IConfigEditorService ConfigEditorService => ConfigEditorServiceFactory.Instance;

        /// <summary>
        /// The logger is created on first use and kept in a static field, so all commands share one
        /// logger.
        /// </summary>
        protected static ILog Logger => _logger ?? (_logger = LogManager.GetLogger(LoggerName.RMCLoggerName));

        protected ViewCacheNotifier ViewCacheNotifier => ViewCacheNotifier.Instance;
        private static ILog _logger;

    }

    class NullCommand : CommandBase
    {
        /// <summary>
        /// Because CanExecute is false, Execute throws before ExecuteCmd is reached; a caller that
        /// checks CanExecute first sees the action as unavailable.
        /// </summary>
        public override bool CanExecute(params object[] paras) { return false; }
        protected override object ExecuteCmd(params object[] paras) { return true; }
    }

    public abstract class SimpleCommandBase : ICommandImplementation
    {
        protected abstract object ExecuteCmd(params object[] paras);

        /// <summary>
        /// CanExecute receives the same arguments as ExecuteCmd, and a false result becomes a
        /// thrown CommonException rather than a return value.
        /// </summary>
        public virtual object Execute(params object[] paras)
        {
            if (false == this.CanExecute(paras))
            {
                throw CommonExceptionHelper.CreateCommonException(CommonErrorCode.RMO_CatchCommonExpWithLogging_ModuleSource, Resources.RMC_Local_Data_Outof_Date, null);
            }

            return ExecuteCmd(paras);
        }

        public virtual bool CanExecute(params object[] paras) { return true; }
    }

    class AboutCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            InteractionFactory.GetInstance().ShowAboutDialog();
            return true;
        }
    }

    public class BatchOpModelCollection
    {
        private static TasksContext instance;

        static private object padLock = new object();
        /// <summary>
        /// Builds the shared context once, under a lock. The operation list is copied with ToList
        /// before the loop, and each visible operation is inserted at index 0, so the order is
        /// reversed: operations A, B, C give containers C, B, A. The change handler is attached
        /// inside the null check, so it is attached only once.
        /// </summary>
        public static TasksContext Instance
        {
            get
            {
                lock (padLock)
                {
                    if (instance == null)
                    {
                        instance = new TasksContext();
                        ObservableCollection<JobContainer> jobs = new ObservableCollection<JobContainer>();
                        var batchOps = BatchOpManager.Instance.BatchOpList.ToList();
                        foreach (var op in batchOps)
                        {
                            if (op.IsVisible)
                            {
                                JobContainer jb = Create(op);
                                jobs.Insert(0, jb);
                            }
                        }
                        instance.JobContainers = jobs;
                        BatchOpManager.Instance.BatchOpList.CollectionChanged += BatchOpList_CollectionChanged;
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Handles only Add and Remove; Replace, Move and Reset notifications change nothing. New
        /// visible items go to the top, matching the initial order, and removals are matched by ID,
        /// so an ID with no container is ignored.
        /// </summary>
        private static void BatchOpList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Action<IBatchOp> dealWithNewItemOperation = op =>
            {
                if (op.IsVisible)
                {
                    JobContainer jb = Create(op);
                    instance.JobContainers.Insert(0, jb);
                }
            };

            Action<IBatchOp> dealWithOldItemOperation = op =>
            {
                //remove from job container
                JobContainer jb = instance.JobContainers.Where(rc => rc.ID == op.ID).FirstOrDefault();
                if (jb != null)
                {
                    instance.JobContainers.Remove(jb);
                }
            };

            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (IBatchOp op in e.NewItems)
                {
                    dealWithNewItemOperation.Invoke(op);
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (IBatchOp op in e.OldItems)
                {
                    dealWithOldItemOperation.Invoke(op);
                }
            }
        }

        /// <summary>
        /// Copies the operation's current values into a new container, then keeps the container in
        /// step through the two handlers that capture it.
        /// </summary>
        private static JobContainer Create(IBatchOp item)
        {
            var jobContainer = new JobContainer
            {
                ID = item.ID,
                Type = item.Type,
                Status = item.Status,
                ContainerName = item.JobName,
                ItemsCompleted = item.CurrentItemIndex,
                TotalCount = item.TotalItemCount,
                CreatedTime = item.CreatedTime
            };

            item.ProgressChanged += (sender, e) =>
            {
                jobContainer.ProgressPercentage = e.ProgressPercentage;
                jobContainer.Comments = e.UserState != null ? e.UserState.ToString() : string.Empty;
                jobContainer.ItemsCompleted = ((IBatchOp)sender).CurrentItemIndex;
                jobContainer.Status = ((IBatchOp)sender).Status;
            };

            // The error message is cleared first, so a run that ends without an error shows none.
            // TotalCount is raised to the completed count when that count is larger: for example,
            // 0 with 7 items done becomes 7, while 10 with 7 done stays 10.
            item.RunWorkerCompleted += (sender, e) =>
            {
                jobContainer.UnhandledExceptionMsg = null;
                jobContainer.Status = item.Status;
                jobContainer.ItemsCompleted = ((IBatchOp)sender).CurrentItemIndex;

                // for some operations, TotalCount is determined by ItemsCompleted, not by addition operation upfront.
                jobContainer.TotalCount = Math.Max(jobContainer.TotalCount, ((IBatchOp)sender).CurrentItemIndex);
                jobContainer.InitializationError = item.InitializationError;
                if (e.Error != null)
                {
                    jobContainer.Comments = e.Error.ToString();

                    // Walks the inner-exception chain to the first CommonException. For
                    // System_Error and the two unsupported-migration codes, its own Message is
                    // used. Any other code gives the bracket resources around '#' and the numeric
                    // code, followed by the text looked up by the code's name, so an int value of
                    // 42 yields #42 in brackets plus that message.
                    Exception innerExp = e.Error;
                    CommonException ce = null;
                    string errorMsg = null;
                    while (innerExp != null)
                    {
                        ce = innerExp as CommonException;
                        if (ce != null)
                        {
                            errorMsg = ce.ErrorCode == CommonErrorCode.System_Error ||
                                ce.ErrorCode == CommonErrorCode.CPS_MIGRATE_FAILED_DOWNGRADE_UNSUPPORTED ||
                                ce.ErrorCode == CommonErrorCode.CPS_MIGRATE_FAILED_UPGRADE_UNSUPPORTED ?
                                ce.Message : Resources.Left_Square_Brackets + "#" + ((int)ce.ErrorCode).ToString() + Resources.Right_Square_Brackets +
                                   ResourceHelper.GetCommonErrorMessageByID(ce.ErrorCode.ToString(), null);
                            break;
                        }

                        innerExp = innerExp.InnerException;
                    }

                    // When no CommonException is found, or the message is empty, this falls back
                    // to the text for the system error code.
                    if (string.IsNullOrEmpty(errorMsg))
                        errorMsg = ResourceHelper.GetCommonErrorMessageByID(CommonErrorCode.System_Error.ToString(), null);

                    jobContainer.UnhandledExceptionMsg = errorMsg;
                    LogManager.GetLogger("RMC_Logger").Error("BatchOp unhandled exception: " + jobContainer.ContainerName + "\n" + e.Error.ToString());
                }

                // This check runs whether or not an error occurred. Only a Completed status asks
                // for the detail view pane to be activated, and any exception from locating the
                // aggregator or publishing is discarded so it cannot escape the completion
                // handler.
                if (jobContainer.Status == JobContainerStatus.Completed)
                {
                    try
                    {
                        ServiceLocator.Current.GetInstance<IEventAggregator>()
                        .GetEvent<ActivateDockedPaneRequestedEvent>()
                        .Publish(DockPanelNames.DetailViewDockPanel);
                    }
                    catch
                    {
                    }
                }
            };

            return jobContainer;
        }
    }

    internal class CancelBatchOpCommand : CommandBase
    {
        /// <summary>
        /// paras[0] must be a JobContainer. Since Execute checks this first, a job in any status
        /// other than these three raises the out-of-date error.
        /// </summary>
        public override bool CanExecute(params object[] paras)
        {
            var job = (JobContainer)paras[0];
            return job.Status == JobContainerStatus.Pending || job.Status == JobContainerStatus.Processing
                || job.Status == JobContainerStatus.PendingStopped;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            // job.ID must have a value. Only a cancellation request is made, and true is returned
            // even when the manager no longer knows the ID.
            var job = (JobContainer)paras[0];
            //cancel the job
            IBatchOp op = BatchOpManager.Instance.Find(job.ID.Value);
            if (op != null)
            {
                op.CancelAsync();
            }
            return true;
        }
    }
}
