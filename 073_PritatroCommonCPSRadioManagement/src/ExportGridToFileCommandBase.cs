using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Common.CommonUtility.CSV;
using Pritatro.CommonCPS.Common.CommonUtility.ExcelFile;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Resources = Pritatro.CommonCPS.ResourceRepository.Resources;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>Summary description for ExportGridToFileCommandBase</summary>
    public abstract class ExportGridToFileCommandBase<RecordType>: CommandBase
    {
        /// <summary>
        /// Keyed by property name only, so it assumes every record has the same runtime type; a
        /// record of another type would reuse the first type's PropertyInfo. A null result is
        /// cached too, so a missing property is looked up only once.
        /// </summary>
        private Dictionary<string, System.Reflection.PropertyInfo> propertyInfoCache = new Dictionary<string, System.Reflection.PropertyInfo>();

        private RMDataGridInfo dataGridInfo;

        /// <summary>
        /// GetDataGridInfo
        /// </summary>
        /// <returns></returns>
        protected abstract RMDataGridInfo GetDataGridInfo();

        public override bool CanExecute(params object[] paras)
        {
            // The button is enabled only when the first parameter is a non-empty sequence of
            // RecordType.
            if (paras == null || paras.Count() <= 0)
            {
                return false;
            }

            var records = paras[0] as IEnumerable<RecordType>;
            if (records != null && records.Count() > 0)
            {
                return true;
            }
            return false;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() < 1)
            {
                throw new ArgumentException("Missing list of records to export.");
            }

            // Refreshed on every run, because the column helpers below read this field.
            dataGridInfo = GetDataGridInfo();

            var records = paras[0] as IEnumerable<RecordType>;
            // Runs before the file dialog so subclasses can prepare column or value state first.
            Initialize(paras);

            if (records != null && records.Count() > 0)
            {
                string filePathName = null;
                try
                {
                    filePathName = GetExportFilePath();
                    // An empty path means the user cancelled the dialog; the command ends quietly
                    // without a message.
                    if (String.IsNullOrEmpty(filePathName)) { return null; }

                    var headerList = GetHeaderList();
                    var headerListAlias = GetReadableHeaderList();
                    var convertedRecords = ConvertAllRecordsForExport(records);

                    // Ordinal and case-sensitive, so "data.CSV" falls through to the Excel export.
                    if (filePathName.EndsWith(".csv", StringComparison.Ordinal))
                    {
                        ExportToCSV(filePathName, headerList, headerListAlias, convertedRecords);
                    }
                    else
                    {
                        ExportToExcel(filePathName, headerList, headerListAlias, convertedRecords);
                    }

                    Interaction.ShowNotificationDialog(Resources.Message_Export_successful, Resources.ExportDevicesAction_Title);

                }
                catch (CommonException ce)
                {
                    var msg = Resources.RMC_ExportFile_Error + " "
                      + Pritatro.CommonCPS.ResourceRepository.ResourceHelper.GetCommonErrorMessageByID(ce.ErrorCode.ToString());

                    Interaction.ShowNotificationDialog(msg, Resources.Validator_MessageBox_Caption);
                }
                catch (System.IO.IOException e)
                {
                    string message = string.Empty;
                    // The low 16 bits of the HResult hold the Win32 error code; for example
                    // 0x80070070 & 0xFFFF gives 0x70, which is 112.
                    int value = e.HResult & 0x0000FFFF;

                    // The partly written file is deleted only for these codes, and a failed delete
                    // is ignored so the disk-space message is still shown.
                    if (value == 0x00000070 || value == 0x00000027) // 112 or 39 ERROR_DISK_FULL
                    {
                        message = Resources.RMC_ExportFile_Error + " "
                            + string.Format(CultureInfo.InvariantCulture, Resources.No_Enough_Space_On_The_Disk);
                        if (!String.IsNullOrEmpty(filePathName) && File.Exists(filePathName))
                        {
                            try
                            {
                                System.IO.File.Delete(filePathName);
                            }
                            catch
                            { }
                        }
                    }
                    else
                    {
                        // Any other IO error is reported as the file being in use by another
                        // process.
                        message = Resources.RMC_ExportFile_Error + " " + string.Format(CultureInfo.InvariantCulture, Resources.The_Process_Cannot_Access_File, filePathName);
                    }
                    
                    Interaction.ShowNotificationDialog(message, Resources.Validator_MessageBox_Caption);
                }
                catch (UnauthorizedAccessException)
                {
                    var accessExceptionMessage = Resources.RMC_ExportFile_Error + " " + string.Format(CultureInfo.InvariantCulture, Resources.RMC_ExportFile_Access_Error, filePathName);
                    Interaction.ShowNotificationDialog(accessExceptionMessage, Resources.Validator_MessageBox_Caption);
                }
                catch(System.Exception e)
                {
                    Pritatro.Common.LogUtility.LogManager.GetLogger(LoggerName.RMCLoggerName).Error(e, "Method:ExportToExcelFile");
                    Interaction.ShowNotificationDialog(Resources.RMC_ExportFile_Error, Resources.Validator_MessageBox_Caption);
                }
             }
            return null;
        }

        /// <summary>
        /// Initialize
        /// </summary>
        protected virtual void Initialize(params object[] paras)
        {
        }

        /// <summary>
        /// Convert the field name to column header in the export file.
        /// </summary>
        /// <param name="fieldName">The field name.</param>
        /// <returns>The column header.</returns>
        protected virtual string ConvertFieldNameToHeader(string fieldName)
        {
            return fieldName;
        }

        /// <summary>
        /// Convert the field value to a string for the export file.
        /// </summary>
        /// <param name="fieldName">The field name.</param>
        /// <param name="value">The field value. NULL if it doesn't exist or no access permission.</param>
        /// <param name="record">The recored that the field value belongs to.</param>
        protected virtual string ConvertFieldValueForExport(string fieldName, object value, RecordType record)
        {
            if (value != null)
            {
                return value.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Determine whether the field (associated column) should be export.
        /// </summary>
        /// <param name="columnInfo">The field name.</param>
        /// <returns>True if the field should be export, otherwise false.</returns>
        protected virtual bool ExportColumnSelector(RMDataGridColumnInfo columnInfo)
        {
            return true;
        }

        /// <summary>
        /// Get the list of extra columns to export. These columns may not exist on the UI, so they're not part of DataGrid.Columns.
        /// </summary>
        /// <returns>The list of extra columns.</returns>
        protected virtual ICollection<RMDataGridColumnInfo> GetExtraExportColumns()
        {
            return new List<RMDataGridColumnInfo>();
        }

        /// <summary>
        /// Get all columns to be exported. It's a union of columns of current data grid and extra columns added.
        /// </summary>
        /// <returns>An enumerator for all columns to be exported.</returns>
        private IEnumerable<RMDataGridColumnInfo> GetAllColumnsToExport()
        {
            // Union removes duplicates, so an extra column equal to a grid column is exported
            // once, in the grid's position. Headers, readable headers and row values all come from
            // this call, so they stay in the same order.
            return dataGridInfo.Columns.Where(ExportColumnSelector).Union(GetExtraExportColumns());
        }

        /// <summary>
        /// Get the PropertyInfo by field name. The PropertyInfo is looking from cache first.
        /// </summary>
        /// <param name="record">The recored that the field value belongs to.</param>
        /// <param name="propertyName">The field name.</param>
        /// <returns>The PropertyInfo.</returns>
        private System.Reflection.PropertyInfo GetPropertyInfo(RecordType record, string propertyName)
        {
            if (propertyInfoCache.ContainsKey(propertyName))
            {
                return propertyInfoCache[propertyName];
            }
            // Uses the record's runtime type; a null record throws here.
            PropertyInfo propertyInfo = record.GetType().GetProperty(propertyName);
            propertyInfoCache.Add(propertyName, propertyInfo);
            return propertyInfo;
        }

        /// <summary>
        /// Convert a record to a list of strings for export.
        /// </summary>
        /// <param name="record">The record to be converted.</param>
        /// <returns>The converted list of strings</returns>
        private List<string> ConvertRecordForExport(RecordType record)
        {
            List<string> resultList = new List<string>();

            foreach (RMDataGridColumnInfo column in GetAllColumnsToExport())
            {
                string fieldName = column.FieldName;
                object fieldValue = GetFieldValue(fieldName, record);
                string convertedValue = ConvertFieldValueForExport(column.FieldName, fieldValue, record);
                resultList.Add(convertedValue);
            }

            return resultList;
        }

        /// <summary>
        /// Get the field value by field name.
        /// </summary>
        /// <param name="fieldName">The name of the field.</param>
        /// <param name="record">The record with the field.</param>
        /// <returns>The field value if exist, otherwise NULL.</returns>
        protected virtual object GetFieldValue(string fieldName, RecordType record)
        {
            System.Reflection.PropertyInfo prop = GetPropertyInfo(record, fieldName);
            if (prop != null)
            {
                // A missing property gives null, which ConvertFieldValueForExport writes as an
                // empty string.
                return prop.GetValue(record);
            }
            return null;
        }

        /// <summary>
        /// Convert all records (supplied by argument) to string lists for export.
        /// </summary>
        /// <param name="records">The records to be converted.</param>
        /// <returns></returns>
        private List<List<string>> ConvertAllRecordsForExport(IEnumerable<RecordType> records)
        {
            List<List<string>> resultRecords = new List<List<string>>();
            foreach (RecordType record in records)
            {
                List<string> list = ConvertRecordForExport(record);
                resultRecords.Add(list);
            }
            return resultRecords;
        }

        /// <summary>
        /// Get the header list.
        /// </summary>
        /// <returns>The header list.</returns>
        private List<string> GetHeaderList()
        {
            List<string> headerList = new List<string>();

            foreach (RMDataGridColumnInfo column in GetAllColumnsToExport())
            {
                string fieldName = column.FieldName;
                string convertedHeader = ConvertFieldNameToHeader(fieldName);
                headerList.Add(convertedHeader);
            }

            return headerList;
        }

        /// <summary>
        /// Get the header list.
        /// </summary>
        /// <returns>The header list.</returns>
        private List<string> GetReadableHeaderList()
        {
            List<string> headerList = new List<string>();

            foreach (RMDataGridColumnInfo column in GetAllColumnsToExport())
            {
                string convertedHeader = column.FieldUIString;
                headerList.Add(convertedHeader);
            }

            return headerList;
        }

        /// <summary>
        /// Show the save file dialog to get the export file path.
        /// </summary>
        protected string GetExportFilePath()
        {
            string filePathName = Interaction.ShowSaveFileDialogForGridToFile(string.Empty);
            return filePathName;
        }

        /// <summary>
        /// Export all records to a csv file.
        /// </summary>
        /// <param name="fileName">The name of the export file.</param>
        /// <param name="headerList">The list of headers (column names) for the field name in export file.</param>
        /// <param name="headerListAlias">The list of header (Column Name) for the UI displayed in the export file.</param>
        /// <param name="dataRecords">All records to be exported (already converted to list of strings).</param>
        private void ExportToCSV(string fileName, List<string> headerList, List<string> headerListAlias, List<List<string>> dataRecords)
        {
            CsvFile csvFile = new CsvFile();
            csvFile.ExportToCSV(fileName, headerList, dataRecords, headerListAlias);
        }

        /// <summary>
        /// Export all records to a excel file.
        /// </summary>
        /// <param name="fileName">The name of the export file.</param>
        /// <param name="headerList">The list of headers for the field name in export file.</param>
        /// <param name="headerListAlias">The list of headers for UI displayed in export file.</param>
        /// <param name="dataRecords">All records to be exported (already converted to list of strings).</param>
        private void ExportToExcel(string fileName, List<string> headerList, List<string> headerListAlias, List<List<string>> dataRecords)
        {
            ExcelFile excelFile = new ExcelFile();
            excelFile.ExportToExcel(fileName, headerList, dataRecords, headerListAlias);
        }
    }
}
