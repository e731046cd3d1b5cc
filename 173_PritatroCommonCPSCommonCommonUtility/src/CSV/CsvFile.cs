using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

using CsvHelper;
using CsvHelper.Configuration;

namespace Pritatro.CommonCPS.Common.CommonUtility.CSV
{
    /// <summary>
    /// A CSV file held in memory: the header row (the field names), the optional header alias row
    /// (the names the grid shows), then the records. The import commands read it, the export
    /// commands write it; ExcelFile converts a workbook into the same shape.
    /// </summary>
    public class CsvFile
    {
        public List<string> Headers { get; } = new List<string>();

        public List<string> HeaderAlias { get; } = new List<string>();

        public List<CsvRecord> Records { get; } = new List<CsvRecord>();

        public int HeaderCount
        {
            get { return Headers.Count; }
        }

        public int RecordCount
        {
            get { return Records.Count; }
        }

        /// <summary>
        /// The field of the record under the header.
        /// </summary>
        public string this[int recordIndex, string header]
        {
            get { return Records[recordIndex].Fields[Headers.IndexOf(header)]; }
        }

        /// <summary>
        /// Reads the file: the first row gives the headers when hasHeaderRow, the next the header
        /// aliases when hasHeaderAlias, the next is skipped when hasRangeRow, and every other
        /// non-blank row is a record. The encoding is taken from the byte order mark, else UTF-8.
        /// </summary>
        public void Populate(string filePath, bool hasHeaderRow, bool hasHeaderAlias, bool hasRangeRow)
        {
            using (var reader = new StreamReader(filePath, Encoding.UTF8, true))
            using (var parser = new CsvParser(reader, new CsvConfiguration(CultureInfo.InvariantCulture)))
            {
                Populate(ReadRows(parser), hasHeaderRow, hasHeaderAlias, hasRangeRow);
            }
        }

        internal void Populate(IEnumerable<IList<string>> rows, bool hasHeaderRow, bool hasHeaderAlias, bool hasRangeRow)
        {
            Headers.Clear();
            HeaderAlias.Clear();
            Records.Clear();
            int row = 0;
            foreach (IList<string> fields in rows)
            {
                if (hasHeaderRow && row == 0)
                {
                    Headers.AddRange(fields);
                }
                else if (hasHeaderAlias && row == (hasHeaderRow ? 1 : 0))
                {
                    HeaderAlias.AddRange(fields);
                }
                else if (!hasRangeRow || row != (hasHeaderRow ? 1 : 0) + (hasHeaderAlias ? 1 : 0))
                {
                    var record = new CsvRecord();
                    record.Fields.AddRange(fields);
                    Records.Add(record);
                }
                row++;
            }
        }

        /// <summary>
        /// Writes the headers, the header aliases and the ranges (each row only when given), then
        /// one row per record, as UTF-8 with a byte order mark.
        /// </summary>
        public void ExportToCSV(string fileName, List<string> headerList, List<List<string>> dataRecords,
            List<string> headerListAlias, List<string> rangeList = null)
        {
            Headers.Clear();
            HeaderAlias.Clear();
            Records.Clear();
            Headers.AddRange(headerList);
            if (headerListAlias != null)
            {
                HeaderAlias.AddRange(headerListAlias);
            }
            foreach (List<string> item in dataRecords)
            {
                var record = new CsvRecord();
                record.Fields.AddRange(item);
                Records.Add(record);
            }
            using (var writer = new CsvWriter())
            {
                writer.WriteCsv(this, fileName, rangeList);
            }
        }

        private static IEnumerable<IList<string>> ReadRows(CsvParser parser)
        {
            while (parser.Read())
            {
                yield return parser.Record.ToList();
            }
        }
    }
}
