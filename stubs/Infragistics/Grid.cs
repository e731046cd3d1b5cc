// Stand-in for the Infragistics WPF grid (XamGrid, Infragistics.Controls.Grids, not served), with the
// members the Radio Management views call, built on the plain WPF DataGrid. A column's cell holds
// the value its ValueConverter makes from the row's item (or the item's property its Key names) and
// is drawn by its ItemTemplate; rows are kept in the order of the group-by columns' values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.ComponentModel;

namespace Infragistics.Controls.Grids
{
    public abstract class ColumnBase : DependencyObject
    {
        public string Key { get; set; }

        public string HeaderText { get; set; }

        public Visibility Visibility { get; set; }

        public HorizontalAlignment HorizontalContentAlignment { get; set; }

        public VerticalAlignment VerticalContentAlignment { get; set; }

        /// <summary>
        /// The cell value of the row's item.
        /// </summary>
        public virtual object GetCellValue(object data)
        {
            return data == null || string.IsNullOrEmpty(Key) ? null : data.GetType().GetProperty(Key)?.GetValue(data, null);
        }
    }

    public class Column : ColumnBase
    {
        public DataTemplate ItemTemplate { get; set; }

        public DataTemplate EditorTemplate { get; set; }

        public bool IsSortable { get; set; }

        public bool IsHideable { get; set; }

        public object SortComparer { get; set; }

        public IValueConverter ValueConverter { get; set; }

        public object ValueConverterParameter { get; set; }

        public override object GetCellValue(object data)
        {
            return ValueConverter == null
                ? base.GetCellValue(data)
                : ValueConverter.Convert(data, typeof(object), ValueConverterParameter, CultureInfo.CurrentCulture);
        }
    }

    public class UnboundColumn : Column
    {
        public DataTemplate MergedItemTemplate { get; set; }

        public override object GetCellValue(object data)
        {
            return ValueConverter == null ? data : base.GetCellValue(data);
        }
    }

    public class ColumnBaseCollection : ObservableCollection<ColumnBase>
    {
        public ColumnBase this[string key]
        {
            get { return this.FirstOrDefault(c => c.Key == key); }
        }
    }

    public class CellBase
    {
        internal CellBase(Row row, ColumnBase column)
        {
            Row = row;
            Column = column;
        }

        public Row Row { get; private set; }

        public ColumnBase Column { get; private set; }

        public object Value
        {
            get { return Column.GetCellValue(Row.Data); }
        }
    }

    public class CellBaseCollection
    {
        private readonly Row row;

        internal CellBaseCollection(Row row)
        {
            this.row = row;
        }

        public CellBase this[string key]
        {
            get
            {
                ColumnBase column = row.Grid.Columns[key];
                return column == null ? null : new CellBase(row, column);
            }
        }
    }

    public class Row
    {
        internal Row(XamGrid grid, object data)
        {
            Grid = grid;
            Data = data;
            Cells = new CellBaseCollection(this);
        }

        public object Data { get; private set; }

        public CellBaseCollection Cells { get; private set; }

        internal XamGrid Grid { get; private set; }
    }

    public class RowCollection
    {
        private readonly XamGrid grid;

        internal RowCollection(XamGrid grid)
        {
            this.grid = grid;
        }

        public int Count
        {
            get { return grid.Items.Count; }
        }

        public Row this[int index]
        {
            get { return new Row(grid, grid.Items[index]); }
        }
    }

    public class GroupBySettings
    {
        internal GroupBySettings()
        {
            GroupByColumns = new ObservableCollection<Column>();
        }

        public ObservableCollection<Column> GroupByColumns { get; private set; }
    }

