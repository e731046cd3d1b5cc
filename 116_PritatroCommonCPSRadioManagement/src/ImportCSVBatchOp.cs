/*
 * Imports radios from a parsed CSV file as a background batch job, one record at a time. OnDoWork
 * first checks whether the file carries package columns, then for each record pads its fields to
 * the header count and parses it into a request through PopulateToRadio. It then looks up the
 * existing radio through AddDevice, resolves template, configuration and IP program system, and
 * validates the result. Finally it either sends the import to the radio service or records a
 * success job when nothing differs. A failing record becomes a fail job and the loop moves on,
 * while cancellation or a DataChanged error ends the whole run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Threading;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility.PerformanceMeasurement;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.Common.CommonUtility.CSV;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using ModelConverter = Pritatro.CommonCPS.RadioManagement.LocalService.ModelConverter;
using Group = Pritatro.CommonCPS.RadioManagement.UIModels.Group;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    /// <summary>
    /// Derived classes must supply Pac and CreateImportCSVRequest; every other virtual member has a
    /// base body that accepts the input or does nothing, so overrides add model-specific parsing
    /// and checks.
    /// </summary>
    public abstract class ImportCSVBatchOp : ImportFileToGridBatchOpBase
    {
        /// <summary>
        /// Passed to CSVHeaderConverter.ConvertHeaderToField, so which CSV headers map to request
        /// properties depends on the derived class.
        /// </summary>
        protected abstract PacIdentifier Pac { get; }

        /// <summary>
        /// Called once per record at the start of PopulateToRadio; the returned request is filled
        /// from that record and then modified throughout OnDoWork before being sent.
        /// </summary>
        protected abstract ImportRadioFromCSVRequest CreateImportCSVRequest();
        
        protected ImportCSVBatchOp(Group currentGroup, CultureInfo cultureInfo, CsvFile csvFile)
            : base(csvFile, cultureInfo)
        {
            // The group is used only when checking a record's group name before import.
            this.CurrentGroup = currentGroup;
        }

        private Group CurrentGroup { get; }

        /// <summary>
        /// Stays null unless the file has a Package or PackageDescription column. PopulateToRadio
        /// throws Import_Package_InvalidFile when it meets such a column while this list is null or
        /// empty.
        /// </summary>
        private List<GeneralPackage> GeneralPackages { get; set; }

        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Pritatro.CommonCPS.RadioManagement.SharedServices.ServiceContainer.get_RadioService")]
        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Pritatro.CommonCPS.RadioManagement.SharedServices.ServiceContainer.get_GroupService")]
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // Counts every record that reaches the end of the loop body, whether it succeeded or
            // failed; it is not advanced when the run stops on cancellation or DataChanged.
            int progress = 0;
            IDeviceService radioService = ServiceContainer.Instance.RadioService;
            // The worker thread takes the import culture, so the CurrentCulture calls in
            // PopulateToRadio (ToUpper and ToString) use it.
            Thread.CurrentThread.CurrentCulture = this.cultureInfo;

            bool needValidateWithGeneralPackage = false;
            try
            {
                // If package setup throws, for example on a mode mismatch, every record gets a
                // fail job keyed by its first field and the exception is rethrown, so no record is
                // imported.
                needValidateWithGeneralPackage = InitializeGeneralPackages();
            }
            catch (Exception exception)
            {
                foreach (CsvRecord record in csvFile.Records)
                {
                    string serialNumber = string.Empty;
                    // A null or empty record gets an empty serial number; otherwise the first
                    // field is used as the serial number in the job description.
                    if (record != null && record.Fields.Count > 0)
                    {
                        serialNumber = record.Fields[0];
                    }
                    var exceptionImport = new CommonException(CommonErrorCode.RecordFailedImportException, serialNumber, exception);
                    this.CreateFailJob(exceptionImport, serialNumber);
                }

                throw;
            }

            foreach (CsvRecord r in this.csvFile.Records)
            {
                // One sub-measurement per record, tagged with the first field; Measurer may be
                // null, in which case iRec is null and the nested measurers are skipped.
                using (var iRec = Measurer?.StartAutomaticSubMeasurer((new OperationInfo(OperationType.NAVIGATION)).AddOrUpdateParameter("Path", r.Fields[0])))
                {
                    // Cancellation is checked only at the start of a record, so a record already
                    // in progress finishes first.
                    if (CancellationPending)
                    {
                        return;
                    }

                    try
                    {
                        // A record with more fields than headers is rejected; the CommonException
                        // is caught below, so only this record fails and the loop continues.
                        if (r.FieldCount > csvFile.HeaderCount)
                        {
                            throw new CommonException(CommonErrorCode.Import_NotValidFile);
                        }

                        // Short records are padded with empty strings so each index has a header.
                        // PopulateToRadio skips empty values, so padded columns set nothing.
                        // Example: 5 headers and 3 fields gives two appended empty strings.
                        while (r.FieldCount < csvFile.HeaderCount)
                        {
                            r.Fields.Add(string.Empty);
                        }

                        ResultForParsingRecord resultForParsingRecord = this.PopulateToRadio(csvFile, r);

                        ImportRadioFromCSVRequest radioRq = resultForParsingRecord.csvRequest;
                        // Collects property names that CheckIsNeedUpdated leaves out of its
                        // comparison; the list is new for each record and travels with the
                        // request.
                        radioRq.IgnoreColumns = new List<string>();

                        string templateName = resultForParsingRecord.templateName;
                        string configName = resultForParsingRecord.configName;
                        string copyFromRadio = resultForParsingRecord.copyFromRadio;
                        string ipProgramSystemName = resultForParsingRecord.ipProgramSystemName;
                        IList<string> delCharFields = resultForParsingRecord.DelCharFields;

                        // Add device
                        Radio existingDevice;
                        string errMsg;
                        bool retVal;
                        using (var addMeasurer = iRec?.StartAutomaticSubMeasurer(new OperationInfo(OperationType.NAVIGATION, "Add Radio")))
                        {
                            // Normalises the serial number and returns the stored radio, or null
                            // when the serial number is new; for a found radio the request's Uuid
                            // is set to match.
                            existingDevice = AddDevice(radioRq, radioService);
                        }

                        if (needValidateWithGeneralPackage)
                        {
                            // In package mode each record must name an existing radio; the base
                            // hook throws PackageWithUpopulatedRadio when it is null.
                            ValidateRadioWithGeneralPackage(existingDevice);
                        }

                        using (var checkMeasurer = iRec?.StartAutomaticSubMeasurer(new OperationInfo(OperationType.NAVIGATION, "Check Group Name")))
                        {
                            // Check and Get available name if the groupname is already existed, for validation purpose.
                            radioRq.GroupName = ServiceContainer.Instance.GroupService.CheckGroupNameBeforeImportingFromFile(radioRq.GroupName, CurrentGroup);
                        }

                        List<string> warningList = new List<string>();
                        // An over-long comment (for example 1025 characters) is cleared and a
                        // warning is added, while a delete marker clears it without a warning. An
                        // empty comment puts Comments into IgnoreColumns, so it does not count as
                        // a change.
                        if (!string.IsNullOrEmpty(radioRq.Comments))
                        {
                            if (radioRq.Comments.Length > 1024)
                            {
                                radioRq.Comments = string.Empty;
                                warningList.Add(WarningMessageConverter.OriginalToSource(PropertyHelper.GetPropertyName<string>(() => Resources.RMC_CommentLength_Warning_For_ImportCSV)));
                            }
                            else if (Utility.IsDeleteChar(radioRq.Comments))
                            {
                                radioRq.Comments = string.Empty;
                            }
                        }
                        else
                        {
                            radioRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName<string>(() => radioRq.Comments));
                        }

                        using (var checkMeasurer = iRec?.StartAutomaticSubMeasurer(new OperationInfo(OperationType.NAVIGATION, "Import precheck")))
                        {
                            // One cache per record, shared by the template/configuration step and
                            // the IP program system step, and disposed after both.
                            using (ImportCSVCache importCSVCache = new ImportCSVCache())
                            {
                                // Both handlers may return a different request and add warnings
                                // through the ref list; the returned request is the one used from
                                // here on.
                                radioRq = radioService.HandleTemplateAndConfigForImportCSV(
                                    existingDevice,
                                    templateName,
                                    configName,
                                    copyFromRadio,
                                    radioRq,
                                    importCSVCache,
                                    ref warningList);

                                radioRq = radioService.HandleIPProgramSystemForImportCSV(
                                    existingDevice,
                                    ipProgramSystemName,
                                    copyFromRadio,
                                    radioRq,
                                    importCSVCache,
                                    ref warningList);
                            }
                        }

                        // Runs after the service handlers, so overrides see the resolved request.
                        // The base clears an alias holding the delete marker and ignores a null
                        // alias.
                        this.ValidateSpecialFields(radioRq, existingDevice, delCharFields);

                        // The request's own warning goes after any earlier ones; since only the
                        // first warning is kept later, earlier warnings take precedence.
                        if (radioRq.WarningMsg != null)
                        {
                            warningList.Add(radioRq.WarningMsg);
                        }

                        // The base leaves the error null; an override that sets it fails the
                        // record with Import_Validation.
                        this.GenerateRelatedIPs(radioRq, out errMsg);
                        if (!string.IsNullOrEmpty(errMsg))
                        {
                            throw new CommonException(CommonErrorCode.Import_Validation, errMsg);
                        }

                        // If no branch below sets retVal and errMsg stays empty, the record still
                        // passes, because the throw needs both a false result and a message.
                        retVal = false;
                        using (var validateMeasurer = iRec?.StartAutomaticSubMeasurer(new OperationInfo(OperationType.NAVIGATION, "Validate fields")))
                        {
                            //new radio will be this view for contact validation.
                            if (existingDevice == null)
                            {
                                // A new radio is validated as a UI model built from the request
                                // alone.
                                RadioBase rd = ModelConverter.ToUiModel(radioRq);
                                retVal = ValidationServiceFactory.UIValidateService.ValidateNewRadio(rd, out errMsg);
                            }
                            //existing radio will be a exited radio with information from CSV when validation, but keep it same the orignal one.
                            else
                            {
                                // An existing radio is validated on a copy merged with the CSV
                                // values. Checks run in order: five-tone ID format, then MVO
                                // validation, then general validation.
                                Radio existedRadioClone = ModelConverter.UpdateRadioFromCSVRequest(radioRq, existingDevice);
                                if (!IsFiveToneIdFormatValid(existedRadioClone))
                                {
                                    // retVal is still false here, so this message always fails the
                                    // record.
                                    errMsg = Resources.Five_Tone_Id_Format_Error;
                                }
                                else if (ServiceUtility.HasMVO(existedRadioClone))
                                {
                                    Dictionary<string, string> validPropertyWithErrorMap = new Dictionary<string, string>();
                                    // In package mode the MVO check is skipped; the map stays
                                    // empty and errMsg stays empty, so the record passes this
                                    // step.
                                    if (!needValidateWithGeneralPackage)
                                    {
                                        retVal = ValidationServiceFactory.UIValidateService.ValidateRadioWithMVOForImportCSV(radioRq, existedRadioClone, validPropertyWithErrorMap);
                                    }

                                    if (validPropertyWithErrorMap.Count > 0)
                                    {
                                        // Only the first property error is reported.
                                        errMsg = validPropertyWithErrorMap.First().Value;
                                    }
                                }
                                else
                                {
                                    RadioBase rd = ModelConverter.ToUiModel(existedRadioClone, true);
                                    retVal = ValidationServiceFactory.UIValidateService.ValidateNewRadio(rd, out errMsg);
                                }
                            }
                        }

                        if (!retVal && !string.IsNullOrEmpty(errMsg))
                        {
                            throw new CommonException(CommonErrorCode.Import_Validation, errMsg);
                        }

                        if (warningList.Count > 0)
                        {
                            // Only the first collected warning is stored on the request.
                            radioRq.WarningMsg = warningList[0];
                            warningList.Clear();
                        }

                        using (var importMeasurer = iRec?.StartAutomaticSubMeasurer(new OperationInfo(OperationType.NAVIGATION, "Import radio")))
                        {
                            if (existingDevice != null)
                            {
                                // An unchanged existing radio is not sent to the service; a
                                // SUCCESS job carrying any warning is recorded instead, so the
                                // record still shows in the results.
                                if (CheckIsNeedUpdated(radioRq, existingDevice))
                                {
                                    // The validate set lists the radio and, where present, its
                                    // last job and working codeplug. An empty part in it raises a
                                    // plain Exception, which the general catch turns into a fail
                                    // job.
                                    RadioSummary s = radioService.ImportRadioFromCSV(this.JobContainerGuid, radioRq, this.CreateValidateEntitySet(existingDevice));
                                    if (s != null)
                                    {
                                        RadioBase uiRadio = ModelConverter.ToUiModel(s, true);
                                        // Existing radios trigger an update notification to the
                                        // view cache, while new radios (below) trigger an add.
                                        ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<RadioBase>() { uiRadio });
                                    }
                                }
                                else
                                {
                                    BatchOperationJob job = new BatchOperationJob
                                    {
                                        JobDescription = existingDevice.SerialNumber,
                                        JobStatus = JobStatus.SUCCESS,
                                        JobContainerUuid = this.JobContainerGuid,
                                        ErrorCode = null,
                                        WarningMessage = radioRq.WarningMsg
                                    };
                                    ServiceContainer.Instance.RadioService.AddBatchOperationJob(job);
                                }
                            }
                            else
                            {
                                // A new radio has no stored entities, so no validate set is
                                // passed.
                                RadioSummary s = radioService.ImportRadioFromCSV(this.JobContainerGuid, radioRq, null);
                                if (s != null)
                                {
                                    RadioBase uiRadio = ModelConverter.ToUiModel(s, true);
                                    ViewCacheNotifier.NotifyViewCacheAddItems(new List<RadioBase>() { uiRadio });
                                }
                            }
                        }
                    }
                    catch (CommonException ex)
                    {
                        // DataChanged ends the whole run at once, with no fail job and no progress
                        // report for this record.
                        if (ex.ErrorCode == CommonErrorCode.DataChanged)
                        {
                            return;
                        }

                        string serialNumber = string.Empty;
                        if (r != null && r.Fields.Count > 0)
                        {
                            serialNumber = r.Fields[0];
                        }
                        this.CreateFailJob(ex, serialNumber);
                    }
                    catch (Exception exception)
                    {
                        string serialNumber = string.Empty;
                        if (r != null && r.Fields.Count > 0)
                        {
                            serialNumber = r.Fields[0];
                        }

                        // Unexpected exceptions are wrapped in RecordFailedImportException with
                        // the original as the inner exception, so the loop continues.
                        var ex = new CommonException(CommonErrorCode.RecordFailedImportException, serialNumber, exception);
                        this.CreateFailJob(ex, serialNumber);
                    }

                    ++progress;
                    ReportProgress(progress);
                }
            }
        }

        /// <summary>
        /// Hook for derived classes; the base accepts every radio.
        /// </summary>
        protected virtual bool IsFiveToneIdFormatValid(Radio existedRadioClone)
        {
            return true;
        }

        private bool InitializeGeneralPackages()
        {
            // Package mode is triggered by either package column and is allowed only in R56 mode.
            // It returns true only when there are exactly three alias columns including RadioId
            // and SerialNumber. Example: SerialNumber, RadioId, Package gives true; adding
            // TemplateName gives false, though packages are still loaded.
            if (csvFile.HeaderAlias.Contains("PackageDescription") || csvFile.HeaderAlias.Contains("Package"))
            {
                if (RuntimeInfo.ModeIdentifier != ModeIdentifier.R56)
                {
                    throw new CommonException(Resources.RMC_Package_File_Mode_Mismatch, null);
                }

                // Loaded once per run and reused by every record.
                this.GeneralPackages = LocalService.ListGeneralPackages().ToList();
                return csvFile.HeaderAlias.Count == 3 && csvFile.HeaderAlias.Contains("RadioId") && csvFile.HeaderAlias.Contains("SerialNumber");
            }

            return false;
        }

        protected virtual void ValidateRadioWithGeneralPackage(Radio existedRadio)
        {
            if (existedRadio == null)
            {
                throw new CommonException(CommonErrorCode.PackageWithUpopulatedRadio);
            }
        }

        /// <summary>
        /// Only looks up the radio; nothing is created here.
        /// </summary>
        protected virtual Radio AddDevice(ImportRadioFromCSVRequest req, IDeviceService service)
        {
            /* Import device */
            string serialNumber = req.SerialNumber;
            // Fails when the serial number is blank or longer than 10 characters.
            if (!this.ValidateSerialNumber(ref serialNumber, out string error))
            {
                throw new CommonException(CommonErrorCode.Import_Validation, error);
            }

            req.SerialNumber = serialNumber;
            // DeviceID is set to the same value as the serial number.
            req.DeviceID = serialNumber;

            // Get radio
            Radio existingDevice = service.GetRadioBySerialNumber(req.SerialNumber, true);
            if (existingDevice != null)
            {
                req.Uuid = existingDevice.Uuid;
                // Called only for radios that already exist, before the record goes any further.
                service.CheckRadioWorkingCodeplugCanBeOverwrite(existingDevice);
            }

            return existingDevice;
        }

        /// <summary>
        /// Returning true means the hook has handled the field, so PopulateToRadio skips the
        /// generic property setter.
        /// </summary>
        protected virtual bool ResetToDefault(ImportRadioFromCSVRequest req, string fieldName, string value)
        {
            return false;
        }

        protected virtual void GenerateRelatedIPs(ImportRadioFromCSVRequest radioRq, out string error)
        {
            error = null;
        }

        protected virtual void ValidateSpecialFields(ImportRadioFromCSVRequest radioRq, Radio existedRadio, IList<string> delCharFields)
        {
            if (radioRq == null)
            {
                return;
            }

            // A null alias means the column was absent or empty, because empty values are skipped,
            // so it is left out of the comparison. A delete marker becomes null, which
            // CheckIsNeedUpdated treats as empty.
            if (radioRq.RadioAlias == null)
            {
                radioRq.IgnoreColumns?.Add(PropertyHelper.GetPropertyName<string>(() => radioRq.RadioAlias));
            }
            else if (Utility.IsDeleteChar(radioRq.RadioAlias))
            {
                radioRq.RadioAlias = null;
            }
        }

        /// <summary>
        /// Called for PasswordPolicy text; the base returns 0, so the value becomes "0" in the
        /// current culture.
        /// </summary>
        protected virtual int ConvertPasswordPolicy(string value)
        {
            return 0;
        }

        protected virtual bool CheckIsNeedUpdated(ImportRadioFromCSVRequest radioRq, Radio existedRadio)
        {
            bool isDifferent = false;
            // A request that copies from another radio always counts as changed.
            if (radioRq.CopiedRadio != null)
            {
                return true;
            }


            // 1 compare group
            if (existedRadio.Group == null)
            {
                if (!string.IsNullOrEmpty(radioRq.GroupName))
                {
                    isDifferent = true;
                }
            }
            else if (!string.IsNullOrEmpty(radioRq.GroupName) && radioRq.GroupName.Contains('/'))
            {
                //No parent means the root group, while root group is the same level '/'
                if (existedRadio.Group.ParentGroupUuid == null)
                {
                    isDifferent = true;
                }
                else if (!string.Equals(ServiceContainer.Instance.GroupService.GetGroupFullPath(ModelConverter.ToUiModel(existedRadio, true).CurentGroup.ID), radioRq.GroupName))
                {
                    isDifferent = true;
                }
            }
            else if (!string.Equals(existedRadio.Group.Name, radioRq.GroupName))
            {
                isDifferent = true;
            }


            // 2 compare codeplug
            if (existedRadio.WorkingCodeplug == null)
            {
                //codeplug is not in radio
                if (radioRq.ConfigUuid != null || radioRq.TemplateUuid != null || !string.IsNullOrEmpty(radioRq.RadioAlias) || !string.IsNullOrEmpty(radioRq.Comments))
                {
                    isDifferent = true;
                }

                return isDifferent;
            }
            else
            {
                // Stored values are trimmed to match incoming values, which PopulateToRadio trims.
                string oldRadioAlias = existedRadio.WorkingCodeplug.RadioAlias?.Trim();
                string oldComment = existedRadio.Comments?.Trim();

                // A null template, configuration or provisioning UUID means the CSV did not set
                // it, so it is not treated as a difference.
                if (radioRq.TemplateUuid != null && radioRq.TemplateUuid != existedRadio.WorkingCodeplug.TemplateUuid)
                {
                    isDifferent = true;
                }

                if (radioRq.ConfigUuid != null && radioRq.ConfigUuid != existedRadio.WorkingCodeplug.ConfigurationUuid)
                {
                    isDifferent = true;
                }

                // Null and empty count as equal, and columns in IgnoreColumns are skipped.
                if ((radioRq.RadioAlias ?? string.Empty) != (oldRadioAlias ?? string.Empty) && !radioRq.IgnoreColumns.Contains(PropertyHelper.GetPropertyName<string>(() => radioRq.RadioAlias)))
                {
                    isDifferent = true;
                }

                if ((radioRq.Comments ?? string.Empty) != (oldComment ?? string.Empty) && !radioRq.IgnoreColumns.Contains(PropertyHelper.GetPropertyName<string>(() => radioRq.Comments)))
                {
                    isDifferent = true;
                }

                if (radioRq.ProvisioningUuid != null && radioRq.ProvisioningUuid != existedRadio.WorkingCodeplug.ProvisioningUuid)
                {
                    isDifferent = true;
                }

                // For APX requests only, the OTAR ID is compared against CurrentCodeplug rather
                // than WorkingCodeplug.
                if (radioRq is ImportAPXRadioFromCSVRequest apxRadio && existedRadio.CurrentCodeplug is APXCodeplug apxCodeplug)
                {
                    if (apxRadio.OtarID != apxCodeplug.OtarID)
                    {
                        isDifferent = true;
                    }
                }
            }

            return isDifferent;
        }

        /// <summary>
        /// Hook for derived classes; the base returns true with an empty error.
        /// </summary>
        protected virtual bool ValidateASTROIPGroup(RadioBase rd, out string error)
        {
            error = string.Empty;
            return true;
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private ValidateEntitySet CreateValidateEntitySet(Radio existingDevice)
        {
            // Create the validate entity list
            ValidateEntitySet validateEntitySet = new ValidateEntitySet()
            {
                RelatedObject = existingDevice.Uuid,
                Type = ValidateFieldType.None,
                ValidateEntityList = new List<ValidatedField>()
            };

            ValidatedField validateField = Utility.GetValidatedField(existingDevice);
            if (validateField == null)
            {
                throw new Exception();
            }

            validateEntitySet.ValidateEntityList.Add(validateField);

            if (existingDevice.LastJob != null)
            {
                validateField = Utility.GetValidatedField(existingDevice.LastJob);
                if (validateField == null)
                {
                    throw new Exception();
                }

                validateEntitySet.ValidateEntityList.Add(validateField);
            }

            if (existingDevice.WorkingCodeplug != null)
            {
                validateField = Utility.GetValidatedField(existingDevice.WorkingCodeplug);
                if (validateField == null)
                {
                    throw new Exception();
                }

                validateEntitySet.ValidateEntityList.Add(validateField);
            }

            return validateEntitySet;
        }

        /// <summary>
        /// Example: an 11-character serial number fails with the length error; an exactly
        /// 10-character one passes.
        /// </summary>
        private bool ValidateSerialNumber(ref string serialNumber, out string error)
        {
            error = string.Empty;
            if (string.IsNullOrEmpty(serialNumber))
            {
                error = Resources.Validator_SerialNumberBlank;
                return false;
            }
            else if (serialNumber.Length > 10)
            {
                error = Resources.RMC_SerialNumber_Length_Error;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the UI label of the first column whose FieldName matches exactly, or an empty
        /// string when none matches.
        /// </summary>
        private string GetColumnNameByFieldName(string fieldName)
        {
            foreach (RMDataGridColumnInfo column in DataGridInfo.Columns)
            {
                if (string.Equals(column.FieldName, fieldName, StringComparison.Ordinal))
                {
                    return column.FieldUIString;
                }
            }

            return string.Empty;
        }

        private ResultForParsingRecord PopulateToRadio(CsvFile csvfile, CsvRecord r)
        {
            ResultForParsingRecord result = new ResultForParsingRecord
            {
                DelCharFields = new List<string>()
            };// column that value is ##

            string templateName = null;
            string configName = null;
            string ipProgramSystemName = null;
            Guid? provisioningUuid = null;
            string provisioningName = null;
            string copyFromRadio = null;

            ImportRadioFromCSVRequest req = this.CreateImportCSVRequest();
            // After padding in OnDoWork, FieldCount equals the header count, so Headers[i] is in
            // range.
            for (int i = 0; i < r.FieldCount; ++i)
            {
                string header = csvfile.Headers[i];
                string value = r.Fields[i];
                // Empty values are skipped, so the matching request property keeps its default.
                if (string.IsNullOrEmpty(value))
                {
                    continue;
                }

                // Need not to trim(), but RSI's 'PaswordPolicy' is numbers, so need to convert.
                if (string.Equals(header, "PasswordPolicy"))
                {
                    // Conversion happens before trimming, so the hook receives the raw value.
                    value = this.ConvertPasswordPolicy(value).ToString(CultureInfo.CurrentCulture);
                }

                // Password values keep their spaces; every other value is trimmed.
                if (!string.Equals(header, "Password"))
                {
                    value = value.Trim();
                }

                // Headers that map to a property are set generically; unmapped ones are matched by
                // name below.
                string fieldName = CSVHeaderConverter.ConvertHeaderToField(header, Pac);

                if (!string.IsNullOrEmpty(fieldName))
                {
                    if (!ResetToDefault(req, fieldName, value))
                    {
                        try
                        {
                            RadioManagement.CommonBase.Utility.Utility.SetGeneralPropertyValue(fieldName, value, req);
                        }
                        catch (CommonException ex)
                        {
                            // A delete marker the setter cannot handle is recorded by header name
                            // in DelCharFields and the field is skipped; the list later reaches
                            // ValidateSpecialFields.
                            if (ex.ErrorCode == CommonErrorCode.Import_DeleteCharNotSupported)
                            {
                                result.DelCharFields.Add(header);
                                continue;
                            }

                            throw;
                        }
                        catch (Exception)
                        {
                            // Any other setter failure is reported as Import_Validation with the
                            // column's UI label.
                            string columnName = GetColumnNameByFieldName(header);
                            throw new CommonException(CommonErrorCode.Import_Validation, columnName);
                        }
                    }
                }
                else
                {
                    // Unmapped headers are matched exactly, and any header not listed here is
                    // silently ignored.
                    if (string.Equals(header, "TemplateName"))
                    {
                        templateName = value;
                    }
                    else if (string.Equals(header, "ConfigurationName"))
                    {
                        configName = value;
                    }
                    else if (string.Equals(header, "IPProgramSystemAlias"))
                    {
                        ipProgramSystemName = value;
                    }
                    else if (string.Equals(header, "CopyFromRadio"))
                    {
                        copyFromRadio = value;
                    }
                    else if (string.Equals(header, "ModelNumber") || string.Equals(header, "ProductIdentifier"))
                    {
                        // Ignore it
                    }
                    else if (header.Equals("PackageDescription") || header.Equals("Package"))
                    {
                        // A package column needs the packages loaded by InitializeGeneralPackages.
                        if (GeneralPackages == null || GeneralPackages.Count == 0)
                        {
                            throw new CommonException(CommonErrorCode.Import_Package_InvalidFile);
                        }

                        GeneralPackage package = null;
                        if (header.Equals("PackageDescription"))
                        {
                            package = GeneralPackages.FirstOrDefault(p => p.Description.Equals(value));
                        }
                        else if (header.Equals("Package"))
                        {
                            package = GeneralPackages.FirstOrDefault(p => p.Name.Equals(value));
                        }

                        // The first exact, case-sensitive match on description or name wins; a
                        // value with no match fails the record.
                        if (package != null)
                        {
                            provisioningUuid = package.Uuid;
                            provisioningName = package.Name;
                        }
                        else
                        {
                            throw new CommonException(CommonErrorCode.Import_Package_InvalidFile);
                        }
                    }
                }                
            }

            // Uppercased in the worker thread's culture, for example "ab123" becomes "AB123";
            // CopyFromRadio is uppercased the same way below.
            req.SerialNumber = req.SerialNumber?.ToUpper(CultureInfo.CurrentCulture);
            req.ProvisioningUuid = provisioningUuid;
            req.ProvisioningName = provisioningName;

            result.csvRequest = req;
            result.templateName = templateName;
            result.copyFromRadio = copyFromRadio?.ToUpper(CultureInfo.CurrentCulture);
            result.configName = configName;
            result.ipProgramSystemName = ipProgramSystemName;

            return result;
        }

        #region IPD types
        /// <summary>
        /// Carries one record's parsed request together with the name-based values that are
        /// resolved later in OnDoWork.
        /// </summary>
        private struct ResultForParsingRecord
        {
            public ImportRadioFromCSVRequest csvRequest;
            public string templateName;
            public IList<string> DelCharFields;
            public string copyFromRadio;
            public string configName;
            public string ipProgramSystemName;
        }

        #endregion
    }
}
