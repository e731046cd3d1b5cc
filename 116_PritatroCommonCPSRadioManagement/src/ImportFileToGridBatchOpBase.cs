/*
 * Base for operations that import a CSV file into a grid: it keeps the parsed file and the culture
 * for subclasses and fixes the job type and title.
 */
using System;
using System.Linq;
using System.Globalization;
using Pritatro.CommonCPS.Common.CommonUtility.CSV;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public abstract class ImportFileToGridBatchOpBase : AbstractBatchOp<string>
    {
        protected readonly CsvFile csvFile;
        protected readonly CultureInfo cultureInfo;
        protected ImportFileToGridBatchOpBase(CsvFile csvFile, CultureInfo cultureInfo)
        {
            this.csvFile = csvFile;
            this.cultureInfo = cultureInfo;
            // One empty string per CSV record, so a file with 3 records gives 3 items and the
            // progress total matches the record count.
            SelectedItems = csvFile.Records.Select(csv => string.Empty).ToList();
        }

        /// <summary>
        /// Not set by this class; callers assign it.
        /// </summary>
        public RMDataGridInfo DataGridInfo { get; set; }

        public override JobType Type
        {
            get { return JobType.Import_File; }
        }


        public override string JobName
        {
            get { return ResourceRepository.Resources.General_ImportCsvFile_Title; }
        }
    }
}
