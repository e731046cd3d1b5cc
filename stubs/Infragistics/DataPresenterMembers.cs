// Part of the Infragistics WPF v12.1 stand-in (see DataPresenter.cs): the field, record, cell and
// selection members, commands, scrolling, field chooser and saved layout that the Radio Management
// grids use, on the plain WPF DataGrid. Values of WPF types are kept as objects in the records,
// cells and fields, which load under Mono (see Records.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Xml.Linq;
using Infragistics.Windows.Editors;
using Infragistics.Windows.DataPresenter.Events;

namespace Infragistics.Windows.DataPresenter
{
    public enum BindingType
    {
        Default,
        UseAlternateBinding,
        UnBound,
        Unbound = UnBound,
        Data,
        Label
    }

    public enum LabelClickAction
    {
        Default,
        Nothing
    }

    public enum AllowFieldHiding
    {
        Default,
        Never
    }

    public enum FieldAutoSizeOptions
    {
        None,
        DataCells
    }

    public enum CustomizationType
    {
        None,
        FullLayout
    }

    public partial class Field : INotifyPropertyChanged
    {
        private object visibility;
        private object alternateBinding;
        private object horizontalContentAlignment;
        private object converter;

        public Field(string name)
            : this()
        {
            Name = name;
        }

        public Field(string name, string label)
            : this()
        {
            Name = name;
            Label = label;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public Visibility Visibility
        {
            get { return visibility == null ? Visibility.Visible : (Visibility)visibility; }
            set
            {
                visibility = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Visibility"));
            }
        }

        public BindingType BindingType { get; set; }

        public Binding AlternateBinding
        {
            get { return (Binding)alternateBinding; }
            set { alternateBinding = value; }
        }

        public HorizontalAlignment HorizontalContentAlignment
        {
            get { return horizontalContentAlignment == null ? HorizontalAlignment.Left : (HorizontalAlignment)horizontalContentAlignment; }
            set { horizontalContentAlignment = value; }
        }

        public IValueConverter Converter
        {
            get { return (IValueConverter)converter; }
            set { converter = value; }
        }

        public object ConverterParameter { get; set; }

        public Type EditAsType { get; set; }

        public Type EditorType { get; set; }

        public int Column { get; set; }

        public object Tag { get; set; }

        public bool? AllowEdit { get; set; }

        public bool IsScrollTipField { get; set; }

        /// <summary>
        /// The field's name, as the template and image fields give it.
        /// </summary>
        public string Key
        {
            get { return Name; }
            set { Name = value; }
        }

        public bool? AllowRecordFiltering { get; set; }

        public double CellMinWidth { get; set; }

        public double CellMinHeight { get; set; }

        /// <summary>
        /// The layout, as an object: records, cells and fields load under Mono.
        /// </summary>
        internal object OwnerLayout;

        public FieldLayout Owner
        {
            get { return (FieldLayout)OwnerLayout; }
        }

        /// <summary>
        /// Where the field's column stands in the grid.
        /// </summary>
        public FieldPosition ActualPosition
        {
            get
            {
                DataPresenterBase presenter = Owner == null ? null : Owner.Presenter;
                LabelPresenter label = presenter == null ? null : presenter.Columns.Select(c => c.Header).OfType<LabelPresenter>().FirstOrDefault(l => l.Field == this);
                DataGridColumn column = label == null ? null : presenter.Columns.First(c => c.Header == label);
                return new FieldPosition(column == null ? Index : column.DisplayIndex, 0);
            }
        }

        public CellClickAction CellClickActionResolved
        {
            get { return Settings.CellClickAction; }
        }

        /// <summary>
        /// What a cell of the field shows: the alternate binding, or the record's property.
        /// </summary>
        internal Binding CellBinding()
        {
            if (BindingType == BindingType.UseAlternateBinding && AlternateBinding != null)
            {
                return AlternateBinding;
            }
            return new Binding(BindingPath ?? Name) { Converter = Converter, ConverterParameter = ConverterParameter };
        }
    }

