/*
 * Imports a list of radio archive files into the server one at a time, and records a batch job
 * entry for each file that fails or ends in a reimport warning. The constructor stores the paths,
 * target group, overwrite option, per-file passwords and import option. OnDoWork walks the paths
 * in order. For each one it looks up a password, parses the archive, and (unless only the codeplug
 * is imported) trims, validates and checks it. It then sends the radio to the server through the
 * radio service. A successful import is converted to a UI model and pushed to the view cache.
 * Progress is reported after each handled file, and the loop stops on cancellation or after the
 * server reports the import as cancelled.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.Common.LogUtility.PerformanceMeasurement;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Common.CommonUtility;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    /// <summary>
    /// Batch operation whose selected items are archive file paths; each path is imported
    /// independently inside OnDoWork.
    /// </summary>
    public class ImportArchiveBatchOp : AbstractBatchOp<string>
    {
        /// <summary>
        /// When this is ImportCodeplugOnly, the trim, field validation and import check steps are
        /// skipped for every file.
        /// </summary>
        private readonly ImportOption _importOp;

        /// <summary>
        /// The path list becomes SelectedItems, which OnDoWork iterates in order;
        /// readPassWordDictionary may be null, in which case no file gets a password.
        /// </summary>
        public ImportArchiveBatchOp(IList<string> filePath, Guid? groupID, OverwriteOption? overwriteOption, ObservableCollection<FilePassword> readPassWordDictionary, ImportOption importOp)
        {
            this.SelectedItems = filePath;
            this.GroupID = groupID;
            this.OverwriteOption = overwriteOption;
            this.ReadPassWordDictionary = readPassWordDictionary;
            _importOp = importOp;
        }

        public override JobType Type
        {
            get { return JobType.ImportArchive; }
        }

        public override string JobName
        {
            get { return Resources.ImportRadioJobName; }
        }

        /// <summary>
        /// Passed unchanged to both the import check and the server import, including when null.
        /// </summary>
        private Guid? GroupID { get; }

        /// <summary>
        /// A null value or Cancel makes canOverride false for the server import; any other value
        /// makes it true.
        /// </summary>
        private OverwriteOption? OverwriteOption { get; }

        /// <summary>
        /// Entries are matched by comparing FileName with the archive's file name without
        /// extension.
        /// </summary>
        private ObservableCollection<FilePassword> ReadPassWordDictionary { get; }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // Counts handled files, failed or successful, and is reported as progress after each
            // one.
            int index = 0;
            // Set when the server import throws ImportArchiveCancelled; the next iteration then
            // returns. With three files where the second is cancelled, the first is imported, the
            // second reports progress, and the third is never parsed.
            var isOverride = false;
            foreach (var filePath in this.SelectedItems)
            {
                // One measurer per file, tagged with its file name; the nested steps start
                // sub-measurers through the null-conditional operator, so they still run
                // unmeasured when Measurer is null.
                using var _ = this.Measurer
                    ?.StartAutomaticSubMeasurer(new OperationInfo(OperationType.ParseArchiveFile)
                    .AddOrUpdateParameter("Path", Path.GetFileName(filePath)));
                // Checked before each file; returning leaves earlier files imported and reports no
                // progress for the rest.
                if (this.CancellationPending)
                {
                    return;
                }


                if (isOverride == true)
                {
                    return;
                }
                var radioService = ServiceContainer.Instance.RadioService;
                Radio radio = null;
                var radioValidateEntitySet = new ValidateEntitySet();
                string password = null;
                // Stays Save when the import check is skipped (ImportCodeplugOnly), so a
                // successful import then triggers an add notification.
                OverrideResult overrideRet = OverrideResult.Save;
                try
                {
                    if (ReadPassWordDictionary != null)
                    {
                        // The loop does not break, so if several entries match the same name, the
                        // last match's password is used; the comparison is exact and
                        // case-sensitive.
                        foreach (var fileInfo in this.ReadPassWordDictionary)
                        {
                            if (Path.GetFileNameWithoutExtension(filePath) == fileInfo.FileName)
                            {
                                password = fileInfo.Password;
                            }
                        }
                    }

                    LogManager.GetLogger(LoggerName.RMCLoggerName).EventInfo(string.Format(CultureInfo.InvariantCulture,
                        "Parsing start path = {0}", filePath));
                    Dictionary<int, int> archiveSelectModeList;
                    using (_?.StartAutomaticSubMeasurer(new OperationInfo(OperationType.ParseArchiveFile, "Parsing Archive")))
                        radio = radioService.ParseArchive(filePath, false, password, out archiveSelectModeList);
                    LogManager.GetLogger(LoggerName.RMCLoggerName).EventInfo("Parsing end");

                    // A null parse result becomes an ImportArchiveParseFailed exception carrying
                    // the file name and an empty string, which the outer catch records as a failed
                    // job.
                    if (radio == null)
                    {
                        LogManager.GetLogger(LoggerName.RMCLoggerName).Error("Parsed radio is null");
                        throw new CommonException(new CommonExceptionData(
                            CommonErrorCode.ImportArchiveParseFailed,
                            new[] {Path.GetFileName(filePath), string.Empty}));
                    }
                    // A missing configuration is only logged; processing of the file continues.
                    if (radio != null && radio.WorkingCodeplug.Configuration == null)
                    {
                        LogManager.GetLogger(LoggerName.RMCLoggerName).Error("Parsed radio has no config");
                    }

                    //Set the Device ID for SUmmary and Radio Object
                    if (!string.Equals(radio.DeviceID, radio.SerialNumber))
                        radio.DeviceID = radio.SerialNumber;

                    // Remains null unless the import check runs and fills it.
                    string warningWrongSatellitesList = null;
                    if (_importOp != ImportOption.ImportCodeplugOnly)
                    {
                        //Trim the Codeplug
                        using (_?.StartAutomaticSubMeasurer(new OperationInfo(OperationType.ParseArchiveFile, "Trim Codeplug")))
                            this.LocalService.TrimCodeplug(radio.WorkingCodeplug);
                        using (_?.StartAutomaticSubMeasurer(new OperationInfo(OperationType.ParseArchiveFile, "Validate radio fields")))
                        {
                            //Validate Radio fields
                            var operationResult = new Dictionary<string, string>();
                            // The collected operationResult entries are discarded; only the
                            // boolean decides whether ImportArchiveValidateFailed is thrown.
                            if (!ValidationServiceFactory.UIValidateService.ValidateAllRadioFields(radio, operationResult))
                                throw new CommonException(CommonErrorCode.ImportArchiveValidateFailed);
                        }
                        
                        using (_?.StartAutomaticSubMeasurer(new OperationInfo(OperationType.ParseArchiveFile, "Validate Can Import")))
                        {
                            Radio oldRadio;

                            // Fills radioValidateEntitySet, which is later handed to the server
                            // import, and returns the override result that drives view
                            // notification.
                            overrideRet = radioService.ValidateCanImportArchive(radio, GroupID, OverwriteOption,
                                _importOp, radioValidateEntitySet, out
                                oldRadio, out warningWrongSatellitesList);
                        }
                    }
              
                    //Write to the Server
                    try
                    {
                        bool canOverride;
                        if (this.OverwriteOption == null || this.OverwriteOption == Server.CommonDBConstants.OverwriteOption.Cancel)
                            canOverride = false;
                        else
                            canOverride = true;

                        var importOption = this._importOp;
                        // SaveAsDeviceIdChanged switches only this file to a codeplug-only import;
                        // _importOp itself is left unchanged for later files.
                        switch (overrideRet)
                        {
                            case OverrideResult.SaveAsDeviceIdChanged:
                                importOption = ImportOption.ImportCodeplugOnly;
                                break;
                        }

                        // Repeats the DeviceID alignment right before the server call, so the
                        // radio sent always has DeviceID equal to SerialNumber.
                        if (!string.Equals(radio.DeviceID, radio.SerialNumber))
                            radio.DeviceID = radio.SerialNumber;

                        LogManager.GetLogger(LoggerName.RMCLoggerName).EventInfo("importing radio start");
                        RadioSummary summary;
                        using (_?.StartAutomaticSubMeasurer(new OperationInfo(OperationType.ParseArchiveFile, "Import radio to server")))
                            summary = radioService.ImportRadioToServer(JobContainerGuid, this.GroupID, filePath, radio, importOption,
                                canOverride, radioValidateEntitySet, warningWrongSatellitesList,archiveSelectModeList);
                        // A null summary means no view notification, but progress is still
                        // reported below.
                        if (summary != null)
                        {
                            using (_?.StartAutomaticSubMeasurer(new OperationInfo(OperationType.ParseArchiveFile, "Notify View")))
                            {
                                var uiRadio = ModelConverter.ToUiModel(summary, true);
                                // Override updates the existing cache item and Save adds a new
                                // one; any other result sends no notification.
                                if (overrideRet == OverrideResult.Override)
                                {
                                    ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<RadioBase> { uiRadio });
                                }
                                else if (overrideRet == OverrideResult.Save)
                                {
                                    ViewCacheNotifier.NotifyViewCacheAddItems(new List<RadioBase> { uiRadio });
                                }
                            }
                        }
                        LogManager.GetLogger(LoggerName.RMCLoggerName).EventInfo("importing radio end");
                    }
                    catch (CommonException importException)
                    {
                        // A cancelled import writes no job entry; it stops later files and falls
                        // through to the normal progress report. Other codes go to the outer
                        // catch.
                        if (importException.ErrorCode == CommonErrorCode.ImportArchiveCancelled)
                        {
                            isOverride = true;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                catch (CommonException exception)
                {

                    // Every CommonException from parsing, validation or import ends up here; other
                    // exception types leave OnDoWork uncaught.
                    LogManager.GetLogger(LoggerName.RMCLoggerName).WriteEventEntry(exception, LoggingLevel.Error);
                    var job = new BatchOperationJob();
                    var isWarning = false;
                    // ReImportArchive is a warning only when its message equals one of the two
                    // resource texts. The warning message is built from the resource property name
                    // rather than the text, and any other message falls through to failure.
                    if (exception.ErrorCode == CommonErrorCode.ReImportArchive)
                    {
                        if (exception.Message == Resources.RADIO_HAS_EXISTS || exception.Message == Resources.RMC_Warning_ImportCP_FlashCodeChanged_Override)
                            {
                            job.ErrorCode = null;
                            if (exception.Message == Resources.RADIO_HAS_EXISTS)
                                {
                                    job.WarningMessage = WarningMessageConverter.OriginalToSource(PropertyHelper.GetPropertyName(() => Resources.RADIO_HAS_EXISTS));
                                }
                                else
                                {
                                    job.WarningMessage = WarningMessageConverter.OriginalToSource(PropertyHelper.GetPropertyName(() => Resources.RMC_Warning_ImportCP_FlashCodeChanged_Override));
                                }
                            job.JobStatus = JobStatus.Warning;
                            // radio is null when parsing failed, so the serial number passed may
                            // be null.
                            job.JobDescription = radioService.GetJobDescriptionForImportRadio(filePath, radio?.SerialNumber);
                            isWarning = true;
                            }
                    }
                    // The exception message is kept only for ReImportArchive and
                    // ImportArchiveFailed; the error code is always stored as an int.
                    if (!isWarning)
                    {
                        if (exception.ErrorCode == CommonErrorCode.ReImportArchive || exception.ErrorCode == CommonErrorCode.ImportArchiveFailed)
                        {
                            job.ErrorMessage = exception.Message;
                        }
                        job.ErrorCode = (int)exception.ErrorCode;
                        job.JobStatus = JobStatus.Failed;
                        job.JobDescription = radioService.GetJobDescriptionForImportRadio(filePath, radio?.SerialNumber);
                    }
                    // For a parse failure this converts the file name and empty string given when
                    // the exception was thrown.
                    if (exception.CommonExceptionData != null)
                        job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(exception.CommonExceptionData.Paramters);
                    job.JobContainerUuid = this.JobContainerGuid;
                    radioService.AddBatchOperationJob(job);

                    // Progress is reported here and the loop continues, so the progress block
                    // below does not count this file a second time.
                    index++;
                    ReportProgress(index);
                    continue;
                }
                // Reached after a successful import or a cancelled one.
                using (_?.StartAutomaticSubMeasurer(new OperationInfo(OperationType.ParseArchiveFile, "Reporting Progress")))
                {
                    index++;
                    ReportProgress(index);
                }
            }
        }
    }
}
