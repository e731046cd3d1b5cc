using System;
using System.Collections.Generic;
using System.ServiceModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels;
using Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.BatchOperationJobParameter;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.ParameterClasses;
using Pritatro.CommonCPS.Server.RMServerContract.DataQueryObjects;
using Pritatro.CommonCPS.ServerCallbackContract;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.ConfigurationArgs;

namespace Pritatro.CommonCPS.Server.RMServerContract
{
    /// <summary>
    /// The Radio Management server's service, reached through the "RMServer" endpoint in a session
    /// that the client opens first; the server calls the client back through IServerCallback.
    /// Failures come back as a CommonExceptionData fault.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(IServerCallback))]
    public partial interface IRMServer
    {
        [OperationContract(IsInitiating = true)]
        [FaultContract(typeof(CommonExceptionData))]
        ServerInfo OpenSession(string clientId, RMCInfo clientInfo, bool receiveEvents);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        MigrationStatus AbortMigration();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        BatchOperationJob AddBatchJob(BatchOperationJob job);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        BatchOperationJobContainer AddBatchJobContainer(BatchOperationJobContainer job);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<BatchOperationJob> AddBatchJobs(List<BatchOperationJob> jobs);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        Configuration AddConfiguration(Configuration configration);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RecordSummary AddDBRecord(DBNode dbNode);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        QuerySummary AddDataMiningQuery(QuerySummary queryRawData);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        KeyValuePair<Configuration, IList<RecordSummary>> AddDefConfiguration(Configuration configration, BLEditSaveDataArg saveData);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RMFile AddFileEnhancement(FileType fileType, Guid sessionId, int bytesRead, byte[] rawData, int bytesSent, long fileLen, string fileSha256);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        Group AddGroup(Guid? parentGroupUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        QueryGroup AddQueryGroup();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RadioSummary AddRadio(Radio newRadio);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        ReadWriteJob AddReadWriteJob(Guid batchJobContainerUuid, Guid? readWriteJobContainerUuid, JobRequest jr, ValidateEntitySet validSet);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void AddandApplyCompareConfigurationToRadio(Guid radioUuid, Configuration configuration, ValidateEntitySet validateEntitySet);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        KeyValuePair<RadioSummary, ConfigurationViewSummary> ApplyConfigurationToRadio(Guid opGuid, Guid ConfigurationUuid, RadioInfoForApplyConfiguration radioInfo, ValidateEntitySet validateSet);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RadioSummary ApplyMVO(ApplyMVOBatchJobParameter parameter);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        KeyValuePair<RadioSummary, TemplateSummary> ApplyTemplateToRadio(ApplyTemplateBatchJobParameter para);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        CFSUpdateResult ApplyUpdatedTemplateToRadio(Guid radioUuid, Guid templateGuid, List<RadioFeature> featureList, byte[] response, Guid batchJobContainerUuid, ValidateEntitySet entitySet, Dictionary<string, object> syncData);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        MigrationEstimatedData CalculateMigrationTimeAndSize();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void CancelBatchJobContainerByUser(Guid batchJobContainerUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void CancelFeatureRequest(FeatureRequestObject referenceRequest);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RadioSummary CancelJob(CancelJobBatchJobParameter para);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        CFSUpdateResult CfsUpgradeRadio(CfsUpgradeRadioBatchJobParameter cfsUpgradeRadioBatchJobParameter);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void ClearLegacyData();

        [OperationContract(IsTerminating = true)]
        [FaultContract(typeof(CommonExceptionData))]
        void CloseSession();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RadioSummary CompleteJob(CompleteJobBatchJobParameter para);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        ConvertRadioFromCModeToTModeResult ConvertRadioFromCModeToTMode(ConvertRadioFromCModeToTModeOpJobParameter parameter);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RadioConvertionResult ConvertRadioFromTModeToCMode(RadioConvertionOpJobParameter parameter);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        ConfigurationViewSummary CopyConfiguration(CopyConfigurationBatchJobParameter param);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        SendDeviceRequest CreateRadioActivationRequest_CLL(string hostID, string computerName, string AID, int count);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        Radio CreateTempRadioForCompare(Radio radio);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<Guid> DataMiningQuery(QuerySummary query);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        bool DeleteBatchPackage(Guid batchJobContainerUuid, EntitySummary packageUuid, ValidateEntitySet entitySetList);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        bool DeleteConfiguation(DeleteConfigurationBatchJobParameter parameter);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        bool DeleteConfiguationInJob(DeleteConfigurationBatchJobParameter parameter);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        bool DeleteDBRecordEx(DeleteRecordBatchJobParameter parameter);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        bool DeleteDataMiningQueryBatchOp(DeleteQueryBatchJobParameter queryBatchJobParameter);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void DeleteFile(Guid fileUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void DeleteGroup(Guid groupUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void DeleteJobContainer(DeleteJobContainerBatchJobParameter batchJobParameter);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void DeleteQueryGroup(QueryGroup queryGroup, bool flag);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        bool DeleteRadio(DeleteRadioBatchJobParameter para);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        bool DeleteTemplate(Guid? batchJobContainerUuid, Guid templateUuid, ValidateEntitySet set, string templateName);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RadioSummary DiscardCodeplugAndRadioFeatureChanges(DiscardCPRFChangesBatchJobParameter para);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RadioSummary DiscardCodeplugChanges(DiscardCPChangesBatchJobParameter para);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        APXOtarProfileDTO EditAPXOtarProfiles(Guid radioUuid, Guid otarUuid, Dictionary<OtarFieldType, object> fieldValues, ValidateEntitySet set);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        APXDataProfileSummary EditAPXRadioProfile(Guid radioUuid, Guid profileUuid, Dictionary<ProfileFieldType, object> fieldValues, ValidateEntitySet set);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        APXRadioSystemSummary EditAPXRadioSystem(Guid radioUuid, Guid systemUuid, Dictionary<RadioSystemFieldType, object> fieldValues, ValidateEntitySet set);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        ConfigurationViewSummary EditConfigurationSmmary(Guid configUuid, IList<KeyValuePair<ConfigurationFieldType, object>> fieldValues, ValidateEntitySet set);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        QuerySummary EditDataMiningQuery(Guid queryID, IList<KeyValuePair<DatamingQuerySummaryFieldType, object>> fieldValues, ValidateEntitySet entitySet);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RadioSummary EditRadio(Guid radioUuid, IList<KeyValuePair<DeviceFieldType, object>> fieldValues, ValidateEntitySet set);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        TemplateSummary EditTemplateFields(Guid templateUuid, IList<KeyValuePair<TemplateFieldType, object>> fieldValues, ValidateEntitySet entitySet);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void EnableFeature(FeatureRequestObject referenceReq, byte[] capabilityResponse);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void EnableFeature_CLL(FeatureResponseObject referenceReq, string hostID, byte[] capabilityResponse);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void EnableJobStatistic();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void ForceToSyncRadioData(Guid RadioUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<KeyValuePair<string, IList<string>>> GenerateDefaultEntityName(Dictionary<string, KeyValuePair<string, int>> prefixes);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<KeyValuePair<string, IList<string>>> GenerateDefaultSetName(IList<KeyValuePair<string, int>> setTypeList, bool generateForPreSharedKeys = false);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        FeatureRequestObject GenerateFeatureRequest(string AID, int count);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        string GenerateHostID();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        FeatureRequestObject GenerateRecoverRequest();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetAPXDataProfileCount(Guid? groupUUID, string searchString);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetAPXDataProfilesCount(Guid? groupUuid, bool flag);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetAPXOtarProfileRadioInfoCount(Guid? groupUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<APXOtarProfileRadioInfoDTO> GetAPXOtarProfileRadiosInfo(Guid? groupUUID, int startIndex, int count);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<APXOtarProfileDTO> GetAPXOtarProfiles(Guid? groupUUID, int startIndex, int count, bool flag);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<APXOtarProfileDTO> GetAPXOtarProfilesByRadio(Guid radioId);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetAPXOtarProfilesByRadioCount(Guid radioId);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetAPXOtarProfilesCount(Guid? groupUuid, bool flag);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<APXOtarProfileInfoDTO> GetAPXOtarProfilesInfo(Guid? groupUUID, int startIndex, int count);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetAPXOtarProfilesInfoCount(Guid? groupUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetAPXRadioSystemsCount(Guid? groupUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<ASTROFirmware> GetAstroAmpFirmwares(AstroAmpFirmwareQuery query);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetAvailableCMSCForPurchaseCount(Guid? groupUUID, RadioFeatureFilter filter, List<string> selectedSerialNumbers, int featureType);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetAvailableRadioForPurchaseCount(Guid? groupUUID, RadioFeatureFilter filter, List<string> selectedSerialNumbers, int featureType);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetCMSCRadioFeatureCount(Guid? groupUuid, int featureType);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetCandidateMVORadioSummaryCount();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        ClearDataProgressReport GetClearDataProgressReport();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        Codeplug GetCodeplug(Guid codePlugID);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        Configuration GetConfiguration(Guid configurationUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        ConfigurationViewSummary GetConfigurationSummaryById(Guid configUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        ConfigurationViewSummary GetConfigurationSummaryByName(string configName);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetConfigurationsSetAssignedTo(Guid topSetUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        ConvertTRadioInfo GetConvertTRadioFileInfo(RadioConversionRelationshipParameter parameter);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        DBNode GetDBNodeContainedByConfiguration(Guid ConfigurationUuid, string TopSetType);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<KeyValuePair<RecordSummary, List<Field>>> GetDBRecordFieldsByUuids(List<Guid> setUuids, List<KeyValuePair<string, bool>> fieldNameList);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RecordSummary GetDBRecordSummaryByTypeAndName(string setType, string setName);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RecordSummary GetDBRecordSummaryByUuid(Guid setUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        DBNode GetDBRecords(List<Guid> uuidList, bool recursive);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<KeyValuePair<Guid, byte[]>> GetDBRecordsTimeStamp(List<Guid> TopRecords_Uuids);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        QuerySummary GetDataMiningQuery(Guid queryId);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetDataProfileInfoCount(Guid? groupUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        DatabaseSizeSummary GetDatabaseSizeSummary();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        DatabaseSpaceLevel GetDatabaseSpaceLevel();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetDeviceRWJobsCount(Guid deviceUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RMFile GetFile(Guid fileUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        byte[] GetFileContentEnhancement(RMFile file, long offset, int count);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetJbcCount(bool? isRwJob);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        JobContainerSummary GetJbcSummary(Guid guid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        Job GetJob(Guid jobUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetJobCount(Guid jbcUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<JobStatistic> GetJobStatistics(List<Guid> jobUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        JobSummaryViewEntity GetJobSummary(Guid jobUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        JobContainerSummary GetLastJbcSummary(bool? isRwJob);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        JobSummaryViewEntity GetLastJobSummary(bool? isRwJob);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        JobSummaryViewEntity GetLastJobSummaryInJbc(Guid jbcUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        ASTROLanguagePack GetLatestASTROLPPackagesByFirmwareVersion(string firmwareVersion, string LPID);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetMatchedConfigurationCount(ProductFamily? fm, FilterParameter_OfListCompatibleConfiguration filterParameter);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        long GetMatchedTemplateCount(List<Guid> radioUUIDList);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        MigrationInfo GetMigrationInfo();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        Package GetPackage(Guid packageUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetPackagesCount(PackageType packageType, int? pairGroupRegion);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetProfileCountByRadio(Guid radioId);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetProfileRadioInfoCount(Guid? groupUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetQueryCount(Guid? querygGroupUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        QueryGroup GetQueryGroup(Guid queryGroupUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<QuerySummary> GetQuerySummaries(int startIndex, int length, Guid? queryGroupId);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        Radio GetRadio(Guid radioId, bool isDeep);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        Radio GetRadioByDeviceId(string deviceID, bool isDeep);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetRadioCount(Guid? groupUuid, WorkMode workMode, bool includeSubGroups);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetRadioCountByProfile(Guid? groupUuid, string profileName, int systemType);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetRadioCountBySystem(Guid? groupUuid, APXSystemInfoSummary apxRadioSystem, bool flag);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetRadioFeatureCount(Guid? groupUuid, int featureType);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<RadioFeatureSummary> GetRadioFeatureDetailsByFeature(Guid? groupUuid, int startIndex, int count, int featureName, int featureType);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetRadioFeatureDetailsByFeatureCount(Guid? groupUuid, int featureName, int featureType);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<RadioFeatureSummary> GetRadioFeatureDetailsByRadio(Guid radioUuid, int featureType);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetRadioFeatureSummaryByCMSCCount(Guid? groupUuid, int featureType);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetRadioFeatureSummaryByCMSCFeatureCount(Guid? groupUuid, int featureType);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetRadioFeatureSummaryByFeatureCount(Guid? groupUuid, int featureType);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetRadioFeatureSummaryByRadioCount(Guid? groupUuid, int featureType);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetRadioFeatureSummaryRowIndex(Guid? groupUUID, Guid RadioLicenseUuid, string searchString, List<OrderByOption> orderByOptions);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<Radio> GetRadioList(IList<Guid> radioIdList, bool isDeep);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<RadioSummary> GetRadioListUsingConfig(Guid configUuid, int startIndex, int count);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<RadioSummary> GetRadioListUsingConfigByWrkCp(Guid configUuid, int startIndex, int count);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RadioSummary GetRadioSumary(Guid radioId);

        /// <summary>
        /// The sets no configuration refers to.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<RecordSummary> ListUnusedSets();

        /// <summary>
        /// Clears the radio's MNIS change indicator after its MNIS XML was exported.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RadioSummary TurnOffMNISCPIndicatior(string deviceId);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetRadioSystemSummariesCount(Guid? groupUuid, bool flag, ProductFamily productFamily);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<APXOtarProfileDTO> GetRadiosByAPXOtarProfile(Guid? groupUUID, APXOtarProfileInfoDTO otarProfileDto, int startIndex, int count);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetRadiosByAPXOtarProfileCount(Guid? groupUuid, APXOtarProfileInfoDTO otarProfileDto);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetRadiosCountUsingConfig(Guid configUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetRadiosCountUsingConfigByWrkCp(Guid configUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<Radio> GetRadiosForOtarProfileValidation(IList<Guid> radioIdList);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<Radio> GetReferencedRadios(Guid templateUuid, int startIndex, int count, bool returnWorkingRadiosOnly);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetReferencedRadiosCount(List<Guid> templateUuidList, bool isWorkingOnly, bool isFilterJob);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        Dictionary<EntitySummary, RadioSummary> GetReferencedRadiosbyWorkingTemplateList(List<Guid> templateUuidList, int startIndex, int count);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        SaveConfirmResult GetSaveConfirmResultCmp(byte[] bytes);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        SaveHomeSetConfirmResult GetSaveHomeSetConfirmResult(Guid ChangeImpactedHomeSetUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IDictionary<string, int> GetSetCountOfSetType(List<string> setTypeList);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IDictionary<string, int> GetSetCountOfSetTypeAndParentId(Guid parentId, List<string> setTypeList);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetSystemCountByRadio(Guid radioUuid);

        /// <summary>
        /// The system keys the server keeps, each as the XML of its SystemKeyPermissionData.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<string> GetSystemKeyPermissions();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetSystemRadioInfosCount(Guid? groupUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        Template GetTemplate(Guid templateUuid, bool isDeep);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetTemplateCount();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<LanguageDetailInfo> GetTemplateLPDetailInfo(Guid TemplateUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        TemplateSummary GetTemplateSummary(Guid templateUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<VADetailInfo> GetTemplateVADetailInfo(Guid TemplateUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        Dictionary<int, int> GetUsedOptionsOfConfiguration(Guid guid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<KeyValuePair<Guid, List<int>>> GetUsedOptionsOfTopRecords(List<Guid> uuids, ProductFamily productFamily);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<string> GetUserPermissions();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetWaitCount(string templateID);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        Guid? GetWorkingConfigurationId(Guid radioId);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        bool HasJobFailed(Guid jobContainerUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        PackageSummary ImportBatchAstroFirmware(ImportPackageBatchJobParameter para);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        ConfigurationViewSummary ImportBatchConfiguration(ImportConfigurationBatchJobParameter parameter);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        PackageSummary ImportBatchPackage(ImportPackageBatchJobParameter para);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RadioSummary ImportBatchRadio(ImportRadioBatchJobParameter para);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        ConfigurationViewSummary ImportCFGFromTemplate(ImportCFGFromTemplateOpJobParameter parameter);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        Package ImportPackage(Package packageReq);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RadioSummary ImportRadioFromCSV(Guid batchJobContainerUuid, ImportRadioFromCSVRequest csvRequest, ValidateEntitySet validateEntitySet);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        TemplateSummary ImportTemplate(Guid batchJobContainerUuid, Template temp);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        Template ImportTemplateAndUpdateLP(Template temp, string lpIDUpgradeTo, string currentFWVersion, bool? isPortable);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        bool IsConfiguationReadOnly(Guid guid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        bool IsDataMiningNameDuplicate(string querySummaryName, Guid? queryGroupUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        bool IsFirmwareVersionModified(List<string> radioSerialNumbers);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        bool IsSessionOutOfTime(string templateID);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<APXDataProfileSummary> ListAPXDataProfiles(Guid? groupUUID, int startIndex, int count, bool flag);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<APXSystemInfoSummary> ListAPXRadioSystems(Guid? groupUUID, int startIndex, int count);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<ASTROPackage> ListASTROPackagesByCompatibleVersion(string compatibleVersion);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<ASTROPackage> ListASTROPackagesByTargetModelVersion(PackageType packageType, string targetModel, string packageVersion, bool isFreon, bool isEqual);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<APXRadioSystemSummary> ListAllDuplicateRadioSystems(Guid? groupUUID, int startIndex, int count, bool flag, ProductFamily productFamily);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<IPProgramSystem> ListAllIPProgramSystems();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<RadioSummary> ListAvailableCMSCForPurchase(Guid? groupUUID, RadioFeatureFilter filter, int startIndex, int count, List<string> selectedSerialNumbers, int featureType);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<RadioSummary> ListAvailableRadioForPurchase(Guid? groupUUID, RadioFeatureFilter filter, int startIndex, int count, List<string> selectedSerialNumbers, int featureType);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<ASTROPackage> ListAvailableSingleFirmwares(string packageVersion);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<RadioFeatureSummary> ListCMSCRadioFeatureSummary(Guid? groupUuid, int startIndex, int count, int featureType);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<RadioSummary> ListCandidateMVORadioSummary(int startIndex, int length);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<ConfigurationViewSummary> ListConfigurations(int startIndex, int pageSize, ProductFamily productFamily);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<ConfigurationViewSummary> ListConfigurationsSetAssignedTo(Guid topSetUuid, int startIndex, int pageSize);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<ConfigurationViewSummary> ListConfigurationsSetsNumberReachMax(string setName, int maxNumber);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<KeyValuePair<RecordSummary, List<Field>>> ListDBRecordFields(Guid? parentUuid, List<KeyValuePair<string, List<KeyValuePair<string, bool>>>> setTypesAndFieldName, int startIndex, int pageSize);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<RecordSummary> ListDBRecordParentById(Guid setId, RelationType relationType);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<RecordSummary> ListDBRecordSummaries(Guid? parentId, List<string> setTypeList, int startIndex, int pageSize);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<RecordSummary> ListDBRecordSummaryByParentAndChildType(List<Guid> parent, string navigationFieldName, int startIndex, int pageSize);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<DataProfileInfo> ListDataProfileInfo(Guid? groupUUID, int startIndex, int count);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<string> ListFeatureMatchedRadios(Guid? groupUUID, RadioFeatureFilter filter, string text, List<string> selectedSerialNumbers);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<Group> ListGroups();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<IPProgramSystem> ListIPProgramSystems(int startIndex, int length);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<JobContainerSummary> ListJbcSummarys(bool? isRwJob, int pageNumber, int pageSize);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<JobSummaryViewEntity> ListJobSummarys(Guid jbcUuid, int pageNumber, int pageSize);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<ReadWriteJob> ListJobsByDeviceUuid(Guid deviceID, int startIndex, int count);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<string> ListLanguagePackNames(LanguagePackFamily? languagePackFamily);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<ConfigurationViewSummary> ListMatchedConfigurations(ProductFamily? fm, FilterParameter_OfListCompatibleConfiguration filterParameter, int startIndex, int pageSize);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<TemplateSummary> ListMatchedTemplate(List<Guid> radioUUIDList, int startIndex, int count);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<MigrationTemplateInfo> ListMigrationTemplateList();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        Dictionary<Guid, OptionsCollection> ListOptionDataById(List<Guid> uuids);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<PackageSummary> ListPackageSummary(int startIndex, int length, PackageType type, int? region, string modelFilter);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<ProfileRadioInfoSummary> ListProfileRadioInfo(Guid? groupUUID, int startIndex, int count);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<APXDataProfileSummary> ListProfilesByRadio(Guid radioId);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<QueryGroup> ListQueryGroups();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<RadioFeatureSummary> ListRadioFeatureSummary(Guid? groupUuid, int startIndex, int count, int featureType);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<RadioFeatureSummary> ListRadioFeatureSummaryByCMSC(Guid? groupUuid, int startIndex, int count, int featureType);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<RadioFeatureSummary> ListRadioFeatureSummaryByCMSCFeature(Guid? groupUuid, int startIndex, int count, int featureType);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<RadioFeatureSummary> ListRadioFeatureSummaryByFeature(Guid? groupUuid, int startIndex, int count, int featureType);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<RadioFeatureSummary> ListRadioFeatureSummaryByRadio(Guid? groupUuid, int startIndex, int count, int featureType);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        byte[] ListRadioSummary(int startIndex, int length, Guid? groupId, WorkMode workMode, bool includeSubGroups);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        byte[] ListRadioSummaryByIds(List<Guid> radioSummaryIds);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<APXRadioSystemSummary> ListRadioSystemSummaries(Guid? groupUUID, int startIndex, int count, bool flag, ProductFamily productFamily);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<APXDataProfileSummary> ListRadiosByProfile(Guid? groupUUID, string profileName, int systemType, int startIndex, int count);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<APXRadioSystemSummary> ListRadiosByRadioSystem(Guid? groupUuid, APXSystemInfoSummary apxRadioSystem, int startIndex, int count, bool flag, ProductFamily productFamily);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<RecordSummary> ListRelatedRecordById(Guid setId, bool isRecursive);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<APXSystemRadioInfoSummary> ListSystemRadioInfos(Guid? groupUuid, int startIndex, int count);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<APXRadioSystemSummary> ListSystemsByRadio(Guid radioUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<Template> ListTemplateByName(List<string> templateNameList, bool flag);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<TemplateSummary> ListTemplateSummaries(int startIndex, int pageSize);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void MigrateRadioAndCommonResource(RegionName? regionName, bool migrateHistoryPBAs);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        Template MigrateTemplate(MigrateTemplateParameter parameter);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        MigrationStatus MigrateTemplateAndApplyTemplateDone();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        Radio MigrateTemplateDataToRadio(MigrateTemplateDataToRadioParameter parameter);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        byte[] ModifyDBRecordsCmp(byte[] bytes);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        QuerySummary MoveDataminingQuery(Guid queryUuid, Guid? groupUuidTo, ValidateEntitySet entitySet);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RadioSummary MoveDevice(Guid? groupUuidTo, Guid deviceUuid, ValidateEntitySet entitySet);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RadioSummary MoveDevicesBatchOp(Guid batchJobContainerUuid, Guid? groupUuidTo, Guid radioUuid, ValidateEntitySet entitySet);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        QuerySummary MoveQuerysBatchOp(MoveQuerysBatchJobParameter queryBatchJobParameter);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        Package PackageExist(Package software);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RMFile PrepareProvisioningTable(Guid radioUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RadioSummary RadioIdentityTransfer(Guid radioUuid, List<KeyValuePair<Guid, IList<KeyValuePair<int, object>>>> transferRadioIdentityRecords, ValidateEntitySet entitySet);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        CFSUpdateResult RecoverCMSCFeatures(Guid radioId, List<RadioFeatureRequest> features, string hostID, byte[] targetFlashCode, byte[] capacityResponse);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        CFSUpdateResult RecoverRadioFeatures(Guid radioId, List<RadioFeatureRequest> features, byte[] targetFlashCode, byte[] capacityResponse);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void RefreshSessionTimer(string templateID);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        CFSUpdateResult RegisterLicenseToCMSC(Guid radioUuid, List<RadioFeature> featureList, bool isSubmit, byte[] response, Guid batchJobContainerUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        CFSUpdateResult RegisterLicenseToRadio(Guid radioUuid, List<RadioFeature> featureList, bool isSubmit, byte[] response, Guid batchJobContainerUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RadioSummary Reset(Guid radioUuid, int? RadioID, int? CAI, string password, LinkType? linkType, ValidateEntitySet validateEntitySet);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        CFSUpdateResult RestoreLicenseToCMSC(Guid radioUuid, List<RadioFeature> featureList, bool isSubmit, byte[] response, Guid batchJobContainerUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void RestoreRadioFeatures(Guid radioId, List<RadioFeatureRequest> features);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        SaveResultForPerConfiguration SaveForPerConfiguration(SaveDataForPerConfiguration saveData);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void SaveMigrationTemplateSelctions(List<Guid> abandonedTemplateUuidList);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        Guid SaveNewTemplateForUpgrade(Template temp);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        SaveAsResult SaveSetAs(SaveAsArgs arg);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        TemplateSummary SaveTemplate(Template temp, ValidateEntitySet entitySet);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int ScheduleMigrationJob();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void SetWaitCount(string templateID, int newValue);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void SwapRadioWorkingCodeplug(string serialNumber);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        bool TemplateExist(string templateName);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void TransferArchiveFileById(Guid achiveUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void TurnOffMigration(string rmVersion);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void UpdateAppLicenseComments(string comments);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RadioSummary UpdateCodeplugPassword(PasswordInfo pwdInfo, ValidateEntitySet set);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        byte[] UpdateGroup(Group group);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        Dictionary<RadioSummary, CommonErrorCode> UpdateLanguagePackOnRadios(List<Guid> radioUuids);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void UpdateMigrationStatus(MigrationStatus status);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        PackageSummary UpdatePackage(PackageSummary summary, PackageColumns column);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        QueryGroup UpdateQueryGroup(QueryGroup queryGroup);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void UpdateRadioFeatureComments(Guid radioFeatureUuid, string comments);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        TemplateSummary UpgradeAPXTemplateLanguagePack(Guid batchJobContainerUuid, EntitySummary templateInfo, Guid LPGuid, List<EntitySummary> entitySummaryList, List<ValidateEntitySet> validateSetList);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RadioSummary UpgradeRadio(UpgradeRadioBatchJobParameter parameter);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RadioSummary QueryAndUpdateRadio(Guid batchJobContainerUuid, Guid radioUuid, int keyType, int systemOwnerKeyId, bool writeProtected, bool askRequired, ValidateEntitySet entitySet);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RadioSummary UpgradeRadioCodeplugVersion(Guid batchJobContainerUuid, Guid radioUuid, Pritatro.CommonCPS.Server.GenericModel.ResultOfUpgradeCPVersion upgradeResult, string serialNumber, ValidateEntitySet entitySet);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<RadioManagementLicenseInfo> GetRadioManagementFeature();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<ApplicationFeatureSummary> ListApplicationFeatureSummaries();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void EnableFeature_Radio(string radioID, byte[] capabilityResponse);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        ApplicationFeatureSummary UpdateApplicationFeatureComments(string featureName, string comment, ValidateEntitySet entitySet);
    }
}