    public partial class FieldLayout
    {
        public FieldLayout()
        {
            Fields.OwnerLayout = this;
        }

        /// <summary>
        /// The presenter whose layout this is; null while it is in none.
        /// </summary>
        internal DataPresenterBase Presenter { get; set; }

        /// <summary>
        /// The layout's name, which a child layout names as its parent.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// The layout the presenter takes for its top rows.
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// A child layout: the rows of the parent layout's field of this name.
        /// </summary>
        public string ParentFieldLayoutKey { get; set; }

        public string ParentFieldName { get; set; }

        public string Description { get; set; }
    }

    public struct FieldPosition
    {
        public FieldPosition(int column, int row)
            : this()
        {
            Column = column;
            Row = row;
        }

        public int Column { get; private set; }

        public int Row { get; private set; }
    }

    /// <summary>
    /// The label of a field: the header of its column.
    /// </summary>
    public class LabelPresenter : ContentControl
    {
        public Field Field { get; internal set; }
    }

    public partial class FieldCollection
    {
        private int updating;

        internal object OwnerLayout;

        public void BeginUpdate()
        {
            updating++;
        }

        /// <summary>
        /// The columns are made again once, for all the changes since BeginUpdate.
        /// </summary>
        public void EndUpdate()
        {
            if (updating > 0 && --updating == 0)
            {
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            foreach (Field field in this)
            {
                field.OwnerLayout = OwnerLayout;
            }
            if (updating == 0)
            {
                base.OnCollectionChanged(e);
            }
        }
    }

    public partial class FieldSettings
    {
        public Type EditAsType { get; set; }

        public LabelClickAction LabelClickAction { get; set; }

        public double CellMinWidth { get; set; }

        public double CellWidth { get; set; }

        public double CellMaxWidth { get; set; }

        public AllowFieldHiding AllowHiding { get; set; }

        public IComparer SortComparer { get; set; }

        public bool? ForceCellVirtualization { get; set; }

        public FieldAutoSizeOptions AutoSizeOptions { get; set; }
    }

    public abstract partial class Record
    {
        private object visibility;

        internal DataPresenterBase Presenter
        {
            get
            {
                DataRecord record = this as DataRecord;
                return record == null || record.Owner == null ? null : record.Owner.DataPresenter;
            }
        }

        public Visibility Visibility
        {
            get { return visibility == null ? Visibility.Visible : (Visibility)visibility; }
            set { visibility = value; }
        }

        public DataPresenterBase DataPresenter
        {
            get { return Presenter; }
        }

        public bool IsSelected
        {
            get { return Presenter != null && Presenter.SelectedItems.Records.Contains(this); }
            set
            {
                if (Presenter == null || value == IsSelected)
                {
                    return;
                }
                if (value)
                {
                    Presenter.SelectedItems.Records.Add(this);
                }
                else
                {
                    Presenter.SelectedItems.Records.Remove(this);
                }
            }
        }

        public bool IsActive
        {
            get { return Presenter != null && Equals(Presenter.ActiveRecord, this); }
            set
            {
                if (value && Presenter != null)
                {
                    Presenter.ActiveRecord = this;
                }
            }
        }

        /// <summary>
        /// Puts the record where the grid's sorting places it.
        /// </summary>
        public void RefreshSortPosition()
        {
            Presenter?.Items.Refresh();
        }

        public override bool Equals(object obj)
        {
            DataRecord self = this as DataRecord;
            DataRecord other = obj as DataRecord;
            return self != null && other != null ? Equals(self.DataItem, other.DataItem) && self.Index == other.Index : ReferenceEquals(this, obj);
        }

        public override int GetHashCode()
        {
            DataRecord self = this as DataRecord;
            return self != null && self.DataItem != null ? self.DataItem.GetHashCode() : base.GetHashCode();
        }
    }

    public partial class DataRecord
    {
        /// <summary>
        /// The item's place in the data source; -1 when it is not there.
        /// </summary>
        public int DataItemIndex
        {
            get
            {
                IList source = Presenter == null ? null : Presenter.ItemsSource as IList;
                return source == null ? Index : source.IndexOf(DataItem);
            }
        }

