/*
 * Drives the detail-job view: it forwards search text to the context, reloads on refresh requests
 * and keeps the shown jobs in step with server-side changes. Server update events arrive on
 * background threads and are only queued into a SynchronizationPool under a static lock. A
 * three-second timer drains that queue, fetches fresh data from the job service and applies it
 * through the UI dispatcher. The refresh handler, the subscribed server handlers and the timer do
 * nothing unless DetailJob is the active main module. Navigation and closing both publish a
 * ChangeViewEvent that switches to the batch view.
 */
namespace Pritatro.CommonCPS.RadioManagement.MasterDetailJob
{
    using System;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Windows;
    using System.Windows.Threading;

    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Events;
    using Microsoft.Practices.Prism.Regions;

    using Pritatro.Common.CustomException;
    using Pritatro.Common.LogUtility;
    using Pritatro.CommonCPS.RadioManagement.Events;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure.Events;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure.Interaction;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure.Synchronization;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels;

    using RadioManagement.Infrastructure;
    using RMC = Pritatro.CommonCPS.ResourceRepository;

    [Export(typeof(IDetailJobViewModel))]
    public class DetailJobViewModel : Infrastructure.ViewModels.ViewModelBase, IDetailJobViewModel
    {
        #region Fields

        /// <summary>
        /// Pending model events; every access below takes the obj lock.
        /// </summary>
        private readonly SynchronizationPool<DetailJob> synchronizationPool;

        /// <summary>
        /// Elapsed runs on a thread-pool thread, not the UI thread, so UI updates in the tick go
        /// through the dispatcher.
        /// </summary>
        private System.Timers.Timer timer;

        /// <summary>
        /// Static, so all instances of this view model share one lock.
        /// </summary>
        private static readonly object obj = new object();

        #endregion

        [ImportingConstructor]
        public DetailJobViewModel(
            IDetailJobContext jobContext,
            IEventAggregator eventAggregator,
            IRegionManager regionManager,
            IBatchJobService service)
            : base(jobContext, eventAggregator, regionManager, service)
        {
            this.synchronizationPool = new SynchronizationPool<DetailJob>();

            this.EventAggregator.GetEvent<SearchTextChangedEvent>().Subscribe(this.SearchTextChanged);
            this.EventAggregator.GetEvent<RefreshRequestedEvent>().Subscribe(this.RefreshRequested);
            // BackgroundThread delivery means these handlers run off the UI thread, which is why
            // they only enqueue under the lock.
            this.EventAggregator.GetEvent<ServerSideJobUpdatedEvent>().Subscribe(this.ServerSideJobUpdated, ThreadOption.BackgroundThread);
            this.EventAggregator.GetEvent<ServerSideJobContainerUpdatedEvent>().Subscribe(this.ServerSideJobContainerUpdated, ThreadOption.BackgroundThread);

            // Navigate receives the command parameter as a string and compares it with the
            // Job_View breadcrumb entry.
            jobContext.NavigationCommand = new DelegateCommand<string>(this.Navigate);
            jobContext.CloseCommand = new DelegateCommand(this.Close);

            // Starts at once with a 3000 ms interval; the tick handler stops and restarts it on
            // every path.
            this.timer = new System.Timers.Timer(3000);
            this.timer.Elapsed += this.timer_Tick;
            this.timer.Start();
        }

