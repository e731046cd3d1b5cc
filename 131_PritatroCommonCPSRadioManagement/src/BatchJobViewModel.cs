/*
 * Keeps the batch job list in step with the server and with user actions while the main module
 * named "BatchJob" is active. Server add, update and delete notifications arrive on background
 * threads and are only queued in a synchronization pool under a shared lock. A 3-second timer
 * drains that pool on the UI dispatcher: a full reload when any add or delete is queued, and a
 * per-job update otherwise. Module switches, refresh requests, search text and sort commands
 * reload or refresh the context's paged items source directly. Page loads are re-published as
 * PostPagedJobsLoadedEvent once the source is idle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using DataVirtualization;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Synchronization;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Interaction;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Threading;
using Timer = System.Timers.Timer;

namespace Pritatro.CommonCPS.RadioManagement.MasterDetailJob
{
    /// <summary>
    /// Exported through MEF as IBatchJobViewModel; the importing constructor passes the context,
    /// event aggregator, region manager and service to the base class, whose Context,
    /// EventAggregator and Service members the handlers below use.
    /// </summary>
    [Export(typeof(IBatchJobViewModel))]
    public class BatchJobViewModel : Infrastructure.ViewModels.ViewModelBase, IBatchJobViewModel
    {
        /// <summary>
        /// Static, so every instance shares this one lock; it guards the synchronization pool
        /// between the background-thread server handlers and the timer callback.
        /// </summary>
        private static readonly object obj = new object();
        /// <summary>
        /// Queue of pending server-side job changes; each queued model carries only the job ID, and
        /// the pool is emptied after each successful drain.
        /// </summary>
        private readonly SynchronizationPool<BatchJob> synchronizationPool;
        /// <summary>
        /// A System.Timers.Timer, so Elapsed runs on a thread pool thread, not the UI thread, which
        /// is why UI work in timer_Tick goes through the dispatcher.
        /// </summary>
        private Timer timer;

        [ImportingConstructor]
        public BatchJobViewModel(IBatchJobContext jobContext,
                                  IEventAggregator eventAggregator,
                                  IRegionManager regionManager,
                                  IBatchJobService service)
            : base(jobContext, eventAggregator, regionManager, service)
        {
            synchronizationPool = new SynchronizationPool<BatchJob>();

            // subscribe events
            eventAggregator.GetEvent<ActiveMainModuleChangedEvent>().Subscribe(ActiveMainModuleChanged);
            eventAggregator.GetEvent<RefreshRequestedEvent>().Subscribe(RefreshRequested);
            eventAggregator.GetEvent<SearchTextChangedEvent>().Subscribe(SearchTextChanged);
            // These three server events are delivered on background threads, so their handlers
            // only queue work under the lock and never touch the UI-bound context.
            eventAggregator.GetEvent<ServerSideJobAddedEvent>().Subscribe(ServerSideJobAdded, ThreadOption.BackgroundThread);
            eventAggregator.GetEvent<ServerSideJobContainerUpdatedEvent>().Subscribe(ServerSideJobContainerUpdated, ThreadOption.BackgroundThread);
            eventAggregator.GetEvent<ServerSideJobDeletedEvent>().Subscribe(ServerSideJobDeleted, ThreadOption.BackgroundThread);

            // Sort expects a two-element array: the column name first, then the sort direction as
            // text.
            jobContext.SortCommand = new DelegateCommand<object[]>(Sort);
            jobContext.DeselectCommand = new DelegateCommand(Deselect);

            // Page loads of the virtualized items source are forwarded to subscribers by
            // ItemsSource_PageLoaded.
            jobContext.ItemsSource.PageLoaded += ItemsSource_PageLoaded;

            // Polls the pool every 3000 ms; timer_Tick restarts the timer at the end of every pass
            // that reaches its try block, so the next tick is measured from the end of that work.
            timer = new Timer(3000);
            timer.Elapsed += timer_Tick;
            timer.Start();
        }

        private void ActiveMainModuleChanged(string activeMainModule)
        {
            // Entering the module clears the items source before loading. After the load, or after
            // a failed load that was reported to the user, the selection is also cleared.
            try
            {
                // Switching to any other module leaves the list and the selection untouched.
                if (activeMainModule != "BatchJob")
                {
                    return;
                }

                (Context as IBatchJobContext).ItemsSource.Clear();
                (Context as IBatchJobContext).LoadData();
            }
            catch (CommonException ex)
            {
                LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.ERROR);
                Infrastructure.Interaction.InteractionHelper.Notify(Resources.Load_Job_Failed + " " + ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString()), Resources.Validator_MessageBox_Caption);
            }

            (Context as IBatchJobContext).SelectedItems.Clear();
        }

        private void RefreshRequested(object obj)
        {
            // Refresh only reloads while the batch job module is active.
            if (Global.RuntimeInfo.ActiveMainModule != "BatchJob")
            {
                return;
            }
            (Context as IBatchJobContext).LoadData();
        }

        private void SearchTextChanged(string searchText)
        {
            var context = Context as IBatchJobContext;

            try
            {
                // The search string is stored on the items provider even when the module is
                // inactive, so the next load after switching back uses it.
                context.ItemsSource.ItemsProvider.SearchString = searchText;

                if (Global.RuntimeInfo.ActiveMainModule != "BatchJob")
                {
                    return;
                }
                context.LoadData();
            }
            catch (CommonException ex)
            {
                LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.ERROR);
                Infrastructure.Interaction.InteractionHelper.Notify(Resources.Search_Failed + " " + ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString()), Resources.Validator_MessageBox_Caption);
            }
        }

        private void Sort(object[] parameters)
        {
            try
            {
                var context = Context as IBatchJobContext;

                // Any direction text other than "Descending" sorts ascending; for example,
                // {"Alias", "Descending"} yields a single OrderByOption on Alias, descending.
                OrderOption orderOption = OrderOption.Ascending;
                if ((string)parameters[1] == ListSortDirection.Descending.ToString())
                {
                    orderOption = OrderOption.Descending;
                }

                var columnOption = new OrderByOption { OrderByColumn = (string)parameters[0], Option = orderOption };

                // Replaces any previous ordering, so only one sort column is active at a time.
                context.ItemsSource.ItemsProvider.OrderByOptions = new OrderByOption[] { columnOption };
                context.ItemsSource.Refresh(DataRefreshReason.Sort);
            }
            catch (CommonException ex)
            {
                LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.ERROR);
                Infrastructure.Interaction.InteractionHelper.Notify(Resources.Load_Job_Failed + " " + ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString()), Resources.Validator_MessageBox_Caption);
            }
        }

        private void Deselect()
        {
            var context = Context as IBatchJobContext;
            context.SelectedItems.Clear();

            // Publishes the same event used after page loads, with reason Deselect, so subscribers
            // can react to the emptied selection.
            EventAggregator
                .GetEvent<PostPagedJobsLoadedEvent>()
                .Publish(DataRefreshReason.Deselect);
        }

        private void ServerSideJobContainerUpdated(string jobID)
        {
            // Changes arriving while another module is active are dropped; switching back to the
            // module reloads the whole list anyway.
            if (Global.RuntimeInfo.ActiveMainModule != "BatchJob")
            {
                return;
            }

            lock (obj)
            {
                // Only the ID is known here; the timer fetches the full job data when it drains
                // the pool.
                var job = new BatchJob { BatchJobID = jobID };
                synchronizationPool.Add(new ModelEvent<BatchJob>(job, ModelEventType.Updated));
            }
        }

        private void ServerSideJobAdded(string JobID)
        {
            if (Global.RuntimeInfo.ActiveMainModule != "BatchJob")
            {
                return;
            }

            lock (obj)
            {
                var job = new BatchJob { BatchJobID = JobID };
                synchronizationPool.Add(new ModelEvent<BatchJob>(job, ModelEventType.Added));
            }
        }

        private void ServerSideJobDeleted(string JobID)
        {
            if (Global.RuntimeInfo.ActiveMainModule != "BatchJob")
            {
                return;
            }

            lock (obj)
            {
                var job = new BatchJob { BatchJobID = JobID };
                synchronizationPool.Add(new ModelEvent<BatchJob>(job, ModelEventType.Deleted));
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // These early exits happen before the try block; the timer still fires again because a
            // System.Timers.Timer repeats by default.
            if (Global.RuntimeInfo.ActiveMainModule != "BatchJob")
            {
                return;
            }

            var jobContext = Context as IBatchJobContext;
            // While a load is in progress, the queued events wait for a later tick.
            if (jobContext.ItemsSource.IsBusy)
            {
                return;
            }
            try
            {
                lock (obj)
                {
                    if (synchronizationPool.Count == 0)
                    {
                        return;
                    }

                    // During a batch operation, the queued events are kept until it ends.
                    if (Global.RuntimeInfo.IsInBatchOperation)
                    {
                        return;
                    }

                    // Deleted jobs are removed from the selection first, so the selection does not
                    // keep jobs that are about to disappear from the reloaded list.
                    if (jobContext.SelectedItems != null)
                    {
                        foreach (var synchronization in synchronizationPool)
                        {
                            BatchJob selectedItem = jobContext.SelectedItems.FirstOrDefault(x =>
                                x.BatchJobID == synchronization.Model.BatchJobID &&
                                synchronization.EventType == ModelEventType.Deleted);
                            if (selectedItem != null)
                            {
                                jobContext.SelectedItems.Remove(selectedItem);
                            }
                        }
                    }

                    // Stops the timer so no new tick starts while this pass works; the finally
                    // block restarts it.
                    timer.Stop();

                    // Any add or delete changes the set of rows, so one full reload on the UI
                    // thread replaces all queued events, including pending updates.
                    if (synchronizationPool.Count(x =>
                                                 x.EventType == ModelEventType.Added ||
                                                 x.EventType == ModelEventType.Deleted) > 0)
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            jobContext.LoadData();
                        }));

                        synchronizationPool.Clear();
                        return;
                    }

                    // Only Updated events remain here. For each one, the service lists the job's
                    // containers, and the entry whose ID matches the first entry's ID is used to
                    // update the job.
                    var jobService = Service as IBatchJobService;
                    foreach (ModelEvent<BatchJob> modelEvent in synchronizationPool)
                    {
                        IList<BatchJob> bjList = jobService.ListJobContainerByJob(modelEvent.Model.BatchJobID);
                        // An empty list makes bjList[0] throw, which goes to the general catch
                        // below and clears the pool.
                        BatchJob batch = bjList.FirstOrDefault(x => x.BatchJobID == bjList[0].BatchJobID);
                        if (batch != null)
                        {
                            // The service update and reload are queued on the UI dispatcher, one
                            // pair per updated job, so several updates cause several LoadData
                            // calls.
                            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                            {
                                jobService.UpdateBatchJob(batch, jobService.GetBatchJob(batch.BatchJobID));
                                jobContext.LoadData();
                            }));
                        }
                    }
                    synchronizationPool.Clear();
                }
            }
            catch (CommonException ex)
            {
                // A CommonException is only logged and leaves the pool as it is, so those events
                // are tried again on a later tick; any other exception also empties the pool.
                LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.ERROR);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.ERROR);
                lock (obj)
                {
                    synchronizationPool.Clear();
                }
            }
            finally
            {
                // Stop then Start restarts the 3-second interval from now, including after the
                // early returns inside the lock.
                timer.Stop();
                timer.Start();
            }
        }

        private void ItemsSource_PageLoaded(object sender, DataVirtualization.PageLoadedEventArgs e)
        {
            // Spins on the calling thread until the items source reports it is no longer busy,
            // then publishes the page-load reason.
            while (true)
            {
                if (!(Context as IBatchJobContext).ItemsSource.IsBusy)
                {
                    break;
                }
            }

            EventAggregator.GetEvent<PostPagedJobsLoadedEvent>().Publish(e.PageLoadedReason);
        }
    }
}
