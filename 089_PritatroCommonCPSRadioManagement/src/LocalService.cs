using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Linq;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.CallBacks;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using Group = Pritatro.CommonCPS.RadioManagement.UIModels.Group;
using LanguageDetailInfo = Pritatro.CommonCPS.RadioManagement.UIModels.LanguageDetailInfo;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// The members of ILocalService that every product shares: the session with the server, the
    /// views over its radios, jobs and packages, kept current by the server's events.
    /// </summary>
    public class LocalService : GeneralPackageLoaclService, ILocalService
    {
        public delegate void DBMigrationEventDelegate(object progress);

        #region Common member functions
        public bool IsConnected
        {
            get { return ServerAccessor.GetInstance().IsConnected; }
        }

        public bool IsServerEventLocal { get; set; }

        public bool Connect(bool backgroundconnection = false)
        {
            IServerAccessor accessor = ServerAccessor.GetInstance();
            if (!accessor.Connect(backgroundconnection))
            {
                return false;
            }
            accessor.ServerEventArrived = this.OnServerEvent;
            return true;
        }

        public void Disconnect()
        {
            ServerAccessor.GetInstance().Disconnect();
        }

        /// <summary>
        /// Hands a change the server reports on to the open views, as the entities' UI models.
        /// </summary>
        protected virtual void OnServerEvent(ClientEventInfo e)
        {
            if (e == null || e.EntityUuids == null || e.EntityUuids.Count == 0)
            {
                return;
            }
            if (e.EntityType == typeof(RadioSummary).Name)
            {
                if (e.ChangeAction == ChangeAction.Delete)
                {
                    ViewCacheNotifier.Instance.NotifyViewCacheDeleteItems<RadioBase>(e.EntityUuids);
                    return;
                }
                IServerAccessor accessor = ServerAccessor.GetInstance();
                List<RadioBase> radios = e.EntityUuids.Select(id => accessor.GetRadioSummary(id)).Where(r => r != null).Select(r => r.ToUiModel()).ToList();
                if (e.ChangeAction == ChangeAction.Insert)
                {
                    ViewCacheNotifier.Instance.NotifyViewCacheAddItems(radios);
                }
                else
                {
                    ViewCacheNotifier.Instance.NotifyViewCacheUpdateItems(radios);
                }
            }
        }
        #endregion

        #region radio mangement
        public virtual ObservableCollection<AstroSystem> GetASTROSystems(string groupID) { return new ObservableCollection<AstroSystem>(); }
        public virtual ObservableCollection<PBBUIApplication> GetRadioAppDetailInfo(Guid radioId) { return new ObservableCollection<PBBUIApplication>(); }

        public ObservableCollection<UIModels.IPProgramSystem> GetCompatibleIPProgramSystemList(List<Guid> deviceUuids)
        {
            var provider = new CompatibleIPProgramSystemViewProvider(deviceUuids);
            int milliseconds;
            return new ObservableCollection<UIModels.IPProgramSystem>(provider.FetchRange(0, provider.GetTotalCount(), out milliseconds));
        }
        public virtual ObservableCollection<AstroSystem> GetASTROSystemsDuplicateRadios(string groupID) { return new ObservableCollection<AstroSystem>(); }
        public virtual ObservableCollection<ASTROSystemInfo> GetASTROSystemInfos(string groupID) { return new ObservableCollection<ASTROSystemInfo>(); }
        public virtual ObservableCollection<AstroSystem> GetRadioInfosBySystem(string groupID, string customId) { return new ObservableCollection<AstroSystem>(); }
        public virtual ObservableCollection<ASTROSystemRadioInfo> GetSystemRadioInfos(string groupID) { return new ObservableCollection<ASTROSystemRadioInfo>(); }
        public virtual ObservableCollection<AstroSystem> GetSystemInfosbyRadio(string radioID) { return new ObservableCollection<AstroSystem>(); }
        public virtual ObservableCollection<AstroDataProfile> GetASTRODataProfiles(string groupID) { return new ObservableCollection<AstroDataProfile>(); }
        public virtual ObservableCollection<AstroDataProfile> GetRadiosByProfile(string groupID, string customId, string profileName) { return new ObservableCollection<AstroDataProfile>(); }
        public virtual ObservableCollection<AstroDataProfile> GetProfileInfosbyRadio(string radioID) { return new ObservableCollection<AstroDataProfile>(); }
        public virtual ObservableCollection<ASTROProfileInfo> GetASTROProfileInfos(string groupID) { return new ObservableCollection<ASTROProfileInfo>(); }
        public virtual ObservableCollection<ASTROProfileRadioInfo> GetProfileRadioInfos(string groupID) { return new ObservableCollection<ASTROProfileRadioInfo>(); }
        public virtual ObservableCollection<ASTROOtarProfile> GetASTROOtarProfiles(string groupID) { return new ObservableCollection<ASTROOtarProfile>(); }
        public virtual ObservableCollection<ASTROOtarProfile> GetASTRORadiosByOtarProfile(string groupID, ASTROOtarProfileInfo otarProfileInfo) { return new ObservableCollection<ASTROOtarProfile>(); }
        public virtual ObservableCollection<ASTROOtarProfile> GetASTROOtarProfileInfosbyRadio(string radioID) { return new ObservableCollection<ASTROOtarProfile>(); }
        public virtual ObservableCollection<ASTROOtarProfileInfo> GetASTROOtarProfileInfos(string groupID) { return new ObservableCollection<ASTROOtarProfileInfo>(); }
        public virtual ObservableCollection<ASTROOtarProfileRadioInfo> GetASTROOtarProfileRadioInfos(string groupID) { return new ObservableCollection<ASTROOtarProfileRadioInfo>(); }
        public virtual void RefreshASTROOtarProfilesForFillUpDown(ObservableCollection<ASTROOtarProfile> selectedItems) { }
        #endregion

        #region device option
        public ObservableCollection<JobContainer> GetJobContainers()
        {
            return new JobContainerViewCache();
        }

        public ObservableCollection<JobContainer> GetJobContainers(bool isRwJbc)
        {
            return new JobContainerViewCache(isRwJbc);
        }

        public JobContainerSummary GetJobContainerSummary(Guid guid)
        {
            return ServerAccessor.GetInstance().GetJbcSummary(guid);
        }

        public JobContainer GetJobContainers(Guid guid)
        {
            JobContainerSummary summary = this.GetJobContainerSummary(guid);
            return summary == null ? null : summary.ToUiModel();
        }

        public KeyValuePair<JobContainer, ObservableCollection<JobBase>> GetJobs(Guid jbcUuid)
        {
            JobContainerSummary summary = this.GetJobContainerSummary(jbcUuid);
            return new KeyValuePair<JobContainer, ObservableCollection<JobBase>>(summary.ToUiModel(), new JobViewCache(summary));
        }

        public Job GetJob(Guid guid)
        {
            return ServerAccessor.GetInstance().GetJob(guid);
        }
        #endregion

        #region Get Radio Using Configuration
        public ObservableCollection<RadioBase> GetRadiosUsingConfiguration(Guid configurationUuid)
        {
            return new RadiosUsingConfigViewCache(configurationUuid);
        }

        public ObservableCollection<RadioBase> GetRadiosUsingConfigurationWithWorkingCodeplug(Guid configurationUuid, Guid excludedRadioUuid)
        {
            return new RadiosUsingConfigWithWorkingCodeplugViewCache(configurationUuid, excludedRadioUuid);
        }

        public int GetRadiosCountUsingConfig(Guid configurationUuid)
        {
            return ServerAccessor.GetInstance().GetRadiosCountUsingConfig(configurationUuid);
        }
        #endregion

        #region package
        public ObservableCollection<LanguagePack> GetLanguagePackages() { return new LanguagePackViewCache(); }
        public ObservableCollection<VoiceAnnouncement> GetVoiceAnnouncementPackages() { return new VoiceAnnouncementViewCache(); }
        public ObservableCollection<CACertificates> GetCACertificatesPackages() { return new CACertificatesViewCache(); }
        public ObservableCollection<TextToSpeech> GetTextToSpeechPackages() { return new TextToSpeechViewCache(); }
        public virtual ObservableCollection<Firmware> GetFirmwarePackages() { return new FirmwareViewCache(); }
        public ObservableCollection<DVRSFiles> GetDVRSFilesPackages() { return new DVRSFilesViewCache(); }
        #endregion

        #region Device detail
        public List<HistoricalJob> GetRadioHistoricalJobs(Guid deviceID, int startIndex, int count)
        {
            return ServerAccessor.GetInstance().ListJobsByDeviceUuid(deviceID, startIndex, count).Select(j => j.ToUiModel()).ToList();
        }

        public int GetDeviceRWJobsCount(Guid deviceID)
        {
            return ServerAccessor.GetInstance().GetDeviceRWJobsCount(deviceID);
        }

        public ObservableCollection<RadioBase> GetRadios(Group group, WorkMode workMode)
        {
            return new RadioViewCache(group, workMode);
        }

        public ObservableCollection<RadioBase> GetRadiosForConversion(Group group)
        {
            return new RadioConversionViewCache(group, WorkMode.PROGRAMMING);
        }
        #endregion

        #region template
        public ObservableCollection<TemplateBase> GetTemplate()
        {
            return new TemplateViewCache();
        }

        public ObservableCollection<TemplateBase> GetCompatibleTemplateSummaryList(List<Guid> radioUUIDList)
        {
            return new CompatibleTemplatesViewCache(radioUUIDList);
        }
        #endregion

        #region Radio Features
        public ObservableCollection<RadioLicenseBase> GetRadioFeatures(string groupID, int featureType = 0)
        {
            return new RadioLicenseAllViewCache(LocalServiceUtility.ConvertGroupID(string.IsNullOrEmpty(groupID) ? null : Guid.Parse(groupID)), featureType);
        }

        public ObservableCollection<RadioLicenseBase> GetRadioFeatureDetailsByFeature(string groupID, int featureID, int featureType = 0)
        {
            return new RadioLicenseFeatureSubViewCache(LocalServiceUtility.ConvertGroupID(string.IsNullOrEmpty(groupID) ? null : Guid.Parse(groupID)), featureID, featureType);
        }

        public ObservableCollection<RadioLicenseFeatureViewBase> ListRadioFeatureSummaryByFeature(string groupID, int featureType = 0)
        {
            return new RadioLicenseFeatureViewCache(LocalServiceUtility.ConvertGroupID(string.IsNullOrEmpty(groupID) ? null : Guid.Parse(groupID)), featureType);
        }

        public ObservableCollection<RadioLicenseBase> GetRadioFeatureDetailsByRadio(Guid radioUuid, int featureType = 0)
        {
            return new RadioLicenseRadioSubViewCache(radioUuid, featureType);
        }

        public ObservableCollection<RadioLicenseRadioViewBase> ListRadioFeatureSummaryByRadio(string groupID, int featureType = 0)
        {
            return new RadioLicenseRadioViewCache(LocalServiceUtility.ConvertGroupID(string.IsNullOrEmpty(groupID) ? null : Guid.Parse(groupID)), featureType);
        }

        /// <summary>
        /// The Capacity Max system controllers' licences, features and controllers (the capacity
        /// licence module's views).
        /// </summary>
        public ObservableCollection<RadioLicenseBase> GetCMSCFeatures(string groupID, int featureType = 0)
        {
            return new CapacityMaxLicenseAllViewCache(LocalServiceUtility.ConvertGroupID(string.IsNullOrEmpty(groupID) ? null : Guid.Parse(groupID)), featureType);
        }

        public ObservableCollection<RadioLicenseFeatureViewBase> ListCMSCFeatureSummaryByFeature(string groupID, int featureType = 0)
        {
            return new CMSCLicenseFeatureViewCache(LocalServiceUtility.ConvertGroupID(string.IsNullOrEmpty(groupID) ? null : Guid.Parse(groupID)), featureType);
        }

        public ObservableCollection<RadioLicenseRadioViewBase> ListRadioFeatureSummaryByCMSC(string groupID, int featureType = 0)
        {
            return new CMSCLicenseRadioViewCache(LocalServiceUtility.ConvertGroupID(string.IsNullOrEmpty(groupID) ? null : Guid.Parse(groupID)), featureType);
        }
        #endregion

        #region Application License
        public ObservableCollection<FeatureInfo> ListAppFeatures()
        {
            return new AppLicenseViewCache();
        }

        public virtual List<FeatureInfo> ListAppLicenses()
        {
            return this.ListAppFeatures().ToList();
        }

        public virtual int GetAppLicenseCount()
        {
            return this.ListAppLicenses().Count;
        }
        #endregion
            #region PCR radio management
        public virtual ObservableCollection<PCRSystem> GetPCRSystems(string groupID) { return new ObservableCollection<PCRSystem>(); }
        public virtual ObservableCollection<PCRSystemInfo> GetPCRSystemInfos(string groupID) { return new ObservableCollection<PCRSystemInfo>(); }
        public virtual ObservableCollection<PCRSystem> GetRadioInfosByPCRSystem(string groupID, string systemID, string systemAlias, string subSystemType) { return new ObservableCollection<PCRSystem>(); }
        public virtual ObservableCollection<PCRSystemRadioInfo> GetPCRSystemRadioInfos(string groupID) { return new ObservableCollection<PCRSystemRadioInfo>(); }
        public virtual ObservableCollection<PCRSystem> GetPCRSystemInfosbyRadio(string radioID) { return new ObservableCollection<PCRSystem>(); }
        public ObservableCollection<UIModels.IPProgramSystem> GetIPProgramSystems() { return new IPProgramSystemViewCache(); }
        #endregion

        #region Data mining
        /// <summary>
        /// The server's query groups; with includeNoneGroup, first the group of the queries in no
        /// group (its ID is null), under which every query is listed.
        /// </summary>
        public ObservableCollection<UIModels.QueryGroup> GetQueryGroups(bool includeNoneGroup)
        {
            ObservableCollection<UIModels.QueryGroup> groups = new ObservableCollection<UIModels.QueryGroup>();
            if (includeNoneGroup)
            {
                groups.Add(new UIModels.QueryGroup());
            }
            foreach (Server.EntityModel.QueryGroup group in ServerAccessor.GetInstance().GetQueryGroups())
            {
                groups.Add(ModelConverter.ToUiModel(group));
            }
            return groups;
        }

        public ObservableCollection<Query> GetQueries(UIModels.QueryGroup queryGroup) { return new QueryViewCache(queryGroup); }

        public string GetQueryDefaultName() { return ServerAccessor.GetInstance().GenerateDefaultQueryName(); }

        /// <summary>
        /// Only the name column is edited; an unchanged name is no edit.
        /// </summary>
        public Query EditQueryColumn(Query query, object changedValue, string columnName, out string errorMessage)
        {
            errorMessage = null;
            string name = changedValue as string;
            if (columnName != "Name" || name == query.Name)
            {
                return null;
            }
            if (!ServiceContainer.Instance.QueryService.ValidateQueryName(name, out errorMessage))
            {
                return null;
            }

            var fieldValues = new List<KeyValuePair<DatamingQuerySummaryFieldType, object>> { new KeyValuePair<DatamingQuerySummaryFieldType, object>(DatamingQuerySummaryFieldType.Name, name.Trim()) };
            return ServerAccessor.GetInstance().EditQuery(query.ID.Value, fieldValues, null).ToUiModel();
        }
        #endregion

        public List<string> GetMandatorySetsList()
        {
            return RMCBLL.RMCBLLFactory.Get_FeatureOperations_SingleInstance().RetrieveMandantorySets(CurrentPacType);
        }

        /// <summary>
        /// The data model family of the running product.
        /// </summary>
        private static PACType CurrentPacType
        {
            get
            {
                switch (RuntimeInfo.PACIdentifier)
                {
                    case PACIdentifier.PCR400: return PACType.PCR;
                    case PACIdentifier.PCR500: return PACType.PCR500;
                    case PACIdentifier.TELTERA: return PACType.TELTERA;
                    case PACIdentifier.SmartOne: return PACType.SPS;
                    default: return PACType.ASTRO;
                }
            }
        }

        public ObservableCollection<UIModels.Configuration> GetCompatibleConfigurationList(ProductFamily? productFamily, FilterParameter_OfListCompatibleConfiguration filterParameter)
        {
            return new CompatibleConfigurationCache(productFamily, filterParameter);
        }

        #region Groups
        public ObservableCollection<Group> GetGroups(bool includeNoneGroup = true)
        {
            ObservableCollection<Group> groups = new ObservableCollection<Group>();
            foreach (Group root in ServiceContainer.Instance.GroupService.GetGroupsTree())
            {
                foreach (Group group in LocalServiceUtility.GetSubgroupList(root))
                {
                    if (includeNoneGroup || group.ID != Guid.Empty)
                    {
                        groups.Add(group);
                    }
                }
            }
            return groups;
        }
        #endregion

        #region Device detail (by id)
        /// <summary>
        /// The radio with its jobs: read at once, or loaded by their view cache in the background.
        /// </summary>
        public RadioDetails GetRadioDetails(Guid id, bool loadJobsSynchronously = true)
        {
            Radio radio = ServerAccessor.GetInstance().GetRadio(id, true);
            if (radio == null)
            {
                return null;
            }
            List<HistoricalJob> jobs = new List<HistoricalJob>();
            if (loadJobsSynchronously)
            {
                LocalServiceUtility.ProcessGroup(new HistoricalJobsProvider(id), jobs);
            }
            return new RadioDetails(radio) { HistoricalJobs = loadJobsSynchronously ? new ObservableCollection<HistoricalJob>(jobs) : new HistoricalJobViewCache(id) };
        }

        public RadioDetails GetRadioDetailsBySerialNumber(string serialNumber)
        {
            Radio radio = ServiceContainer.Instance.RadioService.GetRadioBySerialNumber(serialNumber, true);
            return radio == null ? null : new RadioDetails(radio);
        }
        #endregion

        #region EID
        /// <summary>
        /// Fills the given list with the group's radios that can take the selected entitlements.
        /// </summary>
        public void GetAvailableDevices(ObservableCollection<RadioBase> availableDevices, Guid? groupUUID,
            List<EIDDetail> selectedEIDDetails, int featureType = 0)
        {
            IManageRadioLicenseService service = ServiceContainer.Instance.ManageRadioLicenseService;
            int count = service.GetAvailableDevicesCount(groupUUID, selectedEIDDetails, null, featureType);
            foreach (RadioSummary summary in service.GetAvailableDevices(groupUUID, selectedEIDDetails, 0, count, featureType))
            {
                availableDevices.Add(summary.ToUiModel());
            }
        }

        /// <summary>
        /// The server's latest PCR language packs of the family.
        /// </summary>
        public ObservableCollection<LanguagePack> GetPCRLanguagePackLatestByFamily(LanguagePackFamily languagePackFamily)
        {
            return new ObservableCollection<LanguagePack>(ServerAccessor.GetInstance().GetPCRLanguagePackLatestByFamily(languagePackFamily)
                .Select(summary => new LanguagePack(summary)));
        }

        public bool CanDeleteIPProgramSystems(IList<UIModels.IPProgramSystem> systems)
        {
            // The ASTRO container has no IP program system service (a PCR one), so nothing is deleted.
            return systems != null && systems.Count > 0 && ServiceContainer.Instance.IPProgramSystemService != null;
        }

        public void GetAvailableCMSCDevices(ObservableCollection<RadioBase> availableDevices, Guid? groupUUID,
            List<EIDDetail> selectedEIDDetails, int maxCount)
        {
            IManageRadioLicenseService service = ServiceContainer.Instance.ManagePCRCMSCLicenseService;
            // The ASTRO container has no capacity licence service: no controller is available.
            if (service == null)
            {
                return;
            }
            int count = Math.Min(maxCount, service.GetAvailableDevicesCount(groupUUID, selectedEIDDetails, null));
            foreach (RadioSummary summary in service.GetAvailableDevices(groupUUID, selectedEIDDetails, 0, count))
            {
                availableDevices.Add(summary.ToUiModel());
            }
        }

        public bool IsRadioSupportSelectedEID(string serialNumber, Guid? groupUUID, List<EIDDetail> selectedEIDDetails, int featureType = 0)
        {
            return ServiceContainer.Instance.ManageRadioLicenseService.GetAvailableDevicesCount(groupUUID, selectedEIDDetails, new List<string> { serialNumber }, featureType) > 0;
        }
        #endregion

        #region Resource
        public virtual ObservableCollection<RMResource> LoadRMResources()
        {
            return new ObservableCollection<RMResource>() { new RMResource() { Name = Resources.General_Firmware } };
        }
        #endregion

        #region Backup/Recover Radio
        /// <summary>
        /// The shared codeplug holds no user-typed text; each product trims its own codeplug's.
        /// </summary>
        public virtual void TrimCodeplug(Codeplug cp)
        {
        }
        #endregion

        #region Help
        protected string GetCurrentCulture()
        {
            return System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
        }

        public virtual string GetHelpFilePathForTemplate()
        {
            return this.GetHelpFilePath();
        }

        public string GetHelpFilePath(string fieldPath = null)
        {
            string helpFile = AppDomain.CurrentDomain.BaseDirectory + "Help\\" + GetCurrentCulture() + "\\index.html";
            return string.IsNullOrEmpty(fieldPath) ? helpFile : helpFile + "#" + fieldPath;
        }

        public string ParseFieldPath(string[] pathArray)
        {
            return pathArray == null ? null : string.Join("/", pathArray.Where(p => !string.IsNullOrEmpty(p)));
        }
        #endregion

        #region Background operations
        private event DBMigrationEventDelegate migrationProgress;

        public void RegisterMigrationProgressEvent(DBMigrationEventDelegate method)
        {
            this.migrationProgress += method;
        }

        public void UnRegisterMigrationProgressEvent(DBMigrationEventDelegate method)
        {
            this.migrationProgress -= method;
        }

        public List<MigrationTemplateInfo> ListMigrationTemplateList()
        {
            return ServiceContainer.Instance.DbMigrationService.ListMigrationTemplateList();
        }

        public int ScheduleMigrationJob()
        {
            return ServiceContainer.Instance.DbMigrationService.ScheduleMigrationJob();
        }

        public void TurnOffMigration(string rmVersion)
        {
            ServerAccessor.GetInstance().TurnOffMigration(rmVersion);
        }

        public ClearDataProgressReport GetClearDataProgressReport()
        {
            return ServerAccessor.GetInstance().GetClearDataProgressReport();
        }

        public void ClearLegacyData()
        {
            ServerAccessor.GetInstance().ClearLegacyData();
        }

        public MigrationEstimatedData CalculateMigrationTimeAndSize()
        {
            return ServerAccessor.GetInstance().CalculateMigrationTimeAndSize();
        }

        public MigrationStatus AbortMigration()
        {
            return ServerAccessor.GetInstance().AbortMigration();
        }
        #endregion

        public void SwapRadioWorkingCodeplug(string serialNumber)
        {
            ServerAccessor.GetInstance().SwapRadioWorkingCodeplug(serialNumber);
        }

        #region Paste column values from Commit Events
        /// <summary>
        /// Checks the edited column through the product's UI validation service; with commit, the
        /// checked values go to the server and the radio comes back as the server saved it.
        /// </summary>
        public RadioBase EditRadioColumn(RadioBase oldDevice, object newValue, string editedFieldName, bool commit, out string error)
        {
            IList<KeyValuePair<DeviceFieldType, object>> fieldValues;
            Radio validateRadio;
            if (!ValidationServiceFactory.Instance.UIValidateService.ValidateWhenEditRadioColumn(oldDevice, newValue, editedFieldName, out fieldValues, out validateRadio, out error) || !commit)
            {
                return null;
            }
            return ServiceContainer.Instance.RadioService.EditRadioFields(validateRadio, fieldValues).ToUiModel();
        }

        public TemplateBase EditTemplateColumn(TemplateBase oldTemplate, object newValue, string editedFieldName, out string error)
        {
            IList<KeyValuePair<TemplateFieldType, object>> fieldValues;
            if (!ValidationServiceFactory.Instance.UIValidateService.ValidateWhenEditTemplateColumn(oldTemplate, newValue, editedFieldName, out fieldValues, out error))
            {
                return null;
            }
            return ServiceContainer.Instance.TemplateService.EditTemplateFields(oldTemplate.ID.Value, oldTemplate.TimeStamp, fieldValues).ToUiModel();
        }
        #endregion

        /// <summary>
        /// The radio as the server holds it, and its own record with the timestamp the paste is
        /// checked against; no records when the server no longer has the radio.
        /// </summary>
        public virtual void CopyRadioIdentity(RadioBase radioToCopy, out List<KeyValuePair<Guid, byte[]>> copyRadioIdentityInfo, out Radio validateRadio)
        {
            copyRadioIdentityInfo = new List<KeyValuePair<Guid, byte[]>>();
            validateRadio = ServiceContainer.Instance.RadioService.GetRadio(radioToCopy.ID.Value, true);
            if (validateRadio != null)
            {
                copyRadioIdentityInfo.Add(new KeyValuePair<Guid, byte[]>(validateRadio.Uuid, validateRadio.Timestamp));
            }
        }

        /// <summary>
        /// Pastes the copied radio's identity onto the radio: its own fields, then the records
        /// that belong to it. When every field can be pasted, the values go to the server at
        /// once; else the caller shows what can't be pasted and submits on the user's word.
        /// False when the paste would leave invalid data.
        /// </summary>
        public bool PasteRadioIdentity(List<KeyValuePair<Guid, byte[]>> copiedRadioIdentityRecords, RadioBase radioToPaste,
                out List<KeyValuePair<UIModelBase, IList<KeyValuePair<int, object>>>> pasteRadioIdentityRecordsForServer,
                out RadioBase transferredRadio,
                out Radio validatePasteRadio,
                out List<FieldPasteWarningInfo> cannotPasteList)
        {
            transferredRadio = null;
            IDeviceService radioService = ServiceContainer.Instance.RadioService;
            KeyValuePair<Guid, byte[]> copiedRadioRecord = copiedRadioIdentityRecords.First();
            Radio validateCopyRadio = radioService.GetRadio(copiedRadioRecord.Key, true);
            // The copied radio changed or went away since it was copied.
            if (validateCopyRadio == null || !CommonBase.Utility.Utility.CompareTimeStamp(validateCopyRadio.Timestamp, copiedRadioRecord.Value))
            {
                throw new CommonException(CommonErrorCode.CPS_SHARED_SERVICE_CONCURRENCY_ERROR);
            }
            validatePasteRadio = radioService.GetRadio(radioToPaste.DeviceUuid, true);
            RadioBase copiedRadio = validateCopyRadio.ToUiModel();
            RadioBase pastedRadio = validatePasteRadio.ToUiModel();

            var needValidateRecords = new List<UIModelBase>();
            pasteRadioIdentityRecordsForServer = new List<KeyValuePair<UIModelBase, IList<KeyValuePair<int, object>>>>();
            var radioRecordForServer = PasteRecordCommon(pastedRadio, pastedRadio, copiedRadio, ref needValidateRecords);
            if (radioRecordForServer.HasValue)
            {
                pasteRadioIdentityRecordsForServer.Add(radioRecordForServer.Value);
            }
            pasteRadioIdentityRecordsForServer.AddRange(PasteRadioRelatedRecords(copiedRadio, pastedRadio, copiedRadioIdentityRecords,
                validateCopyRadio, validatePasteRadio, ref needValidateRecords));

            if (!ValidatePastedRecords(pastedRadio, validatePasteRadio, needValidateRecords, pasteRadioIdentityRecordsForServer, out cannotPasteList))
            {
                return false;
            }
            if (cannotPasteList.Count == 0 && pasteRadioIdentityRecordsForServer.Count > 0)
            {
                transferredRadio = SubmitRadioPasteValue(radioToPaste, validatePasteRadio, pasteRadioIdentityRecordsForServer);
            }
            return true;
        }

        /// <summary>
        /// Sends the pasted values, record by record, to the server; the radio comes back as the
        /// server saved it.
        /// </summary>
        public RadioBase SubmitRadioPasteValue(RadioBase toPasteRadio, Radio validateRadio, List<KeyValuePair<UIModelBase, IList<KeyValuePair<int, object>>>> pasteRadioIdentityRecordsForServer)
        {
            var records = pasteRadioIdentityRecordsForServer
                .Select(r => new KeyValuePair<Guid, IList<KeyValuePair<int, object>>>(r.Key.ID.Value, r.Value)).ToList();
            return ServiceContainer.Instance.RadioService.SubmitTransferRadioIdentity(validateRadio, records).ToUiModel();
        }

        /// <summary>
        /// The product's records that belong to a radio (systems, profiles ...) pasted from the
        /// copied radio's; the shared radio has none.
        /// </summary>
        protected virtual List<KeyValuePair<UIModelBase, IList<KeyValuePair<int, object>>>> PasteRadioRelatedRecords(
            RadioBase copiedRadio, RadioBase radioToPaste,
            List<KeyValuePair<Guid, byte[]>> copiedRadioIdentityRecords, Radio validateCopyRadio,
            Radio validatePasteRadio, ref List<UIModelBase> needValidateRecords)
        {
            return new List<KeyValuePair<UIModelBase, IList<KeyValuePair<int, object>>>>();
        }

        /// <summary>
        /// True when no pasted record has a field error that the radio's record did not have.
        /// </summary>
        protected virtual bool ValidatePastedRecords(RadioBase pastedRadio, Radio validatePasteRadio,
            List<UIModelBase> needValidateRecords,
            List<KeyValuePair<UIModelBase, IList<KeyValuePair<int, object>>>> pasteRadioIdentityRecordsForServer,
            out List<FieldPasteWarningInfo> cannotPasteFieldsList)
        {
            cannotPasteFieldsList = new List<FieldPasteWarningInfo>();
            RadioBase originalRadio = validatePasteRadio.ToUiModel();
            UIModelBase radioRecord = needValidateRecords.FirstOrDefault(r => r.ID == originalRadio.ID);
            return radioRecord == null || !CauseInvalidFieldByPaste(originalRadio, radioRecord);
        }

        /// <summary>
        /// Whether the pasted record has a field in error that the original record had right.
        /// </summary>
        protected bool CauseInvalidFieldByPaste(UIModelBase originalRecord, UIModelBase pastedRecord)
        {
            originalRecord.SetValidator();
            pastedRecord.SetValidator();
            Dictionary<string, string> originalErrors = originalRecord.InvalidFieldErrorInfo();
            return pastedRecord.InvalidFieldErrorInfo().Keys.Any(field => !originalErrors.ContainsKey(field));
        }

        /// <summary>
        /// Copies every field marked for copy and paste that is editable on the record to paste;
        /// the changed ones that the server keeps are returned with the record, which is then to
        /// be validated. Null when nothing changed.
        /// </summary>
        protected KeyValuePair<UIModelBase, IList<KeyValuePair<int, object>>>? PasteRecordCommon<T>(RadioBase radioToPaste, T recordToPaste,
            T copiedRecord, ref List<UIModelBase> needValidateRecords) where T : UIModelBase
        {
            IList<KeyValuePair<int, object>> fieldValueListForServer = new List<KeyValuePair<int, object>>();
            foreach (System.Reflection.PropertyInfo property in recordToPaste.GetType().GetProperties())
            {
                var attribute = property.GetCustomAttributes(typeof(CommonBase.CopyPasteIdentifyAttribute), true)
                    .Cast<CommonBase.CopyPasteIdentifyAttribute>().FirstOrDefault();
                if (attribute == null || !attribute.SupportCopyPaste || !property.CanWrite)
                {
                    continue;
                }
                if (!string.IsNullOrEmpty(attribute.EditableConstrainPropertyName)
                    && !(bool)recordToPaste.GetType().GetProperty(attribute.EditableConstrainPropertyName).GetValue(recordToPaste))
                {
                    continue;
                }
                int? serverField = attribute.MappedServerField ?? ServerFieldOf(recordToPaste, property.Name);
                PasteField(radioToPaste, recordToPaste, property.Name, serverField, property.GetValue(copiedRecord), fieldValueListForServer);
            }
            if (fieldValueListForServer.Count == 0)
            {
                return null;
            }
            needValidateRecords.Add(recordToPaste);
            return new KeyValuePair<UIModelBase, IList<KeyValuePair<int, object>>>(recordToPaste, fieldValueListForServer);
        }

        /// <summary>
        /// The server's field of the same name for a radio or a radio's system record.
        /// </summary>
        private static int? ServerFieldOf(UIModelBase record, string fieldName)
        {
            Type fieldType = record is RadioBase ? typeof(DeviceFieldType) : record is AstroSystem ? typeof(RadioSystemFieldType) : null;
            if (fieldType == null)
            {
                return null;
            }
            string name = Enum.GetNames(fieldType).FirstOrDefault(n => string.Equals(n, fieldName, StringComparison.OrdinalIgnoreCase));
            return name == null ? null : (int)Enum.Parse(fieldType, name);
        }

        /// <summary>
        /// Sets the pasted value on the record when it differs; a field the server keeps is added
        /// with its value to the list for the server.
        /// </summary>
        protected virtual void PasteField(RadioBase radio, UIModelBase uiModelPaste, string fieldName, int? fieldTypeMappedToServer, object fieldNewValue, IList<KeyValuePair<int, object>> fieldValueListForServer)
        {
            System.Reflection.PropertyInfo property = uiModelPaste.GetType().GetProperty(fieldName);
            if (Equals(property.GetValue(uiModelPaste), fieldNewValue))
            {
                return;
            }
            property.SetValue(uiModelPaste, fieldNewValue);
            if (fieldTypeMappedToServer.HasValue && fieldValueListForServer != null)
            {
                fieldValueListForServer.Add(new KeyValuePair<int, object>(fieldTypeMappedToServer.Value, fieldNewValue));
            }
        }

        #region Template summary
        /// <summary>
        /// The language packs of the template that the radio's working codeplug was made from.
        /// </summary>
        public ObservableCollection<LanguageDetailInfo> GetRadioLanguagesDetailInfo(Guid radioUUID)
        {
            Guid? templateUuid = WorkingTemplateOf(radioUUID);
            return templateUuid.HasValue ? GetTemplateLanguagesDetailInfo(templateUuid.Value) : new ObservableCollection<LanguageDetailInfo>();
        }

        public ObservableCollection<VoiceDetailInfo> GetRadioVADetailInfo(Guid radioUUID)
        {
            Guid? templateUuid = WorkingTemplateOf(radioUUID);
            return templateUuid.HasValue ? GetTemplateVADetailInfo(templateUuid.Value) : new ObservableCollection<VoiceDetailInfo>();
        }

        public ObservableCollection<LanguageDetailInfo> GetTemplateLanguagesDetailInfo(Guid templateUUID)
        {
            return new ObservableCollection<LanguageDetailInfo>(ServerAccessor.GetInstance().GetTemplateLPDetailInfo(templateUUID).Select(i => i.ToUiModel()));
        }

        public ObservableCollection<VoiceDetailInfo> GetTemplateVADetailInfo(Guid templateUUID)
        {
            return new ObservableCollection<VoiceDetailInfo>(ServerAccessor.GetInstance().GetTemplateVADetailInfo(templateUUID).Select(i => i.ToUiModel()));
        }

        private static Guid? WorkingTemplateOf(Guid radioUUID)
        {
            Radio radio = ServerAccessor.GetInstance().GetRadio(radioUUID, true);
            return radio == null || radio.WorkingCodeplug == null ? null : radio.WorkingCodeplug.TemplateUuid;
        }
        #endregion

        #region Import/Export package from/to .XML file
        public UIModelBase GetPackagesFromCPS(PackageType packageType)
        {
            return GetPackagesFromCPS(packageType, null);
        }

        /// <summary>
        /// The language packs that the CPS installed, to import into the server; with a file
        /// list, only the packs of those files. Null when there are none.
        /// </summary>
        public virtual UIModelBase GetPackagesFromCPS(PackageType packageType, List<PackageFileInfo> packageFileInfoList)
        {
            if (packageType != PackageType.LanguagaPack)
            {
                throw new NotSupportedException(packageType.ToString());
            }
            IEnumerable<Package> packages = ServiceContainer.Instance.PackageManagementService.GetLanguagePackInfos() ?? new List<Package>();
            if (packageFileInfoList != null)
            {
                packages = packages.Where(p => p.RMFile != null && packageFileInfoList.Any(f =>
                    string.Equals(System.IO.Path.GetFileName(p.RMFile.Url), f.pkgFile.Name, StringComparison.OrdinalIgnoreCase)));
            }
            var languagePacks = new ObservableCollection<ImportedLanguagePack>(packages.Select(p => new ImportedLanguagePack(p)));
            if (languagePacks.Count == 0)
            {
                return null;
            }
            return new ImportLanguagePackContext { LanguagePacks = languagePacks, SelectedLanguagePacks = new ObservableCollection<ImportedLanguagePack>() };
        }
        #endregion

        #region Firmware
        /// <summary>
        /// The firmware packages the server keeps, offered for the radios; the first is selected.
        /// </summary>
        public virtual SelectFirmwareContext GenerateSelectFirmwareContext(IList<RadioBase> radios)
        {
            return BuildSelectFirmwareContext(radios, GetFirmwarePackages());
        }

        /// <summary>
        /// For recovering radios: the firmware packages of the versions the radios run.
        /// </summary>
        public SelectFirmwareContext GenerateSelectRecoverFirmwareContext(IList<RadioBase> radioList)
        {
            var versions = radioList.Select(r => r.FirmwareVersion).ToList();
            return BuildSelectFirmwareContext(radioList, GetFirmwarePackages().Where(f => versions.Contains(f.Version)));
        }

        /// <summary>
        /// After the radio is read again: false when it already runs the selected firmware.
        /// </summary>
        public virtual bool CheckFirmwareAfterReadRadio(SelectFirmwareContext selectFirmwareContext)
        {
            RadioBase radio = ServiceContainer.Instance.RadioService.GetRadioByDeviceID(selectFirmwareContext.Radios[0].SerialNumber).ToUiModel();
            selectFirmwareContext.Radios = new ObservableCollection<RadioBase> { radio };
            return !string.Equals(radio.FirmwareVersion, selectFirmwareContext.SelectedFirmware.Version);
        }

        private static SelectFirmwareContext BuildSelectFirmwareContext(IList<RadioBase> radios, IEnumerable<Firmware> firmwares)
        {
            var firmwareList = new ObservableCollection<Firmware>(firmwares);
            return new SelectFirmwareContext
            {
                IsRefresh = true,
                Radios = new ObservableCollection<RadioBase>(radios),
                Firmwares = firmwareList,
                SelectedFirmware = firmwareList.FirstOrDefault(),
                Validator = new SelectFirmwareContextValidator()
            };
        }
        #endregion

        #region Persisting Last User Selection
        /// <summary>
        /// The IDs last saved for items of the given item's kind; empty when none were saved.
        /// </summary>
        public List<Guid> GetLastSelected(object item)
        {
            string prefix = item.GetType().FullName + ":";
            string entry = UserConfig.Settings.LastSelectedItems?.Cast<string>().FirstOrDefault(s => s.StartsWith(prefix, StringComparison.Ordinal));
            return entry == null ? new List<Guid>()
                : entry.Substring(prefix.Length).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(Guid.Parse).ToList();
        }

        public void SaveLastSelectedItemSetting<T>(T selectedGroup) where T : UIModelBase
        {
            UserConfig.Settings.LastGroup = selectedGroup?.ID?.ToString() ?? string.Empty;
            UserConfig.Settings.Save();
        }

        public void SaveLastSelectedItemSetting<T>(IEnumerable<T> selectedItems) where T : UIModelBase
        {
            List<T> items = selectedItems.ToList();
            string prefix = (items.Count > 0 ? items[0].GetType() : typeof(T)).FullName + ":";
            lock (UserConfig.Settings)
            {
                var entries = UserConfig.Settings.LastSelectedItems ?? new System.Collections.Specialized.StringCollection();
                foreach (string old in entries.Cast<string>().Where(s => s.StartsWith(prefix, StringComparison.Ordinal)).ToList())
                {
                    entries.Remove(old);
                }
                entries.Add(prefix + string.Join(",", items.Where(i => i.ID.HasValue).Select(i => i.ID.Value)));
                UserConfig.Settings.LastSelectedItems = entries;
                UserConfig.Settings.Save();
            }
        }
        #endregion

        /// <summary>
        /// Every radio that references the template, each marked as selected; with
        /// returnWorkingRadiosOnly, the radios whose working codeplug references it.
        /// </summary>
        public ObservableCollection<RadioOption> GetReferencedRadioList(Guid templateUuid, bool returnWorkingRadiosOnly = false)
        {
            IServerAccessor accessor = ServerAccessor.GetInstance(true);
            int count = accessor.GetReferencedRadiosCount(new List<Guid> { templateUuid }, returnWorkingRadiosOnly);
            var result = new ObservableCollection<RadioOption>();
            foreach (Radio radio in accessor.GetReferencedRadioList(templateUuid, 0, count, returnWorkingRadiosOnly))
            {
                result.Add(new RadioOption { SerialNumber = radio.SerialNumber, Option = true, InnerRadio = ModelConverter.ToUiModel(radio, true) });
            }
            return result;
        }

        public void CheckDatabaseSpaceStatus()
        {
            InteractionFactory.GetInstance().DatabaseSpaceWarning(ServerAccessor.GetInstance().GetDatabaseSpaceStatus());
        }
    }
}