        /// <summary>
        /// The layout of the record's fields: the presenter's first.
        /// </summary>
        public FieldLayout FieldLayout
        {
            get { return Presenter == null || Presenter.FieldLayouts.Count == 0 ? null : Presenter.FieldLayouts[0]; }
        }

        public object GetCellValue(Field field)
        {
            return Cells[field].Value;
        }

        public void SetCellValue(Field field, object value)
        {
            Cells[field].Value = value;
        }

        /// <summary>
        /// Whether the item has left the data source.
        /// </summary>
        public bool IsDeleted
        {
            get { return Presenter != null && !Presenter.Items.Contains(DataItem); }
        }

    }

    /// <summary>
    /// The row of the field labels.
    /// </summary>
    public class HeaderRecord : Record
    {
        public HeaderRecord()
            : base(-1)
        {
        }
    }

    public partial class Cell
    {
        public bool IsInEditMode
        {
            get
            {
                DataPresenterBase presenter = DataPresenter;
                return presenter != null && presenter.IsEditingCell(this);
            }
        }

        public bool IsSelected
        {
            get
            {
                DataPresenterBase presenter = DataPresenter;
                return presenter != null && presenter.SelectedItems.Cells.Any(c => c.Record.Index == Record.Index && c.Field == Field);
            }
            set
            {
                DataPresenterBase presenter = DataPresenter;
                if (presenter == null || value == IsSelected || Field.Index >= presenter.Columns.Count)
                {
                    return;
                }
                DataGridCellInfo info = new DataGridCellInfo(Record.DataItem, presenter.Columns[Field.Index]);
                if (value)
                {
                    presenter.SelectedCells.Add(info);
                }
                else
                {
                    presenter.SelectedCells.Remove(info);
                }
            }
        }

