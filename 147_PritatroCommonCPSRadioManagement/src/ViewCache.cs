/*
 * Keeps an observable collection filled from an IItemsProvider by paging through it on a
 * background task, and keeps it current as change notices arrive. Fetched pages pass through three
 * loops: the download loop puts items in _loadingQueue, a validator loop calls SetValidator and
 * moves each item to _verifiedLoadingQueue, and an add loop filters items and inserts them into
 * both the collection and _dicRecords, the ID index that writers lock. A fourth loop drains queued
 * update tasks every half second. After each fetch the measured time sets the next page size, the
 * speed and the remaining-time estimate.
 */
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.Linq;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

namespace Pritatro.CommonCPS.RadioManagement.ViewCache
{
    /// <summary>
    /// Collection of T whose rows come from provider pages and later change notices; T must be
    /// copyable so a newer version of an item can be copied into the existing row instead of
    /// replacing it.
    /// </summary>
    public class ViewCache<T> : ObservableCollectionFast<T>, IViewCache
            where T : UIModelBase, ICopyable
    {
        /// <summary>
        /// Time in ms of the fetch that last grew the page by doubling or by extrapolation; -1
        /// until the first such fetch, which IncreasePagesize treats as no history.
        /// </summary>
        private int _lastTimeCost = -1;
        private readonly IItemsProvider<T> _itemsProvider;
        private readonly IFilter<T> _filter;
        private bool _closed;
        private Task _backgroundDownloadingTask;
        private Task _addItemsFromQueueTask;
        private Task _setValidatorFromQueueTask;
        private Task _updateItemsFromQueueTask;
        /// <summary>
        /// Source for the download loop; Refresh replaces it because a cancelled source cannot be
        /// reset.
        /// </summary>
        private CancellationTokenSourceInt _cancellationTokenSourceIntSource;
        private CancellationTokenSourceInt _updateCacheTaskCts;
        /// <summary>
        /// Shared by the add loop and the validator loop, so cancelling it stops both.
        /// </summary>
        private CancellationTokenSourceInt _addItemsFromQueueTaskCts;
        /// <summary>
        /// Pending update tasks; as a ConcurrentBag it hands tasks out in no guaranteed order.
        /// </summary>
        private UpdateTaskQueue _updateTasks;
        /// <summary>
        /// Raw fetched items waiting for SetValidator; bags keep no order, so rows need not appear
        /// in fetch order.
        /// </summary>
        private ConcurrentBag<T> _loadingQueue;
        private ConcurrentBag<T> _verifiedLoadingQueue;
        /// <summary>
        /// Index of every row added to the collection, keyed by ID; also the lock object taken
        /// whenever rows and index change together.
        /// </summary>
        private Dictionary<Guid, T> _dicRecords = new Dictionary<Guid, T>();
        private int _pageSize;
        /// <summary>
        /// Result of the add loop's latest TryTake, read by EndLoadingToGui and
        /// NoRefreshEventInCache; it starts true so nothing reports finished before the loop first
        /// runs.
        /// </summary>
        private bool _isAdding = true;
        private bool _isValidating = true;
        /// <summary>
        /// -1 means the total has not yet been read from the provider.
        /// </summary>
        private int _totalCount = -1;
        private int _loadingState;
        private int _lastPageSizeIncrement;
        private int _loadedCount;
        private string _loadingError;
        private TimeSpan? _remainTime;
        /// <summary>
        /// Longest fetch time in ms that AutoAdaptNetwork accepts before shrinking the page to fit
        /// within it.
        /// </summary>
        private int maxMillSecondsPerPage = 10000;


        //INITIALIZATION
        #region Initialization
        protected ViewCache(IItemsProvider<T> itemsProvider, IFilter<T> filter = null, int initialPageSize = 500)
        {
            _itemsProvider = itemsProvider;
            _filter = filter;
            // Initialization creates the queues and cancellation sources before any loop starts,
            // since every loop reads them.
            Initialization(initialPageSize);
            // The loops are started from a callback queued on the UI dispatcher, so the
            // constructor returns before any of them runs.
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, () =>
            {
                //BackgroundDownloadingTask
                _backgroundDownloadingTask = Task.Run(() =>
                {
                    BackgroundDownloadingMethod(_cancellationTokenSourceIntSource.CancellationToken);
                });
                //try to get total count and cancel all task if erorr occurs
                try
                {
                    // Reads TotalCount only to make the provider's GetTotalCount run; if it
                    // throws, the download is cancelled, the exception is rethrown on the
                    // dispatcher, and the add, validator and update loops are never started.
                    TotalCount.ToString(CultureInfo.CurrentCulture);
                }
                catch
                {
                    _cancellationTokenSourceIntSource.Cancel();
                    throw;
                }

                //AddItemsFromQueueTask
                _addItemsFromQueueTask = Task.Run(() =>
                {
                    AddItemsFromQueue(_addItemsFromQueueTaskCts.CancellationToken);
                });
                // Validator loop; it uses the add loop's source, so one Cancel stops both.
                _setValidatorFromQueueTask = Task.Run(() =>
                {
                    SetValidatorItemsFromQueue(_addItemsFromQueueTaskCts.CancellationToken);
                });
                //UpadteFromQueueTask
                _updateItemsFromQueueTask = Task.Run(() =>
                {
                    UpadteFromQueueTask(_updateCacheTaskCts.CancellationToken);
                });
            });
        }

