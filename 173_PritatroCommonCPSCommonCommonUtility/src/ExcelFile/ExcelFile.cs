using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using MiniExcelLibs;

using Pritatro.CommonCPS.Common.CommonUtility.CSV;

namespace Pritatro.CommonCPS.Common.CommonUtility.ExcelFile
{
    /// <summary>
    /// Reads and writes the first sheet of an Excel workbook (.xlsx) in the rows of a CsvFile:
    /// the headers, the header aliases, then the records.
    /// </summary>
    public class ExcelFile
    {
        /// <summary>
        /// Reads the first sheet into a CsvFile, by the same row rules as CsvFile.Populate. Cell
        /// values become their invariant text; an empty cell is an empty field.
        /// </summary>
        public CsvFile Excel2Csv(string filePath, bool hasHeaderRow, bool hasHeaderAlias, bool hasRangeRow)
        {
            var rows = MiniExcel.Query(filePath, false, null, ExcelType.XLSX)
                .Cast<IDictionary<string, object>>()
                .Select(row => (IList<string>)row.Values.Select(value => Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty).ToList())
                .Where(fields => fields.Any(field => field.Length > 0));
            var csvFile = new CsvFile();
            csvFile.Populate(rows, hasHeaderRow, hasHeaderAlias, hasRangeRow);
            return csvFile;
        }

        /// <summary>
        /// Writes the headers, the header aliases when given, then one row per record into the
        /// first sheet of a new workbook, replacing the file.
        /// </summary>
        public void ExportToExcel(string fileName, IList<string> headerList, List<List<string>> dataRecords, List<string> headerListAlias)
        {
            var rows = new List<List<string>> { headerList.ToList() };
            if (headerListAlias != null)
            {
                rows.Add(headerListAlias);
            }
            rows.AddRange(dataRecords);
            int columns = rows.Max(row => row.Count);
            var sheet = rows.Select(row =>
            {
                var cells = new Dictionary<string, object>();
                for (int i = 0; i < columns; i++)
                {
                    cells.Add(i.ToString(CultureInfo.InvariantCulture), i < row.Count ? row[i] : null);
                }
                return (IDictionary<string, object>)cells;
            }).ToList();
            MiniExcel.SaveAs(fileName, sheet, false, "Sheet1", ExcelType.XLSX, null, true);
        }
    }
}
