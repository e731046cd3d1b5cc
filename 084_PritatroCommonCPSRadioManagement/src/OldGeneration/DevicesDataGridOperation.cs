using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.Utility
{
    /// <summary>
    /// The grid work of the older screens (092): the client's printing of rows, and the export of
    /// a copy of the grid (its columns, the rows given) to a CSV or HTML file.
    /// </summary>
    public class DevicesDataGridOperation : DataGridOperation
    {
        public DevicesDataGridOperation(XamDataGrid grid)
            : base(grid)
        {
        }

        public void DevicesPrint(IEnumerable<object> items)
        {
            DevicesPrint(items.Cast<UIModelBase>().ToList(), null, null);
        }

        public void DevicesPrintView(IEnumerable<object> items)
        {
            DevicesPrintView(items.Cast<UIModelBase>().ToList(), null, null);
        }

        /// <summary>
        /// A grid with the columns of the one given that holds the rows of the records given.
        /// </summary>
        public static XamDataGrid FillDataGridCopyForExport(List<Record> records, XamDataGrid grid)
        {
            XamDataGrid copy = new XamDataGrid();
            if (grid.FieldLayouts.Count > 0)
            {
                FieldLayout layout = new FieldLayout();
                foreach (Field field in grid.FieldLayouts[0].Fields)
                {
                    layout.Fields.Add(new Field { Name = field.Name, Label = field.Label, BindingPath = field.BindingPath });
                }
                copy.FieldLayouts.Add(layout);
            }
            foreach (DataRecord record in records.OfType<DataRecord>())
            {
                copy.DataItems.Add(record.DataItem);
            }
            return copy;
        }

        /// <summary>
        /// Writes the grid's rows to the file, as an HTML table when the extension is html or htm,
        /// else as CSV; a file there is replaced when asked, else the rows are added to it.
        /// </summary>
        public static void ExportToFile(XamDataGrid grid, string fileName, string fileExt, bool needReplace, bool needHeader)
        {
            List<Field> fields = grid.FieldLayouts.Count == 0 ? new List<Field>() : grid.FieldLayouts[0].Fields.OfType<Field>().ToList();
            List<IEnumerable<string>> rows = new List<IEnumerable<string>>();
            if (needHeader)
            {
                rows.Add(fields.Select(field => field.Label ?? field.Name));
            }
            foreach (object item in grid.DataItems)
            {
                rows.Add(fields.Select(field => CellText(item, field)));
            }
            bool html = string.Equals(fileExt.TrimStart('.'), "html", StringComparison.OrdinalIgnoreCase) || string.Equals(fileExt.TrimStart('.'), "htm", StringComparison.OrdinalIgnoreCase);
            StringBuilder text = new StringBuilder();
            foreach (IEnumerable<string> row in rows)
            {
                text.AppendLine(html
                    ? "<tr>" + string.Concat(row.Select(cell => "<td>" + WebUtility.HtmlEncode(cell) + "</td>")) + "</tr>"
                    : string.Join(",", row.Select(cell => "\"" + cell.Replace("\"", "\"\"") + "\"")));
            }
            string content = html ? "<table>" + Environment.NewLine + text + "</table>" + Environment.NewLine : text.ToString();
            if (needReplace || !File.Exists(fileName))
            {
                File.WriteAllText(fileName, content, Encoding.UTF8);
            }
            else
            {
                File.AppendAllText(fileName, content, Encoding.UTF8);
            }
        }

        private static string CellText(object item, Field field)
        {
            PropertyInfo property = item == null ? null : item.GetType().GetProperty(field.BindingPath ?? field.Name);
            object value = property == null ? null : property.GetValue(item, null);
            return Convert.ToString(value, CultureInfo.CurrentCulture) ?? string.Empty;
        }
    }
}