    public class XamGrid : DataGrid
    {
        public XamGrid()
        {
            AutoGenerateColumns = false;
            CanUserAddRows = false;
            CanUserDeleteRows = false;
            SelectionUnit = DataGridSelectionUnit.Cell;
            Columns = new ColumnBaseCollection();
            Rows = new RowCollection(this);
            GroupBySettings = new GroupBySettings();
            Columns.CollectionChanged += (s, e) => BuildColumns();
            GroupBySettings.GroupByColumns.CollectionChanged += (s, e) => ApplyGrouping();
            CurrentCellChanged += (s, e) => ActiveCellChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler<EventArgs> ActiveCellChanged;

        public new ColumnBaseCollection Columns { get; private set; }

        public RowCollection Rows { get; private set; }

        public GroupBySettings GroupBySettings { get; private set; }

        /// <summary>
        /// The cell with the focus, or null.
        /// </summary>
        public CellBase ActiveCell
        {
            get
            {
                DataGridCellInfo current = CurrentCell;
                if (current.Item == null || current.Column == null)
                {
                    return null;
                }
                return new CellBase(new Row(this, current.Item), (ColumnBase)current.Column.GetValue(FrameworkElement.TagProperty) ?? Columns[current.Column.DisplayIndex]);
            }
        }

        /// <summary>
        /// Lets the user show and hide the hideable columns from the grid's header menu.
        /// </summary>
        public void ShowColumnChooser()
        {
            ContextMenu menu = new ContextMenu();
            foreach (Column column in Columns.OfType<Column>().Where(c => c.IsHideable))
            {
                MenuItem item = new MenuItem { Header = column.HeaderText, IsCheckable = true, IsChecked = column.Visibility == Visibility.Visible };
                Column target = column;
                item.Click += (s, e) =>
                {
                    target.Visibility = item.IsChecked ? Visibility.Visible : Visibility.Collapsed;
                    BuildColumns();
                };
                menu.Items.Add(item);
            }
            menu.PlacementTarget = this;
            menu.IsOpen = true;
        }

        private void BuildColumns()
        {
            base.Columns.Clear();
            foreach (ColumnBase columnBase in Columns)
            {
                Column column = columnBase as Column;
                FrameworkElementFactory cell = new FrameworkElementFactory(typeof(ContentPresenter));
                cell.SetBinding(ContentPresenter.ContentProperty, new Binding { Converter = new CellValueConverter(columnBase) });
                if (column != null && column.ItemTemplate != null)
                {
                    cell.SetValue(ContentPresenter.ContentTemplateProperty, column.ItemTemplate);
                }
                DataGridTemplateColumn gridColumn = new DataGridTemplateColumn
                {
                    Header = new Primitives.HeaderCellControl { Content = columnBase.HeaderText },
                    CellTemplate = new DataTemplate { VisualTree = cell },
                    CellEditingTemplate = column == null ? null : column.EditorTemplate,
                    Visibility = columnBase.Visibility,
                    CanUserSort = column != null && column.IsSortable,
                };
                gridColumn.SetValue(FrameworkElement.TagProperty, columnBase);
                base.Columns.Add(gridColumn);
            }
        }

        private void ApplyGrouping()
        {
            ICollectionView view = CollectionViewSource.GetDefaultView(ItemsSource ?? Items);
            ListCollectionView list = view as ListCollectionView;
            if (list == null)
            {
                return;
            }
            List<Column> keys = GroupBySettings.GroupByColumns.ToList();
            list.CustomSort = keys.Count == 0 ? null : new GroupComparer(keys);
        }

        private class GroupComparer : IComparer
        {
            private readonly List<Column> columns;

            public GroupComparer(List<Column> columns)
            {
                this.columns = columns;
            }

            public int Compare(object x, object y)
            {
                foreach (Column column in columns)
                {
                    int result = string.CompareOrdinal(Convert.ToString(column.GetCellValue(x), CultureInfo.CurrentCulture),
                        Convert.ToString(column.GetCellValue(y), CultureInfo.CurrentCulture));
                    if (result != 0)
                    {
                        return result;
                    }
                }
                return 0;
            }
        }

        private class CellValueConverter : IValueConverter
        {
            private readonly ColumnBase column;

            public CellValueConverter(ColumnBase column)
            {
                this.column = column;
            }

            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                return column.GetCellValue(value);
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                return Binding.DoNothing;
            }
        }
    }
}

namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// The header of a grid column.
    /// </summary>
    public class HeaderCellControl : ContentControl
    {
    }
}
