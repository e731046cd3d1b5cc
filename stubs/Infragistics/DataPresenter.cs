// Stand-in for the Infragistics WPF controls v12.1 (InfragisticsWPF4 assemblies, not served): the
// data presenter grid that the editor pages and the Radio Management views declare in XAML, with the
// members they set and call, built on the plain WPF DataGrid. Each field of the first field layout
// becomes a column (a presenter that declares none has one for each property of its items); a
// cell shows a CellValuePresenter that holds the record and the field's value (the record's
// property named by the field's BindingPath or Name) and is drawn by the field's
// CellValuePresenterStyle; a cell drawn by none is edited in a text editor (XamTextEditor).
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Editors;

[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter")]

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>
    /// Base of the data presenters: shows the records of <see cref="DataSource"/> in the columns of
    /// the first field layout.
    /// </summary>
    public partial class DataPresenterBase : DataGrid
    {
        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register(
            "DataSource", typeof(IEnumerable), typeof(DataPresenterBase),
            new PropertyMetadata(null, (d, e) => ((DataPresenterBase)d).ItemsSource = (IEnumerable)e.NewValue));

        private readonly ObservableCollection<FieldLayout> fieldLayouts = new ObservableCollection<FieldLayout>();

        public DataPresenterBase()
        {
            AutoGenerateColumns = false;
            CanUserAddRows = false;
            CanUserDeleteRows = false;
            fieldLayouts.CollectionChanged += (s, e) => BuildColumns();
        }

        public IEnumerable DataSource
        {
            get { return (IEnumerable)GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        public ObservableCollection<FieldLayout> FieldLayouts
        {
            get { return fieldLayouts; }
        }

        private FieldSettings fieldSettings;
        private FieldLayoutSettings fieldLayoutSettings;

        public FieldSettings FieldSettings
        {
            get { return fieldSettings ?? (fieldSettings = new FieldSettings()); }
            set { fieldSettings = value; }
        }

        public FieldLayoutSettings FieldLayoutSettings
        {
            get { return fieldLayoutSettings ?? (fieldLayoutSettings = new FieldLayoutSettings()); }
            set { fieldLayoutSettings = value; }
        }

        /// <summary>
        /// The record of the current row, or null when no row is current.
        /// </summary>
        public Record ActiveRecord
        {
            get { return SelectedItem == null ? null : (Record)Records.FromDataItem(SelectedItem) ?? new DataRecord(SelectedItem, SelectedIndex); }
            set { SelectedItem = value is DataRecord ? ((DataRecord)value).DataItem : null; }
        }

        /// <summary>
        /// One column per field of the first layout; a field's own settings come before the
        /// presenter's.
        /// </summary>
        private void BuildColumns()
        {
            Columns.Clear();
            if (fieldLayouts.Count == 0)
            {
                return;
            }
            FieldLayout layout = fieldLayouts[0];
            layout.Presenter = this;
            layout.Fields.CollectionChanged -= OnFieldsChanged;
            layout.Fields.CollectionChanged += OnFieldsChanged;
            foreach (Field field in layout.Fields)
            {
                FrameworkElementFactory cell = new FrameworkElementFactory(typeof(CellValuePresenter));
                cell.SetValue(CellValuePresenter.FieldProperty, field);
                cell.SetBinding(CellValuePresenter.ValueProperty, field.CellBinding());
                cell.SetBinding(CellValuePresenter.RecordProperty, new Binding());
                // A template field draws its display template over the record's item, an image
                // field its value as an image.
                TemplateField templateField = field as TemplateField;
                if (templateField != null && templateField.DisplayTemplate != null)
                {
                    cell.SetBinding(ContentControl.ContentProperty, new Binding());
                    cell.SetValue(ContentControl.ContentTemplateProperty, templateField.DisplayTemplate);
                }
                else if (field is ImageField)
                {
                    FrameworkElementFactory image = new FrameworkElementFactory(typeof(Image));
                    image.SetBinding(Image.SourceProperty, new Binding());
                    cell.SetBinding(ContentControl.ContentProperty, field.CellBinding());
                    cell.SetValue(ContentControl.ContentTemplateProperty, new DataTemplate { VisualTree = image });
                }
                if (field.CellMinHeight > 0)
                {
                    cell.SetValue(FrameworkElement.MinHeightProperty, field.CellMinHeight);
                }
                Style cellStyle = field.Settings.CellValuePresenterStyle ?? FieldSettings.CellValuePresenterStyle;
                if (cellStyle != null)
                {
                    cell.SetValue(FrameworkElement.StyleProperty, cellStyle);
                }
                DataGridTemplateColumn column = new DataGridTemplateColumn
                {
                    Header = new LabelPresenter { Field = field, Content = field.Label ?? field.Name, Style = field.Settings.LabelPresenterStyle },
                    CellTemplate = new DataTemplate { VisualTree = cell },
                    IsReadOnly = (field.AllowEdit ?? field.Settings.AllowEdit ?? FieldSettings.AllowEdit) == false
                };
                // A cell that no style, template or image draws is edited in a text editor over
                // the item's property: the editor holds the text typed until the edit ends, when
                // EditModeEnding hands it on.
                if (cellStyle == null && !(field is TemplateField) && !(field is ImageField))
                {
                    FrameworkElementFactory text = new FrameworkElementFactory(typeof(TextBox));
                    text.SetBinding(TextBox.TextProperty, new Binding("Value") { RelativeSource = RelativeSource.TemplatedParent, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
                    FrameworkElementFactory editor = new FrameworkElementFactory(typeof(XamTextEditor));
                    editor.SetValue(Control.TemplateProperty, new ControlTemplate(typeof(XamTextEditor)) { VisualTree = text });
                    editor.SetBinding(ValueEditor.ValueProperty, new Binding(field.BindingPath ?? field.Name) { Mode = BindingMode.OneWay });
                    column.CellEditingTemplate = new DataTemplate { VisualTree = editor };
                }
                BindingOperations.SetBinding(column, DataGridColumn.VisibilityProperty, new Binding("Visibility") { Source = field });
                if (!double.IsNaN(field.Width))
                {
                    column.Width = field.Width;
                }
                if (field.CellMinWidth > 0)
                {
                    column.MinWidth = field.CellMinWidth;
                }
                Columns.Add(column);
            }
        }

        private void OnFieldsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            BuildColumns();
        }
    }

    /// <summary>
    /// The grid of the editor's list pages.
    /// </summary>
    public class XamDataPresenter : DataPresenterBase
    {
    }

    /// <summary>
    /// The grid of the Radio Management views.
    /// </summary>
    public class XamDataGrid : DataPresenterBase
    {
    }

    /// <summary>
    /// The columns of a presenter.
    /// </summary>
    [ContentProperty("Fields")]
    public partial class FieldLayout : FrameworkContentElement
    {
        private readonly FieldCollection fields = new FieldCollection();
        private readonly FieldLayoutSettings settings = new FieldLayoutSettings();

        public FieldLayoutSettings Settings
        {
            get { return settings; }
        }

        public FieldCollection Fields
        {
            get { return fields; }
        }
    }

    public partial class FieldCollection : ObservableCollection<Field>
    {
        /// <summary>
        /// The field of that name; null when none has it.
        /// </summary>
        public Field this[string name]
        {
            get
            {
                foreach (Field field in this)
                {
                    if (field.Name == name)
                    {
                        return field;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// The fields generated for items of a type: one for each of its public readable
        /// properties, named by it.
        /// </summary>
        internal void Generate(Type itemType)
        {
            BeginUpdate();
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(itemType))
            {
                Add(new Field(property.Name));
            }
            EndUpdate();
        }

        protected override void InsertItem(int index, Field item)
        {
            base.InsertItem(index, item);
            Reindex();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Reindex();
        }

        private void Reindex()
        {
            for (int i = 0; i < Count; i++)
            {
                this[i].Index = i;
            }
        }
    }

    /// <summary>
    /// What fields and other items of a layout share: the name.
    /// </summary>
    public class FieldItem : DependencyObject
    {
        /// <summary>
        /// The record's property that the cells show (when no BindingPath is given).
        /// </summary>
        public string Name { get; set; }
    }

    /// <summary>
    /// A column bound to the record's property of its name.
    /// </summary>
    public partial class Field : FieldItem
    {
        public Field()
        {
            Width = double.NaN;
        }

        /// <summary>
        /// The field's place in its layout.
        /// </summary>
        public int Index { get; internal set; }

        public string Label { get; set; }

        [TypeConverter(typeof(LengthConverter))]
        public double Width { get; set; }

        /// <summary>
        /// The type of the field's values.
        /// </summary>
        public Type DataType { get; set; }

        private FieldSettings settings;

        public FieldSettings Settings
        {
            get { return settings ?? (settings = new FieldSettings()); }
            set { settings = value; }
        }

        /// <summary>
        /// The record's property that the cells show; the field's Name when not set.
        /// </summary>
        public virtual string BindingPath
        {
            get { return null; }
            set { }
        }
    }

    /// <summary>
    /// A column whose cells show the property that <see cref="BindingPath"/> names.
    /// </summary>
    public class UnboundField : Field
    {
        private string bindingPath;

        public override string BindingPath
        {
            get { return bindingPath; }
            set { bindingPath = value; }
        }
    }

    /// <summary>
    /// A column whose cells draw <see cref="DisplayTemplate"/> over the record's item.
    /// </summary>
    public class TemplateField : Field
    {
        public DataTemplate DisplayTemplate { get; set; }
    }

    /// <summary>
    /// A column whose cells draw their value as an image.
    /// </summary>
    public class ImageField : Field
    {
        /// <summary>
        /// The column version whose selection the value holds.
        /// </summary>
        public string ValueContainsSelectedColumnVersion { get; set; }

        /// <summary>
        /// Whether a copy to the clipboard leaves the column out.
        /// </summary>
        public bool ClipboardSkipColumn { get; set; }
    }

    /// <summary>
    /// How the cells of a field are drawn and edited.
    /// </summary>
    public partial class FieldSettings : DependencyObject
    {
        public Style CellValuePresenterStyle { get; set; }

        public Style EditorStyle { get; set; }

        public Style LabelPresenterStyle { get; set; }

        public Type EditorType { get; set; }

        public bool? AllowEdit { get; set; }

        public CellClickAction CellClickAction { get; set; }
    }

    /// <summary>
    /// Settings of the field layouts that the pages give.
    /// </summary>
    public partial class FieldLayoutSettings : DependencyObject
    {
        private readonly FieldSortDescriptionCollection sortedFields = new FieldSortDescriptionCollection();

        public bool? AllowDelete { get; set; }

        public bool? AllowAddNew { get; set; }

        public bool? AllowFieldMoving { get; set; }

        public bool? AutoGenerateFields { get; set; }

        public bool? AllowRecordFiltering { get; set; }

        public XmlLanguage Language { get; set; }

        public SelectionType SelectionTypeCell { get; set; }

        public SelectionType SelectionTypeRecord { get; set; }

        public FieldSortDescriptionCollection SortedFields
        {
            get { return sortedFields; }
        }
    }

    public class FieldSortDescription
    {
        public string FieldName { get; set; }

        public ListSortDirection Direction { get; set; }

        public bool IsGroupBy { get; set; }
    }

    public class FieldSortDescriptionCollection : ObservableCollection<FieldSortDescription>
    {
    }

    /// <summary>
    /// The element drawn in a cell: the field, the record (data item) and the field's value on it.
    /// </summary>
    public partial class CellValuePresenter : ContentControl
    {
        public static readonly DependencyProperty FieldProperty = DependencyProperty.Register(
            "Field", typeof(Field), typeof(CellValuePresenter));

        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value", typeof(object), typeof(CellValuePresenter),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty RecordProperty = DependencyProperty.Register(
            "Record", typeof(object), typeof(CellValuePresenter));

        public Field Field
        {
            get { return (Field)GetValue(FieldProperty); }
            set { SetValue(FieldProperty, value); }
        }

        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// The record of the data item that <see cref="RecordProperty"/> holds.
        /// </summary>
        public DataRecord Record
        {
            get
            {
                DataPresenterBase presenter = DataPresenter;
                return presenter == null ? null : presenter.Records.FromDataItem(GetValue(RecordProperty));
            }
        }

        /// <summary>
        /// The presenter whose cell this is.
        /// </summary>
        public DataPresenterBase DataPresenter
        {
            get
            {
                DependencyObject parent = this;
                while (parent != null && !(parent is DataPresenterBase))
                {
                    parent = System.Windows.Media.VisualTreeHelper.GetParent(parent);
                }
                return (DataPresenterBase)parent;
            }
        }

        /// <summary>
        /// The element that draws the cell; null when it is not drawn.
        /// </summary>
        public static CellValuePresenter FromCell(Cell cell)
        {
            DataPresenterBase presenter = cell.DataPresenter;
            return presenter == null ? null : Utilities.GetDescendantFromType<CellValuePresenter>(presenter, false,
                p => p.Field == cell.Field && Equals(p.GetValue(RecordProperty), cell.Record.DataItem));
        }
    }

    /// <summary>
    /// A row of a presenter.
    /// </summary>
    public abstract partial class Record
    {
        protected Record(int index)
        {
            Index = index;
        }

        public int Index { get; private set; }

        /// <summary>
        /// The item of the data source the row shows; none for a row that shows no item.
        /// </summary>
        public object DataItem { get; protected set; }

        public bool IsDataRecord
        {
            get { return this is DataRecord; }
        }

        /// <summary>
        /// Whether the row shows its child rows.
        /// </summary>
        public bool IsExpanded { get; set; }

        /// <summary>
        /// Whether the row may be selected and edited.
        /// </summary>
        public bool IsEnabled { get; set; } = true;
    }

    /// <summary>
    /// A row that shows one item of the data source, with a cell per field.
    /// </summary>
    public partial class DataRecord : Record
    {
        private readonly DataRecordCollection owner;
        private readonly CellCollection cells;

        public DataRecord(object dataItem, int index)
            : this(null, dataItem, index, new Field[0])
        {
        }

        internal DataRecord(DataRecordCollection owner, object dataItem, int index, System.Collections.Generic.IList<Field> fields)
            : base(index)
        {
            this.owner = owner;
            DataItem = dataItem;
            cells = new CellCollection(this, fields);
        }

        /// <summary>
        /// The grid here is flat: a data record has no child records.
        /// </summary>
        public bool HasChildren
        {
            get { return false; }
        }

        public CellCollection Cells
        {
            get { return cells; }
        }

        internal DataRecordCollection Owner
        {
            get { return owner; }
        }

        /// <summary>
        /// Shows the field's value again after the data item changed under it.
        /// </summary>
        public void RefreshCellValue(Field field)
        {
            DataPresenterBase presenter = owner == null ? null : owner.DataPresenter;
            if (presenter != null)
            {
                presenter.Items.Refresh();
            }
        }
    }
}
