/*
 * Forwards record, configuration, radio and job requests to the RMServer member and hands its
 * results back, so callers reach the server contract through IServerAccessor. Most methods pass
 * their arguments straight through. A few reshape them first by wrapping one id in a list,
 * unwrapping a nullable id, building a batch-job parameter object, or zipping a payload. Every
 * method shares one failure path: log the exception at error level under a "Method:" tag, give it
 * to CommonExceptionHelper.ConvertExceptiontAndThrow, and, if that call returns, throw a
 * CommonException carrying RMUIGeneralError and genericErrorMessage. The methods keep no state of
 * their own beyond RMServer and genericErrorMessage, and none of them needs another to be called
 * first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.ConfigurationArgs;
using Pritatro.CommonCPS.Server.RMServerContract;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;


namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public partial class RmServerAccessor : IServerAccessor
    {
        /// <summary>
        /// Returns the server's pairs of a top-record uuid and its list of integers for the given
        /// product family; both arguments are passed unchanged and the result is neither filtered
        /// nor reordered here.
        /// </summary>
        public List<KeyValuePair<Guid, List<int>>> GetUsedOptionsOfTopRecords(List<Guid> uuids, ProductFamily productFamily)
        {
            try
            {
                return RMServer.GetUsedOptionsOfTopRecords(uuids, productFamily);
            }
            catch (Exception ex)
            {
                // The exception is logged as caught, before any conversion, so the log holds the
                // form raised by the server call or by local argument handling rather than the
                // converted one.
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetUsedOptionsOfTopRecords", ex, LogLevel.ERR);
                // Every caught exception reaches this helper, including ones raised locally (a
                // malformed Guid string, Value on a null nullable, an index into an empty list),
                // so argument errors and server errors leave through the same conversion.
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                // Runs only if the helper returns without throwing, so the method never returns
                // normally after a failure; it also satisfies the compiler, since the method must
                // either return a value or throw on every path.
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Passes the uuid list unchanged and returns, per uuid, the byte array the server gives;
        /// the bytes are handed over exactly as received, with no decoding here.
        /// </summary>
        public List<KeyValuePair<Guid, byte[]>> GetDBRecordsTimeStamp(List<Guid> TopRecords_Uuids)
        {
            try
            {
                return RMServer.GetDBRecordsTimeStamp(TopRecords_Uuids);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetDBRecordsTimeStamp", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }

        /// <summary>
        /// generateForPreSharedKeys is passed on to the server with the set type list.
        /// </summary>
        public IList<KeyValuePair<string, IList<string>>> GenerateDefaultSetName(IList<KeyValuePair<string, int>> setTypeList, bool generateForPreSharedKeys = false)
        {
            try
            {
                // Each input pair is a set type name with an integer, and each output pair is a
                // string key with a list of names, all produced by the server; callers that omit
                // the flag send false.
                return RMServer.GenerateDefaultSetName(setTypeList, generateForPreSharedKeys);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GenerateDefaultSetName", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Returns one page of summaries of the listed set types under an optional parent; a null
        /// parentId is forwarded as null, and startIndex and pageSize go through unchanged, so
        /// cases such as a start past the end are decided by the server.
        /// </summary>
        public IList<RecordSummary> GetSetSummaries(Guid? parentId, List<string> setTypeList, int startIndex, int pageSize)
        {
            try
            {
                return RMServer.ListDBRecordSummaries(parentId, setTypeList, startIndex, pageSize);
            }
            catch (Exception ex)
            {
                // The log tag names the server call ListDBRecordSummaries, not this wrapper.
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ListDBRecordSummaries", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }
        /// <summary>
        /// Lists records related to one set; isRecursive defaults to true, so callers that omit it
        /// get the recursive listing.
        /// </summary>
        public List<RecordSummary> ListRelatedSetById(Guid setId, bool isRecursive = true)
        {
            try
            {
                return RMServer.ListRelatedRecordById(setId, isRecursive);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ListRelatedSetById", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }
        /// <summary>
        /// Asks the server for the records that refer to setId under the given relation type and
        /// returns them as the IList received.
        /// </summary>
        public IList<RecordSummary> GetReferingSetSummaries(Guid setId, RelationType relationType)
        {
            try
            {
                return RMServer.ListDBRecordParentById(setId, relationType);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ListDBRecordSummaries", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Each outer pair names a set type with its fields, and each inner pair is a field name
        /// with a flag; these and the paging values are forwarded unchanged, and each result pairs
        /// a record summary with its fields.
        /// </summary>
        public List<KeyValuePair<RecordSummary, List<Field>>> ListDBRecordFields(Guid? parentUuid, List<KeyValuePair<string, List<KeyValuePair<string, bool>>>> setTypesAndFieldName, int startIndex, int pageSize)
        {
            try
            {
                return RMServer.ListDBRecordFields(parentUuid, setTypesAndFieldName, startIndex, pageSize);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ListDBRecordFields", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }
        /// <summary>
        /// One-record form of GetDBRecordsFieldsByUuids, using the same server call.
        /// </summary>
        public KeyValuePair<RecordSummary, List<Field>> GetDBRecordFieldsByUuid(Guid setUuid, List<KeyValuePair<string, bool>> fieldNameList)
        {
            try
            {
                // The single uuid is wrapped in a one-element list and only the first result is
                // kept; if the server returns an empty list, the indexer throws
                // ArgumentOutOfRangeException, which is caught below and goes through the common
                // error path rather than yielding a default pair.
                return RMServer.GetDBRecordFieldsByUuids(new List<Guid>() { setUuid }, fieldNameList)[0];
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetDBRecordFieldsByUuid", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }
        /// <summary>
        /// Fetches all listed records in one server call, sending the single field name list once
        /// for all of them.
        /// </summary>
        public List<KeyValuePair<RecordSummary, List<Field>>> GetDBRecordsFieldsByUuids(List<Guid> setUuids, List<KeyValuePair<string, bool>> fieldNameList)
        {
            try
            {
                return RMServer.GetDBRecordFieldsByUuids(setUuids, fieldNameList);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetDBRecordFieldsByUuids", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Deletes a set by submitting a delete batch job under the given job container and returns
        /// the server's bool result.
        /// </summary>
        public bool DeleteTelePortSet(Guid jbcUuid, Guid setUuid, string setName, ValidateEntitySet validateEntitySet)
        {
            try
            {
                // The set name is stored only as the job description; validateEntitySet travels
                // inside the parameter object rather than as a separate server argument.
                var parameter = new DeleteRecordBatchJobParameter(jbcUuid, setUuid, validateEntitySet) { JobDescription = setName };

                return RMServer.DeleteDBRecordEx(parameter);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:DeleteDBRecord", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Takes no arguments and returns the server's database size summary exactly as received.
        /// </summary>
        public DatabaseSizeSummary GetDatabaseSizeSummary()
        {
            try
            {
                return RMServer.GetDatabaseSizeSummary();
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetDatabaseSizeSummary", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Adds one DBNode as a new record and returns the server's summary of it; the log tag
        /// names the server call AddDBRecord.
        /// </summary>
        public RecordSummary AddTelePortSet(DBNode dbNode)
        {
            try
            {
                return RMServer.AddDBRecord(dbNode);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:AddDBRecord", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Saves edits through the compressed server call in three steps: serialize and zip, send,
        /// then unzip and deserialize the reply.
        /// </summary>
        public IList<RecordSummary> ModifyDBRecords(BLEditSaveDataArg saveData)
        {
            try
            {
                // The whole save argument is serialized and zipped into one byte array, because
                // the server call takes bytes rather than the object.
                byte[] bytes = Server.EntityModel.DBNodeDataModels.ConfigurationDataModelUtils.SerializeAndZip(saveData);
                // The reply must be unzipped and deserialized as List<RecordSummary> with the same
                // utility class; a reply that cannot be read this way throws here and is handled
                // by the common catch.
                return Server.EntityModel.DBNodeDataModels.ConfigurationDataModelUtils.DeserializeAndUnzip<List<RecordSummary>>(RMServer.ModifyDBRecordsCmp(bytes));
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ModifyDBRecords", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Loads one configuration whose id arrives as a string.
        /// </summary>
        public Configuration LoadConfiguration(string id)
        {
            // Null is only a starting value: it is returned solely after the server call assigns
            // it, since every failure leaves by throwing.
            Configuration config = null;
            try
            {
                // new Guid throws ArgumentNullException for a null id and FormatException for a
                // malformed one; both happen inside the try, so they are logged and converted like
                // server errors.
                config = RMServer.GetConfiguration(new Guid(id));
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetConfiguration", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
            return config;
        }

        /// <summary>
        /// Returns the node of the given top set type inside a configuration, using the same
        /// null-then-assign pattern as LoadConfiguration.
        /// </summary>
        public DBNode GetDBNodeContainedByConfiguration(Guid ConfigurationUuid, string TopSetType)
        {
            DBNode result = null;
            try
            {
                result = RMServer.GetDBNodeContainedByConfiguration(ConfigurationUuid, TopSetType);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetDBNodeContainedByConfiguration", ex, LogLevel.ERR);
            	CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
            return result;
        }

        /// <summary>
        /// The Guid? from the server is passed through unchanged, so callers must handle a null
        /// result themselves.
        /// </summary>
        public Guid? GetWorkingConfigurationId(Guid radioId)
        {
            try
            {
                return RMServer.GetWorkingConfigurationId(radioId);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetConfigurationId", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }
        /// <summary>
        /// Single-uuid form of GetDBRecords.
        /// </summary>
        public DBNode GetDBRecord(Guid? uuid, bool recursive)
        {
            try
            {
                // uuid.Value throws InvalidOperationException when uuid is null; this happens
                // inside the try, so it is logged and converted. The id is wrapped in a
                // one-element list because the server call takes a list, and the recursive flag is
                // forwarded.
                return RMServer.GetDBRecords(new List<Guid>() { uuid.Value }, recursive);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetDBRecord", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }

        }
        /// <summary>
        /// Returns one DBNode for the whole uuid list, whatever its length, forwarding the
        /// recursive flag unchanged.
        /// </summary>
        public DBNode GetDBRecords(List<Guid> uuidList, bool recursive)
        {
            try
            {
                return RMServer.GetDBRecords(uuidList, recursive);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetDBRecords", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }

        }
        /// <summary>
        /// Paged listing of summaries reached from the parent records through the named navigation
        /// field; the paging values pass straight to the server.
        /// </summary>
        public List<RecordSummary> GetDBRecordsSummaryListByParentAndChildFieldName(List<Guid> parent, string navigationFieldName,
            int startIndex, int pageSize)
        {
            try
            {
                return RMServer.ListDBRecordSummaryByParentAndChildType(parent, navigationFieldName, startIndex, pageSize);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetDBRecordsSummaryListByParentAndChildFieldName", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Returns the first summary found under one parent through the navigation field, or null
        /// when there is none.
        /// </summary>
        public RecordSummary GetDBRecordSummaryListByParentAndChildFieldName(Guid parent, string navigationFieldName)
        {
            try
            {
                // Passing 0 and Int32.MaxValue requests everything in one page rather than a page
                // of one. For example, if the server returns three summaries, element 0 is
                // returned and the other two are dropped.
                var list = RMServer.ListDBRecordSummaryByParentAndChildType(new List<Guid>() { parent }, navigationFieldName, 0, Int32.MaxValue);
                // A null reply and an empty reply both map to null, so callers need only one
                // check.
                if (list == null || list.Count == 0)
                {
                    return null;
                }
                return list[0];
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetDBRecordSummaryListByParentAndChildFieldName", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Copies a configuration by submitting a copy batch job and returns the server's summary
        /// of the result.
        /// </summary>
        public ConfigurationViewSummary CopyConfiguration(Guid jobContainerUuid, Guid configUuid, string proposedConfigName, bool isDeep, string setSuffix, HashSet<string> sharableSetTypes)
        {
            try
            {
                // All copy options go into one argument object; isDeep, the suffix for copied sets
                // and the sharable set types are stored unchanged, and a null sharableSetTypes is
                // stored as null.
                var copyConfigArg = new CopyConfigurationArg()
                {
                    ConfigurationUuid = configUuid,
                    ProposedConfigName = proposedConfigName,
                    ProposedSetSuffix = setSuffix,
                    IsDeep = isDeep,
                    SharableSetTypes = sharableSetTypes
                };
                // The proposed name is given twice, in the argument and to the job parameter
                // constructor; changing one without the other would make them differ.
                var param = new CopyConfigurationBatchJobParameter(jobContainerUuid, proposedConfigName) { Arg = copyConfigArg };

                return RMServer.CopyConfiguration(param);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:CopyConfiguration", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Imports a configuration as a batch job under the given container.
        /// </summary>
        public ConfigurationViewSummary ImportConfiguration(Guid jobContainerUuid, Configuration config, SyncData syncData, string setSuffix)
        {
            try
            {
                // config.ConfigurationBaseName is read while the parameter is built, so a null
                // config throws NullReferenceException here, inside the try, and leaves through
                // the common error path.
                var parameter = new ImportConfigurationBatchJobParameter(jobContainerUuid, config, syncData, setSuffix) { JobDescription = config.ConfigurationBaseName };
                return RMServer.ImportBatchConfiguration(parameter);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ImportConfiguration", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Applies a stored configuration to a radio, forwarding all four arguments unchanged, and
        /// returns the server's pair of radio summary and configuration summary.
        /// </summary>
        public KeyValuePair<RadioSummary, ConfigurationViewSummary> ApplyConfiguration(Guid opGuid, Guid ConfigurationUuid, RadioInfoForApplyConfiguration radioInfo, ValidateEntitySet validateSet)
        {
            try
            {
                return RMServer.ApplyConfigurationToRadio(opGuid, ConfigurationUuid, radioInfo, validateSet);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ApplyConfiguration", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Builds validation data from the radio and then asks the server to add and apply the
        /// configuration; nothing is returned, so success is signalled only by the absence of an
        /// exception.
        /// </summary>
        public void AddandApplyCompareConfigurationToRadio(Radio radio, Configuration configuration)
        {
            try
            {
                // The validate set has to exist before the server call because it is that call's
                // third argument; radio.Uuid on the next line is also read inside the try.
                var validateEntitySet = ValidateEntityBuilder.CreateValidateEntityForSaveAndApplyTempConfiguration(radio);
                RMServer.AddandApplyCompareConfigurationToRadio(radio.Uuid, configuration, validateEntitySet);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:AddandApplyCompareConfigurationToRadio", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }

        /// <summary>
        /// The nullable read-write container uuid is forwarded without unwrapping, so a null
        /// reaches the server as null.
        /// </summary>
        public ReadWriteJob AddReadWriteJob(Guid batchJobContainerUuid, Guid? readWriteJobContainerUuid, JobRequest jr, ValidateEntitySet validSet)
        {
            try
            {
                return RMServer.AddReadWriteJob(batchJobContainerUuid, readWriteJobContainerUuid, jr, validSet);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:AddReadWriteJob", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }

        /// <summary>
        /// The caller builds the batch-job parameter here, unlike in UpgradeRadio and
        /// DeleteTelePortSet, which build theirs inside the wrapper.
        /// </summary>
        public RadioSummary ApplyMVO(ApplyMVOBatchJobParameter parameter)
        {
            try
            {
                return RMServer.ApplyMVO(parameter);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ApplyMVO", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Returns the server's count as received; nothing is cached, so each call is a separate
        /// server round trip.
        /// </summary>
        public int GetCandidateMVORadioSummaryCount()
        {
            try
            {
                return RMServer.GetCandidateMVORadioSummaryCount();
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetCandidateMVORadioSummaryCount", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }

        /// <summary>
        /// startIndex and length are passed unchanged, and this wrapper does no bounds check
        /// against the count.
        /// </summary>
        public List<RadioSummary> ListCandidateMVORadioSummary(int startIndex, int length)
        {
            try
            {
                return RMServer.ListCandidateMVORadioSummary(startIndex, length);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ListCandidateMVORadioSummary", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Submits an upgrade batch job whose description is jobName.
        /// </summary>
        public RadioSummary UpgradeRadio(Guid? batchJobContainerUuid, RadioUpgradeRequest request, string jobName)
        {
            try
            {
                // batchJobContainerUuid.Value throws InvalidOperationException when the container
                // id is null, so a value is required even though the parameter type is nullable;
                // that error takes the common path.
                var parameter = new UpgradeRadioBatchJobParameter(batchJobContainerUuid.Value, request) { JobDescription = jobName };

                return RMServer.UpgradeRadio(parameter);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:UpgradeRadio", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }

        }

        /// <summary>
        /// Imports radios described by the CSV request under the batch container, forwarding the
        /// validate set unchanged.
        /// </summary>
        public RadioSummary ImportRadioFromCSV(Guid batchJobContainerUuid, ImportRadioFromCSVRequest csvRequest, ValidateEntitySet validateEntitySet)
        {
            try
            {
                return RMServer.ImportRadioFromCSV(batchJobContainerUuid, csvRequest, validateEntitySet);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ImportRadioFromCSV", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Sends the same compressed save argument as ModifyDBRecords, but to a different server
        /// call.
        /// </summary>
        public SaveConfirmResult GetSaveConfirmResult(BLEditSaveDataArg saveData)
        {
            try
            {
                // The argument is zipped the same way as in ModifyDBRecords, but the reply is
                // already typed as SaveConfirmResult and is returned as received, with no unzip
                // step.
                byte[] bytes = Server.EntityModel.DBNodeDataModels.ConfigurationDataModelUtils.SerializeAndZip(saveData);
                return RMServer.GetSaveConfirmResultCmp(bytes);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetSaveConfirmResult", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }
        /// <summary>
        /// Takes a single home-set uuid and returns the server's confirm result for it unchanged.
        /// </summary>
        public SaveHomeSetConfirmResult GetSaveHomeSetConfirmResult(Guid ChangeImpactedHomeSetUuid)
        {
            try
            {
                return RMServer.GetSaveHomeSetConfirmResult(ChangeImpactedHomeSetUuid);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetSaveHomeSetConfirmResult", ex, LogLevel.ERR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.RMUIGeneralError, genericErrorMessage);
            }
        }
    }
}
