using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels;
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows.Input;
using System.Collections.ObjectModel;
using DataVirtualization;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Windows.Threading;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.MasterDetailJob
{
    [Export(typeof(IBatchJobContext))]
    public class BatchJobContext : ContextBase, IBatchJobContext
    {
        /// <summary>
        /// This is only set by LoadData and the JobCount setter, and it is the count shown in
        /// ResultCountInfo.
        /// </summary>
        private int jobCount;
        private bool isLoading;

        // Timers for making sure application levle busy indicator works in the grid view level
        private DispatcherTimer stopTimer;
        /// <summary>
        /// handStopTimer caps a busy state at two minutes, and stopTimer clears it 300 ms after
        /// loading ends.
        /// </summary>
        private DispatcherTimer handStopTimer;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="jobService">The service that used to do communication with server</param>
        /// <param name="commandProxy">Proxy command</param>
        /// <param name="provider">The main data provider</param>
        [ImportingConstructor]
        public BatchJobContext(IBatchJobService jobService, CommandProxy commandProxy, IBatchJobProvider provider)
            : base(jobService, commandProxy)
        {
            // Pages of 30 rows are fetched on demand through the provider.
            this.ItemsSource = new PagedCollection<BatchJob>(provider, 30);
            this.SelectedItems = new ObservableCollection<BatchJob>();
        }

        /// <summary>
        /// Data get from server
        /// </summary>
        public PagedCollection<BatchJob> ItemsSource { get; set; }

        /// <summary>
        /// Sort command
        /// </summary>
        public ICommand SortCommand { get; set; }

        /// <summary>
        /// Deselect command
        /// </summary>
        public ICommand DeselectCommand { get; set; }

        /// <summary>
        /// Selected Items under current context
        /// </summary>
        public ObservableCollection<BatchJob> SelectedItems { get; set; }

        /// <summary>
        /// Is Loadsing data from server, 
        /// Setter  to trigger animation update after data retrieved(no matter success or failed)
        /// </summary>
        public bool IsLoading
        {
            get
            {
                return isLoading;
            }
            set
            {
                // For making sure application level busy indicator works well 
                if (handStopTimer != null && handStopTimer.IsEnabled)
                {
                    // A new load that starts while the 300 ms stop is pending cancels that stop,
                    // so the indicator stays on without flicker.
                    if (stopTimer != null && stopTimer.IsEnabled)
                    {
                        if (value)
                        {
                            // Force to stop the application level busy indicator
                            // first time to stop timer
                            stopTimer.Stop();
                        }
                    }
                }

                // This following code will avoid track the alteration for applcation busyindicator
                if (!value.Equals(isLoading))
                {
                    // Only true is stored here. A false value never changes isLoading directly;
                    // the stop timers clear it later through setIsLoadingWithDelay.
                    if (value)
                    {
                        isLoading = value;
                        RaisePropertyChanged(() => IsLoading);

                        if (handStopTimer == null)
                        {
                            handStopTimer = new DispatcherTimer();
                            handStopTimer.Interval = TimeSpan.FromMinutes(2);
                            handStopTimer.Tick += handTimer_Tick;
                            handStopTimer.Start();
                            // The two-minute guard starts on the first load, so a load that never
                            // reports completion cannot leave the indicator on.
                            return;
                        }
                        else if (!handStopTimer.IsEnabled)
                        {
                            handStopTimer.Start();
                            return;
                        }
                    }
                    else
                    {
                        // Ending a load without a prior start, when handStopTimer is null, changes
                        // nothing.
                        if (handStopTimer != null)
                        {
                            if (stopTimer == null)
                            {
                                stopTimer = new DispatcherTimer();
                                stopTimer.Interval = TimeSpan.FromMilliseconds(300);
                                stopTimer.Tick += timer_Tick;
                                stopTimer.Start();
                                // The 300 ms delay keeps the indicator visible for short loads and
                                // lets a follow-up load take over without the indicator turning
                                // off.
                                return;
                            }
                            else if (!stopTimer.IsEnabled)
                            {
                                stopTimer.Start();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Load the initial data at the beginning
        /// </summary>
        public void LoadData()
        {
            // The newest-first CreateDate sort is only applied when no ordering is set, so a sort
            // the user already chose survives a reload.
            if (this.ItemsSource.ItemsProvider.OrderByOptions == null)
            {
                OrderOption order = OrderOption.Descending;
                OrderByOption orderByOption = new OrderByOption { OrderByColumn = "CreateDate", Option = order };
                this.ItemsSource.ItemsProvider.OrderByOptions = new OrderByOption[] { orderByOption };
            }

            this.ItemsSource.Refresh(DataRefreshReason.NormalRefresh);
            // The count is read right after Refresh, so it depends on Refresh having fetched the
            // count by then.
            jobCount = ItemsSource.Count;
            RaisePropertyChanged(() => ResultCountInfo);
        }

        /// <summary>
        /// timer tick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Tick(object sender, EventArgs e)
        {
            setIsLoadingWithDelay();
        }

        /// <summary>
        /// hand set timer tick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void handTimer_Tick(object sender, EventArgs e)
        {
            setIsLoadingWithDelay();
        }

        /// <summary>
        /// Set is loading with delay
        /// </summary>
        private void setIsLoadingWithDelay()
        {
            // Both timer ticks end up here, so whichever fires first stops both timers before
            // loading is cleared.
            handStopTimer.Stop();
            handStopTimer.IsEnabled = false;
            if (stopTimer != null)
            {
                stopTimer.Stop();
                stopTimer.IsEnabled = false;
            }

            isLoading = false;
            RaisePropertyChanged(() => IsLoading);
        }

        /// <summary>
        /// Job Item total count
        /// </summary>
        public int JobCount
        {
            get
            {
                return jobCount;
            }
            set
            {
                if (!value.Equals(jobCount))
                {
                    jobCount = value;
                    RaisePropertyChanged(() => JobCount);
                }
            }
        }

        /// <summary>
        /// Result count info
        /// </summary>
        public string ResultCountInfo
        {
            get
            {
                // For example, 42 gives "  42 " followed by the localized job-count text.
                return string.Format("  {0} " + Resources.General_JobCount, JobCount);
            }
        }
    }
}
