/*
 * Imports SAC records from a parsed CSV file, one row at a time, on a background worker. For each
 * row it builds a request that lists which SACRecordSummary properties the row sets. It then lays
 * those values over any stored record that has the same device ID in the target system. Properties
 * that fail site, range, length or radio-binding checks are dropped from the request, and their
 * warning text is collected. A row that changes nothing on a stored record is logged as a
 * succeeded job without calling the SAC service; other rows go to the service, and the record it
 * returns is pushed to the view cache. Row failures become failed jobs, and progress is reported
 * after each row that is not cut short by cancellation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;

using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.Common.CommonUtility.CSV;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Common.CommonUtility;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    /// <summary>
    /// Batch operation that turns each CSV row into an ImportSACFromCSVRequest and sends it through
    /// the SAC record service, using the site and site-selection lists it was given to resolve
    /// names to IDs.
    /// </summary>
    public class ImportSACRecordsBatchOp : ImportFileToGridBatchOpBase
    {
        /// <summary>
        /// Null instance used only as the typed target in the lambdas passed to
        /// PropertyHelper.GetPropertyName, which supplies the UI model's property names used as CSV
        /// headers.
        /// </summary>
        static private readonly PCRManageSystemSACInfo _uiRec = null;
        /// <summary>
        /// Null instance used the same way to supply SACRecordSummary property names for the map's
        /// values and for PropertiesToSet entries.
        /// </summary>
        static private readonly SACRecordSummary _sacRec = null;
        /// <summary>
        /// Maps CSV header names to SACRecordSummary property names. Most pairs share a name, but
        /// DeviceID maps to RadioID and EnabledOnSystem maps to EnableOnSystem. Headers missing
        /// from the map, such as DeviceType or the site name columns, are handled by name in
        /// CreateImportRequestFromCSVRecord.
        /// </summary>
        static private readonly Dictionary<string, string> columnToFieldMap = new Dictionary<string,string>()
        {
            { PropertyHelper.GetPropertyName(() => _uiRec.SerialNumber), PropertyHelper.GetPropertyName(() => _sacRec.SerialNumber) },
            { PropertyHelper.GetPropertyName(() => _uiRec.PhysicalSerialNumber), PropertyHelper.GetPropertyName(() => _sacRec.PhysicalSerialNumber) },
            { PropertyHelper.GetPropertyName(() => _uiRec.DeviceID), PropertyHelper.GetPropertyName(() => _sacRec.RadioID) },
            { PropertyHelper.GetPropertyName(() => _uiRec.EnabledOnSystem), PropertyHelper.GetPropertyName(() => _sacRec.EnableOnSystem) },
            { PropertyHelper.GetPropertyName(() => _uiRec.QueuePriority), PropertyHelper.GetPropertyName(() => _sacRec.QueuePriority) },
            { PropertyHelper.GetPropertyName(() => _uiRec.GroupDataCall), PropertyHelper.GetPropertyName(() => _sacRec.GroupDataCall) },
            { PropertyHelper.GetPropertyName(() => _uiRec.IndividualDataCall), PropertyHelper.GetPropertyName(() => _sacRec.IndividualDataCall) },
            { PropertyHelper.GetPropertyName(() => _uiRec.GroupVoiceCall), PropertyHelper.GetPropertyName(() => _sacRec.GroupVoiceCall) },
            { PropertyHelper.GetPropertyName(() => _uiRec.BroadcastVoiceCall), PropertyHelper.GetPropertyName(() => _sacRec.BroadcastVoiceCall) },
            { PropertyHelper.GetPropertyName(() => _uiRec.IndividualVoiceCall), PropertyHelper.GetPropertyName(() => _sacRec.IndividualVoiceCall) },
            { PropertyHelper.GetPropertyName(() => _uiRec.ReceiveIndividualVoiceCall), PropertyHelper.GetPropertyName(() => _sacRec.ReceiveIndividualVoiceCall) },
            { PropertyHelper.GetPropertyName(() => _uiRec.MultiSiteAllCall), PropertyHelper.GetPropertyName(() => _sacRec.MultiSiteAllCall) },
            { PropertyHelper.GetPropertyName(() => _uiRec.SiteAllCall), PropertyHelper.GetPropertyName(() => _sacRec.SiteAllCall) },
            { PropertyHelper.GetPropertyName(() => _uiRec.TelephoneCall), PropertyHelper.GetPropertyName(() => _sacRec.TelephoneCall) },
            { PropertyHelper.GetPropertyName(() => _uiRec.ReceiveTelephoneCall), PropertyHelper.GetPropertyName(() => _sacRec.ReceiveTelephoneCall) },
            { PropertyHelper.GetPropertyName(() => _uiRec.EmergencyCall), PropertyHelper.GetPropertyName(() => _sacRec.EmergencyCall) },
            { PropertyHelper.GetPropertyName(() => _uiRec.RemoteMonitor), PropertyHelper.GetPropertyName(() => _sacRec.RemoteMonitor) },
            { PropertyHelper.GetPropertyName(() => _uiRec.ReceiveRemoteMonitor), PropertyHelper.GetPropertyName(() => _sacRec.ReceiveRemoteMonitor) },
            { PropertyHelper.GetPropertyName(() => _uiRec.ShortDataCall), PropertyHelper.GetPropertyName(() => _sacRec.ShortDataCall) },
            { PropertyHelper.GetPropertyName(() => _uiRec.CallAlert), PropertyHelper.GetPropertyName(() => _sacRec.CallAlert) },
            { PropertyHelper.GetPropertyName(() => _uiRec.InitiateStunRevive), PropertyHelper.GetPropertyName(() => _sacRec.InitiateStunRevive) },
            { PropertyHelper.GetPropertyName(() => _uiRec.ReceiveStunRevive), PropertyHelper.GetPropertyName(() => _sacRec.ReceiveStunRevive) },
            { PropertyHelper.GetPropertyName(() => _uiRec.VoiceInterruptTX), PropertyHelper.GetPropertyName(() => _sacRec.VoiceInterruptTX) },
            { PropertyHelper.GetPropertyName(() => _uiRec.RadioCheckTX), PropertyHelper.GetPropertyName(() => _sacRec.RadioCheckTX) },
            { PropertyHelper.GetPropertyName(() => _uiRec.StatusCall), PropertyHelper.GetPropertyName(() => _sacRec.StatusCall) },
            { PropertyHelper.GetPropertyName(() => _uiRec.SystemAllCallTx), PropertyHelper.GetPropertyName(() => _sacRec.SystemAllCallTx) },
            { PropertyHelper.GetPropertyName(() => _uiRec.KillRX), PropertyHelper.GetPropertyName(() => _sacRec.KillRX) },
            { PropertyHelper.GetPropertyName(() => _uiRec.KillTx), PropertyHelper.GetPropertyName(() => _sacRec.KillTx) },
            { PropertyHelper.GetPropertyName(() => _uiRec.UserDomainID), PropertyHelper.GetPropertyName(() => _sacRec.UserDomainID) }
        };

        /// <summary>
        /// Site selections searched by SiteSelName when a row names one, and by ID when checking a
        /// row's selection type against its device type.
        /// </summary>
        private IEnumerable<PCRSACSiteSelection> siteSelectionList;
        /// <summary>
        /// Sites searched by SiteAlias to resolve the recording and telephone gateway columns, and
        /// by SiteUuid to check that a resolved site is a gateway.
        /// </summary>
        private IEnumerable<PCRSACSelSite> siteList;
        /// <summary>
        /// Headers whose cells may not be empty; an empty cell under one of these fails the whole
        /// row.
        /// </summary>
        private IEnumerable<string> requiredHeadersList;
        /// <summary>
        /// Target system for every request; GetExistingRecord reads its Value, so a null here makes
        /// each row fail with an internal error.
        /// </summary>
        private Guid? systemUuid;

        private Guid? SystemUuid
        {
            get { return systemUuid; }
            set { systemUuid = value; }
        }

        /// <summary>
        /// Keeps the target system, the lookup lists and the required headers; the base class
        /// receives the CSV file and the culture used later while parsing.
        /// </summary>
        public ImportSACRecordsBatchOp(Guid? systemID, System.Globalization.CultureInfo cultureInfo, CsvFile csvFile,
            IEnumerable<PCRSACSiteSelection> siteSelectionList, IEnumerable<PCRSACSelSite> siteList, IEnumerable<string> requiredHeadersList)
            : base(csvFile, cultureInfo)
        {
            this.SystemUuid = systemID;
            this.siteSelectionList = siteSelectionList;
            this.siteList = siteList;
            this.requiredHeadersList = requiredHeadersList;
        }

        /// <summary>
        /// Runs on the worker thread. Each row is processed inside its own try block, so one bad
        /// row becomes a failed job and the loop moves on to the next row.
        /// </summary>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int curRecord = 0;
            // Fetched once and reused for the lookup and the import of every row.
            ISACRecordService svc = ServiceContainer.Instance.SACRecordService;

            // Sets the worker thread's culture so that culture-sensitive conversion of cell text,
            // such as numbers, follows the culture chosen for the import.
            System.Threading.Thread.CurrentThread.CurrentCulture = this.cultureInfo;

            // Shared across rows and cleared at the start of each row, so warnings never carry
            // over from one row to the next.
            List<string> warnMsgList = new List<string>();

            foreach (CsvRecord r in csvFile.Records)
            {
                // Cancellation is checked only between rows; a row already started runs to
                // completion and reports its progress.
                if (CancellationPending) { break; }

                ImportSACFromCSVRequest req = null;
                try
                {
                    req = null;
                    warnMsgList.Clear();

                    // csv file row count > header count
                    if (r.FieldCount > csvFile.HeaderCount)
                    {
                        // A row with more cells than headers cannot be matched to columns, so it
                        // fails here as an invalid header before any parsing happens.
                        throw new CommonException(CommonErrorCode.CSV_Header_Invalid);
                    }

                    // csv file row count < header count
                    while (r.FieldCount < csvFile.HeaderCount)
                    {
                        // Short rows are padded with empty cells until they reach the header
                        // count. For example, 10 headers and 8 cells give two empty cells, which
                        // count as not set unless their headers are required.
                        r.Fields.Add(string.Empty);
                    }

                    req = CreateImportRequestFromCSVRecord(csvFile, r);
                    SACRecordSummary recordData = req.RecordData;

                    // Matches on RadioID within the target system; this throws when more than one
                    // stored record matches.
                    SACRecordSummary existingRecord = GetExistingRecord(req, svc);
                    UpdateRequestWithExistingData(req, existingRecord);
                    // Re-read because the merge replaced RecordData with a clone of the stored
                    // record. From here on, recordData holds stored values for every column the
                    // row left empty.
                    recordData = req.RecordData;

                    // These lookups use the merged values, so a site or selection kept from the
                    // stored record is checked as well as one named in the row.
                    PCRSACSiteSelection siteSel = siteSelectionList.FirstOrDefault(s => s.ID == recordData.SACSiteSelUuid);
                    PCRSACSelSite teleSite = siteList.FirstOrDefault(s => s.SiteUuid == recordData.TelephoneGatewayUuid);
                    PCRSACSelSite recSite = siteList.FirstOrDefault(s => s.SiteUuid == recordData.RecordingSiteUuid);

                    // Portable and Mobile radios may not use a Gateway site selection. Repeaters
                    // and control stations may not use a Site selection. Removing the property
                    // keeps the stored selection rather than applying the rejected one.
                    if ((recordData.DeviceType == SACDeviceType.Portable) || (recordData.DeviceType == SACDeviceType.Mobile))
                    {
                        if (siteSel != null && siteSel.SelectionType == SACSiteSelectionType.Gateway)
                        {
                            warnMsgList.Add(Resources.Error_GWSITE);
                            req.PropertiesToSet.Remove(PropertyHelper.GetPropertyName(() => recordData.SACSiteSelUuid));
                        }
                    }
                    else if ((recordData.DeviceType == SACDeviceType.RepeaterICC) || (recordData.DeviceType == SACDeviceType.RepeaterICM) || (recordData.DeviceType == SACDeviceType.ControlStation))
                    {
                        if (siteSel != null && siteSel.SelectionType == SACSiteSelectionType.Site)
                        {
                            warnMsgList.Add(Resources.Error_RFSite);
                            req.PropertiesToSet.Remove(PropertyHelper.GetPropertyName(() => recordData.SACSiteSelUuid));
                        }
                    }

                    //User Domain
                    string userDomainColumName = PropertyHelper.GetPropertyName(() => recordData.UserDomainID);
                    // The user domain is validated only when the row supplied it. The validator
                    // sees a UI record that carries just the device type, because the check
                    // depends on that type.
                    if (req.PropertiesToSet.Contains(userDomainColumName))
                    {
                        string error = string.Empty;
                        PCRManageSystemSACInfo uiSacRec = new PCRManageSystemSACInfo();
                        uiSacRec.DeviceType = recordData.DeviceType.ToString();
                        IValidationUIServiceBase uiValidaitonService = ValidationServiceFactory.Instance.UIValidateService;
                        IPCRMamageSystemUIValidaionService pcrUIValidationService = uiValidaitonService as IPCRMamageSystemUIValidaionService;

                        if (pcrUIValidationService != null)
                        {
                            // On failure the validator's error text becomes a warning, and the
                            // user domain is left at its stored value.
                            bool arg = pcrUIValidationService.ValidateWhenEditSACRecordColumn(uiSacRec, userDomainColumName, recordData.UserDomainID, out error);
                            if (!arg)
                            {
                                warnMsgList.Add(error);
                                req.PropertiesToSet.Remove(userDomainColumName);
                            }

                        }
                    }

                    // when the device type changes from or to portable and no user domain is given, reset the user domain to 0
                    if (existingRecord != null)
                    {
                        // When the device type changes to or from Portable, and the row gave no
                        // user domain, a non-zero stored domain is reset. For example, a stored
                        // Portable with domain 5 changed to Mobile gets domain 0, and the domain
                        // is added to the properties to set.
                        if (existingRecord.DeviceType != recordData.DeviceType)
                        {
                            if ((existingRecord.DeviceType == SACDeviceType.Portable)
                                || (recordData.DeviceType == SACDeviceType.Portable))
                            {
                                if (!req.PropertiesToSet.Contains(userDomainColumName) && existingRecord.UserDomainID != 0)
                                {
                                    // The value is set through the same string conversion used for
                                    // CSV cells, so "0" is parsed into the property's type.
                                    Utility.SetGeneralPropertyValue(userDomainColumName, "0", recordData);
                                    req.PropertiesToSet.Add(userDomainColumName);
                                }
                            }
                        }
                    }



                    // SAC Site Selection drop down list must be Gateway Site
                    if (null != teleSite && teleSite.SiteType != SACSiteSelectionType.Gateway)
                    {
                        // Only Gateway sites are valid for the telephone gateway; any other site
                        // type is dropped with a warning.
                        warnMsgList.Add(Resources.RMC_ImportCSV_SAC_TelGWSiteValidValueWarning);
                        req.PropertiesToSet.Remove(PropertyHelper.GetPropertyName(() => recordData.TelephoneGatewayUuid));
                    }

                    // SAC Site Selection drop down list must be Gateway Site
                    if (null != recSite && recSite.SiteType != SACSiteSelectionType.Gateway)
                    {
                        // The recording site follows the same rule: only a Gateway site is kept.
                        warnMsgList.Add(Resources.RMC_ImportCSV_SAC_RecSiteValidValueWarning);
                        req.PropertiesToSet.Remove(PropertyHelper.GetPropertyName(() => recordData.RecordingSiteUuid));
                    }

                    if (req.PropertiesToSet.Contains(PropertyHelper.GetPropertyName(() => recordData.QueuePriority)))
                    {
                        // Valid priorities are 1 to 10 inclusive. A value of 0 or 11 is dropped
                        // with a warning, and the stored priority, if any, is kept.
                        if ((recordData.QueuePriority < 1) || (recordData.QueuePriority > 10))
                        {
                            warnMsgList.Add(Resources.RMC_ImportCSV_QueuePriorityValidValueWarning);
                            req.PropertiesToSet.Remove(PropertyHelper.GetPropertyName(() => recordData.QueuePriority));
                        }
                    }

                    // The serial number has already been upper-cased when the request was built,
                    // so the length check sees the final text.
                    if (req.PropertiesToSet.Contains(PropertyHelper.GetPropertyName(() => recordData.SerialNumber)))
                    {
                        string error;
                        if (!ValidateSerialNumber(recordData.SerialNumber, out error))
                        {
                            warnMsgList.Add(error);
                            req.PropertiesToSet.Remove(PropertyHelper.GetPropertyName(() => recordData.SerialNumber));
                        }
                    }

                    if (req.PropertiesToSet.Contains(PropertyHelper.GetPropertyName(() => recordData.PhysicalSerialNumber)))
                    {
                        string error;
                        if (!ValidatePhysicalSerialNumber(recordData.PhysicalSerialNumber, out error))
                        {
                            warnMsgList.Add(error);
                            req.PropertiesToSet.Remove(PropertyHelper.GetPropertyName(() => recordData.PhysicalSerialNumber));
                        }
                    }

                    if (null != existingRecord)
                    {
                        // A stored record bound to a radio, meaning it has a non-empty RadioUuid,
                        // may not change either serial number. The row's differing values are
                        // dropped with a warning.
                        if (existingRecord.RadioUuid != null && existingRecord.RadioUuid != Guid.Empty)
                        {
                            if (existingRecord.PhysicalSerialNumber != recordData.PhysicalSerialNumber)
                            {
                                warnMsgList.Add(Resources.RMC_ImportCSV_SAC_CannotChangePSN);
                                req.PropertiesToSet.Remove(PropertyHelper.GetPropertyName(() => recordData.PhysicalSerialNumber));                                
                            }
                            if (existingRecord.SerialNumber != recordData.SerialNumber)
                            {
                                warnMsgList.Add(Resources.RMC_ImportCSV_SAC_CannotChangeSN);
                                req.PropertiesToSet.Remove(PropertyHelper.GetPropertyName(() => recordData.SerialNumber));
                            }
                        }
                    }

                    // process validatation warning
                    if (warnMsgList.Count > 0)
                    {
                        // Joins all warnings for the row with single spaces into one message,
                        // which the service call or the succeeded job carries.
                        req.WarningMsg = String.Join(" ", warnMsgList);
                        warnMsgList.Clear();
                    }

                    if (null != existingRecord)
                    {
                        // Copies the stored Uuid onto the outgoing data so the service updates the
                        // existing record instead of creating one.
                        recordData.Uuid = existingRecord.Uuid;
                        // Compares only the properties still in PropertiesToSet after validation.
                        // If every change was dropped or matches the stored values, no update is
                        // sent.
                        bool isNeedUpdated = CheckIsNeedUpdated(recordData, existingRecord, req.PropertiesToSet);
                        if (isNeedUpdated)
                        {
                            // A validation set built from the stored record goes with the update;
                            // it is only created for updates.
                            ValidateEntitySet validateEntitySet = CreateValidateEntitySet(existingRecord);
                            SACRecordSummary recordInfo = svc.ImportSACFromCSV(this.JobContainerGuid, req, validateEntitySet);
                            if (null != recordInfo)
                            {
                                // A non-null result is converted to the UI model and pushed to the
                                // view cache so that open grids show the imported record.
                                PCRManageSystemSACInfo uiRecord = ModelConverter.ToUiModel(recordInfo);
                                ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<PCRManageSystemSACInfo> { uiRecord });
                            }
                        }
                        else
                        {
                            // Nothing changed, so the row is recorded as a succeeded job without
                            // calling the service. It is labelled with the device ID, and any
                            // warnings are attached.
                            BatchOperationJob job = new BatchOperationJob
                            {
                                JobDescription = existingRecord.RadioID.ToString(),
                                JobStatus = JobStatus.Succeeded,
                                JobContainerUuid = JobContainerGuid,
                                ErrorCode = null,
                                WarningMessage = req.WarningMsg
                            };
                            ServiceContainer.Instance.RadioService.AddBatchOperationJob(job);
                        }
                    }
                    else
                    {
                        // No stored record matched, so the request creates a new record and no
                        // validation set is passed.
                        SACRecordSummary recordInfo = svc.ImportSACFromCSV(this.JobContainerGuid, req, null);
                        if (null != recordInfo)
                        {
                            PCRManageSystemSACInfo uiRecord = ModelConverter.ToUiModel(recordInfo);
                            ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<PCRManageSystemSACInfo> { uiRecord });
                        }
                    }
                }
                catch (CommonException ex)
                {
                    // The row's first cell, if any, identifies the row in the failed job.
                    string errorColumn = string.Empty;
                    if (r != null && r.Fields.Count > 0)
                    {
                        errorColumn = r.Fields[0];
                    }

                    CreateFailJob(ex, errorColumn);
                }
                catch (Exception ex)
                {
                    string errorColumn = string.Empty;
                    if (r != null && r.Fields.Count > 0)
                    {
                        errorColumn = r.Fields[0];
                    }


                    // Unexpected exceptions are wrapped as an internal CSV error that carries the
                    // first cell and the exception message, so they are reported the same way as
                    // CommonException failures.
                    CommonException commonException = new CommonException(new CommonExceptionData(CommonErrorCode.CSV_InternalError, errorColumn, ex.Message));
                    CreateFailJob(commonException, errorColumn);
                }

                // Progress counts every processed row, whether it failed or succeeded, starting at
                // 1 for the first row.
                ReportProgress(++curRecord);
            }
        }

        /// <summary>
        /// Returns the single stored record in the request's system whose device ID matches the
        /// row's, or null when the service returns null or an empty list.
        /// </summary>
        protected SACRecordSummary GetExistingRecord(ImportSACFromCSVRequest req, ISACRecordService service)
        {
            SACRecordSummary ret = null;
            List<SACRecordSummary> existingRecordList = service.GetSACRecordsByDeviceID(req.SystemUuid.Value, req.RecordData.RadioID);
            if (null != existingRecordList)
            {
                if (existingRecordList.Count > 1)
                {
                    // More than one match makes the row ambiguous, so it fails instead of picking
                    // one.
                    throw new CommonException(CommonErrorCode.RMC_TooManySystemsMatchToImportCSVFile);  // DeviceID specified in CSV File matched over than one System
                }
                ret = existingRecordList.FirstOrDefault();
            }
            return ret;
        }

        /// <summary>
        /// Updates the request with existing record in the database if those fields are not set. Are made because a record number maps to a unique record.
        /// </summary>
        /// <param name="req"></param>
        /// <param name="existingRecord"></param>
        protected void UpdateRequestWithExistingData(ImportSACFromCSVRequest req, SACRecordSummary existingRecord)
        {
            if (null == existingRecord)
            {
                return;
            }

            SACRecordSummary backup = (SACRecordSummary)existingRecord.Clone();
            foreach (string propertyName in req.PropertiesToSet)
            {
                // Each entry in PropertiesToSet is looked up by name on SACRecordSummary, and its
                // value is copied from the parsed row data onto the clone.
                PropertyInfo pi = typeof(SACRecordSummary).GetProperty(propertyName);
                object recordPropertyValue = pi.GetValue(req.RecordData);
                pi.SetValue(backup, recordPropertyValue);
            }
            req.RecordData = backup;
        }

        /// <summary>
        /// Returns true as soon as one listed property differs between the two records, compared
        /// with Object.Equals on the boxed values. An empty list, or one where every property
        /// matches, returns false.
        /// </summary>
        private bool CheckIsNeedUpdated(SACRecordSummary updatedRecord, SACRecordSummary existingRecord, List<string> updatedPropertiesList)
        {
            bool ret = false;
            foreach (string propertyName in updatedPropertiesList)
            {
                PropertyInfo pi = typeof(SACRecordSummary).GetProperty(propertyName);
                object updatedRedordPropertyValue = pi.GetValue(updatedRecord);
                object existingRedordPropertyValue = pi.GetValue(existingRecord);
                if (!Object.Equals(updatedRedordPropertyValue, existingRedordPropertyValue))
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Wraps the stored record's converted form into a single-entry validation set tied to that
        /// record's Uuid, typed as a SAC record summary.
        /// </summary>
        private ValidateEntitySet CreateValidateEntitySet(SACRecordSummary existingRecord)
        {
            ValidateEntitySet validateEntitySet = new ValidateEntitySet();
            validateEntitySet.RelatedObject = existingRecord.Uuid;
            validateEntitySet.Type = ValidateFieldType.SACRecordSummary;
            validateEntitySet.ValidateEntityList = new List<ValidatedField>();
            ValidatedField validateField = Utility.GetValidatedField(existingRecord.ConvertTo());
            if (null == validateField)
                throw new System.Exception();

            validateEntitySet.ValidateEntityList.Add(validateField);
            return validateEntitySet;
        }

        /// <summary>
        /// Serial numbers of up to 10 characters pass; 11 or more fail, and the length error text
        /// is returned.
        /// </summary>
        private bool ValidateSerialNumber(string serialNumber, out string error)
        {
            error = string.Empty;
            if (serialNumber.Length > 10)
            {
                error = Resources.RMC_SerialNumber_Length_Error;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Physical serial numbers of up to 64 characters pass; anything longer fails, and the
        /// length error text is returned.
        /// </summary>
        private bool ValidatePhysicalSerialNumber(string physicalSerialNumber, out string error)
        {
            error = string.Empty;
            if (physicalSerialNumber.Length > 64)
            {
                error = Resources.RMC_PhysicalSerialNumber_Length_Error;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Finds the grid column whose FieldName matches exactly, using ordinal comparison, and
        /// returns its display text, or an empty string when none matches. Callers pass the CSV
        /// header.
        /// </summary>
        private string GetColumnNameByFieldName(string fieldName)
        {
            foreach (RMDataGridColumnInfo info in DataGridInfo.Columns)
            {
                if (string.Equals(info.FieldName, fieldName, StringComparison.Ordinal))
                {
                    return info.FieldUIString;
                }
            }
            return string.Empty;
        }


        /// <summary>
        /// Builds the request from one row. Each non-empty cell under a mapped header is converted
        /// onto a new SACRecordSummary, and its property name is recorded in PropertiesToSet. The
        /// DeviceType and site name columns are handled by name. Headers matching none of these are
        /// ignored.
        /// </summary>
        private ImportSACFromCSVRequest CreateImportRequestFromCSVRecord(CsvFile csvfile, CsvRecord r)
        {
            ImportSACFromCSVRequest ret;
            ret = new ImportSACFromCSVRequest();
            ret.SystemUuid = SystemUuid;
            SACRecordSummary recordData = new SACRecordSummary();
            ret.PropertiesToSet = new List<string>(); 

            for (int i = 0; i < r.FieldCount; i++)
            {
                // The header at the same index names the cell; the caller has already ensured
                // there are no more cells than headers.
                string header = csvfile.Headers[i];
                string value = r.Fields[i];
                // An empty cell means the column is not set, so the merge keeps the stored value.
                // Only headers in the required list turn an empty cell into a row failure.
                if (String.IsNullOrEmpty(value))
                {
                    if (requiredHeadersList.Contains(header))
                    {
                        // csv file field value with header id is null or empty
                        throw new CommonException(new CommonExceptionData(CommonErrorCode.CSV_Field_Invalid, header));
                    }
                    // else do not care it
                }
                else
                {
                    // Trimming happens after the empty check, so a cell of only spaces passes that
                    // check and is set as an empty string.
                    value = value.Trim();
                    string field = ConvertHeaderToField(header);
                    if (!string.IsNullOrEmpty(field))
                    {
                        try
                        {
                            Utility.SetGeneralPropertyValue(field, value, recordData);
                            ret.PropertiesToSet.Add(field);
                        }
                        catch (CommonException ex)
                        {
                            // A conversion the setter reports as CSV_SetPropertyValueFailed still
                            // lists the field as set, while the row goes on to the next cell. Any
                            // other CommonException fails the row.
                            if (ex.ErrorCode == CommonErrorCode.CSV_SetPropertyValueFailed)
                            {
                                ret.PropertiesToSet.Add(field);
                                continue;
                            }
                            throw;
                        }
                        catch (Exception)
                        {
                            // Any other conversion error fails the row as an invalid field,
                            // reported under the column's display name.
                            string columnName = GetColumnNameByFieldName(header);
                            throw new CommonException(new CommonExceptionData(CommonErrorCode.CSV_Field_Invalid, columnName));
                        }
                    }
                    else
                    {
                        switch (header)
                        {
                            case "DeviceType":
                                SACDeviceType deviceType;
                                // Enum.TryParse is case-sensitive and also accepts numeric
                                // strings; text that is neither a member name nor a number fails
                                // the row.
                                if (Enum.TryParse<SACDeviceType>(value, out deviceType))
                                {
                                    recordData.DeviceType = deviceType;
                                    ret.PropertiesToSet.Add(PropertyHelper.GetPropertyName(() => recordData.DeviceType));
                                }
                                else
                                {
                                    string columnName = GetColumnNameByFieldName(header);
                                    throw new CommonException(new CommonExceptionData(CommonErrorCode.CSV_Field_Invalid, columnName));
                                }

                                break;
                            case "RecordingSiteName":
                                // The delete marker lists the property without assigning it. The
                                // fresh record's own value is then merged over the stored site,
                                // which clears it.
                                if (Utility.IsDeleteChar(value))
                                {
                                    ret.PropertiesToSet.Add(PropertyHelper.GetPropertyName(() => recordData.RecordingSiteUuid));
                                }
                                else
                                {
                                    // locate gateway site from site drop down list
                                    PCRSACSelSite site = siteList.FirstOrDefault(s => string.Equals(s.SiteAlias, value));
                                    // The alias must match exactly and the first match wins. An
                                    // unknown name leaves the property unset and adds a warning
                                    // built from the cell text.
                                    if (site != null)
                                    {
                                        // An empty Guid from the list is stored as null rather
                                        // than as Guid.Empty.
                                        recordData.RecordingSiteUuid = NormalizeGuid(site.SiteUuid);
                                        ret.PropertiesToSet.Add(PropertyHelper.GetPropertyName(() => recordData.RecordingSiteUuid));
                                    }
                                    else
                                    {
                                        ret.WarningMsg = ret.WarningMsg + string.Format(Resources.RMC_ImportCSV_SAC_CannotLocateGatewaySite, value);
                                    }
                                }

                                break;
                            case "TelephoneGatewayName":
                                // Works like the recording site column, but resolves and clears
                                // the telephone gateway.
                                if (Utility.IsDeleteChar(value))
                                {
                                    ret.PropertiesToSet.Add(PropertyHelper.GetPropertyName(() => recordData.TelephoneGatewayUuid));
                                }
                                else
                                {
                                    // locate gateway site from site site drop down list
                                    PCRSACSelSite site = siteList.FirstOrDefault(s => string.Equals(s.SiteAlias, value));
                                    if (site != null)
                                    {
                                        recordData.TelephoneGatewayUuid = NormalizeGuid(site.SiteUuid);
                                        ret.PropertiesToSet.Add(PropertyHelper.GetPropertyName(() => recordData.TelephoneGatewayUuid));
                                    }
                                    else
                                    {
                                        ret.WarningMsg = ret.WarningMsg + string.Format(Resources.RMC_ImportCSV_SAC_CannotLocateGatewaySite, value);
                                    }
                                }

                                break;
                            case "SACSiteSelName":
                                // Works like the site columns, but matches the name against the
                                // site selection list and stores the selection's ID.
                                if (Utility.IsDeleteChar(value))
                                {
                                    ret.PropertiesToSet.Add(PropertyHelper.GetPropertyName(() => recordData.SACSiteSelUuid));
                                }
                                else
                                {
                                    // locate gateway site from site site selection drop down list
                                    PCRSACSiteSelection site = siteSelectionList.FirstOrDefault(s => string.Equals(s.SiteSelName, value));
                                    if (site != null)
                                    {
                                        recordData.SACSiteSelUuid = NormalizeGuid(site.ID);
                                        ret.PropertiesToSet.Add(PropertyHelper.GetPropertyName(() => recordData.SACSiteSelUuid));
                                    }
                                    else
                                    {
                                        ret.WarningMsg = ret.WarningMsg + string.Format(Resources.RMC_ImportCSV_SAC_CannotLocateSiteSelection, value);
                                    }
                                }

                                break;
                            default:
                                break;
                        }
                    }
                }
            }

            // Both serial numbers are upper-cased with invariant rules after all cells are read,
            // so later comparisons with stored records and the length checks see the same text.
            // For example, "ab12" becomes "AB12".
            if (!string.IsNullOrEmpty(recordData.SerialNumber))
            {
                recordData.SerialNumber = recordData.SerialNumber.ToUpperInvariant();
            }

            if (!string.IsNullOrEmpty(recordData.PhysicalSerialNumber))
            {
                recordData.PhysicalSerialNumber = recordData.PhysicalSerialNumber.ToUpperInvariant();
            }

            ret.RecordData = recordData;
            return ret;
        }

        /// <summary>
        /// Returns null for Guid.Empty and returns any other value, including null, unchanged.
        /// </summary>
        private static Guid? NormalizeGuid(Guid? guid)
        {
            if (guid == Guid.Empty)
            {
                guid = null;
            }

            return guid;
        }

        /// <summary>
        /// Returns the mapped SACRecordSummary property name, or null for headers the map does not
        /// cover. The caller treats null as a signal to handle the header by name.
        /// </summary>
        private string ConvertHeaderToField(string header)
        {
            if (columnToFieldMap.ContainsKey(header))
            {
                return columnToFieldMap[header];
            }

            return null;
        }
    }
}
