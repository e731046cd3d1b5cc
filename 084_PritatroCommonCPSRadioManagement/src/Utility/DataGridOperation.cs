using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.Utility
{
    /// <summary>
    /// Prints a grid's rows, or shows them for a preview: a table of the grid's shown columns, less
    /// those asked to be left out, each cell the row's value (through the converter given for its
    /// column, if any).
    /// </summary>
    public class DataGridOperation
    {
        private readonly DataPresenterBase grid;

        public DataGridOperation(DataPresenterBase grid)
        {
            this.grid = grid;
        }

        /// <summary>
        /// The grid's records in the order shown, each data item once.
        /// </summary>
        public IEnumerable<DataRecord> GetPrintRecords(DataPresenterBase dataGrid)
        {
            return dataGrid.Records.GroupBy(record => record.DataItem).Select(records => records.First()).ToList();
        }

        public void DevicesPrint(List<UIModelBase> items, Dictionary<string, KeyValuePair<IValueConverter, Type>> fieldNeedSpecialConverter, List<string> fieldNeedCollapsed)
        {
            PrintDialog dialog = new PrintDialog();
            if (dialog.ShowDialog() == true)
            {
                FlowDocument document = CreateDocument(items, fieldNeedSpecialConverter, fieldNeedCollapsed);
                document.PageWidth = dialog.PrintableAreaWidth;
                document.ColumnWidth = dialog.PrintableAreaWidth;
                dialog.PrintDocument(((IDocumentPaginatorSource)document).DocumentPaginator, Window.GetWindow(grid)?.Title ?? string.Empty);
            }
        }

        public void DevicesPrintView(List<UIModelBase> items, Dictionary<string, KeyValuePair<IValueConverter, Type>> fieldNeedSpecialConverter, List<string> fieldNeedCollapsed)
        {
            Window preview = new Window
            {
                Content = new FlowDocumentScrollViewer { Document = CreateDocument(items, fieldNeedSpecialConverter, fieldNeedCollapsed) },
                Owner = Window.GetWindow(grid),
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            };
            preview.ShowDialog();
        }

        private FlowDocument CreateDocument(List<UIModelBase> items, Dictionary<string, KeyValuePair<IValueConverter, Type>> fieldNeedSpecialConverter, List<string> fieldNeedCollapsed)
        {
            List<Field> fields = grid.FieldLayouts.Count == 0
                ? new List<Field>()
                : grid.FieldLayouts[0].Fields.Where(field =>
                    (field.Index >= grid.Columns.Count || grid.Columns[field.Index].Visibility == Visibility.Visible)
                    && (fieldNeedCollapsed == null || !fieldNeedCollapsed.Contains(field.Name))).ToList();

            Table table = new Table();
            TableRowGroup rows = new TableRowGroup();
            table.RowGroups.Add(rows);
            rows.Rows.Add(CreateRow(fields.Select(field => field.Label ?? field.Name), FontWeights.Bold));
            foreach (UIModelBase item in items)
            {
                rows.Rows.Add(CreateRow(fields.Select(field => CellText(item, field, fieldNeedSpecialConverter)), FontWeights.Normal));
            }
            return new FlowDocument(table) { FontSize = 10 };
        }

        private static TableRow CreateRow(IEnumerable<string> texts, FontWeight weight)
        {
            TableRow row = new TableRow();
            foreach (string text in texts)
            {
                row.Cells.Add(new TableCell(new Paragraph(new Run(text)) { FontWeight = weight }));
            }
            return row;
        }

        private static string CellText(UIModelBase item, Field field, Dictionary<string, KeyValuePair<IValueConverter, Type>> fieldNeedSpecialConverter)
        {
            PropertyInfo property = item.GetType().GetProperty(field.BindingPath ?? field.Name);
            object value = property == null ? null : property.GetValue(item, null);
            KeyValuePair<IValueConverter, Type> converter;
            if (fieldNeedSpecialConverter != null && fieldNeedSpecialConverter.TryGetValue(field.Name, out converter) && converter.Key != null)
            {
                value = converter.Key.Convert(value, converter.Value, null, CultureInfo.CurrentCulture);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture) ?? string.Empty;
        }
    }
}
