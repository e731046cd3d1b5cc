/*
 * Declares the client-side service contract that the radio management screens use to reach server
 * data. It covers connection control, read queries for ASTRO, PCR, job, template, package and
 * licence data, column edits, radio identity copy and paste, background migration and help
 * lookups. It extends IGeneralPackageLocalService, so an implementer must supply those members
 * too. Most queries return an ObservableCollection, but a few return void and fill a collection
 * the caller passes in. The out values of CopyRadioIdentity match the parameters of
 * PasteRadioIdentity, whose outs in turn match SubmitRadioPasteValue, so the identity chain runs
 * copy, then paste, then submit.
 */
using System;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using Group = Pritatro.CommonCPS.RadioManagement.UIModels.Group;
using LanguageDetailInfo = Pritatro.CommonCPS.RadioManagement.UIModels.LanguageDetailInfo;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public interface ILocalService : IGeneralPackageLocalService
    {
        #region Common member functions
        /// <summary>
        /// Has no setter in this contract, so through this interface the connection state changes
        /// only via Connect and Disconnect.
        /// </summary>
        bool IsConnected { get; }

        /// <summary>
        /// Unlike IsConnected, callers may set this flag as well as read it.
        /// </summary>
        bool IsServerEventLocal { get; set; }

        /// <summary>
        /// A plain Connect() call passes false for backgroundconnection.
        /// </summary>
        bool Connect(bool backgroundconnection = false);
        void Disconnect();
        #endregion

        #region radio mangement
        /// <summary>
        /// The ASTRO queries take the group id as a string, while the device, template and job
        /// members take Guid ids, so callers must convert before calling.
        /// </summary>
        ObservableCollection<AstroSystem> GetASTROSystems(string groupID);

        ObservableCollection<AstroSystem> GetASTROSystemsDuplicateRadios(string groupID);

        ObservableCollection<ASTROSystemInfo> GetASTROSystemInfos(string groupID);

        /// <summary>
        /// Within the group, the system is picked out by customId alone.
        /// </summary>
        ObservableCollection<AstroSystem> GetRadioInfosBySystem(string groupID, string customId);

        ObservableCollection<ASTROSystemRadioInfo> GetSystemRadioInfos(string groupID);

        /// <summary>
        /// This lookup runs the other way from GetRadioInfosBySystem: it is keyed by one radio id
        /// and takes no group.
        /// </summary>
        ObservableCollection<AstroSystem> GetSystemInfosbyRadio(string radioID);

        ObservableCollection<AstroDataProfile> GetASTRODataProfiles(string groupID);

        /// <summary>
        /// Here a profile is identified by both customId and profileName inside the group.
        /// </summary>
        ObservableCollection<AstroDataProfile> GetRadiosByProfile(string groupID, string customId, string profileName);

        ObservableCollection<AstroDataProfile> GetProfileInfosbyRadio(string radioID);

        ObservableCollection<ASTROProfileInfo> GetASTROProfileInfos(string groupID);

        ObservableCollection<ASTROProfileRadioInfo> GetProfileRadioInfos(string groupID);

        ObservableCollection<ASTROOtarProfile> GetASTROOtarProfiles(string groupID);

        /// <summary>
        /// Unlike its siblings, which take plain ids, this query takes the whole
        /// ASTROOtarProfileInfo as its key.
        /// </summary>
        ObservableCollection<ASTROOtarProfile> GetASTRORadiosByOtarProfile(string groupID, ASTROOtarProfileInfo otarProfileInfo);

        ObservableCollection<ASTROOtarProfile> GetASTROOtarProfileInfosbyRadio(string radioID);

        ObservableCollection<ASTROOtarProfileInfo> GetASTROOtarProfileInfos(string groupID);

        ObservableCollection<ASTROOtarProfileRadioInfo> GetASTROOtarProfileRadioInfos(string groupID);
        /// <summary>
        /// Returns nothing, so a refresh shows up only through the passed items or in state the
        /// service holds.
        /// </summary>
        void RefreshASTROOtarProfilesForFillUpDown(ObservableCollection<ASTROOtarProfile> selectedItems);
        #endregion

        #region PCR radio management
        ObservableCollection<PCRSystem> GetPCRSystems(string groupID);
        ObservableCollection<PCRSystemInfo> GetPCRSystemInfos(string groupID);
        /// <summary>
        /// The PCR system is identified by three strings together: systemID, systemAlias and
        /// subSystemType.
        /// </summary>
        ObservableCollection<PCRSystem> GetRadioInfosByPCRSystem(string groupID, string systemID, string systemAlias, string subSystemType);
        ObservableCollection<PCRSystemRadioInfo> GetPCRSystemRadioInfos(string groupID);
        ObservableCollection<PCRSystem> GetPCRSystemInfosbyRadio(string radioID);
        ObservableCollection<UIModels.IPProgramSystem> GetIPProgramSystems();
        /// <summary>
        /// Here includeNoneGroup has no default, whereas GetGroups defaults it to true.
        /// </summary>
        ObservableCollection<UIModels.QueryGroup> GetQueryGroups(bool includeNoneGroup);

        /// <summary>
        /// Renames the query as its grid's name column was edited; the query as the server keeps
        /// it, null (with the error) when the name is refused.
        /// </summary>
        Query EditQueryColumn(Query query, object changedValue, string columnName, out string errorMessage);

        /// <summary>
        /// The set types every configuration of the running product must hold.
        /// </summary>
        List<string> GetMandatorySetsList();

        /// <summary>
        /// The server's configurations of the family that match the filter, loaded page by page.
        /// </summary>
        ObservableCollection<UIModels.Configuration> GetCompatibleConfigurationList(ProductFamily? productFamily, FilterParameter_OfListCompatibleConfiguration filterParameter);
        ObservableCollection<Query> GetQueries(UIModels.QueryGroup queryGroup);
        string GetQueryDefaultName();
        #endregion

        #region Groups
        /// <summary>
        /// Every group in one list, each parent before its subgroups; the "None" group (Guid.Empty)
        /// only when includeNoneGroup is true.
        /// </summary>
        ObservableCollection<Group> GetGroups(bool includeNoneGroup = true);
        #endregion

        #region device option
        /// <summary>
        /// The IP programming systems the server finds compatible with every radio given.
        /// </summary>
        ObservableCollection<UIModels.IPProgramSystem> GetCompatibleIPProgramSystemList(System.Collections.Generic.List<Guid> deviceUuids);

        /// <summary>
        /// The applications installed on the radio; none for a product without them.
        /// </summary>
        ObservableCollection<PBBUIApplication> GetRadioAppDetailInfo(Guid radioId);

        /// <summary>
        /// This overload and the bool overload return collections; the Guid overload below returns
        /// a single container.
        /// </summary>
        ObservableCollection<JobContainer> GetJobContainers();
        ObservableCollection<JobContainer> GetJobContainers(bool isRwJbc);
        JobContainerSummary GetJobContainerSummary(Guid guid);
        /// <summary>
        /// Despite the plural name, this overload returns one JobContainer, and a Guid argument
        /// selects it over the bool overload.
        /// </summary>
        JobContainer GetJobContainers(Guid guid);
        /// <summary>
        /// Returns the container as Key and its jobs as Value, so one call serves a view that needs
        /// both.
        /// </summary>
        KeyValuePair<JobContainer, ObservableCollection<JobBase>> GetJobs(Guid jbcUuid);
        /// <summary>
        /// Returns a Job rather than the JobBase items that GetJobs lists.
        /// </summary>
        Job GetJob(Guid guid);        
        #endregion        

        #region Get Radio Using Configuration
        ObservableCollection<RadioBase> GetRadiosUsingConfiguration(Guid configurationUuid);
        /// <summary>
        /// Same lookup as GetRadiosUsingConfiguration, but it leaves out the radio given as
        /// excludedRadioUuid.
        /// </summary>
        ObservableCollection<RadioBase> GetRadiosUsingConfigurationWithWorkingCodeplug(Guid configurationUuid, Guid excludedRadioUuid);
        /// <summary>
        /// Gives only a count, which is enough when the caller does not need the radios themselves.
        /// </summary>
        int GetRadiosCountUsingConfig(Guid configurationUuid);
        #endregion

        #region package
        ObservableCollection<LanguagePack> GetLanguagePackages();

        ObservableCollection<VoiceAnnouncement> GetVoiceAnnouncementPackages();

        ObservableCollection<CACertificates> GetCACertificatesPackages();

        ObservableCollection<TextToSpeech> GetTextToSpeechPackages();

        ObservableCollection<Firmware> GetFirmwarePackages();

        ObservableCollection<DVRSFiles> GetDVRSFilesPackages();

        #endregion

        #region Device detail
        /// <summary>
        /// If loadJobsSynchronously is omitted, it is true.
        /// </summary>
        RadioDetails GetRadioDetails(Guid id, bool loadJobsSynchronously = true);

        /// <summary>
        /// Returns a window of at most count entries starting at startIndex, so callers can page
        /// through the history instead of loading all of it.
        /// </summary>
        List<HistoricalJob> GetRadioHistoricalJobs(Guid deviceID, int startIndex, int count);
        int GetDeviceRWJobsCount(Guid deviceID);
        /// <summary>
        /// Looks a radio up by its serial number string rather than by Guid.
        /// </summary>
        RadioDetails GetRadioDetailsBySerialNumber(string serialNumber);

        ObservableCollection<RadioBase> GetRadios(Group group, WorkMode workMode);

        ObservableCollection<RadioBase> GetRadiosForConversion(Group group);

        #endregion

        #region Template summary
        /// <summary>
        /// The radio and template pairs below mirror each other; only the key changes, a radio UUID
        /// or a template UUID.
        /// </summary>
        ObservableCollection<LanguageDetailInfo> GetRadioLanguagesDetailInfo(Guid radioUUID);
        ObservableCollection<VoiceDetailInfo> GetRadioVADetailInfo(Guid radioUUID);
        ObservableCollection<LanguageDetailInfo> GetTemplateLanguagesDetailInfo(Guid templateUUID);
        ObservableCollection<VoiceDetailInfo> GetTemplateVADetailInfo(Guid templateUUID);

        #endregion

        #region template 
        /// <summary>
        /// Despite the singular name, this returns a collection of templates.
        /// </summary>
        ObservableCollection<TemplateBase> GetTemplate();

        ObservableCollection<TemplateBase> GetCompatibleTemplateSummaryList(List<Guid> radioUUIDList);

        /// <summary>
        /// When returnWorkingRadiosOnly is omitted, it is false.
        /// </summary>
        ObservableCollection<RadioOption> GetReferencedRadioList(Guid templateUuid, bool returnWorkingRadiosOnly = false);        
        
        #endregion  
      
        #region EID
        /// <summary>
        /// Has no return value, so its output reaches the caller only through availableDevices.
        /// featureType defaults to 0, and unlike GetAvailableCMSCDevices it takes no maxCount cap.
        /// </summary>
        void GetAvailableDevices(ObservableCollection<RadioBase> availableDevices, Guid? groupUUID,
            List<EIDDetail> selectedEIDDetails, int featureType = 0);

        /// <summary>
        /// The server's latest PCR language packs of the family.
        /// </summary>
        ObservableCollection<LanguagePack> GetPCRLanguagePackLatestByFamily(LanguagePackFamily languagePackFamily);

        /// <summary>
        /// Whether the IP program systems may be deleted: there are some, and a service that
        /// deletes them.
        /// </summary>
        bool CanDeleteIPProgramSystems(IList<UIModels.IPProgramSystem> systems);

        /// <summary>
        /// Fills the caller's collection with at most maxCount of the group's system controllers
        /// that can take the selected capacity licence entitlements.
        /// </summary>
        void GetAvailableCMSCDevices(ObservableCollection<RadioBase> availableDevices, Guid? groupUUID,
            List<EIDDetail> selectedEIDDetails, int maxCount);
        #endregion

        #region Radio Features        
        /// <summary>
        /// Every feature query in this region defaults featureType to 0. All of them take a string
        /// group id except GetRadioFeatureDetailsByRadio, which takes a radio Guid.
        /// </summary>
        ObservableCollection<RadioLicenseBase> GetRadioFeatures(string groupID, int featureType = 0);
        ObservableCollection<RadioLicenseBase> GetRadioFeatureDetailsByFeature(string groupID, int featureID, int featureType = 0);
        ObservableCollection<RadioLicenseFeatureViewBase> ListRadioFeatureSummaryByFeature(string groupID, int featureType = 0);
        ObservableCollection<RadioLicenseBase> GetRadioFeatureDetailsByRadio(Guid radioUuid, int featureType = 0);
        ObservableCollection<RadioLicenseRadioViewBase> ListRadioFeatureSummaryByRadio(string groupID, int featureType = 0);
        ObservableCollection<RadioLicenseBase> GetCMSCFeatures(string groupID, int featureType = 0);
        ObservableCollection<RadioLicenseFeatureViewBase> ListCMSCFeatureSummaryByFeature(string groupID, int featureType = 0);
        ObservableCollection<RadioLicenseRadioViewBase> ListRadioFeatureSummaryByCMSC(string groupID, int featureType = 0);
        #endregion

        #region Application License
        ObservableCollection<FeatureInfo> ListAppFeatures();
        /// <summary>
        /// Returns a plain List, while ListAppFeatures returns an ObservableCollection of the same
        /// FeatureInfo type.
        /// </summary>
        List<FeatureInfo> ListAppLicenses();
        int GetAppLicenseCount();
        #endregion

        /// <summary>
        /// Takes the same group, EID selection and featureType as GetAvailableDevices, but tests a
        /// single radio given by its serial number.
        /// </summary>
        bool IsRadioSupportSelectedEID(string serialNumber, Guid? groupUUID, List<EIDDetail> selectedEIDDetails, int featureType = 0);
        #region Resource
        ObservableCollection<RMResource> LoadRMResources();
        #endregion

        #region Paste column values from Commit Events
        /// <summary>
        /// Unlike EditTemplateColumn, this takes a commit flag. Both give back a model and report
        /// problems through the out error string.
        /// </summary>
        RadioBase EditRadioColumn(RadioBase oldDevice, object newValue, string editedFieldName, bool commit,
            out string error);
        TemplateBase EditTemplateColumn(TemplateBase oldTemplate, object newValue, string editedFieldName,
            out string error);
        #endregion

        #region Import/Export package from/to .XML file
        UIModelBase GetPackagesFromCPS(PackageType packageType);
        /// <summary>
        /// Same as the overload above, but it also passes a list of PackageFileInfo.
        /// </summary>
        UIModelBase GetPackagesFromCPS(PackageType packageType, List<PackageFileInfo> packageFileInfoList);
        #endregion

        #region Backup/Recover Radio
        void TrimCodeplug(Codeplug cp);
        /// <summary>
        /// Its two outs feed PasteRadioIdentity: the Guid-keyed byte arrays become
        /// copiedRadioIdentityRecords.
        /// </summary>
        void CopyRadioIdentity(RadioBase radioToCopy, out List<KeyValuePair<Guid, byte[]>> copyRadioIdentityInfo, out Radio validateRadio);
        /// <summary>
        /// The bool result comes with cannotPasteList, which holds the fields that could not be
        /// pasted. The records and the validation radio that come out of this call go on to
        /// SubmitRadioPasteValue.
        /// </summary>
        bool PasteRadioIdentity(List<KeyValuePair<Guid, byte[]>> copiedRadioIdentityRecords, RadioBase radioToPaste,
                out List<KeyValuePair<UIModelBase, IList<KeyValuePair<int, object>>>> pasteRadioIdentityRecordsForServer,
                out RadioBase transferredRadio, 
                out Radio validatePasteRadio, 
                out List<FieldPasteWarningInfo> cannotPasteList);
        /// <summary>
        /// Takes the validation radio and the server records from PasteRadioIdentity and returns
        /// the resulting RadioBase.
        /// </summary>
        RadioBase SubmitRadioPasteValue(RadioBase toPasteRadio, Radio validateRadio, List<KeyValuePair<UIModelBase, IList<KeyValuePair<int, object>>>> pasteRadioIdentityRecordsForServer);
        #endregion

        #region Help
        /// <summary>
        /// When fieldPath is omitted, it is null.
        /// </summary>
        string GetHelpFilePath(string fieldPath = null);
        string GetHelpFilePathForTemplate();
        /// <summary>
        /// Joins a path array into a single string, the same type that GetHelpFilePath takes as
        /// fieldPath.
        /// </summary>
        string ParseFieldPath(string[] pathArray);
        #endregion

        #region Persisting Last User Selection
        List<Guid> GetLastSelected(object item);
        /// <summary>
        /// One overload saves a single item and the other saves many; both are limited to
        /// UIModelBase types.
        /// </summary>
        void SaveLastSelectedItemSetting<T>(T selectedGroup) where T : UIModelBase;
        void SaveLastSelectedItemSetting<T>(IEnumerable<T> selectedItems) where T : UIModelBase;
        #endregion
        #region Background operations
        /// <summary>
        /// Pairs with UnRegisterMigrationProgressEvent, which takes the same
        /// DBMigrationEventDelegate type to detach a listener.
        /// </summary>
        void RegisterMigrationProgressEvent(LocalService.DBMigrationEventDelegate method);
        void UnRegisterMigrationProgressEvent(LocalService.DBMigrationEventDelegate method);
        List<MigrationTemplateInfo> ListMigrationTemplateList();
        int ScheduleMigrationJob();
        void TurnOffMigration(string rmVersion);
        ClearDataProgressReport GetClearDataProgressReport();
        void ClearLegacyData();
        MigrationEstimatedData CalculateMigrationTimeAndSize();
        /// <summary>
        /// Returns a MigrationStatus, so the caller learns the state that results from the abort.
        /// </summary>
        MigrationStatus AbortMigration();
        #endregion
        void SwapRadioWorkingCodeplug(string serialNumber);

        /// <summary>
        /// Both firmware builders return a SelectFirmwareContext, the type that
        /// CheckFirmwareAfterReadRadio consumes.
        /// </summary>
        SelectFirmwareContext GenerateSelectFirmwareContext(IList<RadioBase> radios);
        SelectFirmwareContext GenerateSelectRecoverFirmwareContext(IList<RadioBase> radioList);

        bool CheckFirmwareAfterReadRadio(SelectFirmwareContext selectFirmwareContext);
        /// <summary>
        /// Returns nothing, so any result is reported through means outside this signature.
        /// </summary>
        void CheckDatabaseSpaceStatus();
    }
}
