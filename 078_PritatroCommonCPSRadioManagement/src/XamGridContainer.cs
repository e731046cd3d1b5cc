/*
 * Exports the visible contents of an embedded XamGrid to a file chosen by the user. Export
 * collects header texts and cell strings column by column, asks for a target file, and then writes
 * either CSV through ExportToCSV or Excel through ExcelFile. The same column filter is applied to
 * headers and to cells, so each record has exactly as many fields as there are headers. I/O,
 * access and other failures are reported in message boxes rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows;
using Infragistics.Controls.Grids;
using Microsoft.Win32;
using Pritatro.CommonCPS.Common.CommonUtility.ExcelFile;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using CommonUtility = Pritatro.CommonCPS.Common.CommonUtility;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Provide an embedded XamGrid to support export the data in the grid to a CSV or Excel file.
    /// </summary>
    public class XamGridContainer : RMRelocatableFieldEditor
    {
        protected void Export(XamGrid xamGrid)
        {
            // An empty grid exports nothing and shows no dialog.
            if (xamGrid.Rows.Count == 0)
            {
                return;
            }

            string fileName = string.Empty;
            try
            {
                // Only columns that are visible and have non-empty header text are exported, so a
                // visible column without a header is skipped entirely.
                IList<string> headerList = new List<string>();
                for (int index = 0; index < xamGrid.Columns.Count; index++)
                {
                    if (xamGrid.Columns[index].Visibility == Visibility.Visible &&
                        !string.IsNullOrEmpty(xamGrid.Columns[index].HeaderText))
                {
                    headerList.Add(xamGrid.Columns[index].HeaderText);
                    }
                }

                // Initialize the data records.
                List<List<string>> dataRecords = new List<List<string>>();
                for (int recordIndex = 0; recordIndex < xamGrid.Rows.Count; recordIndex++)
                {
                    List<string> fieldList = new List<string>();
                    for (int dataIndex = 0; dataIndex < xamGrid.Columns.Count; dataIndex++)
                    {
                        ColumnBase columnBase = xamGrid.Columns[dataIndex];
                        if (columnBase.Visibility == Visibility.Visible &&
                            !string.IsNullOrEmpty(columnBase.HeaderText))
                        {
                            // Cells are looked up by column key, so a row must contain a cell for
                            // every exported column.
                            CellBase cell = xamGrid.Rows[recordIndex].Cells[columnBase.Key];
                            // Only cells holding a FieldBase produce text; any other cell value is
                            // exported as an empty string.
                            string data = GetUnboundFieldValue(columnBase, cell);
                            fieldList.Add(data);
                        }
                    }

                    dataRecords.Add(fieldList);
                }

                // fileName is still empty here, so the dialog opens with no suggested name.
                var saveFileDialog = new SaveFileDialog
                {
                    FileName = fileName,
                    Filter = ResourceRepository.Resources.RMC_Filter_CSV_Excel,
                    Title = ResourceRepository.Resources.ActionBar_Classical_Tooltip_Export,
                    RestoreDirectory = true
                };

                // ShowDialog returns a nullable bool, and Value is false when the user cancels, in
                // which case nothing is written.
                if (saveFileDialog.ShowDialog().Value)
                {
                    fileName = saveFileDialog.FileName;
                    if (!string.IsNullOrEmpty(fileName))
                    {
                        // The comparison is case-sensitive under the current culture, so a name
                        // such as data.CSV falls through to the Excel branch.
                        if (fileName.EndsWith(".csv", StringComparison.CurrentCulture))
                        {
                            ExportToCSV(fileName, headerList, dataRecords);
                        }
                        else
                        {
                            ExcelFile ef = new ExcelFile();
                            ef.ExportToExcel(fileName, headerList, dataRecords, null);
                        }
                        // Export successful.
                        MessageBox.Show(ResourceRepository.Resources.Message_Export_successful, ResourceRepository.Resources.ExportDevicesAction_Title,
                            MessageBoxButton.OK);
                    }
                }
            }
            catch (IOException)
            {
                // If the failure occurred before the dialog returned, fileName is still empty in
                // this message.
                MessageBox.Show(string.Format(CultureInfo.CurrentCulture, ResourceRepository.Resources.The_Process_Cannot_Access_File,  fileName), 
                    ResourceRepository.Resources.ExportDevicesAction_Title, MessageBoxButton.OK);
            }
            catch (UnauthorizedAccessException)
            {
                MessageBox.Show(string.Format(CultureInfo.CurrentCulture, ResourceRepository.Resources.RMC_ExportFile_Access_Error, fileName), 
                ResourceRepository.Resources.ExportDevicesAction_Title, MessageBoxButton.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceRepository.Resources.RMC_ExportGrid_Fail + ex.Message,
                    ResourceRepository.Resources.ExportDevicesAction_Title, MessageBoxButton.OK);
            }
        }

        /// <summary>
        /// Copies the headers and records into a CsvFile and writes it in one call. Exceptions from
        /// the write propagate to Export's handlers, while the finally block still disposes the
        /// writer.
        /// </summary>
        protected void ExportToCSV(string fileName, IList<string> headerList, List<List<string>> dataRecords)
        {
            var csvWriter = new CommonUtility::CSV.CsvWriter();

            try
            {
                var csvFile = new CommonUtility::CSV.CsvFile();

                foreach (var header in headerList)
                {
                    csvFile.Headers.Add(header);
                }

                foreach (List<string> item in dataRecords)
                {
                    var csvRecord = new CommonUtility::CSV.CsvRecord();
                    foreach (string value in item)
                    {
                        csvRecord.Fields.Add(value);
                    }
                    csvFile.Records.Add(csvRecord);
                }

                csvWriter.WriteCsv(csvFile, fileName);
            }
            finally
            {
                if (csvWriter != null)
                {
                    csvWriter.Dispose();
                }
            }
        }

        private string GetUnboundFieldValue(ColumnBase column, CellBase cell)
        {
            // The result defaults to an empty string, so null cell values and non-FieldBase values
            // export as blanks.
            string value = string.Empty;
            if (cell.Value != null)
            {
                // Is Unbound Column?
                var field = cell.Value as FieldBase;
                if (field != null)
                {
                    // Position columns show the parent set's index instead of the field's own
                    // text.
                    if (column.Key == "Position" || column.Key == "EmbeddedSetPosition")
                    {
                        if (field.Parent != null)
                        {
                            // The zero-based position is shown one-based, so a set at Position 0
                            // is exported as "1".
                            value = ((field.Parent as Set).Position + 1).ToString(CultureInfo.CurrentCulture);
                        }
                    }
                    else if (field.IsVisible)
                    {
                        // Visible fields contribute their ToString text, and hidden fields
                        // contribute an empty string.
                        value = field.ToString();
                    }
                    else
                    {
                        value = string.Empty;
                    }
                } 
            }

            return value;
        }
    }
}
