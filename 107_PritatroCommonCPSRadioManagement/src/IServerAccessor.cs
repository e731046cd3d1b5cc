using ASK.Interface;
using AutoUpdate;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel.CallBacks;
using Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels;
using Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.ConfigurationArgs;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.BatchOperationJobParameter;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.ParameterClasses;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.RMDiscoveryServiceInterface;
using Pritatro.CommonCPS.Server.RMServerContract.DataQueryObjects;
using Pritatro.CommonCPS.Server.RMServerContract;
using Pritatro.Security.SamlTokenComponent;
using RFResourceRepository;
using ResourceRepository = Pritatro.CommonCPS.ResourceRepository.Resources;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.Composition;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.ServiceModel.Description;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Threading;
using System;

using Configuration = Pritatro.CommonCPS.Server.EntityModel.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The client's access to the Radio Management server (RmServerAccessor): the session, its
    /// events, and every call the client makes on the server.
    /// </summary>
    public interface IServerAccessor
    {
        TemplateSummary ImportTemplate(Guid batchJobContainerUuid, Template temp);

        Template ImportTemplate(Template temp, string currentFWVersion, bool? isPortable, string lpIDUpgradeTo = null);

        IList<TemplateSummary> ListTemplateSummaries(int startIndex, int pageSize);

        List<Server.EntityModel.LanguageDetailInfo> GetTemplateLPDetailInfo(Guid TemplateUuid);

        List<VADetailInfo > GetTemplateVADetailInfo(Guid TemplateUuid);

        TemplateSummary GetTemplateSummary(Guid templateUuid);

        List<Radio> GetReferencedRadioList(Guid templateUuid, int startIndex, int count, bool returnWorkingRadiosOnly = false);

        int GetReferencedRadiosCount(List<Guid> templateUuidList, bool isWorkingOnly = false, bool isFilterJob = true);

        Dictionary<EntitySummary, RadioSummary> GetReferencedRadiosbyTemplateList(List<Guid> templateUuidList, int startIndex, int count);

        bool CheckTemplateNameDuplicate(string templateName);

        string GenerateHostID();

        void EnableFeature(FeatureRequestObject referenceReq, byte[] capabilityResponse);

        FeatureRequestObject GenerateFeatureRequest(String AID, int count);

        void CancelFeatureRequest(FeatureRequestObject referenceRequest);

        FeatureRequestObject GenerateRecoverRequest();

        IList<RadioFeatureSummary> GetRadioFeatures(Guid? groupUuid, int startIndex, int count, int featureType=0);

        IList<RadioFeatureSummary> GetCMSCFeatures(Guid? groupUuid, int startIndex, int count, int featureType=0);

        int GetRadioFeatureCount(Guid? groupUuid, int featureType = 0);

        int GetCMSCRadioFeatureCount(Guid? groupUuid, int featureType = 0);

        List<RadioFeatureSummary> GetRadioFeatureDetailsByCMSCFeature(Guid? groupUuid, int startIndex, int count, int featureName, int featureType = 0);

        List<RadioFeatureSummary> GetRadioFeatureDetailsByFeature(Guid? groupUuid, int startIndex, int count, int featureName, int featureType=0);

        int GetRadioFeatureDetailsByFeatureCount(Guid? groupUuid, int featureName, int featureType = 0);

        IList<RadioFeatureSummary> ListRadioFeatureSummaryByFeature(Guid? groupUuid, int startIndex, int count, int featureType=0);

        IList<RadioFeatureSummary> ListRadioFeatureSummaryByCMSCFeature(Guid? groupUuid, int startIndex, int count, int featureType=0);

        IList<RadioFeatureSummary> GetRadioFeatureDetailsByRadio(Guid radioUuid, int featureType=0);

        IList<RadioFeatureSummary> ListRadioFeatureSummaryByRadio(Guid? groupUuid, int startIndex, int count, int featureType=0);

        int GetRadioFeatureSummaryByRadioCount(Guid? groupUuid, int featureType=0);

        int GetRadioFeatureSummaryByCMSCCount(Guid? groupUuid, int featureType=0);

        int ListRadioFeatureSummaryByRadio(Guid? groupUuid, int featureType=0);

        int GetRadioFeatureSummaryByCMSCFeatureCount(Guid? groupUuid, int featureType=0);

        int GetRadioFeaturesCount(Guid? groupUUID, int featureType=0);

        int GetRadioFeatureIndex(Guid? groupUUID, Guid RadioLicenseUuid, string searchString, OrderByOption[] orderByOptions);

        void UpdateRadioFeatureComments(Guid radioFeatureUuid, string comments);

        void UpdateAppFeatureComments(string comments);

        IList<RadioFeatureSummary> ListRadioFeatureSummaryByCMSC(Guid? groupUuid, int startIndex, int count, int featureType=0);

        void ResetRadioFeatures(Guid radioId, List<RadioFeatureRequest> features, bool toOverride);

        void UpgradeRadioFeatures(Guid radioId, List<RadioFeatureRequest> features);

        Server.EntityModel.GenericModel.CFSUpdateResult RecoverRadioFeatures(Guid radioId, List<RadioFeatureRequest> features, byte[] targetFlashCode, byte[] capacityResponse);

        void RestoreRadioFeatures(Guid radioId, List<RadioFeatureRequest> features);

        Radio GetRadioByDeviceID(string deviceID, bool isDeep = false);

        int GetRadioCount(Guid? groupUuid, WorkMode workMode, bool includeSubGroups);

        List<RadioSummary> GetRadioListUsingConfig(Guid configUuid, int startIndex, int count);

        int GetRadiosCountUsingConfig(Guid configUuid);

        List<RadioSummary> GetRadioListUsingConfigWithWorkingCodeplug(Guid configUuid, int startIndex, int count);

        int GetRadiosCountUsingConfigWithWorkingCodeplug(Guid configUuid);

        bool IsFirmwareVersionModified(List<string> radioSerialNumbers);

        IList<Server.EntityModel.Group> GetGroups();

        Server.EntityModel.Group AddGroup(Guid? parentGroupUuid = null);

        void DeleteGroup(Guid groupUuid);

        byte[] UpdateGroup(Server.EntityModel.Group group);

        RadioSummary MoveDeviceFromGroup(Guid? groupUuidTo, Guid deviceUuid, ValidateEntitySet entitySet);

        RadioSummary MoveDevicesBatchOp(Guid batchJobContainerUuid, Guid? groupUuidTo, Guid radioUuid, ValidateEntitySet entitySet);

        int GetQueryCount(Guid? querygGroupUuid);

        IList<QuerySummary> GetQuerySummaries(int startIndex, int length, Guid? queryGroupId);

        bool DeleteQueryBatchOp(Guid batchJobContainerId, Guid queryUuid, string jobName, ValidateEntitySet set);

        QuerySummary MoveQuerysBatchOp(Guid batchJobContainerUuid, Guid? queryGroupUuidTo, Guid queryUuid, string jobName, ValidateEntitySet entitySet);

        QuerySummary MoveQueryFromGroup(Guid? groupUuidTo, Guid queryUuid, ValidateEntitySet entitySet);

        QuerySummary AddQuery(QuerySummary queryRawData, QueryNode queryConditionRawData, ValidateEntitySet set);

        bool IsQueryNameDuplicate(string querySummaryName);

        QuerySummary EditQuery(Guid queryID, System.Collections.Generic.IList<System.Collections.Generic.KeyValuePair<DatamingQuerySummaryFieldType, object>> fieldValues, ValidateEntitySet entitySet);

        string GenerateDefaultQueryName();

        QueryNode GetQueryNode(Guid? queryId, out QuerySummary outSummary);

        List<Guid> QueryConfigurations(QuerySummary query, QueryNode node);

        IList<Server.EntityModel.QueryGroup> GetQueryGroups();

        Server.EntityModel.QueryGroup AddQueryGroup();

        Server.EntityModel.QueryGroup GetQueryGroup(Guid queryGroupUuid);

        void DeleteQueryGroup(Server.EntityModel.QueryGroup queryGroup);

        Server.EntityModel.QueryGroup UpdateQueryGroup(Server.EntityModel.QueryGroup queryGroup);

        int GetAllDataProfilesCount(Guid? groupUuid);

        IList<APXDataProfileSummary> GetASTRODataProfiles(Guid? groupUUID, int startIndex, int count);

        int GetRadioCountByProfile(Guid? groupUuid, string profileName, int systemType);

        IList<APXDataProfileSummary> ListRadiosByProfile(Guid? groupUUID, string profileName, int systemType, int startIndex, int count);

        int GetDataProfileInfoCount(Guid? groupUuid);

        IList<DataProfileInfo> ListDataProfileInfo(Guid? groupUUID, int startIndex, int count);

        int GetProfileRadioInfoCount(Guid? groupUuid);

        IList<ProfileRadioInfoSummary> ListProfileRadioInfo(Guid? groupUUID, int startIndex, int count);

        int GetProfileCountByRadio(Guid radioId);

        IList<APXDataProfileSummary> ListProfilesByRadio(Guid radioId);

        int GetAllRadioSystemSummariesCount(Guid? groupUuid);

        IList<APXRadioSystemSummary> ListAllRadioSystems(Guid? groupUUID, int startIndex, int count);

        IList<APXRadioSystemSummary> ListAllDuplicateRadioSystems(Guid? groupUUID, int startIndex, int count);

        int GetAPXOtarProfilesCount(Guid? groupUuid);

        IList<APXOtarProfileDTO> GetAPXOtarProfiles(Guid? groupUUID, int startIndex, int count);

        int GetAPXOtarProfilesInfoCount(Guid? groupUuid);

        IList<APXOtarProfileInfoDTO> GetAPXOtarProfilesInfo(Guid? groupUUID, int startIndex, int count);

        int GetRadiosByAPXOtarProfileCount(Guid? groupUuid, APXOtarProfileInfoDTO otarProfileDto);

        IList<APXOtarProfileDTO> GetRadiosByAPXOtarProfile(Guid? groupUUID, APXOtarProfileInfoDTO otarProfileDto, int startIndex, int count);

        int GetAPXOtarProfileRadiosInfoCount(Guid? groupUuid);

        IList<APXOtarProfileRadioInfoDTO> GetAPXOtarProfileRadiosInfo(Guid? groupUUID, int startIndex, int count);

        int GetAPXOtarProfilesByRadioCount(Guid radioId);

        IList<APXOtarProfileDTO> GetAPXOtarProfilesByRadio(Guid radioId);

        int GetAPXRadioSystemsCount(Guid? groupUuid);

        IList<APXSystemInfoSummary> ListAPXRadioSystems(Guid? groupUUID, int startIndex, int count);

        int GetRadioCountBySystem(Guid? groupUuid, APXSystemInfoSummary apxRadioSystem);

        List<APXRadioSystemSummary> ListRadiosByRadioSystem(Guid? groupUuid, APXSystemInfoSummary apxRadioSystem, int startIndex, int count, ProductFamily productFamily = ProductFamily.Ignore);

        int GetSystemRadioInfosCount(Guid? groupUuid);

        List<APXSystemRadioInfoSummary> ListSystemRadioInfos(Guid? groupUuid, int startIndex, int count);

        int GetSystemCountByRadio(Guid radioUuid);

        List<APXRadioSystemSummary> ListSystemsByRadio(Guid radioUuid);

        Codeplug GetCodeplug(Guid codePlugID);

        List<JobContainerSummary> ListJbcSummarys(bool? isRwJob, int pageNumber, int pageSize);

        JobContainerSummary GetLastJbcSummary(bool? isRwJob);

        JobContainerSummary GetJbcSummary(Guid guid);

        int GetJbcCount(bool? isRwJob);

        int GetJobCount(Guid jbcUuid);

        List<JobSummaryViewEntity> ListJobSummary(Guid jbcUuid, int pageNumber, int pageSize);

        Job GetJob(Guid jobUuid);

        JobSummaryViewEntity GetJobSummary(Guid jobUuid);

        JobSummaryViewEntity GetLastJobSummaryInJbc(Guid jbcUuid);

        bool HasJobFailed(Guid jobContainerUuid);

        JobSummaryViewEntity GetLastJobSummary(bool? isRwJob);

        List<ReadWriteJob> ListJobsByDeviceUuid(Guid deviceID, int startIndex, int count);

        int GetDeviceRWJobsCount(Guid deviceUuid);

        void DeleteJobContainer(Guid batchJobContainerUuid, Guid deletingJobContainerUuid, ValidateEntitySet validateEntitySet, string jobContainerName);

        Template GetTemplate(Guid templateUuid, bool isDeep = false);

        Server.EntityModel.GenericModel.CFSUpdateResult RestoreCMSCFeatures(Guid radioUuid, List<Pritatro.CommonCPS.Server.EntityModel.RadioFeature> featureList, bool isSubmit, byte[] response, Guid batchJobContainerUuid);

        void SubmitRadioFeatures(Guid radioId, List<RadioFeatureRequest> features, byte[] targetFlashCode, LicenseFrom licenseFrom);

        int GetASTRODataProfileCount(Guid? groupUUID, string searchString);

        int GetTemplateCount();

        IList<TemplateSummary> GetCompatibleTemplateSummaryList(List<Guid> radioUUIDList, int startIndex, int count);

        long GetCompatibleTemplateCount(List<Guid> radioUUIDList);

        IList<PackageSummary> GetPackageSummaries(int startIndex, int length, PackageType type, int? region = null);

        int GetPackagesCount(PackageType packageType, int? pairGroupRegion);

        RMFile AddFile(string filePath, FileType fileType = FileType.File);

        RMFile AddFile(byte[] fileData, FileType fileType = FileType.File);

        byte[] GetFileContent(Guid fileUuid);

        RMFile AddFileContent(byte[] data);

        RMFile GetFile(Guid fileUuid);

        List<Pritatro.CommonCPS.Server.EntityModel.ASTROPackage> GetASTROPackagesByTargetModelVersion(PackageType packageType, string targetModel, string packageVersion, bool isFreon, bool isEqual = true);

        List<Pritatro.CommonCPS.Server.EntityModel.ASTROPackage> LoadAvailableSingleFirmwares(string packageVersion);

        List<ASTROFirmware> GetAstroAmpFirmwares(AstroAmpFirmwareQuery query);

        List<string> ListLanguagePackNames(LanguagePackFamily? languagePackFamily);

        List<PackageSummary> ListPackage(PackageType packageType, string modelFilter = null);

        List<Guid> GetReferencedRadioUuidListByPackageUuid(Guid packageUuid);

        List<Pritatro.CommonCPS.Server.EntityModel.ASTROPackage> ListASTROPackagesByCompatibleVersion(PackageType packageType, string compatibleVersion);

        Pritatro.CommonCPS.Server.EntityModel.Package GetPackage(Guid packageUuid);

        string DownLoadAstroPackage(Guid packageUuids);

        Guid SaveNewTemplateForUpgrade(Template temp);

        CFSUpdateResult ApplyUpdatedTemplateToRadio(Guid radioUuid, Guid templateGuid, List<Pritatro.CommonCPS.Server.EntityModel.RadioFeature> featureList, byte[] response, Guid batchJobContainerUuid,ValidateEntitySet entitySet, Dictionary<string, object> syncData = null);

        Server.EntityModel.GenericModel.CFSUpdateResult RegisterLicenseToRadio(Guid radioUuid, List<Pritatro.CommonCPS.Server.EntityModel.RadioFeature> featureList, bool isSubmit, byte[] response, Guid batchJobContainerUuid);

        Server.EntityModel.GenericModel.CFSUpdateResult RegisterLicenseToCMSC(Guid radioUuid, List<Pritatro.CommonCPS.Server.EntityModel.RadioFeature> featureList, bool isSubmit, byte[] response, Guid batchJobContainerUuid);

        Server.EntityModel.GenericModel.CFSUpdateResult RecoverCMSCFeatures(Guid radioId, List<RadioFeatureRequest> features, string hostID, byte[] targetFlashCode, byte[] capacityResponse);

        List<RadioSummary> ListAvailableRadioForPurchase(Guid? groupUUID, RadioFeatureFilter filter, int startIndex, int count, int featureType = 0);

        int GetAvailableRadioForPurchaseCount(Guid? groupUUID, RadioFeatureFilter filter, int startIndex, int count, int featureType = 0);

        int GetAvailableRadioForPurchaseCount(Guid? groupUUID, RadioFeatureFilter filter, List<string> selectedSerialNumbers, int featureType = 0);

        List<string> ListFeatureMatchedRadios(Guid? groupUUID, RadioFeatureFilter filter, List<string> selectedSerialNumbers, string searchString);

        List<RadioSummary> ListAvailableCMSCForPurchase(Guid? groupUUID, RadioFeatureFilter filter, int startIndex, int count, int featureType = 0);

        int GetAvailableCMSCForPurchaseCount(Guid? groupUUID, RadioFeatureFilter filter, List<string> selectedSerialNumbers, int featureType = 0);

        KeyValuePair<RadioSummary, TemplateSummary> ApplyTemplateToRadio(Guid batchJobContainerUuid, Guid templateUuid, RadioInfoForApplyTemplate radioInfo, string batchOpName, ValidateEntitySet entitySet, bool returnTemplate = true, bool returnRadioBase = true);

        Radio CreateTempRadioForCompare(Radio radio);

        RadioSummary ImportRadio(ImportRadioBatchJobParameter para);

        RadioSummary UpdateCodeplugPassword(PasswordInfo pwdInfo, ValidateEntitySet set);

        RadioSummary AddRadio(Radio newRadio);

        TemplateSummary UpgradeAPXTemplateLanguagePack(Guid batchJobContainerUuid, EntitySummary templateInfo, Guid LPGuid, List<EntitySummary> entitySummaryList, List<ValidateEntitySet> validateSetList);

        ASTROLanguagePack GetLatestASTROLPPackagesByFirmwareVersion(string firmwareVersion, string LPID);

        bool DeletePackage(Guid batchJobContainerUuid, EntitySummary packageUuid, ValidateEntitySet entitySetList);

        RadioSummary CancelJob(Guid batchJobContainerUuid, EntitySummary entitySummary, ValidateEntitySet validateSet);

        RadioSummary CompleteJob(Guid batchJobContainerUuid, EntitySummary entitySummary, ValidateEntitySet validateSet);

        IList<Radio> GetRadioList(IList<Guid> radioIdList, bool isDeep = false);

        IList<Radio> GetRadiosForOtarProfileValidation(IList<Guid> radioIdList, int pageSize = 50);

        Radio GetRadio(Guid radioId, bool isDeep = false);

        Package ImportPackage(Package packageReq);

        PackageSummary ImportBatchPackage(Guid batchJobContainerUuid, Package package, string jobDescription);

        PackageSummary ImportBatchAstroFirmware(Guid batchJobContainerUuid, IList<ASTROFirmware> packages, string jobDescription);

        Package PackageExist(Package software);

        PackageSummary UpdatePackage(PackageSummary summary, PackageColumns column);

        TemplateSummary EditTemplate(Guid templateUuid, IList<KeyValuePair<TemplateFieldType, object>> fieldValues, ValidateEntitySet entitySet);

        TemplateSummary SaveTemplate(Template temp, ValidateEntitySet entitySet);

        bool DeleteDevice(Guid batchJobContainerUuid, Radio radio, ValidateEntitySet validateEntitySet);

        RadioSummary DiscardCodeplugAndRadioFeatureChanges(Guid? batchJobContainerUuid, Guid radioUuid, string serialNumber, ValidateEntitySet set, List<RadioFeature> originalRadioFeature);

        RadioSummary DiscardCodeplugChanges(Guid? batchJobContainerUuid, Guid radioUuid, string serialNumber, ValidateEntitySet set);

        RadioSummary Reset(Guid radioUuid, int? RadioID, int? CAI, string password, LinkType? linkType, ValidateEntitySet validateEntitySet);

        ConfigurationViewSummary EditConfiguration(Guid configUuid, IList<KeyValuePair<ConfigurationFieldType, object>> fieldValues, ValidateEntitySet set);

        RadioSummary EditRadio(Guid radioUuid, IList<KeyValuePair<DeviceFieldType, object>> fieldValues, ValidateEntitySet set);

        APXDataProfileSummary EditAPXRadioProfile(Guid radioUuid, Guid profileUuid, Dictionary<ProfileFieldType, object> fieldValues, ValidateEntitySet set);

        APXRadioSystemSummary EditAPXRadioSystem(Guid radioUuid, Guid systemUuid, Dictionary<RadioSystemFieldType, object> fieldValues, ValidateEntitySet set);

        APXOtarProfileDTO EditASTROOTARProfile(Guid radioUuid, Guid otarUuid, Dictionary<OtarFieldType, object> fieldValues, ValidateEntitySet set);

        RadioSummary RadioIdentityTransfer(Guid radioUuid, List<KeyValuePair<Guid, IList<KeyValuePair<int, object>>>> transferRadioIdentityRecords, ValidateEntitySet entitySet);

        bool DeleteTemplate(Guid? batchJobContainerUuid, Guid templateUuid, ValidateEntitySet set, string templateName = null);

        void UpdateCodeplugAndLicense(string operationGuid, IList<Radio> radioList, List<List<RadioFeatureRequest>> radioFeatureRequestList, IList<ValidateEntitySet> validateSetList);

        void SubmitRadioFeaturesForRadios(Guid operationGuid, IList<Guid> templateUuids, IList<ValidateEntitySet> sets);

        void RecoverCodeplugAndLicense(string operationGuid, IList<Radio> radioList, List<List<RadioFeatureRequest>> radioFeatureRequestList, IList<ValidateEntitySet> validateSetList);

        List<Template> GetTemplateListByNameList(List<string> templateNameList);

        void DeleteFile(Guid fileUuid);

        BatchOperationJob AddBatchJob(BatchOperationJob job);

        List<BatchOperationJob> AddBatchJobs(List<BatchOperationJob> jobs);

        BatchOperationJobContainer AddBatchJobContainer(BatchOperationJobContainer job);

        void CancelBatchJobContainerByUser(Guid batchJobContainerUuid);

        bool DeleteConfiguration(Guid batchJobContainerUuid, Guid configUuid, string configName, ValidateEntitySet validateEntitySet, List<string> SharedSets);

        bool DeleteConfiguration(Guid configUuid, string configName, ValidateEntitySet validateEntitySet, List<string> SharedSets);

        Configuration AddConfiguration(Configuration configration);

        KeyValuePair<Configuration, IList<RecordSummary>> AddConfiguration(Configuration configration, BLEditSaveDataArg saveData);

        IDictionary<string, int> GetSetCount(List<string> setTypeList);

        IDictionary<string, int> GetSetCount(List<string> setTypeList, Guid parentId);

        IList<ConfigurationViewSummary> GetConfigurations(int startIndex, int pageSize);

        bool IsConfiguationReadOnly(Guid guid);

        IList<ConfigurationViewSummary> ListMatchedConfigurations(ProductFamily? fm, FilterParameter_OfListCompatibleConfiguration filterParameter, int startIndex, int pageSize);

        int GetMatchedConfigurationCount(ProductFamily? fm, FilterParameter_OfListCompatibleConfiguration filterParameter);

        ConfigurationViewSummary GetConfigurationSummaryById(Guid configUuid);

        ConfigurationViewSummary GetConfigurationSummaryByName(string configName);

        IList<ConfigurationViewSummary> ListConfigurationsSetAssignedTo(Guid topSetUuid, int startIndex, int pageSize);

        int GetConfigurationsSetAssignedToCount(Guid topSetUuid);

        RecordSummary GetSetSummary(Guid setUuid);

        RecordSummary GetSetSummary(string setType, string setName);

        List<RecordSummary> GetSetSummaries(List<Guid> setUuids);

        RecordSummary GetParantSetSummary(Guid setUuid);

        RecordSummary GetTopSetSummary(string topSetType,Guid setUuid);

        string GetSetInfo(string setType);

        Dictionary<int, int> GetUsedOptionsOfConfiguration(Guid guid);

        List<KeyValuePair<Guid, List<int>>> GetUsedOptionsOfTopRecords(List<Guid> uuids, ProductFamily productFamily);

        List<KeyValuePair<Guid, byte[]>> GetDBRecordsTimeStamp(List<Guid> TopRecords_Uuids);

        IList<KeyValuePair<string, IList<string>>> GenerateDefaultSetName(IList<KeyValuePair<string, int>> setTypeList, bool generateForPreSharedKeys = false);

        IList<RecordSummary> GetSetSummaries(Guid? parentId, List<string> setTypeList, int startIndex, int pageSize);

        List<RecordSummary> ListRelatedSetById(Guid setId, bool isRecursive = true);

        IList<RecordSummary> GetReferingSetSummaries(Guid setId, RelationType relationType);

        List<KeyValuePair<RecordSummary, List<Field>>> ListDBRecordFields(Guid? parentUuid, List<KeyValuePair<string, List<KeyValuePair<string, bool>>>> setTypesAndFieldName, int startIndex, int pageSize);

        KeyValuePair<RecordSummary, List<Field>> GetDBRecordFieldsByUuid(Guid setUuid, List<KeyValuePair<string, bool>> fieldNameList);

        List<KeyValuePair<RecordSummary, List<Field>>> GetDBRecordsFieldsByUuids(List<Guid> setUuids, List<KeyValuePair<string, bool>> fieldNameList);

        bool DeleteTelePortSet(Guid jbcUuid, Guid setUuid, string setName, ValidateEntitySet validateEntitySet);

        DatabaseSizeSummary GetDatabaseSizeSummary();

        RecordSummary AddTelePortSet(DBNode dbNode);

        IList<RecordSummary> ModifyDBRecords(BLEditSaveDataArg saveData);

        Configuration LoadConfiguration(string id);

        DBNode GetDBNodeContainedByConfiguration(Guid ConfigurationUuid, string TopSetType);

        Guid? GetWorkingConfigurationId(Guid radioId);

        DBNode GetDBRecord(Guid? uuid, bool recursive = true);

        DBNode GetDBRecords(List<Guid> uuidList, bool recursive = true);

        List<RecordSummary> GetDBRecordsSummaryListByParentAndChildFieldName(List<Guid> parent, string navigationFieldName, int startIndex, int pageSize);

        RecordSummary GetDBRecordSummaryListByParentAndChildFieldName(Guid parent, string navigationFieldName);

        /// <summary>
        /// The record of the configuration of the name; null when there is none.
        /// </summary>
        RecordSummary GetConfigRecordByName(string configName);

        ConfigurationViewSummary CopyConfiguration(Guid jobContainerUuid, Guid configUuid, string proposedConfigName, bool isDeep, string setSuffix, HashSet<string> sharableSetTypes);

        ConfigurationViewSummary ImportConfiguration(Guid jobContainerUuid, Configuration config, SyncData syncData, string setSuffix);

        KeyValuePair<RadioSummary, ConfigurationViewSummary> ApplyConfiguration(Guid opGuid, Guid ConfigurationUuid, RadioInfoForApplyConfiguration radioInfo, ValidateEntitySet validateSet);

        void AddandApplyCompareConfigurationToRadio(Radio radio, Configuration configuration);

        ReadWriteJob AddReadWriteJob(Guid batchJobContainerUuid, Guid? readWriteJobContainerUuid, JobRequest jr, ValidateEntitySet validSet);

        RadioSummary ApplyMVO(ApplyMVOBatchJobParameter parameter);

        int GetCandidateMVORadioSummaryCount();

        List<RadioSummary> ListCandidateMVORadioSummary(int startIndex, int length);

        RadioSummary UpgradeRadio(Guid? batchJobContainerUuid, RadioUpgradeRequest request, string jobName);

        RadioSummary ImportRadioFromCSV(Guid batchJobContainerUuid, ImportRadioFromCSVRequest csvRequest, ValidateEntitySet validateEntitySet);

        SaveConfirmResult GetSaveConfirmResult(BLEditSaveDataArg saveData);

        SaveHomeSetConfirmResult GetSaveHomeSetConfirmResult(Guid ChangeImpactedHomeSetUuid);

        IList<ConfigurationViewSummary> GetSetAssginToAllConfigsConfirmResult(Guid setUuid, int pageNumber, int pageSize);

        SaveAsResult CopySet(Guid setUuid, CopySetOptions option, IList<KeyValuePair<ProductFamily, int>> maxNumberList, BLEditSaveDataArg saveData,bool isNeedSync, RecordSummary currentConfig, string newSetName, HashSet<string> forceCopyTypes);

        IList<ConfigurationViewSummary> GetConfigurationsSetsNumberReachMax(string setName, int maxNumber);

        void ForceToSyncRadioData(Guid RadioUuid);

        SaveResultForPerConfiguration SaveForPerConfiguration(SaveDataForPerConfiguration saveData);

        void EnableFeature_CLL(FeatureResponseObject referenceReq, string hostID, byte[] capabilityResponse);

        SendDeviceRequest CreateRadioActivationRequest_CLL(string hostID, string computerName, string AID, int count);

        Pritatro.CommonCPS.Server.EntityModel.GenericModel.CFSUpdateResult CfsUpgradeRadio(CfsUpgradeRadioBatchJobParameter cfsUpgradeRadioBatchJobParameter);

        RadioSummary ResetIdentifiers(Guid radioID, int? RadioID, int? CAI, string password, LinkType? linkType, ValidateEntitySet validateEntitySet);

        List<string> GetUserPermissions();

        void EnableJobStatistic();

        List<JobStatistic> GetJobStatistics(List<Guid> jobUuid);

        Dictionary<Guid, OptionsCollection> ListOptionDataById(List<Guid> uuids);

        RMFile PrepareProvisioningTable(Guid radioUuid);

        bool IsSessionOutOfTime(string templateID);

        void RefreshSessionTimer(string templateID);

        int GetWaitCount(string templateID);

        void SetWaitCount(string templateID, int newValue);

        MigrationInfo GetMigrationInfo();

        void MigrateRadioAndCommonResource(RegionName? regionName, bool migrateHistoryPBAs = false);

        List<MigrationTemplateInfo> ListMigrationTemplateList();

        void SaveMigrationTemplateSelctions(List<Guid> abandonedTemplateUuidList);

        Template MigrateTemplate(MigrateTemplateParameter parameter);

        Radio MigrateTemplateDataToRadio(Guid batchJobContainerUuid, Guid radioUuid, Guid templateUuid, string batchOpJobName, bool applyToCurrentCP = false);

        MigrationStatus MigrateTemplateAndApplyTemplateDone();

        int ScheduleMigrationJob();

        void TurnOffMigration(string rmVersion);

        void TransferArchiveFileById(Guid achiveUuid);

        ClearDataProgressReport GetClearDataProgressReport();

        void ClearLegacyData();

        void SwapRadioWorkingCodeplug(string serialNumber);

        void UpdateMigrationStatus(MigrationStatus status);

        MigrationEstimatedData CalculateMigrationTimeAndSize();

        MigrationStatus AbortMigration();

        RadioConvertionResult ConvertRadioFromTModeToCMode(RadioConvertionOpJobParameter parameter);

        ConfigurationViewSummary ImportCFGFromTemplate(ImportCFGFromTemplateOpJobParameter parameter);

        ConvertTRadioInfo GetConvertTRadioFileInfo(RadioConversionRelationshipParameter parameter);

        ConvertRadioFromCModeToTModeResult ConvertRadioFromCModeToTMode(ConvertRadioFromCModeToTModeOpJobParameter parameter);

        IList<Pritatro.CommonCPS.Server.EntityModel.IPProgramSystem> ListAllIPProgramSystems();

        IList<Pritatro.CommonCPS.Server.EntityModel.IPProgramSystem> ListIPProgramSystems(int startIndex, int length);

        List<PCRRadioSystemSummary> ListPCRRadioSystemSummaries(Guid? groupUuid, int startIndex, int length);
        int GetPCRRadioSystemSummariesCount(Guid? groupUuid);
        List<PCRSystemInfoSummary> ListPCRRadioSystems(Guid? groupUuid, int startIndex, int length);
        int GetPCRRadioSystemsCount(Guid? groupUuid);
        List<PCRSystemRadioInfoSummary> ListPCRSystemRadioInfos(Guid? groupUuid, int startIndex, int length);
        int GetPCRSystemRadioInfosCount(Guid? groupUuid);
        List<PCRRadioSystemSummary> ListRadiosByPCRRadioSystem(Guid? groupUuid, PCRSystemInfoSummary system, int startIndex, int length);
        int GetPCRRadioCountBySystem(Guid? groupUuid, PCRSystemInfoSummary system);
        List<PCRRadioSystemSummary> ListPCRSystemsByRadio(Guid radioUuid);
        int GetPCRSystemCountByRadio(Guid radioUuid);
        IList<MatrixKey> ListMatrixKeys(MatrixKeyType keyType, int startIndex, int length);
        int GetMatrixKeysCount(MatrixKeyType keyType);
        MatrixKey AddMatrixKey(MatrixKey key);
        MatrixKey UpdateMatrixKey(MatrixKey oldKey, MatrixKey newKey, string fieldName, out string error);
        bool DeleteMatrixKey(Guid jobContainerUuid, MatrixKey key);
        /// <summary>
        /// Gives the keys a configuration names the values the server holds for them.
        /// </summary>
        PCRKeyData FillPcrKeyData(PCRKeyData keys);
        IList<SACRecordSummary> GetALLSACRecords(Guid systemUuid, int startIndex, int length);
        int GetALLSACRecordsCount(Guid systemUuid);
        List<TGSARecord> GetALLTGSARecords(Guid systemUuid, int startIndex, int length);
        int GetALLTGSARecordsCount(Guid systemUuid);
        IList<SACSiteSelection> GetAllSACSiteSelection(Guid systemUuid);
        IList<TGSASiteSelection> GetAllTGSASiteSelection(Guid systemUuid);
        bool UpdateSACSiteSelectionBatch(List<SACSiteSelection> siteSelections);
        bool UpdateTGSASiteSelectionBatch(List<TGSASiteSelection> siteSelections);
        RadioSummary ApplyTELTERAPackagesToRadio(Guid batchJobContainerUuid, Guid radioUuid, List<Guid> packageUuids, PackageType packageType, string packageName, ValidateEntitySet validSet);
        RadioSummary UpdateTELTERAPackagesToRadio(Guid batchJobContainerUuid, Guid radioUuid, List<Guid> packageUuids, PackageType packageType, string packageName, ValidateEntitySet validSet);
        RadioSummary ApplyGeneralPackagesToRadio(Guid batchJobContainerUuid, Guid radioUuid, List<Guid> packageUuids, PackageType packageType, string packageName, ValidateEntitySet validSet);
        void DeleteTELTERAPassword(Guid passwordUuid);
        IList<DMR3SystemSummary> GetAllDMR3Systems();
        IList<DMR3SiteSummary> GetDMR3SitesBySystem(Guid systemUuid);
        IList<PCRRadioSystemSummary> GetPCRRadioSystemByDMR3System(Guid dmr3SystemUuid);
        IList<PCRLanguagePackSummary> GetPCRLanguagePackLatestByFamily(LanguagePackFamily languagePackFamily);
        LESystemLinkInfo GetPCRLESystemLinkInfo(string serialNumber);
        DMR3SystemSummary GetPCRDMR3SystemInfo(string serialNumber);
        Dictionary<EntitySummary, RadioSummary> GetMatchedReferenceRadiosForUpgrade(List<Guid> templateUuidList, Guid firmwareUuid, bool isAllowDowngrade, int startIndex, int count);
        int GetUpgradeMatchedMatrixRadiosCount(List<Guid> templateUuidList, Guid firmwareUuid, bool isAllowDowngrade);
        IList<Pritatro.CommonCPS.Server.EntityModel.IPProgramSystem> ListMatchedIPProgramSystems(List<Guid> radioUuids, int startIndex, int length);
        int GetMatchedIPProgramSystemCount(List<Guid> radioUuids);
        int GetIPProgramSystemsCount();
        Pritatro.CommonCPS.Server.EntityModel.IPProgramSystem GetIPProgramSystem(Guid ipProgramSystemUuid);
        TemplateSummary SelectLanguagePacksForPCR(Guid batchJobContainerUuid, EntitySummary templateInfo, List<Guid> languagePackUuids, List<EntitySummary> entitySummaryList, List<ValidateEntitySet> validateSetList);

        List<TELTERAPassword> ListTELTERAPasswords();
        TELTERAPassword GetTELTERAPasswordById(string passwordId);
        TELTERAPassword AddTELTERAPassword(TELTERAPassword password);
        void UpdateTELTERAPassword(TELTERAPassword password);
        Package AddTELTERAPackage(Package package);
        List<ApkApplicationDesc> GetRadioApkAppDetailInfo(Guid radioUuid);

        bool IsConnected { get; set; }

        CommonErrorCode CompatibilityErrorCode { get; set; }

        ServerEventHandler ServerEventArrived { get; set; }

        IncompatibilityHandler IncompatiblityDetected { get; set; }

        ConnectionClosedFaulted ConnectionClosedFaulted { get; set; }

        RMCInfo RMCInfo { get; set; }

        IList<String> GetSystemKeyPermissions();

        bool Connect(bool backgroundconnection = false);

        bool Connect(string address, int port, string authAddress, string authMethod, SynchronizationContext synchronizationContext, string userName = "", SecureString password = null, bool backgroundconnection = false);

        void LoadSystemKeys();

        Dictionary<Server.EntityModel.RadioSummary, CommonErrorCode> UpdateLanguagePackOnRadios(List<Guid> radioUuids);

        int ChangePassword(string oldPassword, string newPassword, string currentUserType, string authType, string discoveryHost, int discoveryPort, string svcType, string userName = null, SecureString pswd = null, bool activating = false);

        List<SystemKeyOperationResult> UploadSystemKeys(List<SystemKeyPermissionData> syskeyPermissions, string currentUserType, string authType, string discoveryHost, int discoveryPort, string svcType, string pac, string userName = null, SecureString pswd = null);

        DatabaseSpaceLevel GetDatabaseSpaceStatus();

        void CheckCompatibility();

        BLVersion GetServerVersion();

        EventHandler ServerConnectedEventHandler { get; set; }

        void Disconnect();

        IList<Server.EntityModel.RadioSummary> GetRadioSummaries(int startIndex, int length, Guid? groupId, WorkMode workMode);

        IList<Server.EntityModel.RadioSummary> ListRadioSummaryByIds(List<Guid> radioSummaryIds);

        Server.EntityModel.RadioSummary GetRadioSummary(Guid radioId);

        List<RecordSummary> ListUnusedSets();

        Server.EntityModel.RadioSummary TurnOffMNISCPIndicatior(string deviceId);

        Radio GetRadioByDeviceUuid(Guid radioID, bool deepLoad = true);

        RadioSummary QueryAndUpdateRadio(Guid batchJobContainerUuid, Guid radioUuid, int keyType, int systemOwnerKeyId, bool writeProtected, bool askRequired, ValidateEntitySet entitySet);

        RadioSummary UpgradeRadioCodeplugVersion(Guid batchJobContainerUuid, Guid radioUuid, Pritatro.CommonCPS.Server.GenericModel.ResultOfUpgradeCPVersion upgradeResult, string serialNumber, ValidateEntitySet entitySet);

        IList<RadioManagementLicenseInfo> GetRadioManagementFeature();

        List<ApplicationFeatureSummary> ListApplicationFeatureSummaries();

        void EnableFeature_Radio(string radioID, byte[] capabilityResponse);

        ApplicationFeatureSummary UpdateApplicationFeatureComments(string featureName, string comment, ValidateEntitySet entitySet);
    }
}