        /// <summary>
        /// Only CommonException is logged and shown to the user; other exceptions propagate to the
        /// event publisher.
        /// </summary>
        private void SearchTextChanged(string searchText)
        {
            try
            {
                var context = this.Context as IDetailJobContext;
                context.Search(searchText);
            }
            catch (CommonException ex)
            {
                LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.Error);
                InteractionHelper.Notify(RMC.Resources.Search_Failed + " " + RMC.ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString()), RMC.Resources.Validator_MessageBox_Caption);
            }
        }

        private void RefreshRequested(object obj)
        {
            if (Global.RuntimeInfo.ActiveMainModule != "DetailJob")
            {
                return;
            }

            var context = this.Context as IDetailJobContext;
            context.LoadData();
        }

        private void ServerSideJobUpdated(string id)
        {
            if (Global.RuntimeInfo.ActiveMainModule != "DetailJob")
            {
                return;
            }

            lock (obj)
            {
                // Only JobId is filled: the stub names the row the timer should refresh.
                var job = new DetailJob { JobId = id };
                this.synchronizationPool.Add(new ModelEvent<DetailJob>(job, ModelEventType.Update));
            }
        }

        private void ServerSideJobContainerUpdated(string id)
        {
            if (Global.RuntimeInfo.ActiveMainModule != "DetailJob")
            {
                return;
            }

            lock (obj)
            {
                var job = new DetailJob { JobId = id };
                // The timer compares this id with the current BatchJobID, so only events for the
                // shown batch have an effect.
                this.synchronizationPool.Add(new ModelEvent<DetailJob>(job, ModelEventType.RefreshAll));
            }
        }

        private void ServerSideJobAdded(string JobId)
        {
        }

        private void ServerSideJobDeleted(string id)
        {
            if (Global.RuntimeInfo.ActiveMainModule != "DetailJob")
            {
                return;
            }

            lock (obj)
            {
                var job = new DetailJob { JobId = id };
                this.synchronizationPool.Add(new ModelEvent<DetailJob>(job, ModelEventType.Delete));
            }
        }

        /// <summary>
        /// A tick skips its work when another module is active, the queue is empty or a batch
        /// operation is running; otherwise it fetches fresh data for queued events and applies it
        /// on the UI thread.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (Global.RuntimeInfo.ActiveMainModule != "DetailJob")
            {
                return;
            }

            var context = this.Context as IDetailJobContext;
            try
            {
                lock (obj)
                {
                    // The early returns still pass through finally, which restarts the timer.
                    if (this.synchronizationPool.Count == 0)
                    {
                        return;
                    }

                    if (Global.RuntimeInfo.IsInBatchOperation)
                    {
                        return;
                    }

                    // Stopped so no further tick fires while this pass runs; finally restarts it.
                    this.timer.Stop();

                    var models = context.ItemsSource;
                    var jobService = this.Service as IBatchJobService;

                    foreach (var modelEvent in this.synchronizationPool)
                    {
                        if (modelEvent.EventType == ModelEventType.Update)
                        {
                            // Update events for jobs not in the current list are dropped. The
                            // fetch runs on this thread, and the merge is queued to the dispatcher
                            // with BeginInvoke, so it runs after the lock is released.
                            var detail = models.FirstOrDefault(x => x.JobId == modelEvent.Model.JobId);
                            if (detail != null)
                            {
                                var job = jobService.GetDetailJob(detail.JobId, context.BatchJob);
                                if (job != null)
                                {
                                    Application.Current.Dispatcher.BeginInvoke(
                                        new Action(() =>
                                        {
                                            jobService.UpdateDetailJob(detail, job);
                                        }));
                                }
                            }
                        }
                        else if (modelEvent.EventType == ModelEventType.RefreshAll)
                        {
                            // Only the batch being shown is refreshed; other container ids are
                            // ignored.
                            if (modelEvent.Model.JobId == context.BatchJob.BatchJobID)
                            {
                                var batch = jobService.GetBatchJob(context.BatchJob.BatchJobID);
                                if (batch != null)
                                {
                                    Application.Current.Dispatcher.BeginInvoke(
                                        new Action(() =>
                                        {
                                            jobService.UpdateBatchJob(context.BatchJob, batch);
                                        }));
                                }
                            }
                        }
                    }

                    // The whole queue is dropped after one pass; if a CommonException stops the loop,
                    // the remaining events stay queued for the next tick.
                    this.synchronizationPool.Clear();
                }
            }
            catch (CommonException ex)
            {
                LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.Error);
            }
            catch (Exception ex)
            {
                // On an unexpected error the whole queue is discarded, so a failing event is not
                // retried on every tick.
                LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.Error);
                lock (obj)
                {
                    this.synchronizationPool.Clear();
                }
            }
            finally
            {
                // Stop then Start restarts the 3 s interval from now on every exit path.
                this.timer.Stop();
                this.timer.Start();
            }
        }

        private void Navigate(string path)
        {
            // Only the Job_View breadcrumb navigates; clicking the batch-name entry does nothing.
            if (path == RMC.Resources.Job_View)
            {
                this.EventAggregator.GetEvent<ChangeViewEvent>().Publish("BatchJob");
            }
        }

        private void Close()
        {
            // Returns to the same "BatchJob" view as the first breadcrumb.
            this.EventAggregator.GetEvent<ChangeViewEvent>().Publish("BatchJob");
        }
    }
}
