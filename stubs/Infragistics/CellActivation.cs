// Part of the Infragistics WPF v12.1 stand-in (see DataPresenter.cs): the data presenter's
// CellActivated event, raised when the grid's current cell moves to a cell of a data record; that
// cell becomes the active cell.
using System;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter.Events;

namespace Infragistics.Windows.DataPresenter
{
    public partial class DataPresenterBase
    {
        public event EventHandler<CellActivatedEventArgs> CellActivated;

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            DataGridCellInfo info = CurrentCell;
            DataRecord record = info.IsValid ? Records.FromDataItem(info.Item) : null;
            int column = info.Column != null ? Columns.IndexOf(info.Column) : -1;
            if (record != null && column >= 0 && column < record.Cells.Count)
            {
                activeCell = record.Cells[column];
                CellActivated?.Invoke(this, new CellActivatedEventArgs(activeCell));
            }
        }
    }
}

namespace Infragistics.Windows.DataPresenter.Events
{
    public class CellActivatedEventArgs : EventArgs
    {
        public CellActivatedEventArgs(Cell cell)
        {
            Cell = cell;
        }

        public Cell Cell { get; private set; }
    }
}
