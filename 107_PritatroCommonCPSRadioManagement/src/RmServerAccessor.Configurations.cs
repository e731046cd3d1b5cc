/*
 * Forwards configuration, radio, template, batch-job and set requests to the RMServer member and
 * returns its results unchanged. The exceptions are a few methods that shape the request or the
 * reply: DeleteConfiguration builds a parameter object, GetSetSummaries keeps only record
 * summaries, GetTopSetSummary walks up the parent chain, and GetSetInfo resolves a display alias
 * locally. Every method that calls RMServer wraps the call in the same catch. That catch logs the
 * exception at ERROR under a method label and passes it to
 * CommonExceptionHelper.ConvertExceptiontAndThrow. If that helper returns, the catch throws a
 * CommonException carrying ConnectToServerFault and genericErrorMessage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.ParameterClasses;
using Pritatro.CommonCPS.Server.RMServerContract;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public partial class RmServerAccessor : IServerAccessor
    {
        #region IServerAccessor Members

        #region Configuration management method implementation

        /// <summary>
        /// Applies the field/value pairs to the configuration identified by configUuid through
        /// RMServer.EditConfigurationSmmary and returns the resulting summary; the
        /// ValidateEntitySet is passed through unchanged.
        /// </summary>
        public ConfigurationViewSummary EditConfiguration(Guid configUuid,
            IList<KeyValuePair<ConfigurationFieldType, object>> fieldValues, ValidateEntitySet set)
        {
            // Declared outside the try so the return below can use it; C# accepts the read because
            // the catch block can only leave by throwing, so the return is reached only after the
            // assignment succeeded.
            ConfigurationViewSummary configSum;
            try
            {
                configSum = RMServer.EditConfigurationSmmary(configUuid, fieldValues, set);
            }
                #region Catch
            catch (Exception e)
            {
                // The label passed to Logger.Log is the only thing that identifies the failing
                // method in the log, since the exception itself is logged as received from
                // RMServer.
                Logger.Log("Method:EditConfiguration", e, LogLevel.ERROR);
                // The helper receives the original exception first, so its handling takes
                // precedence over the generic error built below.
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                // Reached only when the helper returns normally; it guarantees the caller still
                // receives a CommonException instead of the method falling through to the return.
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }

            #endregion

            return configSum;
        }

        /// <summary>
        /// Same pattern as EditConfiguration but for a radio record, keyed by radioUuid and
        /// DeviceFieldType pairs; the summary returned is whatever RMServer.EditRadio produces.
        /// </summary>
        public RadioSummary EditRadio(Guid radioUuid, IList<KeyValuePair<DeviceFieldType, object>> fieldValues, ValidateEntitySet set)
        {
            RadioSummary radioSum;
            try
            {
                radioSum = RMServer.EditRadio(radioUuid, fieldValues, set);
            }
            catch (Exception e)
            {
                Logger.Log("Method:EditConfiguration", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
            return radioSum;
        }

        /// <summary>
        /// Edits one profile of one radio: both the radio UUID and the profile UUID are forwarded,
        /// with field values keyed by ProfileFieldType.
        /// </summary>
        public APXDataProfileSummary EditAPXRadioProfile(Guid radioUuid, Guid profileUuid,
           Dictionary<ProfileFieldType, object> fieldValues, ValidateEntitySet set)
        {
            try
            {
                
                // Returns directly from inside the try, so no local variable is needed; the catch
                // below still ends by throwing on every path.
                return RMServer.EditAPXRadioProfile(radioUuid, profileUuid, fieldValues, set);
            }
            catch (Exception e)
            {
                Logger.Log("Method:EditAPXRadioProfile", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        /// <summary>
        /// Edits one radio system belonging to a radio, identified by the pair radioUuid and
        /// systemUuid, with values keyed by RadioSystemFieldType.
        /// </summary>
        public APXRadioSystemSummary EditAPXRadioSystem(Guid radioUuid, Guid systemUuid,
           Dictionary<RadioSystemFieldType, object> fieldValues, ValidateEntitySet set)
        {
            try
            {
                
                return RMServer.EditAPXRadioSystem(radioUuid, systemUuid, fieldValues, set);
            }
            catch (Exception e)
            {
                Logger.Log("Method:EditAPXRadioSystem", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        /// <summary>
        /// Edits an OTAR profile of a radio by calling RMServer.EditAPXOtarProfiles, which differs
        /// in name from this method, and returns the DTO it yields.
        /// </summary>
        public APXOtarProfileDTO EditASTROOTARProfile(Guid radioUuid, Guid otarUuid,
           Dictionary<OtarFieldType, object> fieldValues, ValidateEntitySet set)
        {
            try
            {
                return RMServer.EditAPXOtarProfiles(radioUuid, otarUuid, fieldValues, set);
            }
            catch (Exception e)
            {
                Logger.Log("Method:EditASTROOTARProfile", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        /// <summary>
        /// Each record pairs a Guid with a list of integer-keyed values; the whole list is handed
        /// to RMServer.RadioIdentityTransfer together with the radio UUID, and the updated radio
        /// summary comes back.
        /// </summary>
        public RadioSummary RadioIdentityTransfer(Guid radioUuid, List<KeyValuePair<Guid, IList<KeyValuePair<int, object>>>> transferRadioIdentityRecords, ValidateEntitySet entitySet)
        {
            try
            {
                return RMServer.RadioIdentityTransfer(radioUuid, transferRadioIdentityRecords, entitySet);
            }
            catch (Exception e)
            {
                Logger.Log("Method:EditAPXRadioSystem", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        /// <summary>
        /// batchJobContainerUuid may be null and templateName defaults to null; both are forwarded
        /// as given, and the bool result comes straight from RMServer.DeleteTemplate.
        /// </summary>
        public bool DeleteTemplate(Guid? batchJobContainerUuid, Guid templateUuid, ValidateEntitySet set, string templateName = null)
        {
            try
            {
                return RMServer.DeleteTemplate(batchJobContainerUuid, templateUuid, set, templateName);
            }
            catch (Exception e)
            {
                Logger.Log("Method:DeleteTemplate", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        public void UpdateCodeplugAndLicense(string operationGuid, IList<Radio> radioList, List<List<RadioFeatureRequest>> radioFeatureRequestList, IList<ValidateEntitySet> validateSetList)
        {
        }
        public void SubmitRadioFeaturesForRadios(Guid operationGuid, IList<Guid> templateUuids, IList<ValidateEntitySet> sets)
        {
        }
        public void RecoverCodeplugAndLicense(string operationGuid, IList<Radio> radioList,
         List<List<RadioFeatureRequest>> radioFeatureRequestList, IList<ValidateEntitySet> validateSetList)
        {
        }

        /// <summary>
        /// The second argument to ListTemplateByName is fixed at true, so callers of this method
        /// cannot choose the other mode that flag selects.
        /// </summary>
        public List<Template> GetTemplateListByNameList(List<string> templateNameList)
        {
            try
            {
                return RMServer.ListTemplateByName(templateNameList, true);
            }
            catch (Exception e)
            {
                Logger.Log("Method:GetTemplateListByNameList", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }
        /// <summary>
        /// Has no return value, so a caller learns of a failed deletion only through the exception
        /// raised by the catch.
        /// </summary>
        public void DeleteFile(Guid fileUuid)
        {
            try
            {
                RMServer.DeleteFile(fileUuid);
            }
            catch (Exception e)
            {
                Logger.Log("Method:DeleteFile", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }
        /// <summary>
        /// Returns the job object produced by RMServer.AddBatchJob, which may differ from the
        /// instance passed in, so callers should use the returned job.
        /// </summary>
        public BatchOperationJob AddBatchJob(BatchOperationJob job)
        {
            try
            {
                return RMServer.AddBatchJob(job);
            }
            catch (Exception e)
            {
                Logger.Log("Method:AddBatchJob", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        /// <summary>
        /// Bulk form of AddBatchJob: the whole list goes to the server in one call and the returned
        /// list is passed back as is.
        /// </summary>
        public List<BatchOperationJob> AddBatchJobs(List<BatchOperationJob> jobs)
        {
            try
            {
                return RMServer.AddBatchJobs(jobs);
            }
            catch (Exception e)
            {
                Logger.Log("Method:AddBatchJob", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        /// <summary>
        /// Submits a batch job container to RMServer.AddBatchJobContainer and returns the container
        /// the server sends back.
        /// </summary>
        public BatchOperationJobContainer AddBatchJobContainer(BatchOperationJobContainer job)
        {
            try
            {
                return RMServer.AddBatchJobContainer(job);
            }
            catch (Exception e)
            {
                Logger.Log("Method:AddBatchJobContainer", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        /// <summary>
        /// Asks the server to cancel the container identified by batchJobContainerUuid; success is
        /// signalled only by the absence of an exception.
        /// </summary>
        public void CancelBatchJobContainerByUser(Guid batchJobContainerUuid)
        {
            try
            {
                RMServer.CancelBatchJobContainerByUser(batchJobContainerUuid);
            }
                #region Catch
            catch (Exception e)
            {
                Logger.Log("Method:CancelBatchJobContainerByUser", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }

            #endregion
        }

        /// <summary>
        /// Deletes a configuration as part of an existing batch job container by routing to
        /// RMServer.DeleteConfiguationInJob instead of the standalone delete used by the overload
        /// below.
        /// </summary>
        public bool DeleteConfiguration(Guid batchJobContainerUuid, Guid configUuid, string configName, ValidateEntitySet validateEntitySet, List<string> SharedSets)
        {
            try
            {
                // The constructor takes the container, configuration and validation set;
                // SharedSets and JobDescription are set afterwards because the constructor does
                // not accept them.
                DeleteConfigurationBatchJobParameter parameter = new DeleteConfigurationBatchJobParameter(batchJobContainerUuid, configUuid, validateEntitySet);
                parameter.SharedSets = SharedSets;
                // The configuration name is stored as the job description, so it becomes the label
                // attached to this delete job.
                parameter.JobDescription = configName;
                return RMServer.DeleteConfiguationInJob(parameter);
            }
            catch (Exception e)
            {
                Logger.Log("Method:DeleteConfiguation", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        /// <summary>
        /// Standalone delete: the parameter object is built with Guid.Empty as its container UUID
        /// and sent to RMServer.DeleteConfiguation rather than the in-job variant.
        /// </summary>
        public bool DeleteConfiguration(Guid configUuid, string configName, ValidateEntitySet validateEntitySet, List<string> SharedSets)
        {
            try
            {
                // Guid.Empty fills the container slot because this overload has no container; the
                // remaining fields are filled exactly as in the overload above.
                DeleteConfigurationBatchJobParameter parameter = new DeleteConfigurationBatchJobParameter(Guid.Empty, configUuid, validateEntitySet);
                parameter.SharedSets = SharedSets;
                parameter.JobDescription = configName;
                return RMServer.DeleteConfiguation(parameter);
            }
            catch (Exception e)
            {
                Logger.Log("Method:DeleteConfiguation", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        /// <summary>
        /// Adds a bare configuration and returns the Configuration that RMServer.AddConfiguration
        /// sends back.
        /// </summary>
        public Configuration AddConfiguration(Configuration configration)
        {
            try
            {
                return RMServer.AddConfiguration(configration);
            }
                #region Catch
            catch (Exception e)
            {
                Logger.Log("Method:AddConfiguration", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault,
                    genericErrorMessage);
            }

            #endregion
        }
        /// <summary>
        /// Overload that also carries BLEditSaveDataArg; it calls RMServer.AddDefConfiguration and
        /// returns the new configuration paired with a list of record summaries produced by the
        /// server.
        /// </summary>
        public KeyValuePair<Configuration, IList<RecordSummary>> AddConfiguration(Configuration configration, BLEditSaveDataArg saveData)
        {
            try
            {
                return RMServer.AddDefConfiguration(configration, saveData);
            }
                #region Catch
            catch (Exception e)
            {
                Logger.Log("Method:AddConfiguration", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault,
                    genericErrorMessage);
            }

            #endregion
        }

        /// <summary>
        /// Returns a map from each set type name to an integer count as computed by
        /// RMServer.GetSetCountOfSetType; no filtering or defaulting happens here, so missing keys
        /// stay missing.
        /// </summary>
        public IDictionary<string, int> GetSetCount(List<string> setTypeList)
        {
            try
            {
                return RMServer.GetSetCountOfSetType(setTypeList);
            }
            catch (Exception e)
            {
                Logger.Log("Method:GetTotlaCountBySetType", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        /// <summary>
        /// Narrows the count to one parent; note that the server method takes parentId first and
        /// the type list second, the reverse of this method's parameter order.
        /// </summary>
        public IDictionary<string, int> GetSetCount(List<string> setTypeList, Guid parentId)
        {
            try
            {
                return RMServer.GetSetCountOfSetTypeAndParentId(parentId, setTypeList);
            }
            catch (Exception e)
            {
                Logger.Log("Method:GetTotlaCountBySetType", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        /// <summary>
        /// Pages through all configurations: startIndex and pageSize are forwarded unchanged, and
        /// the family argument is fixed at ProductFamily.None rather than taken from the caller.
        /// </summary>
        public IList<ConfigurationViewSummary> GetConfigurations(int startIndex, int pageSize)
        {
            try
            {
                return RMServer.ListConfigurations(startIndex, pageSize, ProductFamily.None);
            }
            catch (Exception e)
            {
                Logger.Log("Method:GetConfigurations", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        /// <summary>
        /// Returns the server's read-only flag for the configuration whose UUID is given.
        /// </summary>
        public bool IsConfiguationReadOnly(Guid guid)
        {
            try
            {
                return RMServer.IsConfiguationReadOnly(guid);
            }
            catch (Exception e)
            {
                Logger.Log("Method:GetConfigurations", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        /// <summary>
        /// Paged query of configurations matching a nullable product family and a filter object;
        /// paired with GetMatchedConfigurationCount, which takes the same family and filter to
        /// report the total.
        /// </summary>
        public IList<ConfigurationViewSummary> ListMatchedConfigurations(ProductFamily? fm, FilterParameter_OfListCompatibleConfiguration filterParameter, int startIndex, int pageSize)
        {
            try
            {
                return RMServer.ListMatchedConfigurations(fm, filterParameter, startIndex, pageSize);
            }
            catch (Exception e)
            {
                Logger.Log("Method:GetConfigurations", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        /// <summary>
        /// Pass the same fm and filterParameter used for ListMatchedConfigurations so the count
        /// matches the pages being listed.
        /// </summary>
        public int GetMatchedConfigurationCount(ProductFamily? fm, FilterParameter_OfListCompatibleConfiguration filterParameter)
        {
            try
            {
                return RMServer.GetMatchedConfigurationCount(fm, filterParameter);
            }
            catch (Exception e)
            {
                Logger.Log("Method:GetConfigurations", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        /// <summary>
        /// Looks up a single configuration summary by UUID; whatever RMServer returns, including
        /// null, is handed back unchanged.
        /// </summary>
        public ConfigurationViewSummary GetConfigurationSummaryById(Guid configUuid)
        {
            try
            {
                return RMServer.GetConfigurationSummaryById(configUuid);
            }
            catch (Exception e)
            {
                Logger.Log("Method:GetConfigurations", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        /// <summary>
        /// Name-based counterpart of GetConfigurationSummaryById; the name is passed to the server
        /// without trimming or case changes.
        /// </summary>
        public ConfigurationViewSummary GetConfigurationSummaryByName(string configName)
        {
            try
            {
                return RMServer.GetConfigurationSummaryByName(configName);
            }
            catch (Exception e)
            {
                Logger.Log("Method:GetConfigurations", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        /// <summary>
        /// Pages through the configurations to which the top-level set topSetUuid is assigned,
        /// using the same startIndex and pageSize convention as GetConfigurations.
        /// </summary>
        public IList<ConfigurationViewSummary> ListConfigurationsSetAssignedTo(Guid topSetUuid, int startIndex, int pageSize)
        {
            try
            {
                return RMServer.ListConfigurationsSetAssignedTo(topSetUuid, startIndex, pageSize);
            }
            catch (Exception e)
            {
                Logger.Log("Method:ListConfigurationsSetAssignedTo", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        /// <summary>
        /// Count companion of ListConfigurationsSetAssignedTo; it calls
        /// RMServer.GetConfigurationsSetAssignedTo, whose integer result is returned as the total.
        /// </summary>
        public int GetConfigurationsSetAssignedToCount(Guid topSetUuid)
        {
            try
            {
                return RMServer.GetConfigurationsSetAssignedTo(topSetUuid);
            }
            catch (Exception e)
            {
                Logger.Log("Method:GetConfigurationsSetAssignedToCount", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }

        }

        /// <summary>
        /// Fetches one database record summary by UUID through GetDBRecordSummaryByUuid; the result
        /// is not checked for null here.
        /// </summary>
        public RecordSummary GetSetSummary(Guid setUuid)
        {
            try
            {
                return RMServer.GetDBRecordSummaryByUuid(setUuid);
            }
            catch (Exception e)
            {
                Logger.Log("Method:GetDBRecordSummaryByUuid", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        /// <summary>
        /// Looks a record up by the pair of set type and set name; GetConfigRecordByName below
        /// relies on this overload.
        /// </summary>
        public RecordSummary GetSetSummary(string setType, string setName)
        {
            try
            {
                return RMServer.GetDBRecordSummaryByTypeAndName(setType,setName);
            }
            catch (Exception e)
            {
                Logger.Log("Method:GetSetSummary", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        /// <summary>
        /// A configuration is the record of the "Configs" set type.
        /// </summary>
        public RecordSummary GetConfigRecordByName(string configName)
        {
            // Has no catch of its own; failures are already logged and converted inside
            // GetSetSummary.
            return GetSetSummary("Configs", configName);
        }

        /// <summary>
        /// Calls RMServer.GetDBRecordFieldsByUuids with a null second argument and keeps only the
        /// key of each returned pair, discarding the field data; the list follows the server's
        /// enumeration order and is empty when the server yields no pairs.
        /// </summary>
        public List<RecordSummary> GetSetSummaries(List<Guid> setUuids)
        {
            try
            {
                List<RecordSummary> ret = new List<RecordSummary>();
                foreach (var item in RMServer.GetDBRecordFieldsByUuids(setUuids, null))
                {
                    ret.Add(item.Key);
                }
                return ret;
            }
            catch (Exception e)
            {
                Logger.Log("Method:GetSetSummaries", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        /// <summary>
        /// Asks for the records related to setUuid with RelationType.Child and takes the first;
        /// FirstOrDefault yields null when the server returns no parent, and any further parents in
        /// the result are ignored.
        /// </summary>
        public RecordSummary GetParantSetSummary(Guid setUuid)
        {
            try
            {
               return RMServer.ListDBRecordParentById(setUuid, RelationType.Child).FirstOrDefault();
            }
            catch (Exception e)
            {
                Logger.Log("Method:GetParantSetSummary", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        /// <summary>
        /// Climbs the parent chain one level per recursive call until it finds a parent whose
        /// RecordType equals topSetType, then returns that parent; the starting record itself is
        /// never compared.
        /// </summary>
        public RecordSummary GetTopSetSummary(string topSetType,Guid setUuid)
        {
            try
            {
                // When the set has no parent this is null, and the RecordType access below throws;
                // the catch of this method then handles it like a server failure.
                RecordSummary summary = GetParantSetSummary(setUuid);
                // The comparison uses string equality, so it is case-sensitive. Example: set A has
                // parent B of type "X", and B has parent C of type topSetType. The first call sees
                // "X" and recurses with B's UUID; the second call finds C and returns it.
                if (summary.RecordType == topSetType)
                {
                    return summary;
                }
                else
                {
                    // summary.UUID is a string, so it is parsed with new Guid before recursing; an
                    // unparsable value throws a FormatException inside the try. A failure deep in
                    // the walk passes through the catch of each enclosing level, so it is logged
                    // once per level.
                    summary = GetTopSetSummary(topSetType, new Guid(summary.UUID));
                    return summary;
                }
            }
            catch (Exception e)
            {
                Logger.Log("Method:GetTopSetSummary", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        /// <summary>
        /// Resolves a display name for a set type locally through NameMappingManager without
        /// calling the server. It falls back to the type name itself, so it never returns null for
        /// a non-null setType.
        /// </summary>
        public string GetSetInfo(string setType)
        {
            SetInfo setInfo = NameMappingManager.Instance.GetSetInfo(setType);
            // Both a missing SetInfo and an empty alias fall back; for example, a type with no
            // registered info comes back exactly as passed in.
            if (setInfo == null || string.IsNullOrEmpty(setInfo.SetAlias))
            {
                return setType;
            }
            return setInfo.SetAlias;
        }

        /// <summary>
        /// Get the used options of configuration
        /// </summary>
        /// <param name="guid">The uuid of the configuration</param>
        /// <returns>The used options</returns>
        public Dictionary<int, int> GetUsedOptionsOfConfiguration(Guid guid)
        {
            try
            {
                // The dictionary maps integer keys to integer values exactly as
                // RMServer.GetUsedOptionsOfConfiguration returns them; no conversion is done here.
                return RMServer.GetUsedOptionsOfConfiguration(guid);
            }
            catch (Exception e)
            {
                Logger.Log("Method:GetUsedOptionsOfConfiguration", e, LogLevel.ERROR);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(
                    CommonErrorCode.ConnectToServerFault, genericErrorMessage);
            }
        }

        #endregion

        #endregion
    }
}