        /// <summary>
        /// Resets paging, counters, queues and cancellation sources; _dicRecords is not touched
        /// here.
        /// </summary>
        private void Initialization(int initialPageSize)
        {
            _pageSize = initialPageSize;
            _loadingState = (int)LoadingStates.NoStart;
            _lastTimeCost = -1;
            _lastPageSizeIncrement = 0;
            _loadedCount = 0;
            _updateTasks = new UpdateTaskQueue();
            _loadingQueue = new ConcurrentBag<T>();
            _verifiedLoadingQueue = new ConcurrentBag<T>();
            _cancellationTokenSourceIntSource = new CancellationTokenSourceInt();
            _updateCacheTaskCts = new CancellationTokenSourceInt();
            _addItemsFromQueueTaskCts = new CancellationTokenSourceInt();
        }

        /// <summary>
        /// Minimal cancellation source: Cancel only sets a flag on its token that the loops poll
        /// between steps; nothing resets it, so a restart needs a new source.
        /// </summary>
        class CancellationTokenSourceInt
        {
            public CancellationTokenSourceInt()
            {
                _cancellationTokenInt = new CancellationTokenInt();
            }
            public CancellationTokenInt CancellationToken { get { return _cancellationTokenInt; } }
            public void Cancel()
            {
                _cancellationTokenInt.IsCancellationRequested = true;
            }
            private readonly CancellationTokenInt _cancellationTokenInt;
        }

        class CancellationTokenInt
        {
            public CancellationTokenInt()
            {
                IsCancellationRequested = false;
            }

            public bool IsCancellationRequested { get; set; }
        }

