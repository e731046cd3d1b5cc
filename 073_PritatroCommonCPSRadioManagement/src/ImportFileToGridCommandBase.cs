using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Common.CommonUtility.CSV;
using Pritatro.CommonCPS.Common.CommonUtility.ExcelFile;
using Pritatro.CommonCPS.RadioManagement.Converters;
using Pritatro.Common.CustomException;
using System.Globalization;
using System.Collections;
using System.IO.Packaging;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Command for import file to grid. The csv file has designated predefined format.
    /// </summary>
    public abstract class ImportFileToGridCommandBase : CommandBase
    {
        #region members

        /// <summary>
        /// import file path
        /// </summary>
        protected String filePath;

        #endregion

        #region Overrides

        #region ExecuteCmd method

        /// <summary>
        /// Execution part
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        protected override object ExecuteCmd(params object[] paras)
        {
            // Derived commands read their parameters before the dialog opens, so those values can
            // affect header checks and the batch op.
            ProcessParameters(paras);
            filePath = Interaction.ShowOpenFileDialogForImportFromCSV(false);
            // A cancelled dialog gives a null or empty path, and the command then returns null
            // without doing anything.
            if (!string.IsNullOrEmpty(filePath))
            {
                CsvFile csvFile;
                try
                {
                    // Asked once and used for both CSV and Excel, so the two formats are parsed
                    // with the same alias-row rule.
                    bool hasHeaderAlias = HasHeaderAliasRow();
                    // If the selected import file is csv, populate from CSV
                    if (filePath.EndsWith(".csv", StringComparison.CurrentCultureIgnoreCase))
                    {
                        csvFile = new CsvFile();
                        csvFile.Populate(filePath, true, hasHeaderAlias, false);
                    }
                    else
                    {
                        // Every file not ending in ".csv" is read as Excel, whatever its
                        // extension.
                        csvFile = PopulateExcel2Csv(filePath, true, hasHeaderAlias);
                    }
                }
                catch (CommonException commonEx)
                {
                    // A CommonException brings its own error code, which is turned into a
                    // localized message.
                    Interaction.ShowNotificationDialog(ResourceHelper.GetCommonErrorMessageByID(commonEx.ErrorCode.ToString(), null), Resources.MessageBox_Title_Error);
                    return null;
                }
                catch (Exception)
                {
                    // Any other failure is shown as an unopenable file, named without its
                    // extension.
                    string errorMessage = string.Format(CultureInfo.CurrentCulture, Resources.RMC_ImportCsv_FileCantBeOpened, Path.GetFileNameWithoutExtension(filePath));
                    Interaction.ShowNotificationDialog(errorMessage, Resources.MessageBox_Title_Error);
                    return null;
                }
                var errorList = new List<String>();
                // Header validation also renames matched headings to their canonical spelling, so
                // it has to run before the batch op reads the headers.
                if (!ValidateFileFormateNew(csvFile, out errorList) && errorList.Count > 0)
                {
                    string errorMessage = null;
                    foreach (string error in errorList)
                    {
                        errorMessage += error + Environment.NewLine;
                    }

                    Interaction.ShowNotificationDialog(errorMessage, Resources.MessageBox_Title_Error);
                    return null;
                }
                
                // Checked after the headings, so a file with bad headings reports those rather
                // than being empty.
                if (csvFile.RecordCount == 0)
                {
                    Interaction.ShowNotificationDialog(Resources.RMC_ImportCSV_Empty, Resources.MessageBox_Title_Error);
                    return null;
                }

                // Runs after the headings have been normalized, so overrides can look up columns
                // by their canonical names.
                PreprocessImportData(csvFile);

                var batchOp = GetImportBatchOp(csvFile);

                this.ExecuteBatchOp<String>(batchOp);
            }

            return null;
        }

        #endregion

        #endregion

        #region Protected Methods

        /// <summary>
        /// Process parameters
        /// </summary>
        /// <param name="paras"></param>
        protected virtual void ProcessParameters(params object[] paras) { }
        /// <summary>
        /// Check whether the file has headerAlias row.
        /// </summary>
        /// <returns></returns>
        protected abstract bool HasHeaderAliasRow();

        /// <summary>
        /// Preprocess import data after populate from csv file
        /// </summary>
        /// <param name="csvFile">Csv file to import</param>
        protected virtual void PreprocessImportData(CsvFile csvFile) { }

        /// <summary>
        /// Get required header list of the import file, the derived command need to override this metho for custom requirement
        /// </summary>
        /// <returns>Required header list</returns>
        protected abstract IEnumerable<String> GetRequiredHeadersList();

        /// <summary>
        /// Get valid header list, the derived command in order to check validation.
        /// </summary>
        /// <returns></returns>
        protected abstract IEnumerable<String> GetValidHeadersList();

        /// <summary>
        /// Get Import Batch Op.
        /// </summary>
        /// <param name="csvFile">Csv file to import</param>
        /// <returns>Batch Op</returns>
        protected abstract AbstractBatchOp<String> GetImportBatchOp(CsvFile csvFile);

        /// <summary>
        /// Get field header
        /// </summary>
        /// <param name="csvFile">Csv file to import</param>
        /// <param name="fieldName">field Name to get header</param>
        /// <returns>List header</returns>
        protected List<String> GetFieldHeader(CsvFile csvFile, String fieldName)
        {
            // Matching trims the heading and ignores case, so " userpin " matches "UserPIN".
            return csvFile.Headers.FindAll(h => h.Trim().Equals(fieldName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Validate file field format in a new way
        /// </summary>
        /// <param name="csvFile">Csv file to validate</param>
        /// <param name="errorList">Error messages returned in the list </param>
        /// <returns>Whether the file is valid</returns>
        protected virtual bool ValidateFileFormateNew(CsvFile csvFile, out List<String> errorList)
        {
            errorList = new List<String>();

            // Duplicate names are appended to this prefix; the text is compared with the prefix
            // later to see whether anything was added.
            String duplicatedHeader = Resources.RMC_ImportCsv_FileDuplicateHeadings;
            foreach (string requiredHeader in GetRequiredHeadersList())
            {
                // Every required heading must occur at least once.
                if (GetFieldHeader(csvFile, requiredHeader).Count == 0)
                {
                    errorList.Add(Resources.RMC_ImportCsv_FileMissingHeadings + " " + requiredHeader);
                }
            }

            foreach (string headerItem in GetValidHeadersList())
            {
                var actualheaders = GetFieldHeader(csvFile, headerItem);
                if (actualheaders.Count > 1)
                {
                    // For example, a duplicated "A" and "B" give prefix + "A,B,", and the trailing
                    // separator is cut off below.
                    duplicatedHeader += headerItem + Resources.STR_COMMA;
                }
                else if (actualheaders.Count == 1)
                {
                    // A single match is replaced in place with the canonical name, so the column
                    // order stays the same.
                    var index = csvFile.Headers.IndexOf(actualheaders[0]);
                    csvFile.Headers.RemoveAt(index);
                    csvFile.Headers.Insert(index, headerItem);
                }
            }
            if (duplicatedHeader != Resources.RMC_ImportCsv_FileDuplicateHeadings)
            {
                // Removes the last appended separator, assuming it is one character long.
                duplicatedHeader = duplicatedHeader.Substring(0, duplicatedHeader.Length - 1);
                errorList.Add(duplicatedHeader);
            }
            return errorList.Count == 0 ? true : false;
        }

        /// <summary>
        /// Open excel file and convert it to csv
        /// </summary>
        /// <param name="filePath">File Dir</param>
        /// <param name="hasHeaderRow">Has header</param>
        /// <param name="hasHeaderAlias"> Has header alias</param>
        /// <param name="hasRangeRow">Has range row</param>
        /// <returns></returns>
        protected virtual CsvFile PopulateExcel2Csv(string filePath, bool hasHeaderRow, bool hasHeaderAlias, bool hasRangeRow = false)
        {
            // Converts the workbook into the same CsvFile shape, so the rest of the import does
            // not depend on the file format.
            ExcelFile excelFile = new ExcelFile();
            return excelFile.Excel2Csv(filePath, hasHeaderRow, hasHeaderAlias, hasRangeRow);
        }
        #endregion
    }
}
