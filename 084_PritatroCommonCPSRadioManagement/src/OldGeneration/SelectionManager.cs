using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using DataVirtualization;
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// Whether a listed row stands for a selected item (rows are new objects after each load).
    /// </summary>
    public delegate bool LocateHighLightRecord<T>(T record, T selected);

    /// <summary>
    /// Keeps the selection of an older screen's grid (091, 131) across loads of its list: the
    /// rows found by LocateHighlightRecord for the selected items are selected again.
    /// </summary>
    public class SelectionManager<T> where T : class
    {
        public SelectionManager(XamDataGrid grid, IEventAggregator eventAggregator, string name)
        {
        }

        public LocateHighLightRecord<T> LocateHighlightRecord { get; set; }

        /// <summary>
        /// The selection follows the list: each selected item becomes the row that stands for it
        /// now, an item no longer listed leaves the selection, and the grid selects those rows.
        /// </summary>
        public void DoSyncData(XamDataGrid grid, IEnumerable<T> items, IList<T> selectedItems)
        {
            List<T> rows = Locate(items, selectedItems);
            selectedItems.Clear();
            foreach (T row in rows)
            {
                selectedItems.Add(row);
            }
            Select(grid, rows);
        }

        /// <summary>
        /// The grid selects the rows that stand for the selected items.
        /// </summary>
        public void HighlightRecord(XamDataGrid grid, DataRefreshReason dataRefreshReason, IEnumerable<T> items, IList<T> selectedItems)
        {
            Select(grid, Locate(items, selectedItems));
        }

        public void DeselectRecords(XamDataGrid grid, IEnumerable<T> items)
        {
            grid.SelectedItems.Records.Clear();
        }

        private List<T> Locate(IEnumerable<T> items, IList<T> selectedItems)
        {
            return items.Where(row => row != null && selectedItems.Any(selected => LocateHighlightRecord(row, selected))).ToList();
        }

        private static void Select(XamDataGrid grid, IEnumerable<T> rows)
        {
            grid.SelectedItems.Records.Clear();
            foreach (T row in rows)
            {
                DataRecord record = grid.Records.FromDataItem(row);
                if (record != null)
                {
                    grid.SelectedItems.Records.Add(record);
                }
            }
        }
    }
}

namespace RounderProgressBar
{
    /// <summary>
    /// The older screens' busy indicator over a grid that is loading.
    /// </summary>
    public class RounderProgressBarControl : ProgressBar
    {
        public RounderProgressBarControl()
        {
            IsIndeterminate = true;
        }
    }
}
