// Part of the Infragistics WPF v12.1 stand-in (see DataPresenter.cs): the records and cells of a data
// presenter, its cell selection and the events the grid add-ons listen to. Records and cells hold
// their presenter only as an object, so they load where WPF's controls do not (under Mono).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Controls;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter.Events;

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>
    /// The records of a presenter, one per item of its data source, in the source's order.
    /// </summary>
    public partial class DataRecordCollection : IEnumerable<DataRecord>
    {
        private readonly object dataPresenter;
        private readonly List<DataRecord> records = new List<DataRecord>();

        public DataRecordCollection(object dataPresenter, IEnumerable items, IList<Field> fields)
        {
            this.dataPresenter = dataPresenter;
            int index = 0;
            foreach (object item in items)
            {
                records.Add(new DataRecord(this, item, index++, fields));
            }
        }

        public DataPresenterBase DataPresenter
        {
            get { return (DataPresenterBase)dataPresenter; }
        }

        public int Count
        {
            get { return records.Count; }
        }

        public DataRecord this[int index]
        {
            get { return records[index]; }
        }

        /// <summary>
        /// The record of the data item; null when none shows it.
        /// </summary>
        public DataRecord FromDataItem(object dataItem)
        {
            return records.Find(r => Equals(r.DataItem, dataItem));
        }

        public IEnumerator<DataRecord> GetEnumerator()
        {
            return records.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// The cells of a record, one per field.
    /// </summary>
    public class CellCollection : IEnumerable<Cell>
    {
        private readonly List<Cell> cells = new List<Cell>();

        internal CellCollection(DataRecord record, IList<Field> fields)
        {
            foreach (Field field in fields)
            {
                cells.Add(new Cell(record, field));
            }
        }

        public Cell this[int index]
        {
            get { return cells[index]; }
        }

        public int Count
        {
            get { return cells.Count; }
        }

        public Cell this[Field field]
        {
            get { return cells.Find(c => c.Field == field); }
        }

        /// <summary>
        /// The cell of the field of that name; none when the record has no such field.
        /// </summary>
        public Cell this[string fieldName]
        {
            get { return cells.Find(c => c.Field.Name == fieldName); }
        }

        public IEnumerator<Cell> GetEnumerator()
        {
            return cells.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// A field's value on a record: the data item's property named by the field's BindingPath, or
    /// its Name.
    /// </summary>
    public partial class Cell
    {
        internal Cell(DataRecord record, Field field)
        {
            Record = record;
            Field = field;
        }

        public DataRecord Record { get; private set; }

        public Field Field { get; private set; }

        public DataPresenterBase DataPresenter
        {
            get { return Record.Owner == null ? null : Record.Owner.DataPresenter; }
        }

        private object unboundValue;

        /// <summary>
        /// The item's property of the field; a field the item has no property for (an unbound
        /// field) keeps its value in the cell.
        /// </summary>
        public object Value
        {
            get
            {
                PropertyInfo property = GetProperty();
                return property == null ? unboundValue : property.GetValue(Record.DataItem, null);
            }
            set
            {
                PropertyInfo property = GetProperty();
                if (property != null)
                {
                    property.SetValue(Record.DataItem, value, null);
                }
                else
                {
                    unboundValue = value;
                }
            }
        }

        /// <summary>
        /// Whether the cell is the presenter's current cell; setting it makes it current.
        /// </summary>
        public bool IsActive
        {
            get
            {
                DataPresenterBase presenter = DataPresenter;
                return presenter != null && presenter.ActiveCell == this;
            }
            set
            {
                DataPresenterBase presenter = DataPresenter;
                if (presenter != null && value)
                {
                    presenter.ActiveCell = this;
                }
            }
        }

        /// <summary>
        /// The value typed in the cell's editor as the item's property takes it (text that is no
        /// value of the property's type leaves the cell's own); a committed edit marks the cell
        /// changed when that value differs from the cell's.
        /// </summary>
        internal object EndEdit(object typed, bool commit)
        {
            PropertyInfo property = GetProperty();
            TypeConverter converter = property == null || !(typed is string) ? null : TypeDescriptor.GetConverter(property.PropertyType);
            object value = converter == null || !converter.CanConvertFrom(typeof(string)) ? typed : converter.IsValid(typed) ? converter.ConvertFrom(typed) : Value;
            IsDataChanged = commit && !Equals(value, Value);
            return value;
        }

        private PropertyInfo GetProperty()
        {
            string path = Field.BindingPath ?? Field.Name;
            return Record.DataItem == null || path == null ? null : Record.DataItem.GetType().GetProperty(path);
        }
    }

    public enum CellClickAction
    {
        Default,
        EnterEditModeIfAllowed,
        SelectCell,
        SelectRecord
    }

    /// <summary>
    /// The selected cells of a presenter, in selection order.
    /// </summary>
    public class SelectedCellCollection : IEnumerable<Cell>
    {
        private readonly List<Cell> cells = new List<Cell>();

        public int Count
        {
            get { return cells.Count; }
        }

        public Cell this[int index]
        {
            get { return cells[index]; }
        }

        public void Clear()
        {
            cells.Clear();
        }

        public void AddRange(Cell[] range)
        {
            cells.AddRange(range);
        }

        public IEnumerator<Cell> GetEnumerator()
        {
            return cells.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public partial class DataPresenterBase
    {
        /// <summary>
        /// What is selected in a presenter.
        /// </summary>
        public partial class SelectedItemHolder
        {
            private readonly SelectedCellCollection cells = new SelectedCellCollection();

            public SelectedCellCollection Cells
            {
                get { return cells; }
            }
        }

        private readonly SelectedItemHolder selectedItems = new SelectedItemHolder();
        private DataRecordCollection records;
        private Cell activeCell;

        public event EventHandler<SelectedItemsChangingEventArgs> SelectedItemsChanging;

        public event EventHandler<SelectedItemsChangedEventArgs> SelectedItemsChanged;

        public event EventHandler<RecordsInViewChangedEventArgs> RecordsInViewChanged;

        public event EventHandler<CellsInViewChangedEventArgs> CellsInViewChanged;

        public event EventHandler<SortedEventArgs> Sorted;

        public FieldLayout DefaultFieldLayout
        {
            get { return FieldLayouts.Count == 0 ? null : FieldLayouts[0]; }
        }

        /// <summary>
        /// The records of the items shown, made again when the items change.
        /// </summary>
        public DataRecordCollection Records
        {
            get
            {
                if (records == null)
                {
                    records = new DataRecordCollection(this, Items, DefaultFieldLayout == null ? new Field[0] : DefaultFieldLayout.Fields);
                }
                return records;
            }
        }

        public SelectedItemHolder SelectedItems
        {
            get { return selectedItems; }
        }

        public Cell ActiveCell
        {
            get { return activeCell; }
            set
            {
                activeCell = value;
                if (value != null && value.Field.Index < Columns.Count)
                {
                    CurrentCell = new DataGridCellInfo(value.Record.DataItem, Columns[value.Field.Index]);
                }
            }
        }

        public void BringRecordIntoView(Record record)
        {
            DataRecord dataRecord = record as DataRecord;
            if (dataRecord != null)
            {
                ScrollIntoView(dataRecord.DataItem);
            }
        }

        public void BringCellIntoView(Cell cell)
        {
            if (cell.Field.Index < Columns.Count)
            {
                ScrollIntoView(cell.Record.DataItem, Columns[cell.Field.Index]);
            }
        }

        /// <summary>
        /// A presenter that declares no field (no layout, or a layout without fields) has the
        /// fields generated for its first item's type, unless its layout settings turn that off.
        /// </summary>
        protected override void OnItemsChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            if ((DefaultFieldLayout == null || DefaultFieldLayout.Fields.Count == 0) && FieldLayoutSettings.AutoGenerateFields != false && Items.Count > 0)
            {
                if (DefaultFieldLayout == null)
                {
                    FieldLayouts.Add(new FieldLayout());
                }
                DefaultFieldLayout.Fields.Generate(Items[0].GetType());
            }
            records = null;
            selectedItems.Cells.Clear();
            OnRecordsChanged(e);
            RecordsInViewChanged?.Invoke(this, new RecordsInViewChangedEventArgs());
            CellsInViewChanged?.Invoke(this, new CellsInViewChangedEventArgs());
        }

        /// <summary>
        /// The grid's cell selection becomes the selected cells, unless a listener cancels it.
        /// </summary>
        protected override void OnSelectedCellsChanged(SelectedCellsChangedEventArgs e)
        {
            base.OnSelectedCellsChanged(e);
            List<Cell> cells = new List<Cell>();
            foreach (DataGridCellInfo info in SelectedCells)
            {
                DataRecord record = Records.FromDataItem(info.Item);
                int column = Columns.IndexOf(info.Column);
                if (record != null && column >= 0 && column < record.Cells.Count)
                {
                    cells.Add(record.Cells[column]);
                }
            }
            cells.Sort((a, b) => a.Record.Index != b.Record.Index ? a.Record.Index.CompareTo(b.Record.Index) : a.Field.Index.CompareTo(b.Field.Index));
            SelectedItemHolder newSelection = new SelectedItemHolder();
            newSelection.Cells.AddRange(cells.ToArray());
            SelectedItemsChangingEventArgs changing = new SelectedItemsChangingEventArgs(typeof(Cell), newSelection);
            SelectedItemsChanging?.Invoke(this, changing);
            if (!changing.Cancel)
            {
                selectedItems.Cells.Clear();
                selectedItems.Cells.AddRange(cells.ToArray());
                SelectedItemsChanged?.Invoke(this, new SelectedItemsChangedEventArgs());
            }
        }

        protected override void OnSorting(DataGridSortingEventArgs eventArgs)
        {
            if (IsSortingCancelled(eventArgs))
            {
                eventArgs.Handled = true;
                return;
            }
            base.OnSorting(eventArgs);
            Dispatcher.BeginInvoke(new Action(() =>
            {
                records = null;
                Sorted?.Invoke(this, new SortedEventArgs());
            }));
        }
    }
}

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>
    /// The element that draws a record: the grid's row of a data item.
    /// </summary>
    public partial class DataRecordPresenter : RecordPresenter
    {
        public DataPresenterBase DataPresenter
        {
            get { return System.Windows.Controls.ItemsControl.ItemsControlFromItemContainer(this) as DataPresenterBase; }
        }

        /// <summary>
        /// The record of the row's item, or null while the row shows none.
        /// </summary>
        public Record Record
        {
            get { return DataPresenter == null ? null : DataPresenter.Records.FromDataItem(Item); }
        }
    }

    public partial class DataPresenterBase
    {
        protected override System.Windows.DependencyObject GetContainerForItemOverride()
        {
            return new DataRecordPresenter();
        }
    }
}

namespace Infragistics.Windows.DataPresenter.Events
{
    /// <summary>
    /// The selection about to be made; Cancel keeps the one before.
    /// </summary>
    public class SelectedItemsChangingEventArgs : Infragistics.Windows.Controls.Events.CancelableRoutedEventArgs
    {
        public SelectedItemsChangingEventArgs(Type type, DataPresenterBase.SelectedItemHolder newSelection)
        {
            Type = type;
            NewSelection = newSelection;
        }

        public Type Type { get; private set; }

        public DataPresenterBase.SelectedItemHolder NewSelection { get; private set; }
    }

    public class SelectedItemsChangedEventArgs : EventArgs
    {
    }

    public class RecordsInViewChangedEventArgs : EventArgs
    {
    }

    public class CellsInViewChangedEventArgs : EventArgs
    {
    }

    public class SortedEventArgs : EventArgs
    {
    }
}

namespace Infragistics.Windows.Controls
{
    /// <summary>
    /// How many items of a kind the user may select.
    /// </summary>
    public enum SelectionType
    {
        Default,
        None,
        Single,
        Extended,
        Range
    }
}

namespace Infragistics.Windows.Controls.Events
{
    /// <summary>
    /// Event data of a change that a listener may cancel.
    /// </summary>
    public class CancelableRoutedEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }
}
