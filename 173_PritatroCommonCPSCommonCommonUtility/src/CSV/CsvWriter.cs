using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

using CsvHelper.Configuration;

namespace Pritatro.CommonCPS.Common.CommonUtility.CSV
{
    /// <summary>
    /// Writes a CsvFile: its headers, its header aliases when it has any, then its records.
    /// Fields are quoted where CSV needs it.
    /// </summary>
    public sealed class CsvWriter : IDisposable
    {
        private CsvHelper.CsvWriter writer;

        public void WriteCsv(CsvFile csvFile, string filePath)
        {
            WriteCsv(csvFile, filePath, null);
        }

        internal void WriteCsv(CsvFile csvFile, string filePath, IList<string> rangeList)
        {
            Dispose();
            writer = new CsvHelper.CsvWriter(new StreamWriter(filePath, false, new UTF8Encoding(true)),
                new CsvConfiguration(CultureInfo.InvariantCulture));
            WriteRow(csvFile.Headers);
            if (csvFile.HeaderAlias.Count > 0)
            {
                WriteRow(csvFile.HeaderAlias);
            }
            if (rangeList != null)
            {
                WriteRow(rangeList);
            }
            foreach (CsvRecord record in csvFile.Records)
            {
                WriteRow(record.Fields);
            }
            writer.Flush();
        }

        private void WriteRow(IEnumerable<string> fields)
        {
            foreach (string field in fields)
            {
                writer.WriteField(field);
            }
            writer.NextRecord();
        }

        public void Dispose()
        {
            if (writer != null)
            {
                writer.Dispose();
                writer = null;
            }
        }
    }
}
