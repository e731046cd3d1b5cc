/*
 * Imports new radio IDs for ASTRO radio systems from a CSV file and records a batch job entry for
 * each outcome. OnDoWork first loads every radio system summary from the server in pages of 100,
 * then walks the CSV records in batches of 100. ProcessBatch resolves each record to a radio and
 * one of its system summaries, then validates and applies the new ID while collecting success and
 * failure jobs. CommitProcessedBatch saves those jobs and pushes each edited system to any open
 * ASTRO system view. The recordsProcessed counter is shared across batches and drives progress
 * reporting.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Common.CommonUtility.CSV;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Global;
using System.Globalization;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.Common.LogUtility.PerformanceMeasurement;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Common.CommonUtility;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp

{
    public class ASTRORadioIDImportCSVBatchOp : ImportCSVBatchOp
    {
        /// <summary>
        /// Zero-based column positions in each CSV record. NewRadioId takes 1 implicitly; columns 2
        /// to 4 have no name here and are not read by this class.
        /// </summary>
        public enum CsvFieldIndex
        {
            SerialNumber = 0,
            NewRadioId,
            SystemType = 5,
            SystemSubType = 6,
            SystemId = 7,
            SystemName = 8,
        }

        public ASTRORadioIDImportCSVBatchOp(Pritatro.CommonCPS.RadioManagement.UIModels.Group currentGroup, CultureInfo cultureInfo, CsvFile csvFile)
            : base(currentGroup, cultureInfo, csvFile)
        {
            recordsProcessed = 0;
        }

        /// <summary>
        /// Running count of CSV records handled, kept across all batches of one run and passed to
        /// ReportProgress after each batch. Records abandoned by an early return are not counted.
        /// </summary>
        private int recordsProcessed;
        /// <summary>
        /// Taken from the shared service container when the instance is built. If it is null, a
        /// record that passes the early checks is neither edited nor given a job entry, yet it is
        /// still counted.
        /// </summary>
        private readonly ASTROUIValidationService _uiValidationService = ASTROUIValidationService.GetInstance(Pritatro.CommonCPS.RadioManagement.SharedServices.ServiceContainer.Instance);

        protected override PacIdentifier Pac { get; } = PacIdentifier.ASTRO;

        protected override ImportRadioFromCSVRequest CreateImportCSVRequest()
        {
            return new ImportAPXRadioFromCSVRequest();
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // The count sets how many pages are fetched: with 250 summaries the loop asks for
            // offsets 0, 100 and 200, which is three calls of up to 100 each.
            int radioSystemRecordCount = ServerAccessor.GetInstance().GetAllRadioSystemSummariesCount(null);
            List<APXRadioSystemSummary> allSystemSummaries = new List<APXRadioSystemSummary>();

            for (int skipCount = 0; skipCount < radioSystemRecordCount; skipCount += 100)
            {
                allSystemSummaries.AddRange(ServerAccessor.GetInstance().ListAllRadioSystems(null, skipCount, 100));
            }
            // The records are copied into a list once, so each batch slices the same in-memory
            // list by position.
            List<CsvRecord> csvFileRecords = csvFile.Records.ToList<CsvRecord>();
            int totalRecordCount = csvFileRecords.Count;
            for (int skipCount = 0; skipCount < totalRecordCount; skipCount += 100)
            {

                // Cancellation is checked before each batch; a batch already started runs until
                // its own check in ProcessBatch.
                if (CancellationPending)
                {
                    return;
                }
                IEnumerable<CsvRecord> currentBatch = csvFileRecords.Skip(skipCount).Take(100);
                ProcessBatch(currentBatch, allSystemSummaries);
                // Reports the cumulative count, so after the second full batch the value is 200.
                ReportProgress(recordsProcessed);
            }
        }

        /// <summary>
        /// Processes up to 100 records against the preloaded summaries. Each record ends as a
        /// success job, a failure job or both, and an edited record also adds its returned summary.
        /// Nothing is committed until the end, so a cancellation or a CanNotGetResource error
        /// discards the whole batch's results.
        /// </summary>
        protected void ProcessBatch(IEnumerable<CsvRecord> currentBatch, List<APXRadioSystemSummary> allSystemSummaries)
        {
            List<APXRadioSystemSummary> returnedRadioSystemSummary = new List<APXRadioSystemSummary>();
            List<BatchOperationJob> successJobs = new List<BatchOperationJob>();
            List<BatchOperationJob> failedJobDetails = new List<BatchOperationJob>();
            Radio apxRadio = null;
            foreach (CsvRecord record in currentBatch)
            {
                String warningMessageForCurrentRecord = string.Empty;
                bool customized = true;
                IList<KeyValuePair<RadioSystemFieldType, object>> validatedDictionary = null;
                // Used as the measurement's Path parameter and as the first parameter of any
                // failure message; a null or empty record gives an empty string here.
                string filePath = record != null && record.Fields.Any() ? record.Fields[(int)CsvFieldIndex.SerialNumber] : string.Empty;
                // Measurer may be null; a using block on a null resource disposes nothing.
                using (Measurer?.StartAutomaticSubMeasurer(new OperationInfo(OperationType.BatchCsvImportRecord).AddOrUpdateParameter("Path", filePath)))
                {
                    try
                    {
                        // A record with more fields than the header is rejected before any lookup.
                        if (record.FieldCount > csvFile.HeaderCount)
                        {
                            throw new CommonException(CommonErrorCode.ExceedCsvHeaderCount);
                        }
                        // The radio is looked up by the serial-number column; the validation call
                        // later overwrites this value.
                        apxRadio = ServiceContainer.Instance.RadioService.GetRadioByDeviceID(record.Fields[(int)CsvFieldIndex.SerialNumber]);
                        if (apxRadio == null)
                        {
                            throw new Exception("Radio " + record.Fields[(int)CsvFieldIndex.SerialNumber] + " not found");
                        }
                        // A missing summary and a summary without a Uuid both produce the same
                        // not-found failure.
                        APXRadioSystemSummary apxSystemSummary = GetAPXRadioSystemSummary(allSystemSummaries, record, apxRadio);
                        if (apxSystemSummary?.Uuid == null)
                        {
                            throw new Exception(string.Format(CultureInfo.CurrentCulture, Resources.RMC_RadioID_record_not_found,
                                 record.Fields[(int)CsvFieldIndex.SystemType], record.Fields[(int)CsvFieldIndex.SystemSubType],
                                 record.Fields[(int)CsvFieldIndex.SystemName], record.Fields[(int)CsvFieldIndex.SystemId]));
                        }

                        // Two cases need no edit and are recorded as completed at once. The first
                        // is an empty new ID on a system whose subtype matches the QCII name when
                        // case and spaces are ignored; the second is a new ID equal to the current
                        // one. An empty ID on any other subtype reaches Int32.Parse, which throws
                        // a FormatException that ends as a failure job.
                        if ((record.Fields[(int)CsvFieldIndex.NewRadioId] == string.Empty && record.Fields[(int)CsvFieldIndex.SystemSubType].ToLowerInvariant().Replace(" ", "") == Resources.AstroSubSystemType_QCII.ToLower().Replace(" ", ""))
                            || (apxSystemSummary.RadioId != null && apxSystemSummary.RadioId == Int32.Parse(record.Fields[(int)CsvFieldIndex.NewRadioId])))
                        {
                            successJobs.Add(new BatchOperationJob { JobDescription = string.Format(CultureInfo.CurrentCulture, Resources.RMC_RadioID_update_successful,
                                record.Fields[(int)CsvFieldIndex.SerialNumber], record.Fields[(int)CsvFieldIndex.SystemType], record.Fields[(int)CsvFieldIndex.SystemSubType],
                                record.Fields[(int)CsvFieldIndex.SystemName], record.Fields[(int)CsvFieldIndex.SystemId]), JobType = JobType.BatchOperation, JobStatus = JobStatus.Completed,
                                JobContainerUuid = JobContainerGuid, ErrorCode = null, WarningMessage = "" });
                            // Counted here because continue skips the increment after the using
                            // block.
                            recordsProcessed++;
                            continue;
                        }
                        if (_uiValidationService != null)
                        {
                            // customized is true and never changed, so false is passed and, when
                            // validation succeeds, the edit branch below always runs. The call
                            // replaces apxRadio and fills the validated field list and any warning
                            // text.
                            if (_uiValidationService.ValidateWhenEditRadioSystemColumn(apxSystemSummary.ToUiModel(true), "RadioID", Int32.Parse(record.Fields[(int)CsvFieldIndex.NewRadioId]), !customized, out validatedDictionary, out apxRadio, out warningMessageForCurrentRecord))
                            {

                                if (customized)
                                {
                                    // The edited summary returned by the service is kept for
                                    // CommitProcessedBatch, which uses it to refresh open views.
                                    returnedRadioSystemSummary.Add(ServiceContainer.Instance.AstroSystemService.EditSystemFields(apxRadio, apxSystemSummary.Uuid, validatedDictionary));
                                    successJobs.Add(new BatchOperationJob { JobDescription = string.Format(CultureInfo.CurrentCulture, Resources.RMC_RadioID_update_successful,
                                        record.Fields[(int)CsvFieldIndex.SerialNumber], record.Fields[(int)CsvFieldIndex.SystemType], record.Fields[(int)CsvFieldIndex.SystemSubType],
                                        record.Fields[(int)CsvFieldIndex.SystemName], record.Fields[(int)CsvFieldIndex.SystemId]), JobType = JobType.BatchOperation, JobStatus = JobStatus.Completed,
                                        JobContainerUuid = JobContainerGuid, ErrorCode = null, WarningMessage = "" });
                                }
                            }
                        }
                        // A warning turns the record into a failure job even after a successful
                        // edit, so such a record leaves both a success entry and a failure entry.
                        if (!String.IsNullOrEmpty(warningMessageForCurrentRecord))
                        {
                            throw new CommonException(CommonErrorCode.RadioIdLmrInvalidCombination, warningMessageForCurrentRecord);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Every error is wrapped with the record's serial number and the original
                        // message as parameters.
                        CommonException newException = new CommonException(new CommonExceptionData(CommonErrorCode.BatchProgramCSVRecordFailed, new string[] { filePath, ex.Message }));
                        // When the wrapped exception reports CanNotGetResource, this batch stops.
                        // Later records are skipped, this record is not counted and nothing from
                        // the batch is committed.
                        if ((int)newException.ErrorCode == (int)CommonErrorCode.CanNotGetResource)
                        {
                            return;
                        }
                        else
                        {
                            // FieldOrEmpty is used here because the record may be null or shorter
                            // than the indexed column.
                            failedJobDetails.Add(
                                new BatchOperationJob
                                {
                                    JobDescription = string.Format(CultureInfo.CurrentCulture, Resources.RMC_RadioID_record_not_found,
                                        FieldOrEmpty(record, CsvFieldIndex.SystemType), FieldOrEmpty(record, CsvFieldIndex.SystemSubType),
                                        FieldOrEmpty(record, CsvFieldIndex.SystemName), FieldOrEmpty(record, CsvFieldIndex.SystemId)),
                                    ErrorCode = (int)newException.ErrorCode,
                                    ErrorMessage = newException.Message,
                                    JobStatus = JobStatus.Failed,
                                    JobContainerUuid = JobContainerGuid,
                                    Parameters = newException.CommonExceptionData != null ? JobErrorParameterConverter.ConverterParameterArrayToString(newException.CommonExceptionData.Paramters) : null
                                });
                        }

                    }
                }
                // Reached by records that failed or that went through the validation branch.
                recordsProcessed++;
            }

            // A cancellation noticed after the loop drops the batch's collected jobs and edits
            // without saving them.
            if (CancellationPending)
            {
                return;
            }
            CommitProcessedBatch(successJobs, failedJobDetails, returnedRadioSystemSummary);
        }

        /// <summary>
        /// Saves success jobs first, then updates open ASTRO system views for each edited summary.
        /// Failure jobs are saved last, so failures added during the view step are included. Any
        /// exception is rethrown to the caller.
        /// </summary>
        protected void CommitProcessedBatch(List<BatchOperationJob> successJobs, List<BatchOperationJob> failedJobDetails, List<APXRadioSystemSummary> returnedRadioSystemSummary)
        {
            try
            {
                if (successJobs.Any())
                {
                    ServiceContainer.Instance.RadioService.AddBatchOperationJobs(successJobs);
                }
                if (returnedRadioSystemSummary.Any())
                {
                    foreach (var record in returnedRadioSystemSummary)
                    {
                        var uuid = record.Uuid;

                        //Retrieve apx radio
                        var apxRadio = ServiceContainer.Instance.RadioService.GetRadio(record.RadioUuid.Value);

                        // The cache list is built again for each edited system. With no ASTRO
                        // system view open, there is no view to update and the system is skipped.
                        List<ASTROSystemViewCache> cacheList = GetCacheList();
                        if (cacheList.Count > 0)
                        {
                            // When both data contexts hold a view cache, the cached one comes
                            // first in GetCacheList and is the one checked.
                            ASTROSystemViewCache vc = cacheList.FirstOrDefault();
                            bool isCachePresentOnCurrentView = false;
                            // Finds the matching system in the radio's current codeplug by type,
                            // subtype, name and ID.
                            var currentRecord = (apxRadio.CurrentCodeplug as APXCodeplug).APXRadioSystems.FirstOrDefault(s =>
                                s.SystemType == record.SystemType &&
                                s.SystemSubType == record.SystemSubType &&
                                s.SystemName.Equals(record.SystemName) &&
                                s.SystemId == record.SystemId);
                            //If there is successful System modification
                            if (currentRecord != null)
                            {
                                // Only a system already shown in the view is updated. Its RadioId
                                // is copied from the summary, and the working codeplug's template
                                // is loaded so the UI model can be built.
                                isCachePresentOnCurrentView = vc.Any(q => q.ID.Equals(currentRecord.Uuid));
                                if (isCachePresentOnCurrentView)
                                {
                                    currentRecord.RadioId = record.RadioId;
                                    APXTemplate template = ServerAccessor.GetInstance().GetTemplate(apxRadio.WorkingCodeplug.TemplateUuid.Value, true) as APXTemplate;
                                    apxRadio.WorkingCodeplug.Template = template;
                                    ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<AstroSystem>() { currentRecord.ToUiModel(apxRadio as APXRadio) });
                                }
                            }
                            else if (!isCachePresentOnCurrentView || currentRecord == null)
                            {
                                // With no matching system in the codeplug, the view is searched
                                // for the summary's own Uuid; if that is absent too, a not-found
                                // failure job is added for the system.
                                isCachePresentOnCurrentView = vc.Any(q => q.ID.Equals(record.Uuid));
                                if (isCachePresentOnCurrentView)
                                {
                                    ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<AstroSystem>() { record.ToUiModel(true) });
                                }
                                else
                                {
                                    failedJobDetails.Add(new BatchOperationJob { JobDescription = string.Format(CultureInfo.CurrentCulture, Resources.RMC_RadioID_record_not_found,
                                                    record.SystemType, record.SystemSubType,
                                                    record.SystemName, record.SystemId), JobStatus = JobStatus.Failed, JobContainerUuid = JobContainerGuid });
                                }

                            }
                        }
                        else
                        {
                            continue;
                        }
                    }
                }
                // These failure jobs include those from ProcessBatch and any added during the view
                // step above.
                if (failedJobDetails.Any())
                {
                    ServiceContainer.Instance.RadioService.AddBatchOperationJobs(failedJobDetails);
                }
            }
            catch (Exception existingException)
            {
                throw existingException;
            }
        }

        /// <summary>
        /// Linear search that returns the first summary for the given radio whose system columns
        /// match, or null. SystemType compares case-insensitively after TRUNCKING is rewritten as
        /// TRUNKING; subtype and name must match exactly. SystemId is read as hexadecimal, so a
        /// column value of 1A2 matches an ID of 418. A value that is not valid hex throws, and
        /// ProcessBatch turns that into a failure job.
        /// </summary>
        protected APXRadioSystemSummary GetAPXRadioSystemSummary(List<APXRadioSystemSummary> allSystemSummaries, CsvRecord csvRecord, Radio apxRadio)
        {
            APXRadioSystemSummary result = null;
            foreach (APXRadioSystemSummary record in allSystemSummaries)
            {

                if ((record.RadioUuid == apxRadio.Uuid) &&
                    (record.SystemType.ToString().Replace("TRUNCKING", "TRUNKING").ToLower() == csvRecord.Fields[(int)CsvFieldIndex.SystemType].ToLower()) &&
                    (record.SystemSubType.ToString() == csvRecord.Fields[(int)CsvFieldIndex.SystemSubType]) &&
                    (record.SystemId == int.Parse(csvRecord.Fields[(int)CsvFieldIndex.SystemId], NumberStyles.HexNumber)) &&
                    (record.SystemName == csvRecord.Fields[(int)CsvFieldIndex.SystemName]))
                {
                    result = record;
                    break;
                }
            }
            return result;
        }

        private static string FieldOrEmpty(CsvRecord record, CsvFieldIndex index)
        {
            // Returns an empty string for a null record, null fields or an index past the last
            // field.
            return record?.Fields?.ElementAtOrDefault((int)index) ?? string.Empty;
        }

        /// <summary>
        /// Collects the ASTRO system view caches behind the cached and the active data contexts, in
        /// that order. The list holds zero, one or two entries, and the same cache can appear
        /// twice.
        /// </summary>
        private static List<ASTROSystemViewCache> GetCacheList()
        {
            List<ASTROSystemViewCache> list = new List<ASTROSystemViewCache>();
            if (RuntimeInfo.CachedDataContext is ICollectionView current && current.SourceCollection is ASTROSystemViewCache currentView)
            {
                list.Add(currentView);
            }
            if (RuntimeInfo.ActiveDataContext is ICollectionView active && active.SourceCollection is ASTROSystemViewCache activeView)
            {
                list.Add(activeView);
            }
            return list;
        }
    }
}
