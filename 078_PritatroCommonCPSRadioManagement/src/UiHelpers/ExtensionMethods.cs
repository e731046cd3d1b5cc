/*
 * Extension helpers for Infragistics data presenters and WPF element trees. They collect the data
 * items behind a selection, focus the active selected cell or record, and walk from an element up
 * to its root.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Controls.UiHelpers
{
    public static class ExtensionMethods
    {
        public static IEnumerable<T> GetDataItemsFromSelectedCellsOrRecords<T>(this DataPresenterBase.SelectedItemHolder itemHolder) where T : UIModelBase
        {
            var items = new List<T>();
            if(itemHolder.Cells.Count > 0)
            {
                // Selected cells take precedence, and each row counts once through Distinct, so
                // three cells in one row yield one item. Rows whose data item is not a T add null.
                items.AddRange(itemHolder.Cells.Cast<Cell>().Where(c=>!c.Record.IsDeleted).Select(c => c.Record.DataItem as T).Distinct());
            }
            else
            {
                // With no cells selected, only records that are not deleted and are visible are
                // taken. This branch does not remove duplicates.
                items.AddRange(itemHolder.Cast<DataRecord>().Where(r => !r.IsDeleted && r.Visibility == System.Windows.Visibility.Visible).Select(r => r.DataItem as T));
            }

            return items;
        }

        public static void FocusActiveItem(this DataPresenterBase dpBase)
        {
            if (dpBase.SelectedItems.Cells.Count > 0)
            {
                // Only the active cell is focused; if no selected cell is active, nothing is
                // focused.
                var cell = dpBase.SelectedItems.Cast<Cell>().FirstOrDefault(c => c.IsActive);
                if (cell != null)
                {
                    Infragistics.Windows.DataPresenter.CellValuePresenter.FromCell(cell).Focus();
                }
            }
            else if (dpBase.SelectedItems.Any())
            {
                // Same rule for records: only the active selected record gets focus.
                var record = dpBase.SelectedItems.Cast<Record>().FirstOrDefault(r => r.IsActive);
                if (record != null)
                {
                    Infragistics.Windows.DataPresenter.RecordPresenter.FromRecord(record).Focus();
                }
            }
        }

        /// <summary>
        /// The element, then the elements above it up to the root.
        /// </summary>
        public static IEnumerable<DependencyObject> GetSelfAndAncestors(this DependencyObject element)
        {
            while (element != null)
            {
                yield return element;
                // Visuals move to their visual parent and other elements to their logical parent,
                // and the walk stops when the parent is null.
                element = element is Visual ? VisualTreeHelper.GetParent(element) : LogicalTreeHelper.GetParent(element);
            }
        }
    }
}