        //READ THREAD
        #region Read thread
        private void BackgroundDownloadingMethod(CancellationTokenInt ct)
        {
            // Download loop: fetches pages from index count until a short or empty page, adapting
            // page size and remaining time after each one, and returns early whenever the token is
            // cancelled.
            bool endLoading = false;
            LoadingState = (int)LoadingStates.Started;
            Process cProc = Process.GetCurrentProcess();
            try
            {
                int count = 0;
                while (!endLoading)
                {
                    //Check task cancel
                    if (ct.IsCancellationRequested)
                    {
                        return;
                    }
                    // While paused the loop fetches nothing and rechecks every 50 ms;
                    // ResumeDownloading only works once this switch to Paused has happened.
                    if (LoadingState == (int)LoadingStates.Pause || LoadingState == (int)LoadingStates.Paused)
                    {
                        if (LoadingState == (int)LoadingStates.Pause)
                        {
                            LoadingState = (int)LoadingStates.Paused;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    // Memory guard for a 32-bit process only: above the fixed threshold it forces
                    // a collection and measures again, and only if still above does it log and
                    // throw, which the catch below turns into LoadingError.
                    if (IntPtr.Size == 4)
                    {
                        if (cProc.PrivateMemorySize64 >= 1181116006.4)
                        {
                            GC.Collect();
                            cProc.Refresh();
                            if (cProc.PrivateMemorySize64 >= 1181116006.4)
                            {
                                LogManager.GetLogger(LoggerName.RMCLoggerName).Error("RMC load data cause the exception of out of memory, current used memory: {0}G", cProc.PrivateMemorySize64 / 1024 / 1024 / 1024);
                                throw new CommonException(CommonErrorCode.InformationOutOfMemoryException, "RMC risk of out memory, stop downloading");
                            }
                        }
                    }

                    int milSec;
                    int actualLength = 0;
                    // GetItems returns true once the provider returns fewer items than asked for,
                    // including none, which ends the loop after this pass.
                    endLoading = GetItems(count, _pageSize, out milSec, out actualLength);
                    //check task cancel
                    if (ct.IsCancellationRequested)
                    {
                        return;
                    }
                    // The start index advances by the items received but never by more than the
                    // page size asked for: with a page of 500, a page of 300 moves count by 300
                    // and one of 600 moves it by 500.
                    if (actualLength > _pageSize)
                    {
                        count += _pageSize;
                    }
                    else
                    {
                        count = count + actualLength;
                    }
                    //To check if the PageSize need to be adjusted
                    AutoAdaptNetwork(milSec);

                    // The remaining time is only estimated once the total is known.
                    if (_totalCount != -1)
                    {
                        if (_totalCount > count)
                        {
                            // Speed is at least 1 here because AutoAdaptNetwork has just set it.
                            // Example: total 10000, count 2000 and speed 400 items per second give
                            // 8000 * 1000 / 400 = 20000 ms.
                            int milliSec = (_totalCount - count) * 1000 / Speed;
                            try
                            {
                                RemainTime = TimeSpan.FromMilliseconds(milliSec);
                            }
                            catch (Exception ex)
                            {
                                LogManager.GetLogger(LoggerName.RMCLoggerName).Error("TimeSpan.FromMilliseconds({0}) throw exception: {1}", milliSec, ex.Message);
                                // Fallback builds the span from the same milliseconds through the
                                // TimeSpan constructor.
                                RemainTime = new TimeSpan(0, 0, 0, 0, milliSec);
                            }

                            // Tests the seconds component, not TotalSeconds, and only logs; the
                            // value stays as set.
                            if (RemainTime.HasValue && RemainTime.Value.Seconds < 0)
                            {
                                LogManager.GetLogger(LoggerName.RMCLoggerName).Error("Remain Time is a negative number. _totalCount: {0}, count: {1}, Speed: {2}, milliSec: {3}, Seconds: {4}, TotalSeconds: {5}",
                                    _totalCount,
                                    count,
                                    Speed,
                                    milliSec,
                                    RemainTime.Value.Seconds,
                                    RemainTime.Value.TotalSeconds);
                            }
                        }
                        else
                        {
                            // Once count reaches the total, a one-tick span stands for an estimate
                            // that is almost done, without clearing it.
                            RemainTime = new TimeSpan(1);
                        }
                    }
                }

                // Reached only when the loop ends normally; a cleared remaining time and Completed
                // tell the UI that downloading finished.
                RemainTime = null;
                LoadingState = (int)LoadingStates.Completed;
            }
            catch (CommonException commonEx)
            {
                LogManager.GetLogger(LoggerName.RMCLoggerName).WriteEventEntry(commonEx, LoggingLevel.Error);
                // The message for the error code becomes LoadingError, which raises
                // PropertyChanged for the UI.
                LoadingError = ResourceHelper.GetCommonErrorMessageByID(commonEx.ErrorCode.ToString());
            }
            catch (Exception ex)
            {

                LogManager.GetLogger(LoggerName.RMCLoggerName).WriteEventEntry(ex, LoggingLevel.Error);
                LoadingError = ResourceHelper.GetCommonErrorMessageByID(CommonErrorCode.UnknownException.ToString());
                return;
            }
            finally
            {
                // Runs on every exit, including cancellation and errors: a state still Started
                // becomes Completed, and any other state is left as it is.
                if (LoadingState == (int)LoadingStates.Started)
                {
                    LoadingState = (int)LoadingStates.Completed;
                }
            }
        }


        /// <summary>
        /// Restarts the download from the first page: stops the current download loop and waits for
        /// it, empties both queues, the rows and the index, then starts a new loop with a new
        /// source. It runs on the update loop, which blocks until the old download loop returns.
        /// </summary>
        private void Refresh()
        {
            StopDownloading();
            // Cancels directly as well, since StopDownloading does nothing in states such as
            // Completed or NoStart.
            _cancellationTokenSourceIntSource.Cancel();
            _backgroundDownloadingTask.Wait();
            _loadingQueue = new ConcurrentBag<T>();
            _verifiedLoadingQueue = new ConcurrentBag<T>();
            // Rows and index are cleared under the same lock that Add takes, so both change
            // together.
            lock (_dicRecords)
            {
                ClearItems();
                _dicRecords.Clear();
            }
            _cancellationTokenSourceIntSource = new CancellationTokenSourceInt();
            LoadedCount = 0;
            _backgroundDownloadingTask = Task.Run(() =>
            {
                BackgroundDownloadingMethod(_cancellationTokenSourceIntSource.CancellationToken);
            });
        }

        private void AddItemsFromQueue(CancellationTokenInt ct)
        {
            // Add loop. While standAlone is true each added item raises its own change notice;
            // once loading has Completed the flag goes false, later items are inserted silently
            // and one Reset is raised when both queues run dry, after which the loop returns to
            // per-item mode.
            bool standAlone = true;
            while (true)
            {
                //Check task cancel
                if (ct.IsCancellationRequested)
                {
                    return;
                }
                T item;
                _isAdding = _verifiedLoadingQueue.TryTake(out item);
                if (_isAdding)
                {
                    //NOTE the sequence of standbyAddToCollection status update and standAlone update
                    if (!IsFilterOut(item))
                    {
                        // Filtered items are dropped entirely: they reach neither the rows nor
                        // _dicRecords.
                        Add(item, standAlone);
                    }
                    if (standAlone)
                    {
                        // The flag is updated after the Add, so the item taken when loading
                        // completes is still announced on its own; only the items after it go in
                        // silently.
                        standAlone = !(LoadingState == (int)LoadingStates.Completed);
                    }
                    else
                    {
                        // In bulk mode, checks after each silent insert whether both queues are
                        // now empty and, if so, raises one Reset covering all of them.
                        RaiseCollectionResetIfQueueEmpty();
                    }
                }
                else
                {
                    Thread.Sleep(50);
                    // When idle in bulk mode with both queues empty, returns to per-item mode and
                    // raises ProcessingCompleted, so items queued later by update tasks are
                    // announced one by one.
                    if (!standAlone)
                    {
                        if (_verifiedLoadingQueue.Count == 0)
                        {
                            if (_loadingQueue.Count == 0)
                            {
                                standAlone = true;
                                if (ProcessingCompleted != null)
                                {
                                    ProcessingCompleted(this, EventArgs.Empty);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Validator loop: takes each raw item, lets the provider validate it and hands it to the
        /// add loop's queue, sleeping 50 ms whenever the queue is empty.
        /// </summary>
        private void SetValidatorItemsFromQueue(CancellationTokenInt ct)
        {
            while (true)
            {
                //Check task cancel
                if (ct.IsCancellationRequested)
                {
                    return;
                }
                T item;
                _isValidating = _loadingQueue.TryTake(out item);
                if (_isValidating)
                {
                    _itemsProvider.SetValidator(item);
                    _verifiedLoadingQueue.Add(item);
                }
                else
                {
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Raises ProcessingCompleted and then a collection Reset, only when both queues are empty;
        /// the Reset makes listeners reread the whole collection, covering rows inserted without
        /// notice.
        /// </summary>
        private void RaiseCollectionResetIfQueueEmpty()
        {
            if (_verifiedLoadingQueue.Count == 0 && _loadingQueue.Count == 0)
            {
                if (ProcessingCompleted != null)
                {
                    ProcessingCompleted(this, EventArgs.Empty);
                }
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        //UPDATE THREAD
        #region Update thread
        //need to update UI after something changed
        private void UpadteFromQueueTask(CancellationTokenInt ct)
        {
            // Waits 3 seconds before the first pass, then drains all pending tasks every 500 ms
            // until cancelled.
            Thread.Sleep(3000);
            while (true)
            {
                //check task cancel
                if (ct.IsCancellationRequested)
                {
                    return;
                }
                UpdateCache(ct);
                Thread.Sleep(500);
            }
        }

        //Add the freshly new item to Cache
        private void AddItemsToQueue(List<T> items)
        {
            if (_loadingQueue == null)
            {
                return;
            }
            // Items queued here go through the validator and add loops like downloaded pages;
            // LoadedCount counts them now, before validation or filtering.
            LoadedCount += items.Count;
            items.ForEach(item =>
            {
                _loadingQueue.Add(item);
            });
        }

        /// <summary>
        /// Replace: idList[i] is the old ID of itemsList[i], so both lists must be the same length.
        /// When the old ID is indexed, the row takes the new content without a version check and is
        /// reindexed under its ID after the copy; otherwise, if the new ID is indexed, that row is
        /// updated only when the new item is a newer version.
        /// </summary>
        private void ReplaceDataToCollection(List<Guid> idList, List<T> itemsList)
        {
            lock (_dicRecords)
            {
                for (int i = 0; i < idList.Count; i++)
                {
                    Guid id = idList[i];
                    T newItem = itemsList[i];
                    if (_dicRecords.ContainsKey(id))
                    {
                        {
                            var oldItem = _dicRecords[id];
                            // Removed before the copy because CopyFrom may change the row's ID,
                            // which then becomes the new key.
                            _dicRecords.Remove(id);
                            oldItem.CopyFrom(newItem);
                            _dicRecords.Add(oldItem.ID.Value, oldItem);
                        }
                    }
                    else
                    {
                        if (_dicRecords.ContainsKey(newItem.ID.Value))
                        {
                            CopyItemFrom(_dicRecords[newItem.ID.Value], newItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Existing rows are updated in place under the lock; unknown items are collected and,
        /// after the lock is released, sent back through ItemChanged as an Insert, which queues an
        /// Add task handled on a later pass.
        /// </summary>
        private void UpdateOrAddDataToCollection(List<T> items)
        {
            List<T> newItems = new List<T>();
            lock (_dicRecords)
            {
                foreach (var item in items)
                {
                    if (_dicRecords.ContainsKey(item.ID.Value))
                    {
                        CopyItemFrom(_dicRecords[item.ID.Value], item);
                    }
                    else
                    {
                        newItems.Add(item);
                    }
                }
            }
            if (newItems.Count > 0)
            {
                ItemChanged(ChangeAction.Insert, newItems);
            }
        }

        /// <summary>
        /// Like UpdateOrAddDataToCollection, but items whose IDs are not indexed are ignored.
        /// </summary>
        private void UpdateDataToCollection(List<T> items)
        {
            lock (_dicRecords)
            {
                foreach (var item in items)
                {
                    if (_dicRecords.ContainsKey(item.ID.Value))
                    {
                        CopyItemFrom(_dicRecords[item.ID.Value], item);
                    }
                }
            }
        }

        /// <summary>
        /// Drains tasks until none are left or the token is cancelled. A task that throws is logged
        /// as a warning and skipped, so one bad task does not stop the loop.
        /// </summary>
        private void UpdateCache(CancellationTokenInt ct)
        {
            while (true)
            {
                if (ct.IsCancellationRequested)
                {
                    return;
                }

                UpdateCacheTask task = _updateTasks.TakeNextTask();
                if (task == null)
                {
                    break;
                }
                try
                {
                    switch (task.TaskType)
                    {
                        case TaskType.Remove:
                            // Rows are removed without per-item notices; a single Reset is raised
                            // once no further tasks are pending.
                            Remove(task.IdList, false);
                            if (_updateTasks.Count == 0)
                            {
                                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                            }
                            break;
                        case TaskType.Add:
                            // Added items are not inserted here; they join the loading queue and
                            // go through validation, filtering and the add loop.
                            AddItemsToQueue(task.ItemList);
                            break;
                        case TaskType.ModifyOrAdd:
                            UpdateOrAddDataToCollection(task.ItemList);
                            break;
                        case TaskType.Modify:
                            UpdateDataToCollection(task.ItemList);
                            break;
                        case TaskType.Replace:
                            ReplaceDataToCollection(task.IdList, task.ItemList);
                            break;
                        case TaskType.RefreshAll:
                            // Pending tasks are discarded, since the refresh reloads everything
                            // from the provider.
                            while (_updateTasks.TakeNextTask() != null) { }
                            Refresh();
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    LogManager.GetLogger(LoggerName.RMCLoggerName).WriteEventEntry(ex, LoggingLevel.Warn);
                }
            }
        }
        #endregion

        #endregion

        #region Auto adaptive

        /// <summary>
        /// Sets Speed from the page size requested, not the count received, and picks the next page
        /// size from this fetch's time: under 2000 ms it grows through IncreasePagesize, from 2000
        /// to 2999 ms it grows by 200, from 3000 to 10000 ms it returns to 500, and above 10000 ms
        /// it shrinks to what fits in 10000 ms.
        /// </summary>
        private void AutoAdaptNetwork(int currentTimeCost)
        {
            //download speed
            Speed = CalculateDownloadingSpeed(_pageSize, currentTimeCost);
            //The cost for pass the null event args which spend almost the same time for the valid args ,
            //If we change the 3000 to 2000, the network change will switch into 1000,  nothing was downloading.
            //Please be careful !!!
            if (currentTimeCost < 2000)
            {
                IncreasePagesize(currentTimeCost);
            }
            else if (2000 <= currentTimeCost && currentTimeCost < 3000)
            {
                // Example: a page of 1000 fetched in 2500 ms becomes 1200.
                _pageSize = _pageSize + 200;
            }
            else
            {
                //very poor network, little increase
                if (currentTimeCost > maxMillSecondsPerPage)
                {
                    // Speed is in items per second, so the page becomes the number of items that
                    // fits in the maximum. For example, with 500 items in 12000 ms the speed is 41,
                    // so the page becomes 41 * 10000 / 1000 = 410. The page is kept at no fewer
                    // than 100 items.
                    _pageSize = Speed * maxMillSecondsPerPage / 1000;
                    if (_pageSize < 100)
                    {
                        _pageSize = 100;
                    }
                }
                //recover the page size to default
                else
                {
                    _pageSize = 500;
                }
            }
        }

        /// <summary>
        /// Without usable history (first call, or the time did not grow) it doubles the page and
        /// records the old size as the increment. With history it extrapolates linearly:
        /// timeIncrement ms bought _lastPageSizeIncrement items, so the room left under 3000 ms
        /// buys proportionally more, capped at 5000.
        /// </summary>
        private void IncreasePagesize(int currentTimeCost)
        {
            if (_lastTimeCost > 0 && _lastPageSizeIncrement > 0 && _lastTimeCost < currentTimeCost)
            {
                int timeIncrement = currentTimeCost - _lastTimeCost;
                //fill 3000
                int incrementEx = (3000 - currentTimeCost) / timeIncrement * _lastPageSizeIncrement;
                if (incrementEx > 5000)
                {
                    incrementEx = 5000;
                }
                _pageSize = _pageSize + incrementEx;
                _lastPageSizeIncrement = incrementEx;
                _lastTimeCost = currentTimeCost;
            }
            else
            {
                _lastTimeCost = currentTimeCost;
                _lastPageSizeIncrement = _pageSize;
                // Example: a page of 500 fetched in 800 ms with no history becomes 1000,
                // remembering 800 ms and an increment of 500.
                _pageSize = _pageSize * 2;
            }
        }

        /// <summary>
        /// Items per second for a page. It returns at least 1, and exactly 1 when either input is
        /// zero or negative, so callers can divide by it. Example: 500 items in 1250 ms gives 400.
        /// </summary>
        private static int CalculateDownloadingSpeed(int curentPageSize, int currentTimeCost)
        {
            int speed = 1;
            if (curentPageSize > 0 && currentTimeCost > 0)
            {
                speed = curentPageSize * 1000 / currentTimeCost;
                if (speed == 0)
                {
                    speed = 1;
                }
            }
            return speed;
        }

        #endregion
        #endregion

        #region Properties
        /// <summary>
        /// Overrides the base event with a field-like event that OnCollectionChanged below invokes
        /// and that Close clears by setting it to null.
        /// </summary>
        public override event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// Current loading state.
        /// </summary>
        public int LoadingState
        {
            get
            {
                return _loadingState;
            }
            // Setting Cancelled also cancels the download token. Pause is honoured by the download
            // loop, which then reports Paused.
            private set
            {
                _loadingState = value;
                if (value == (int)LoadingStates.Cancelled)
                {
                    _cancellationTokenSourceIntSource.Cancel();
                }
                // Raised on every set, even when the value does not change, unlike the other
                // properties here.
                OnPropertyChanged(new PropertyChangedEventArgs("LoadingState"));
            }
        }

        /// <summary>
        /// True only when downloading has Completed, both queues are empty and neither the add loop
        /// nor the validator loop found an item on its last try.
        /// </summary>
        public bool EndLoadingToGui
        {
            get
            {
                return LoadingState == (int)LoadingStates.Completed
                    && _verifiedLoadingQueue.IsEmpty
                    && _loadingQueue.IsEmpty
                    && !_isAdding
                    && !_isValidating;
            }
        }

        /// <summary>
        /// True when no update tasks and no queued items remain and the add loop found nothing on
        /// its last try; unlike EndLoadingToGui it ignores the loading state and the validator
        /// flag.
        /// </summary>
        public bool NoRefreshEventInCache
        {
            get
            {
                return _updateTasks.IsEmpty
                    && _loadingQueue.IsEmpty
                    && _verifiedLoadingQueue.IsEmpty
                    && !_isAdding;
            }
        }

        /// <summary>
        /// Items per second of the last fetch, set by AutoAdaptNetwork; 0 before the first fetch.
        /// </summary>
        public int Speed { get; private set; }
        public TimeSpan? RemainTime
        {
            get
            {
                return _remainTime;
            }
            private set
            {
                if (_remainTime != value)
                {
                    _remainTime = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("RemainTime"));
                }
            }
        }

        public string LoadingError
        {
            get
            {
                return _loadingError;
            }
            private set
            {
                if (_loadingError != value)
                {
                    _loadingError = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("LoadingError"));
                }
            }
        }

        /// <summary>
        /// Read from the provider on first access and cached; if the provider returns -1 it is
        /// asked again on each read. The constructor forces the first read.
        /// </summary>
        public int TotalCount
        {
            get
            {
                if (_totalCount == -1)
                {
                    _totalCount = _itemsProvider.GetTotalCount();
                }

                return _totalCount;
            }
        }

        /// <summary>
        /// Counts items as they are queued from pages and Add tasks, before validation or
        /// filtering, so it can exceed the number of rows; Refresh resets it.
        /// </summary>
        public int LoadedCount
        {
            get
            {
                return _loadedCount;
            }
            private set
            {
                if (_loadedCount != value)
                {
                    _loadedCount = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("LoadedCount"));
                }
            }
        }
        #endregion

        #region Event
        /// <summary>
        /// Event to notify UI
        /// </summary>
        /// <param name="operationType"></param>
        /// <param name="changedItem"></param>
        /// <param name="legacyGuidList">List for which items can't use ID to find, in this case, the List to find the legacy GUid </param>
        /// <param name="otherParameters"></param>
        public virtual void ItemChanged<TV>(ChangeAction operationType, List<TV> changedItem,
            List<Guid> legacyGuidList = null, params object[] otherParameters) where TV : UIModelBase
        {
            // Notices for other types are ignored; since TV is T or derives from it, the as T cast
            // below succeeds for every non-null element.
            if (!this.IsTypeMatchViewCache(typeof(TV)))
            {
                return;
            }
            var items = changedItem == null ? null : changedItem.Select(i => i as T).ToList();
            NotifyItemsChanged(operationType, items, legacyGuidList);
        }

        public void PauseDownloading()
        {
            // Only requests the pause; the download loop switches to Paused on its next turn, and
            // only then can it be resumed.
            LoadingState = (int)LoadingStates.Pause;
        }

        public bool CanStopDownloading()
        {
            return LoadingState == (int)LoadingStates.Started
                || LoadingState == (int)LoadingStates.Pause
                || LoadingState == (int)LoadingStates.Paused;
        }

        public void StopDownloading()
        {
            if (CanStopDownloading())
            {
                RemainTime = null;
                // The download loop sees the cancelled token at its next check and returns; its
                // finally keeps Cancelled, since it only turns Started into Completed.
                LoadingState = (int)LoadingStates.Cancelled;
            }
        }

        public bool CanResumeDownloading()
        {
            return LoadingState == (int)LoadingStates.Paused;
        }

        public bool ResumeDownloading()
        {
            if (LoadingState == (int)LoadingStates.Paused)
            {
                // Back in Started, the download loop goes on fetching from the index where it
                // paused.
                LoadingState = (int)LoadingStates.Started;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Looks up by ID in the index, which holds every row added, whether announced or inserted
        /// silently, but no filtered-out item.
        /// </summary>
        public bool PeerContainsItem(Guid id)
        {
            return _dicRecords.ContainsKey(id);
        }

        /// <summary>
        /// Raised by the add loop on a background thread when both queues run dry in bulk mode; one
        /// drain can raise it twice, once with the Reset and once when the loop returns to per-item
        /// mode.
        /// </summary>
        public event EventHandler ProcessingCompleted;

        #endregion

        #region Help method
        public void Close()
        {
            // Close(true) cancels every loop and empties the collection; calls after the first do
            // nothing.
            Close(true);
        }
        //OVERRIDE
        #region Override
        /// <summary>
        /// Override the OnCollectionChanged to make sure we notify in the UI thread
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // Be nice - use BlockReentrancy like MSDN said
            using (BlockReentrancy())
            {
                var eventHandler = CollectionChanged;
                if (eventHandler == null)
                    return;

                // Each handler is called separately, so a subscriber tied to another thread's
                // dispatcher runs on that thread.
                var delegates = eventHandler.GetInvocationList();
                // Walk thru invocation list
                foreach (NotifyCollectionChangedEventHandler handler in delegates)
                {
                    var dispatcherObject = handler.Target as DispatcherObject;
                    // If the subscriber is a DispatcherObject and different thread
                    if (dispatcherObject != null && dispatcherObject.CheckAccess() == false)
                    {
                        // Invoke handler in the target dispatcher's thread
                        dispatcherObject.Dispatcher.Invoke(DispatcherPriority.SystemIdle,
                            handler, this, e);
                    }

                    else // Execute handler as is
                        handler(this, e);
                }
            }
        }
        #endregion
        /// <summary>
        /// True for T itself and for any class derived from it.
        /// </summary>
        public bool IsTypeMatchViewCache(Type type)
        {
            return type == typeof(T) || type.IsSubclassOf(typeof(T));
        }

        #region Control the collection

        /// <summary>
        /// Runs once. With disposing it sets all three cancellation flags, swaps in an empty
        /// loading queue and index, detaches every CollectionChanged subscriber before Clear so the
        /// clear reaches none of them, and drops the task references without waiting for the loops
        /// to return.
        /// </summary>
        protected virtual void Close(bool disposing)
        {
            if (!_closed)
            {
                if (disposing)
                {
                    _cancellationTokenSourceIntSource.Cancel();
                    _updateCacheTaskCts.Cancel();
                    _addItemsFromQueueTaskCts.Cancel();
                    _loadingQueue = new ConcurrentBag<T>();
                    _dicRecords = new Dictionary<Guid, T>();
                    CollectionChanged = null;
                    Clear();
                    _backgroundDownloadingTask = null;
                    _addItemsFromQueueTask = null;
                    _setValidatorFromQueueTask = null;
                    _updateItemsFromQueueTask = null;
                }
                _closed = true;
            }
        }

        /// <summary>
        /// Maps a change notice to an update task: Delete removes by guidList, Insert adds items,
        /// and Update modifies or adds by item ID when guidList is null and otherwise replaces by
        /// the old IDs in guidList; any other action is ignored.
        /// </summary>
        protected void NotifyItemsChanged(ChangeAction operationType, List<T> items, List<Guid> guidList)
        {
            if (operationType == ChangeAction.Delete)
            {
                NotifyRemoveItems(guidList);
            }
            else if (operationType == ChangeAction.Insert)
            {
                NotifyAddItems(items);
            }
            else if (operationType == ChangeAction.Update)
            {
                if (guidList == null)
                {
                    NotifyModifyOrAddItems(items);
                }
                else
                {
                    NotifyReplaceItems(guidList, items);
                }
            }
        }

        /// <summary>
        /// These methods only queue a task; the update loop applies it on its next pass, so nothing
        /// changes the rows on the calling thread.
        /// </summary>
        protected void NotifyRemoveItems(List<Guid> ids)
        {
            var task = new UpdateCacheTask(TaskType.Remove, ids);
            _updateTasks.AddTask(task);
        }

        protected void NotifyAddItems(List<T> items)
        {
            var task = new UpdateCacheTask(TaskType.Add, items);
            _updateTasks.AddTask(task);
        }

        protected void NotifyModifyOrAddItems(List<T> items)
        {
            var task = new UpdateCacheTask(TaskType.ModifyOrAdd, items);
            _updateTasks.AddTask(task);
        }

        /// <summary>
        /// Updates only rows already indexed; items with unknown IDs are not added.
        /// </summary>
        protected void NotifyModifyItems(List<T> items)
        {
            var task = new UpdateCacheTask(TaskType.Modify, items);
            _updateTasks.AddTask(task);
        }

        protected void NotifyReplaceItems(List<Guid> ids, List<T> items)
        {
            var task = new UpdateCacheTask(TaskType.Replace, ids, items);
            _updateTasks.AddTask(task);
        }

        protected void NotifyRefreshAll()
        {
            var task = new UpdateCacheTask(TaskType.RefreshAll);
            _updateTasks.AddTask(task);
        }

        /// <summary>
        /// Bag of pending tasks; TakeNextTask returns null when it is empty, which ends an
        /// UpdateCache pass.
        /// </summary>
        private class UpdateTaskQueue : ConcurrentBag<UpdateCacheTask>
        {
            public void AddTask(UpdateCacheTask task)
            {
                Add(task);
            }

            public UpdateCacheTask TakeNextTask()
            {
                UpdateCacheTask value;
                return TryTake(out value) ? value : null;
            }
        }
        #endregion

        #region New Collection management

        /// <summary>
        /// One queued change; each constructor fills only the lists its task type uses.
        /// </summary>
        private class UpdateCacheTask
        {
            public UpdateCacheTask(TaskType taskType)
            {
                TaskType = taskType;
            }

            public UpdateCacheTask(TaskType taskType, List<Guid> ids)
            {
                TaskType = taskType;
                IdList = ids;
            }

            public UpdateCacheTask(TaskType taskType, List<T> items)
            {
                TaskType = taskType;
                ItemList = items;
            }

            public UpdateCacheTask(TaskType taskType, List<Guid> ids, List<T> items)
            {
                TaskType = taskType;
                IdList = ids;
                ItemList = items;
            }

            public TaskType TaskType { get; set; }
            public List<Guid> IdList { get; set; }

            public List<T> ItemList { get; private set; }
        }

        private enum TaskType
        {
            Remove,
            Add,
            ModifyOrAdd,
            Replace,
            RefreshAll,
            Modify
        }

        /// <summary>
        /// Adds a row or merges into an existing one; the ID must have a value. Null items are
        /// skipped, and an item whose ID is already indexed only updates that row when it is newer,
        /// so a duplicate never adds a second row. With notifyUi the base Add announces the row;
        /// otherwise it is appended straight to Items, which raises no notice.
        /// </summary>
        protected void Add(T item, bool notifyUi)
        {
            if (item == null)
            {
                return;
            }
            lock (_dicRecords)
            {
                if (_dicRecords.ContainsKey(item.ID.Value))
                {
                    CopyItemFrom(_dicRecords[item.ID.Value], item);
                }
                else
                {
                    _dicRecords.Add(item.ID.Value, item);
                    if (notifyUi)
                    {
                        Add(item);
                    }
                    else
                    {
                        Items.Insert(Items.Count, item);
                    }
                }
            }
        }

        private static void CopyItemFrom(T target, T source)
        {
            //No need to update same or legacy items
            if (target.IsNewVersion(source))
            {
                target.CopyFrom(source);
            }
        }

        /// <summary>
        /// Removes rows by ID and skips IDs that are not indexed; the matches are copied to a list
        /// first because the loop removes from the dictionary being filtered. Each row is found by
        /// a linear scan of the collection.
        /// </summary>
        private void Remove(List<Guid> idList, bool notifyUi)
        {
            lock (_dicRecords)
            {
                foreach (var id in idList.Where(id => _dicRecords.ContainsKey(id)).ToList())
                {
                    _dicRecords.Remove(id);
                    int index = GetIndexById(id, 0, this.Count - 1, this);
                    if (notifyUi)
                    {
                        RemoveAt(index);
                    }
                    else
                    {
                        Items.RemoveAt(index);
                    }
                }
            }
        }

        /// <summary>
        /// Linear scan from startIndex to endIndex inclusive, where a row with no ID compares as
        /// Guid.Empty; returns -1 when no row matches.
        /// </summary>
        private static int GetIndexById(Guid id, int startIndex, int endIndex, IList<T> collection)
        {
            for (int i = startIndex; i <= endIndex; i++)
            {
                if ((collection[i].ID ?? Guid.Empty).Equals(id))
                {
                    return i;
                }
            }
            return -1;
        }
        #endregion

        #region Fetch data

        /// <summary>
        /// Fetchs the range.
        /// </summary>
        /// <param name="startIndex">The start index.</param>
        /// <param name="length">The length.</param>
        /// <param name="milliseconds">The milliseconds for automatic adapt the network</param>
        /// <param name="actualLength">The number of items actually fetched.</param>
        /// <returns></returns>
        private bool GetItems(int startIndex, int length, out int milliseconds, out int actualLength)
        {
            // milliseconds is the fetch time the provider reports, which AutoAdaptNetwork uses.
            IList<T> items = _itemsProvider.FetchRange(startIndex, length, out milliseconds);
            actualLength = items.Count;
            if (items.Count <= 0)
            {
                return true;
            }
            // Queues a copy of the page. A page shorter than asked means the end of the data:
            // asking for 500 and getting 320 queues 320 items and returns true.
            AddItemsToQueue(items.ToList());
            return (items.Count < length);
        }
        #endregion

        private bool IsFilterOut(T item)
        {
            // With no filter, nothing is filtered out.
            return (_filter != null && _filter.IsFilterOut(item));
        }
        #endregion
    }
    /// <summary>
    /// Decides which items the add loop drops; true means the item is left out of the collection.
    /// </summary>
    public interface IFilter<T>
    {
        bool IsFilterOut(T item);
    }
}