        /// <summary>
        /// The value through the field's converter.
        /// </summary>
        public object ConvertedValue
        {
            get
            {
                object value = Value;
                return Field.Converter == null ? value : Field.Converter.Convert(value, typeof(object), Field.ConverterParameter, System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Whether the cell's edit changed its value.
        /// </summary>
        public bool IsDataChanged { get; internal set; }

        public void EndEditMode()
        {
            DataPresenterBase presenter = DataPresenter;
            if (presenter != null && IsInEditMode)
            {
                presenter.CommitEdit(DataGridEditingUnit.Cell, true);
            }
        }
    }

    public partial class DataRecordCollection : INotifyCollectionChanged
    {
        private NotifyCollectionChangedEventHandler collectionChanged;

        /// <summary>
        /// Raised when the presenter's items change (the presenter makes its records again).
        /// </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged
        {
            add
            {
                if (DataPresenter != null)
                {
                    DataPresenter.RecordsChanged += value;
                }
                else
                {
                    collectionChanged += value;
                }
            }
            remove
            {
                if (DataPresenter != null)
                {
                    DataPresenter.RecordsChanged -= value;
                }
                else
                {
                    collectionChanged -= value;
                }
            }
        }

        /// <summary>
        /// Puts the records where the grid's sorting places them.
        /// </summary>
        public void RefreshSort()
        {
            DataPresenter?.Items.Refresh();
        }

        public int IndexOf(Record record)
        {
            DataRecord dataRecord = record as DataRecord;
            return dataRecord == null ? -1 : this.ToList().FindIndex(r => Equals(r.DataItem, dataRecord.DataItem));
        }
    }

    public class SelectedRecordCollection : ObservableCollection<Record>
    {
        public void AddRange(Record[] range, bool ensureRecordsAreSelectable, bool raiseEvents)
        {
            AddRange(range);
        }

        public void AddRange(Record[] range)
        {
            foreach (Record record in range)
            {
                Add(record);
            }
        }
    }

    public class SelectedFieldCollection : ObservableCollection<Field>
    {
    }

    public partial class DataPresenterBase
    {
        /// <summary>
        /// The rows of a presenter that has no data source.
        /// </summary>
        public ItemCollection DataItems
        {
            get { return Items; }
        }

        public partial class SelectedItemHolder : IEnumerable<object>
        {
            private readonly SelectedRecordCollection records = new SelectedRecordCollection();
            private readonly SelectedFieldCollection fields = new SelectedFieldCollection();

            public SelectedRecordCollection Records
            {
                get { return records; }
            }

            public SelectedFieldCollection Fields
            {
                get { return fields; }
            }

            /// <summary>
            /// The selected cells, records and fields.
            /// </summary>
            public IEnumerator<object> GetEnumerator()
            {
                return Cells.Cast<object>().Concat(records).Concat(fields).GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }

        /// <summary>
        /// The source of the records.
        /// </summary>
        public class RecordManagerInfo
        {
            private readonly DataPresenterBase presenter;

            internal RecordManagerInfo(DataPresenterBase presenter)
            {
                this.presenter = presenter;
            }

            public IEnumerable SourceItems
            {
                get { return presenter.ItemsSource; }
            }
        }

        private bool syncingSelection;

        internal event NotifyCollectionChangedEventHandler RecordsChanged;

        public event EventHandler<EventArgs> FieldPositionChanged;

        public RecordManagerInfo RecordManager
        {
            get { return new RecordManagerInfo(this); }
        }

        public object ActiveDataItem
        {
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }

        /// <summary>
        /// The panel that scrolls the rows; null before the grid is drawn.
        /// </summary>
        public IScrollInfo ScrollInfo
        {
            get { return Utilities.GetDescendantFromType<Panel>(this, false, p => p is IScrollInfo) as IScrollInfo; }
        }

        /// <summary>
        /// Runs one of the presenter's commands; false when it could not.
        /// </summary>
        public bool ExecuteCommand(RoutedCommand command)
        {
            if (command == DataPresenterCommands.StartEditMode)
            {
                return BeginEdit();
            }
            if (command == DataPresenterCommands.EndEditModeAndAcceptChanges)
            {
                return CommitEdit(DataGridEditingUnit.Cell, true);
            }
            if (command == DataPresenterCommands.CommitChangesToActiveRecord)
            {
                return CommitEdit(DataGridEditingUnit.Row, true);
            }
            if (command.CanExecute(null, this))
            {
                command.Execute(null, this);
                return true;
            }
            return false;
        }

        /// <summary>
        /// The records whose rows are drawn.
        /// </summary>
        public Record[] GetRecordsInView(bool recordsInViewOnly)
        {
            return Records.Where(r => ItemContainerGenerator.ContainerFromItem(r.DataItem) is UIElement row && row.IsVisible).Cast<Record>().ToArray();
        }

        public DataRecord[] GetRecordsFromDataItems(object[] dataItems, bool recursive)
        {
            return dataItems.Select(i => Records.FromDataItem(i)).Where(r => r != null).ToArray();
        }

        /// <summary>
        /// Lets the user show and hide the fields of the layout; FieldChooserOpening may change the
        /// window and the chooser first.
        /// </summary>
        public void ShowFieldChooser(FieldLayout fieldLayout, bool showAllFields, bool placeInDefaultPosition, string title)
        {
            FieldChooser chooser = new FieldChooser();
            StackPanel list = new StackPanel();
            ToolWindow window = new ToolWindow { Title = title, Content = list, SizeToContent = SizeToContent.WidthAndHeight, Owner = Window.GetWindow(this) };
            FieldChooserOpening?.Invoke(this, new FieldChooserOpeningEventArgs(this, window, chooser));
            foreach (Field field in fieldLayout.Fields.Where(f => f.Settings.AllowHiding != AllowFieldHiding.Never && chooser.Accepts(f)))
            {
                Field target = field;
                CheckBox box = new CheckBox { Content = field.Label ?? field.Name, IsChecked = field.Visibility == Visibility.Visible };
                box.Click += (s, e) => target.Visibility = box.IsChecked == true ? Visibility.Visible : Visibility.Collapsed;
                list.Children.Add(box);
            }
            window.Show();
        }

        /// <summary>
        /// Writes the fields' order, visibility and width as XML.
        /// </summary>
        public void SaveCustomizations(Stream stream, bool leaveOpen)
        {
            XElement layout = new XElement("Fields");
            if (DefaultFieldLayout != null)
            {
                foreach (Field field in DefaultFieldLayout.Fields)
                {
                    DataGridColumn column = Columns.FirstOrDefault(c => c.Header is LabelPresenter && ((LabelPresenter)c.Header).Field == field);
                    layout.Add(new XElement("Field",
                        new XAttribute("Name", field.Name ?? string.Empty),
                        new XAttribute("Visibility", field.Visibility),
                        new XAttribute("Position", column == null ? field.Index : column.DisplayIndex),
                        new XAttribute("Width", column == null ? field.Width : column.ActualWidth)));
                }
            }
            layout.Save(stream);
        }

        /// <summary>
        /// Gives the fields the order, visibility and width that SaveCustomizations wrote.
        /// </summary>
        public void LoadCustomizations(Stream stream, CustomizationType type)
        {
            if (DefaultFieldLayout == null)
            {
                return;
            }
            XElement layout = XElement.Load(stream);
            FieldCollection fields = DefaultFieldLayout.Fields;
            fields.BeginUpdate();
            foreach (XElement saved in layout.Elements("Field"))
            {
                Field field = fields[(string)saved.Attribute("Name")];
                if (field != null)
                {
                    field.Visibility = (Visibility)Enum.Parse(typeof(Visibility), (string)saved.Attribute("Visibility"));
                    field.Width = (double)saved.Attribute("Width");
                }
            }
            fields.EndUpdate();
            foreach (XElement saved in layout.Elements("Field").OrderBy(e => (int)e.Attribute("Position")))
            {
                Field field = fields[(string)saved.Attribute("Name")];
                DataGridColumn column = field == null ? null : Columns.FirstOrDefault(c => c.Header is LabelPresenter && ((LabelPresenter)c.Header).Field == field);
                int position = (int)saved.Attribute("Position");
                if (column != null && position < Columns.Count)
                {
                    column.DisplayIndex = position;
                }
            }
        }

        internal bool IsEditingCell(Cell cell)
        {
            DataGridCellInfo current = CurrentCell;
            DataGridCell element = current.Column == null ? null : current.Column.GetCellContent(current.Item)?.Parent as DataGridCell;
            return element != null && element.IsEditing && Equals(current.Item, cell.Record.DataItem) && Columns.IndexOf(current.Column) == cell.Field.Index;
        }

        protected override void OnColumnReordered(DataGridColumnEventArgs e)
        {
            base.OnColumnReordered(e);
            FieldPositionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The selected rows become the selected records, and the other way round.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            SelectedItems.Records.CollectionChanged += (s, a) =>
            {
                if (syncingSelection || SelectionUnit == DataGridSelectionUnit.Cell)
                {
                    return;
                }
                syncingSelection = true;
                UnselectAll();
                foreach (DataRecord record in SelectedItems.Records.OfType<DataRecord>())
                {
                    base.SelectedItems.Add(record.DataItem);
                }
                syncingSelection = false;
            };
            base.SelectionChanged += (s, a) =>
            {
                if (syncingSelection)
                {
                    return;
                }
                syncingSelection = true;
                SelectedItems.Records.Clear();
                foreach (object item in base.SelectedItems)
                {
                    DataRecord record = Records.FromDataItem(item);
                    if (record != null)
                    {
                        SelectedItems.Records.Add(record);
                    }
                }
                syncingSelection = false;
            };
        }

        internal void OnRecordsChanged(NotifyCollectionChangedEventArgs e)
        {
            RecordsChanged?.Invoke(Records, e);
        }
    }

    /// <summary>
    /// The element that draws a record.
    /// </summary>
    public class RecordPresenter : DataGridRow
    {
        /// <summary>
        /// The element that draws the record; null when it is not drawn.
        /// </summary>
        public static RecordPresenter FromRecord(Record record)
        {
            DataRecord dataRecord = record as DataRecord;
            DataPresenterBase presenter = record.DataPresenter;
            return presenter == null || dataRecord == null ? null : presenter.ItemContainerGenerator.ContainerFromItem(dataRecord.DataItem) as RecordPresenter;
        }
    }

    public partial class DataRecordPresenter
    {
        public DataRecord DataRecord
        {
            get { return Record as DataRecord; }
        }
    }

    /// <summary>
    /// The selector at the start of a record's row.
    /// </summary>
    public class RecordSelector : Control
    {
        public Record Record
        {
            get
            {
                DataRecordPresenter row = Utilities.GetAncestorFromType(this, typeof(DataRecordPresenter), false) as DataRecordPresenter;
                return row == null ? null : row.Record;
            }
        }
    }

    public partial class CellValuePresenter
    {
        /// <summary>
        /// The editor drawn in the cell; null when the cell shows no editor.
        /// </summary>
        public ValueEditor Editor
        {
            get { return Utilities.GetDescendantFromType<ValueEditor>(this, false, null); }
        }

        public bool IsInEditMode
        {
            get
            {
                DataGridCell cell = Utilities.GetAncestorFromType(this, typeof(DataGridCell), false) as DataGridCell;
                return cell != null && cell.IsEditing;
            }
        }

        public bool IsSelected
        {
            get
            {
                DataGridCell cell = Utilities.GetAncestorFromType(this, typeof(DataGridCell), false) as DataGridCell;
                return cell != null && cell.IsSelected;
            }
            set
            {
                DataGridCell cell = Utilities.GetAncestorFromType(this, typeof(DataGridCell), false) as DataGridCell;
                if (cell != null)
                {
                    cell.IsSelected = value;
                }
            }
        }
    }

    /// <summary>
    /// The window of the field chooser.
    /// </summary>
    public class ToolWindow : Window
    {
    }

    /// <summary>
    /// Which fields the field chooser lists.
    /// </summary>
    public class FieldChooserFilter
    {
        public FieldChooserFilter(string description, Predicate<FieldItem> filter, string toolTip)
        {
            Description = description;
            Filter = filter;
            ToolTip = toolTip;
        }

        public string Description { get; private set; }

        public Predicate<FieldItem> Filter { get; private set; }

        public string ToolTip { get; private set; }
    }

    /// <summary>
    /// The list of a field chooser: the current group's filter decides which fields show; the first
    /// group shows all.
    /// </summary>
    public class FieldChooser
    {
        private readonly ObservableCollection<FieldChooserFilter> fieldFilters = new ObservableCollection<FieldChooserFilter>();
        private readonly ObservableCollection<object> fieldGroups = new ObservableCollection<object>();

        public FieldChooser()
        {
            fieldGroups.Add("All");
            fieldFilters.CollectionChanged += (s, e) =>
            {
                foreach (FieldChooserFilter filter in e.NewItems ?? new FieldChooserFilter[0])
                {
                    fieldGroups.Add(filter);
                }
            };
        }

        public ObservableCollection<FieldChooserFilter> FieldFilters
        {
            get { return fieldFilters; }
        }

        public ObservableCollection<object> FieldGroups
        {
            get { return fieldGroups; }
        }

        public object CurrentFieldGroup { get; set; }

        internal bool Accepts(Field field)
        {
            FieldChooserFilter filter = CurrentFieldGroup as FieldChooserFilter;
            return filter == null || filter.Filter(field);
        }
    }
}

namespace Infragistics.Windows.DataPresenter.Events
{
    public partial class FieldChooserOpeningEventArgs
    {
        public FieldChooserOpeningEventArgs(object source, ToolWindow toolWindow, FieldChooser fieldChooser)
        {
            Source = source;
            ToolWindow = toolWindow;
            FieldChooser = fieldChooser;
        }

        public object Source { get; private set; }

        public ToolWindow ToolWindow { get; private set; }

        public FieldChooser FieldChooser { get; private set; }
    }
}
