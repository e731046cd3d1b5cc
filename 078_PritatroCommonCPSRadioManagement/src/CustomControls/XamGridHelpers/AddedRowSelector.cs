/*
 * Keeps the selection of an RMDataGrid in step with changes to its records and with a selection
 * saved through the local service. The constructor only hooks the grid's Loaded event, and the
 * record, collection and selection handlers are attached there. The first record to be initialized
 * is selected, newly added RadioBase records are selected, and after a Reset the last saved
 * selection is restored and scrolled into view. Selection changes are written back to the local
 * service on a background task. The _isProcessingSelection flag keeps the selection changes this
 * class makes itself from being saved again.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.Controls.CustomControls.XamGridHelpers
{
    /// <summary>
    /// since Infragistics XamGrid does not automatically select a new added row, we need to handle this by ourselves.
    /// </summary>
    class AddedRowSelector
    {
        /// <summary>
        /// The grid whose records and selection this instance watches and changes.
        /// </summary>
        readonly RMDataGrid _grid;
        /// <summary>
        /// True only while this class sets the selection itself, so OnSelectedItemsChanged skips
        /// saving that change.
        /// </summary>
        bool _isProcessingSelection;
        public AddedRowSelector(RMDataGrid grid)
        {
            _grid = grid;

            // Subscribing waits for Loaded, and Initialize runs again on each later Loaded.
            _grid.Loaded += Initialize;
        }

        private void Initialize(object sender, RoutedEventArgs args)
        {
            // Removing the handlers before adding them keeps one subscription each even if Loaded
            // fires several times; removing a handler that was never added does nothing.
            UnregisteredEvents();
            RegisterEvents();
        }
        
        private void RegisterEvents()
        {
            _grid.InitializeRecord += OnInitializeRecord;
            _grid.Records.CollectionChanged += OnCollectionChanged;
            _grid.Records.DataPresenter.SelectedItemsChanged += OnSelectedItemsChanged;
        }

        /// <summary>
        /// Also called by Disable.
        /// </summary>
        private void UnregisteredEvents()
        {
            _grid.InitializeRecord -= OnInitializeRecord;
            _grid.Records.CollectionChanged -= OnCollectionChanged;
            _grid.Records.DataPresenter.SelectedItemsChanged -= OnSelectedItemsChanged;
        }

        private void OnInitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            // A record is selected only when the grid holds exactly one record; with two or more,
            // initialization leaves the selection alone.
            if(_grid.Records.Count == 1)
            {
                // Setting this flag lets OnCollectionChanged get past its first check.
                LocalServiceProxy.GetInstance().LocalService.IsServerEventLocal = true;
                _isProcessingSelection = true;
                try
                {
                    e.Record.IsSelected = true;
                }
                finally
                {
                    // The finally block clears the guard even if selecting throws, so later user
                    // selections are still saved.
                    _isProcessingSelection = false;
                }
            }
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Until the service flag is set, collection changes are ignored.
            if (!LocalServiceProxy.GetInstance().LocalService.IsServerEventLocal)
            {
                return;
            }
            // A Reset that is not part of loading from the view cache restores the saved
            // selection. Because a Reset carries no NewItems, it then returns at the NewItems
            // check.
            if (e.Action == NotifyCollectionChangedAction.Reset && !_grid.IsLoadingItemsFromViewCache)
            {
                SelectLastSelectedRecords();
            }
            if (_grid.IsLoadingItemsFromViewCache)
            {
                return;
            }

            // A hidden grid never changes selection for added items.
            if (e.NewItems == null || e.NewItems.Count == 0 || _grid.Visibility != Visibility.Visible)
            {
                return;
            }

            if (e.Action == NotifyCollectionChangedAction.Add && 
                    !_grid.IsLoadingItemsFromViewCache)
            {
                var newRecords = e.NewItems.OfType<DataRecord>().ToList();
                if (!newRecords.Any())
                {
                    return;
                }

                // Only the first new record's data item is checked; if it is a RadioBase, the
                // whole batch is selected.
                if (newRecords.First().DataItem is RadioBase)
                {
                    SelectNewAddedRecord(e.NewItems);
                }
            }
        }

        private void SelectLastSelectedRecords()
        {
            // Builds a map from ID to model and drops models without an ID. ToDictionary throws if
            // two models share an ID.
            var records = _grid?.RecordManager?.SourceItems?.OfType<UIModelBase>().Where(i => i.ID.HasValue).ToDictionary(k => k.ID, v => v);
            if (records == null || !records.Any())
            {
                return;
            }

            // The first model in the map is the one passed to GetLastSelected.
            var instance = records.First();
            var selectedItems = LocalServiceProxy.GetInstance()?.LocalService?.GetLastSelected(instance.Value);
            if (selectedItems == null || selectedItems.Count == 0)
            {
                return;
            }

            _isProcessingSelection = true;
            try
            {
                // Saved IDs that are no longer in the grid are dropped. For example, saved IDs {3,
                // 7} with only 3 in the grid give one model.
                var newSelect = selectedItems.Where(g => records.ContainsKey(g)).Select(i => records[i]).ToArray();
                if (!newSelect.Any() || _grid.SelectedItems?.Records == null)
                {
                    return;
                }
                var oldSelect = _grid.SelectedItems?.Records?.OfType<Record>().ToArray();
                var selectedData = _grid.GetRecordsFromDataItems(newSelect.OfType<object>().ToArray(), false);
                // If the current selection has the same count and the same records in both
                // directions, nothing changes. For example, old {A, B} and new {B, A} return here.
                if (oldSelect != null && selectedData != null
                    && _grid.SelectedItems?.Records?.Count == newSelect.Length)
                {
                    if ((!oldSelect.Except(selectedData).Any()) && (!selectedData.Except(oldSelect).Any()))
                    {
                        return;
                    }
                }
                _grid.SelectedItems?.Records?.Clear();
                _grid.SelectedItems?.Records?.AddRange(selectedData.OfType<Record>().ToArray(), false, false);
                var record = selectedData.FirstOrDefault();
                // The first restored record becomes active and is scrolled into view, unless it is
                // already the active record.
                if (_grid.ActiveRecord == record)
                {
                    return;
                }
                _grid.ActiveRecord = record;
                ScrollToSelected(record);
            }
            finally
            {
                _isProcessingSelection = false;
            }
        }

        private void SelectNewAddedRecord(IEnumerable newItems)
        {
            Record[] records = newItems.OfType<Record>().ToArray();
            if (records.Any())
            {
                // New rows replace the previous selection, and the first of them becomes the
                // active record.
                _grid.SelectedItems.Records.Clear();
                _grid.ActiveRecord = records.FirstOrDefault();
                _grid.SelectedItems.Records.AddRange(records);
            }
        }

        private void OnSelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            // Selections made by this class itself are not saved back.
            if (_isProcessingSelection)
            {
                return;
            }
            var items = _grid.Records.DataPresenter.SelectedItems.Records.OfType<DataRecord>().ToList();
            if (!items.Any())
            {
                // When cells rather than records are selected, their rows are used, so a row
                // appears once for each of its selected cells.
                items = _grid.Records.DataPresenter.SelectedItems.Cells.OfType<Cell>().Select(x => x.Record).ToList();
            }
            if (!items.Any())
            {
                return;
            }
            // The first item's type picks the type filter, and SaveSelection drops items of any
            // other type.
            var item = items.First().DataItem;
            if (item is RadioBase)
            {
                SaveSelection<RadioBase>(items);
            }
            else if (item is ASTROOtarProfile)
            {
                SaveSelection<ASTROOtarProfile>(items);
            }
            else if (item is AstroDataProfile)
            {
                SaveSelection<AstroDataProfile>(items);
            }
            else if (item is AstroSystem)
            {
                SaveSelection<AstroSystem>(items);
            }
            else if (item is JobContainer)
            {
                SaveSelection<JobContainer>(items);
            }
        }

        private void ScrollToSelected(Record record)
        {
            if (_grid.ScrollInfo != null && _grid.ScrollInfo.CanVerticallyScroll)
            {
                // The record's index serves as the vertical offset. The grid scrolls only when the
                // index lies outside the visible range; with rows 10 to 25 in view and an index of
                // 40, the offset becomes 40.
                var index = _grid.Records.IndexOf(record);
                var recordsInView = _grid.GetRecordsInView(false);
                if (recordsInView.Any())
                {
                    if (recordsInView.First().Index > index || recordsInView.Last().Index < index)
                    {
                        _grid.ScrollInfo.SetVerticalOffset(index);
                    }
                }
            }
        }

        private static void SaveSelection<T>(IEnumerable<DataRecord> items) where T : UIModelBase
        {
            var selectedItems = items.Select(item => item.DataItem).OfType<T>().ToList();
            // The list is built before Task.Run, and the save runs on the thread pool without
            // being awaited.
            System.Threading.Tasks.Task.Run(() => LocalServiceProxy.GetInstance().LocalService.SaveLastSelectedItemSetting(selectedItems));
        }
        /// <summary>
        /// Enable adds the handlers without removing existing ones, so calling it while they are
        /// still registered subscribes each handler a second time.
        /// </summary>
        internal void Disable()
        {
            UnregisteredEvents();
        }

        internal void Enable()
        {
            RegisterEvents();
        }
    }
}
