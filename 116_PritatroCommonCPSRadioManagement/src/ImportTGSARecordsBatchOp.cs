/*
 * Imports CSV rows as TGSA records for one system. Each row is padded to the header count and
 * turned into a request that lists the properties to set. Queue priority is checked against its
 * range, and the row is matched to an existing record by system and talk group ID. A matched
 * record is updated only if some listed property differs; otherwise a Fail job carrying the
 * warnings is recorded. An unmatched row creates a new record. Successful writes push the UI model
 * into the view cache. Any error in a row becomes a fail job named by its first field, and the
 * loop moves on to the next row.
 */
using Pritatro.CommonCPS.Common.CommonUtility.CSV;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Constants;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Globalization;
using Pritatro.CommonCPS.Common.CommonUtility;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class ImportTGSARecordsBatchOp : ImportFileToGridBatchOpBase
    {
        /// <summary>
        /// Null instances that only serve as targets for the property-name lambdas below.
        /// </summary>
        private static readonly PCRManageSystemTGSAInfo uiRec = null;
        private static readonly TGSARecord sacRec = null;

        /// <summary>
        /// Maps CSV header names, which are UI model property names, to TGSARecord property names.
        /// Only TalkGroupID and QueuePriority go through the general setter; every other header
        /// gets null from ConvertHeaderToField.
        /// </summary>
        private static readonly Dictionary<string, string> columnToFieldMap = new Dictionary<string, string>()
        {
            {PropertyHelper.GetPropertyName(() => uiRec.TalkGroupID), PropertyHelper.GetPropertyName(() => sacRec.TalkGroupID)},
            {PropertyHelper.GetPropertyName(() => uiRec.QueuePriority), PropertyHelper.GetPropertyName(() => sacRec.QueuePriority)}
        };

        /// <summary>
        /// Used to turn a TGSASiteSelName cell into a site selection ID.
        /// </summary>
        private IEnumerable<PCRTGSASiteSelection> siteSelectionList;
        
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="systemID">系统id</param>
        /// <param name="cultureInfo">地区信息</param>
        /// <param name="csvFile">csvfile</param>
        /// <param name="siteSelectionList">选择列表</param>
        public ImportTGSARecordsBatchOp(Guid? systemID, CultureInfo cultureInfo, CsvFile csvFile, IEnumerable<PCRTGSASiteSelection> siteSelectionList)
            : base(csvFile, cultureInfo)
        {
            // Copied into every request; GetExistingRecord reads .Value, so rows fail when this is
            // null.
            SystemUuid = systemID;
            this.siteSelectionList = siteSelectionList;
        }
        
        /// <summary>
        /// 关联的系统
        /// </summary>
        private Guid? SystemUuid { get; set; }

        /// <summary>
        /// 重写执行操作
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            var processedRecordCount = 0;
            var shouldAbort = false;
            ITGSARecordService tgsaService = ServiceContainer.Instance.TGSARecordService;
            // Culture-sensitive parsing and formatting on this worker thread then follow the
            // chosen culture.
            Thread.CurrentThread.CurrentCulture = cultureInfo;
            foreach (var record in csvFile.Records)
            {
                if (CancellationPending)
                {
                    return;
                }

                if (shouldAbort)
                {
                    break;
                }

                ImportTGSAFromCSVRequest request = null;
                var warningMsg = new List<string>();
                try
                {
                    // A row with more fields than headers fails as a whole. Shorter rows are
                    // padded with empty strings, which the request builder skips, so missing
                    // trailing columns leave those properties unset.
                    if (record.FieldCount > csvFile.HeaderCount)
                    {
                        throw new CommonException(CommonErrorCode.CSVHasTooManyFields);
                    }

                    while (record.FieldCount < csvFile.HeaderCount)
                    {
                        record.Fields.Add(string.Empty);
                    }

                    request = CreateImportRequestFromCSVRecord(csvFile, record);
                    TGSARecord recordData = request.RecordData;
                    TGSARecord existedRecord = GetExistingRecord(request, tgsaService);
                    // The range check only runs when the column supplied a value. A value of 0 or
                    // 11 is dropped from PropertiesToSet with a warning, while the row's other
                    // fields are still imported.
                    if (request.PropertiesToSet.Contains(PropertyHelper.GetPropertyName(() => recordData.QueuePriority)))
                    {
                        if (recordData.QueuePriority < 1 || recordData.QueuePriority > 10)
                        {
                            warningMsg.Add(Resources.RMC_ImportCSV_QueuePriorityValidValueWarning);
                            request.PropertiesToSet.Remove(PropertyHelper.GetPropertyName(() => recordData.QueuePriority));
                        }
                    }

                    if (warningMsg.Count > 0)
                    {
                        request.WarningMsg = string.Join(" ", warningMsg);
                        warningMsg.Clear();
                    }

                    // A matched record takes the update path and an unmatched one the create path.
                    if (existedRecord != null)
                    {
                        // Copying the existing Uuid makes the service update that record instead
                        // of adding a new one.
                        request.RecordData.Uuid = existedRecord.Uuid;
                        // Only the listed properties are compared; a row that repeats the stored
                        // values makes no service call.
                        bool isNeedUpdate = CheckIsNeedUpdated(request.RecordData, existedRecord, request.PropertiesToSet);
                        if (isNeedUpdate)
                        {
                            //需要更新
                            ValidateEntitySet validateEntity = CreateValidateEntitySet(existedRecord); //用来验证唯一的几个属性
                            var updatedRecord = tgsaService.ImportTGSAFromCSV(JobContainerGuid, request, validateEntity);
                            if (updatedRecord != null)
                            {
                                var updatedUi = updatedRecord.ToUiModel();
                                ViewCacheNotifier.NotifyViewCacheUpdateItems<PCRManageSystemTGSAInfo>(new List<PCRManageSystemTGSAInfo>() { updatedUi });
                            }
                        }
                        else
                        {
                            // An unchanged row is still logged as a job, with Fail status, no
                            // error code, and any warning text.
                            var job = new BatchOperationJob
                            {
                                JobDescription = existedRecord.TalkGroupID.ToString(),
                                JobStatus = JobStatus.Fail,
                                JobContainerUuid = JobContainerGuid,
                                ErrorCode = null,
                                WarningMessage = request.WarningMsg
                            };
                            ServiceContainer.Instance.RadioService.AddBatchOperationJob(job);
                        }
                    }
                    else
                    {
                        // New records are sent with no validate set.
                        var newRecord = tgsaService.ImportTGSAFromCSV(JobContainerGuid, request, null);
                        if (newRecord != null)
                        {
                            var newUi = newRecord.ToUiModel();
                            ViewCacheNotifier.NotifyViewCacheUpdateItems<PCRManageSystemTGSAInfo>(new List<PCRManageSystemTGSAInfo>() { newUi });
                        }
                    }
                }
                catch (CommonException ex)
                {
                    // CommonExceptions cover too many fields, duplicate matches and invalid
                    // values; the job is named by the row's first field if it has one.
                    string importTargetName = string.Empty;
                    if ((record != null) && (record.Fields.Count > 0))
                    {
                        importTargetName = record.Fields[0];
                    }
                    CreateFailJob(ex, importTargetName);
                }
                catch (Exception exception)
                {
                    // Create new common exceptionData
                    string importTargetName = string.Empty;
                    if (record != null && record.Fields.Count > 0)
                    {
                        importTargetName = record.Fields[0];
                    }
                    // Any other exception is wrapped as an unknown CSV import error that carries
                    // the first field and the exception message.
                    var exData = new CommonExceptionData(CommonErrorCode.UnknownErrorDuringCSVImportInfo, new string[] { importTargetName, exception.Message });
                    CommonException ce = new CommonException(exData);
                    CreateFailJob(ce, importTargetName);
                }
                // Failed rows are counted too, so progress always advances by one per row.
                processedRecordCount++;
                ReportProgress(processedRecordCount);
            }
        }

        protected virtual bool IsFiveToneIdFormatValid(Radio existedRadioClone)
        {
            return true;
        }

        /// <summary>
        /// 获取要更新的实体
        /// </summary>
        /// <param name="req">请求</param>
        /// <param name="service">服务</param>
        /// <returns>相应的要更新实体</returns>
        protected TGSARecord GetExistingRecord(ImportTGSAFromCSVRequest req, ITGSARecordService service)
        {
            TGSARecord existedRecord = null;
            // Queries by system and talk group ID. A null or empty result returns null, which
            // sends the row to the create path.
            var records = service.GetTGSARecordsByTalkGroupID(req.SystemUuid.Value, req.RecordData.TalkGroupID);
            if (records != null)
            {
                // The system and talk group ID pair is treated as unique, so more than one match
                // makes the row fail.
                if (records.Count > 1)
                {
                    //根据系统Uuid和TalkGroupID 返回的记录数大于1时，抛出异常
                    //因为SystemUuid和TalkGroupID为联合unique
                    //根据这两个Filed查询，得到的结果最多只能为一条
                    throw new CommonException(CommonErrorCode.InvalidManyTGSARecordsForImport);
                }
                existedRecord = records.FirstOrDefault();
            }
            return existedRecord;
        }

        /// <summary>
        /// Property names come from columnToFieldMap values or TGSASiteSelUuid, which are all
        /// TGSARecord properties. The loop returns true at the first value that differs;
        /// object.Equals handles nulls and boxed values. An empty list gives false.
        /// </summary>
        private bool CheckIsNeedUpdated(TGSARecord updatedRecord, TGSARecord existingRecord, List<string> updatedPropertiesList)
        {
            bool isNeedUpdated = false;

            foreach (string propertyName in updatedPropertiesList)
            {
                PropertyInfo pi = typeof(TGSARecord).GetProperty(propertyName);
                object valueTarget = pi.GetValue(updatedRecord);
                object valueSource = pi.GetValue(existingRecord);

                if (!object.Equals(valueTarget, valueSource))
                {
                    isNeedUpdated = true;
                    break;
                }
            }

            return isNeedUpdated;
        }

        /// <summary>
        /// Wraps the existing record's Uuid and one validated field from Utility for the service's
        /// uniqueness check.
        /// </summary>
        private ValidateEntitySet CreateValidateEntitySet(TGSARecord existingRecord)
        {
            ValidateEntitySet record = new ValidateEntitySet();
            record.RelatedObject = existingRecord.Uuid; 
            record.Type = ValidateFieldType.Tgsa;
            record.ValidateEntityList = new List<ValidatedField>();
            ValidatedField vField = Utility.GetValidatedField(existingRecord);
            // This plain Exception reaches OnDoWork's general catch and becomes an unknown-error
            // fail job for the row.
            if (vField == null) throw new Exception();
            record.ValidateEntityList.Add(vField);

            return record;
        }

        /// <summary>
        /// Returns the display string of the grid column whose FieldName matches exactly (ordinal
        /// comparison), or an empty string when no column matches. It is called with the CSV header
        /// name.
        /// </summary>
        private string GetColumnNameByFieldName(string fieldName)
        {
            foreach (var column in this.DataGridInfo.Columns)
            {
                if (string.Equals(column.FieldName, fieldName, StringComparison.Ordinal))
                {
                    return column.FieldUIString;
                }
            }

            return string.Empty;
        }

        private ImportTGSAFromCSVRequest CreateImportRequestFromCSVRecord(CsvFile csvfile, CsvRecord r)
        {
            ImportTGSAFromCSVRequest requestInfo = new ImportTGSAFromCSVRequest();
            requestInfo.SystemUuid = this.SystemUuid;
            TGSARecord recordData = new TGSARecord();
            requestInfo.PropertiesToSet = new List<string>();
            // The loop runs to r.FieldCount, which OnDoWork has already made equal to the header
            // count, so Headers[i] is always in range.
            for (int i = 0; i < r.FieldCount; i++)
            {
                string tgsaRecordHeader = csvfile.Headers[i];
                string value = r.Fields[i];

                // Empty cells leave the property untouched rather than clearing it.
                if (string.IsNullOrEmpty(value))
                {
                    continue;
                }
                value = value.Trim();
                string fieldName = ConvertHeaderToField(tgsaRecordHeader);
                
                //该属性可以在Service层进行转换
                if (!string.IsNullOrEmpty(fieldName))
                {
                    try
                    {
                        // The property is listed only after the setter succeeds.
                        Utility.SetGeneralPropertyValue(fieldName, value, recordData);
                        requestInfo.PropertiesToSet.Add(fieldName);
                    }
                    catch (CommonException exception)
                    {
                        // NotValueToClear still marks the property for setting, so the service
                        // receives the record's unset value for it.
                        if ((int)exception.ErrorCode == (int)CommonErrorCode.NotValueToClear)
                        {
                            requestInfo.PropertiesToSet.Add(fieldName);
                        }
                        else
                        {
                            throw;
                        }
                    }
                    catch (Exception)
                    {
                        // Other setter failures become InvalidValueForProperty, naming the
                        // column's display string.
                        string columnName = GetColumnNameByFieldName(tgsaRecordHeader);

                        var exception = new CommonException(new CommonExceptionData(CommonErrorCode.InvalidValueForProperty, new string[] { columnName }));
                        throw exception;
                    }

                    continue;
                }
                else
                {
                    //如果值为delete，先进行是否将name置null判断
                    if (string.Equals(tgsaRecordHeader, "TGSASiteSelName"))
                    {
                        // A delete marker lists TGSASiteSelUuid without assigning it, leaving it
                        // at the new record's default.
                        if (Utility.IsDeleteChar(value))
                        {
                            requestInfo.PropertiesToSet.Add(PropertyHelper.GetPropertyName(() => recordData.TGSASiteSelUuid));
                        }
                        else
                        {
                            // Takes the first selection whose name matches exactly. An unknown
                            // name leaves the property unlisted, so the existing selection is
                            // kept.
                            PCRTGSASiteSelection siteSelection = siteSelectionList.FirstOrDefault(s => string.Equals(s.SiteSelName,value));
                            if (siteSelection != null)
                            {
                                recordData.TGSASiteSelUuid = NormalizeGuid(siteSelection.ID);
                                requestInfo.PropertiesToSet.Add(PropertyHelper.GetPropertyName(() => recordData.TGSASiteSelUuid));
                            }
                        }
                    }
                }
            }
            requestInfo.RecordData = recordData;

            return requestInfo;
        }

        /// <summary>
        /// Guid.Empty becomes null, so an empty ID is stored as no selection.
        /// </summary>
        private static Guid? NormalizeGuid(Guid? guid)
        {
            if (guid == Guid.Empty)
            {
                guid = null;
            }
            return guid;
        }

        private string ConvertHeaderToField(string header)
        {
            if (columnToFieldMap.ContainsKey(header))
            {
                return columnToFieldMap[header];
            }
            else
            {
                return null;
            }
        }
    }
}
