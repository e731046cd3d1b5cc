// Stand-in for the sorting event of the Infragistics WPF data presenters (assembly
// InfragisticsWPF4.v12.1, not served): a click on a column header asks the presenter's Sorting
// subscribers, with the header's field and the direction it would sort in, before the rows are
// sorted; one of them may cancel it.
using System;
using System.ComponentModel;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter.Events;

namespace Infragistics.Windows.DataPresenter
{
    public partial class DataPresenterBase
    {
        public new event EventHandler<SortingEventArgs> Sorting;

        /// <summary>
        /// Asks the Sorting subscribers about a click on the column's header; true when one of them
        /// cancelled the sort.
        /// </summary>
        private bool IsSortingCancelled(DataGridSortingEventArgs eventArgs)
        {
            int index = Columns.IndexOf(eventArgs.Column);
            EventHandler<SortingEventArgs> handler = Sorting;
            if (handler == null || FieldLayouts.Count == 0 || index < 0 || index >= FieldLayouts[0].Fields.Count)
            {
                return false;
            }
            Field field = FieldLayouts[0].Fields[index];
            // The grid proposes ascending first, then the other way round.
            ListSortDirection direction = eventArgs.Column.SortDirection == ListSortDirection.Ascending
                ? ListSortDirection.Descending
                : ListSortDirection.Ascending;
            SortingEventArgs args = new SortingEventArgs(field, new FieldSortDescription { FieldName = field.Name, Direction = direction });
            handler(this, args);
            return args.Cancel;
        }
    }
}

namespace Infragistics.Windows.DataPresenter.Events
{
    public class SortingEventArgs : CancelEventArgs
    {
        public SortingEventArgs(Field field, FieldSortDescription sortDescription)
        {
            Field = field;
            SortDescription = sortDescription;
        }

        public Field Field { get; private set; }

        /// <summary>
        /// The sort the grid is about to make.
        /// </summary>
        public FieldSortDescription SortDescription { get; private set; }

        public bool Handled { get; set; }
    }
}
