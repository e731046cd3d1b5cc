// Stand-in for the Infragistics WPF controls v12.1 (InfragisticsWPF4 assemblies, not served): the
// data presenter grid that the editor pages and the Radio Management views declare in XAML, with the
// members they set and call, built on the plain WPF DataGrid. Each field of the first field layout
// becomes a column; a cell shows a CellValuePresenter that holds the record and the field's value
// (the record's property named by the field's BindingPath or Name) and is drawn by the field's
// CellValuePresenterStyle.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter")]

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>
    /// Base of the data presenters: shows the records of <see cref="DataSource"/> in the columns of
    /// the first field layout.
    /// </summary>
    public class DataPresenterBase : DataGrid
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

        public FieldSettings FieldSettings { get; set; }

        public FieldLayoutSettings FieldLayoutSettings { get; set; }

        /// <summary>
        /// The record of the current row, or null when no row is current.
        /// </summary>
        public Record ActiveRecord
        {
            get { return SelectedItem == null ? null : new DataRecord(SelectedItem, SelectedIndex); }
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
            layout.Fields.CollectionChanged -= OnFieldsChanged;
            layout.Fields.CollectionChanged += OnFieldsChanged;
            foreach (Field field in layout.Fields)
            {
                FieldSettings settings = field.Settings ?? FieldSettings;
                FrameworkElementFactory cell = new FrameworkElementFactory(typeof(CellValuePresenter));
                cell.SetValue(CellValuePresenter.FieldProperty, field);
                cell.SetBinding(CellValuePresenter.ValueProperty, new Binding(field.BindingPath ?? field.Name));
                cell.SetBinding(CellValuePresenter.RecordProperty, new Binding());
                if (settings != null && settings.CellValuePresenterStyle != null)
                {
                    cell.SetValue(FrameworkElement.StyleProperty, settings.CellValuePresenterStyle);
                }
                DataGridTemplateColumn column = new DataGridTemplateColumn
                {
                    Header = field.Label ?? field.Name,
                    CellTemplate = new DataTemplate { VisualTree = cell },
                    IsReadOnly = settings != null && settings.AllowEdit == false
                };
                if (!double.IsNaN(field.Width))
                {
                    column.Width = field.Width;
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
    public class FieldLayout : FrameworkContentElement
    {
        private readonly FieldCollection fields = new FieldCollection();

        public FieldCollection Fields
        {
            get { return fields; }
        }
    }

    public class FieldCollection : ObservableCollection<Field>
    {
    }

    /// <summary>
    /// A column bound to the record's property of its name.
    /// </summary>
    public class Field : DependencyObject
    {
        public Field()
        {
            Width = double.NaN;
        }

        /// <summary>
        /// The record's property that the cells show (when no BindingPath is given).
        /// </summary>
        public string Name { get; set; }

        public string Label { get; set; }

        public double Width { get; set; }

        public FieldSettings Settings { get; set; }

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
    /// How the cells of a field are drawn and edited.
    /// </summary>
    public class FieldSettings : DependencyObject
    {
        public Style CellValuePresenterStyle { get; set; }

        public Style EditorStyle { get; set; }

        public Type EditorType { get; set; }

        public bool? AllowEdit { get; set; }
    }

    /// <summary>
    /// Settings of the field layouts that the pages give.
    /// </summary>
    public class FieldLayoutSettings : DependencyObject
    {
        private readonly FieldSortDescriptionCollection sortedFields = new FieldSortDescriptionCollection();

        public bool? AllowDelete { get; set; }

        public bool? AllowAddNew { get; set; }

        public bool? AllowFieldMoving { get; set; }

        public bool? AutoGenerateFields { get; set; }

        public bool? AllowRecordFiltering { get; set; }

        public XmlLanguage Language { get; set; }

        public FieldSortDescriptionCollection SortedFields
        {
            get { return sortedFields; }
        }
    }

    public class FieldSortDescription
    {
        public string FieldName { get; set; }

        public bool IsGroupBy { get; set; }
    }

    public class FieldSortDescriptionCollection : ObservableCollection<FieldSortDescription>
    {
    }

    /// <summary>
    /// The element drawn in a cell: the field, the record (data item) and the field's value on it.
    /// </summary>
    public class CellValuePresenter : ContentControl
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

        public object Record
        {
            get { return GetValue(RecordProperty); }
            set { SetValue(RecordProperty, value); }
        }
    }

    /// <summary>
    /// A row of a presenter.
    /// </summary>
    public abstract class Record
    {
        protected Record(int index)
        {
            Index = index;
        }

        public int Index { get; private set; }
    }

    /// <summary>
    /// A row that shows one item of the data source.
    /// </summary>
    public class DataRecord : Record
    {
        public DataRecord(object dataItem, int index)
            : base(index)
        {
            DataItem = dataItem;
        }

        public object DataItem { get; private set; }
    }
}
