using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    // The members of the server's entities that the Radio Management client's services (107) read
    // and set.

    public partial class Radio
    {
        public Guid? WorkingCodeplugUuid { get; set; }

        public Guid? CurrentCodeplugUuid { get; set; }

        public Guid? LastJobUuid { get; set; }

        public Guid? GroupUuid { get; set; }

        public Group Group { get; set; }

        public string DeviceID { get; set; }

        public RegionName? RegionName { get; set; }

        /// <summary>
        /// The IP programming system a PCR radio is on.
        /// </summary>
        public IPProgramSystem IPProgramSystem { get; set; }
    }

    public partial class Group
    {
        public byte[] Timestamp { get; set; }

        public List<Group> Children { get; set; } = new List<Group>();
    }

    public partial class APXRadio
    {
        public string ForeignIP { get; set; }

        /// <summary>
        /// A deep copy: the radio with copies of its codeplugs, as the server's link carries it.
        /// </summary>
        public APXRadio Clone()
        {
            return DBNodeDataModels.ConfigurationDataModelUtils.DeserializeAndUnzip<APXRadio>(DBNodeDataModels.ConfigurationDataModelUtils.SerializeAndZip(this));
        }
    }

    public partial class Codeplug
    {
        public Guid? FileUuid { get; set; }

        /// <summary>
        /// The TELTERA provisioning package the codeplug was written with.
        /// </summary>
        public Guid? ProvisioningUuid { get; set; }
    }

    public partial class APXCodeplug
    {
        public int? ArsMode { get; set; }

        public string AutomaticRegistrationServerAddress { get; set; }

        public bool? DirectLocationRegistration { get; set; }

        public string LocationServerIPAddress { get; set; }

        /// <summary>
        /// The peer and subscriber IP addresses of the radio's second data link.
        /// </summary>
        public string PeerIP_A41818 { get; set; }

        public string SubscriberIP_A41819 { get; set; }

        /// <summary>
        /// The user PIN, encoded.
        /// </summary>
        public string UserPIN { get; set; }

        public int? VRID { get; set; }

        public Guid? FirmwareUuid { get; set; }

        public List<Package> ASTRODVRSFiles { get; set; } = new List<Package>();

        public List<APXOtarProfile> APXOtarProfiles { get; set; } = new List<APXOtarProfile>();

        public List<APXDataProfile> APXDataProfiles { get; set; } = new List<APXDataProfile>();

        public bool? AESEnable { get; set; }

        public byte[] AstroEnableFlashCode { get; set; }

        public string BluetoothPANNetworkBaseAddress { get; set; }

        public bool? DVRSHardwareEnable { get; set; }

        public string DeviceInfoFields { get; set; }

        public bool? LocationEnable { get; set; }

        public bool? MSOtarEnable { get; set; }

        public bool? P25LocationReporting { get; set; }
    }

    public partial class Template
    {
        public Guid? FileUuid { get; set; }

        public RMFile RMFile { get; set; }

        public string ModelNumber { get; set; }

        public string FirmwareVersion { get; set; }

        public string CodeplugVersion { get; set; }

        public long? ProductFamily { get; set; }

        public string TemplateBaseName { get; set; }
    }

    /// <summary>
    /// A template holds the settings that it gives the codeplugs made from it.
    /// </summary>
    public partial class APXTemplate
    {
        public bool? AESEnable { get; set; }

        public List<Package> ASTROCACertificates { get; set; } = new List<Package>();

        public List<Package> ASTRODVRSFiles { get; set; } = new List<Package>();

        /// <summary>
        /// The hash of the DVRS files the template was made with.
        /// </summary>
        public long DVRSHashCode { get; set; }

        public ASTROLanguagePack ASTROLanguagePack { get; set; }

        public List<Package> ASTROVoiceAnnouncements { get; set; } = new List<Package>();

        public byte[] AstroEnableFlashCode { get; set; }

        public bool AstroOtarEnable { get; set; }

        public string BBFBundleVersion { get; set; }

        public int BluetoothDunPeerIpAssignmentType { get; set; }

        public bool BluetoothEnable { get; set; }

        public string BluetoothPANNetworkBaseAddress { get; set; }

        public List<Codeplug> Codeplugs { get; set; } = new List<Codeplug>();

        public bool? DVRSHardwareEnable { get; set; }

        /// <summary>
        /// The template's data profiles as XML.
        /// </summary>
        public string DataProfiles { get; set; }

        public int HomeSystemId { get; set; }

        public int? LanguageIndex { get; set; }

        public Guid? LanguagePackUuid { get; set; }

        public bool? LocationEnable { get; set; }

        public bool? MSOtarEnable { get; set; }

        public bool OtarEnable { get; set; }

        public int? OwnerAdvKeyType { get; set; }

        public int OwnerWacnId { get; set; }

        public bool? P25LocationReporting { get; set; }

        public bool RadioAliasEnable { get; set; }

        /// <summary>
        /// The template's radio systems as XML.
        /// </summary>
        public string RadioSystems { get; set; }

        /// <summary>
        /// The template's Wi-Fi networks as XML.
        /// </summary>
        public string WiFiNetworks { get; set; }

        public int? RegionalGovernance { get; set; }

        public int? SecureOperation { get; set; }

        public bool UserLoginUnitIDEnable { get; set; }

        public int UserLoginUnitIDTextSize { get; set; }

        public int? UserNameDisplayTextSize { get; set; }
    }

    public partial class APXDataProfile
    {
        public bool? DirectLocationRegistration { get; set; }

        public string LocationServerIPAddress { get; set; }

        public int? OrderId { get; set; }

        public string TrunkingGroupIds { get; set; }
    }

    public partial class APXRadioSystem
    {
        public bool ExpandedMDCIDRange { get; set; }

        public int? OrderId { get; set; }

        public string SelectedDataProfileName { get; set; }
    }

    public partial class ASTROFirmware
    {
        public string BPSoftwareVersion { get; set; }

        public List<ASTROFirmware> SubFirmwares { get; set; }

        // Set by the CPS that analyses the firmware file: whether it can take this package.
        public bool IsCompatible { get; set; }
    }

    public partial class RMFile
    {
        public Guid Uuid { get; set; }
    }

    public partial class Configuration
    {
        public string ConfigurationBaseName { get; set; }
    }

    public partial class EntitySummary
    {
        /// <summary>
        /// Why the server could not take the entity; null when it could.
        /// </summary>
        public Pritatro.Common.CustomException.CommonExceptionData ExceptionData { get; set; }

        public Guid Uuid { get; set; }

        public string Name { get; set; }
    }

    /// <summary>
    /// The entities whose timestamps the server checks before it changes RelatedObject's data.
    /// </summary>
    public partial class ValidateEntitySet
    {
        public Guid? RelatedObject { get; set; }

        public ValidateFieldType Type { get; set; }

        public List<ValidatedField> ValidateEntityList { get; set; } = new List<ValidatedField>();
    }

    public partial class IPProgramSystem
    {
        public Guid Uuid { get; set; }

        public byte[] Timestamp { get; set; }

        public string Alias { get; set; }

        public IPProgramSystemType SystemType { get; set; }

        public string HostNameOrAddress { get; set; }

        public int? NetworkID { get; set; }

        public int? Port { get; set; }

        public string AuthenticationKey { get; set; }
    }

    public partial class BatchOperationJob
    {
        public string JobDescription { get; set; }

        public int? ErrorCode { get; set; }

        public string ErrorMessage { get; set; }

        public JobStatus JobStatus { get; set; }

        public Guid JobContainerUuid { get; set; }

        /// <summary>
        /// The parameters of the error's message, joined by JobErrorParameterConverter.
        /// </summary>
        public string Parameters { get; set; }

        public string WarningMessage { get; set; }

        public JobType JobType { get; set; }
    }

    public partial class RadioFeature
    {
        public string LicenseName { get; set; }

        // The radio the feature belongs to; cleared before the features travel back alone.
        public Radio Radio { get; set; }
    }

    public partial class RadioFeatureRequest
    {
        public RadioFeatureRequest()
        {
        }

        /// <summary>
        /// A request for the feature in the given status; its activation and entitlement IDs and
        /// licence name when it comes from a licence.
        /// </summary>
        public RadioFeatureRequest(int featureName, FeatureStatus status, string activationID = null, string entitlementID = null, string licenseName = null, bool isLicensed = false)
        {
            FeatureName = featureName;
            Status = status;
            ActivationID = activationID;
            EntitlementID = entitlementID;
            LicenseName = licenseName;
            IsLicensed = isLicensed;
        }

        public int FeatureName { get; set; }

        public string ActivationID { get; set; }

        public string EntitlementID { get; set; }

        public bool IsLicensed { get; set; }

        public string LicenseName { get; set; }

        public FeatureStatus Status { get; set; }
    }

    public partial class RadioFeatureSummary
    {
        public bool IsVisible { get; set; } = true;

        public int FeatureName { get; set; }

        public string ModelNumber { get; set; }

        public byte[] FlashCode { get; set; }

        public string SerialNumber { get; set; }

        public string RadioAlias { get; set; }

        public int? FeatureStatus { get; set; }

        public Guid DeviceUuid { get; set; }

        public Guid RadioFeatureUuid { get; set; }

        public string Comments { get; set; }

        public int ReferenceCount { get; set; }
    }

    public partial class RadioInfoForApplyTemplate
    {
        public Guid RadioUuid { get; set; }

        public IList<RadioFeatureRequest> FeaturesList { get; set; }

        public int CfsModelType { get; set; }
    }

    // The server's link carries the family's request in its place.
    [System.Runtime.Serialization.KnownType(typeof(ImportAPXRadioFromCSVRequest))]
    public partial class ImportRadioFromCSVRequest
    {
        public string SerialNumber { get; set; }

        public Guid? TemplateUuid { get; set; }

        public List<RadioFeatureRequest> FeaturesList { get; set; }
    }

    public partial class ImportRadioBatchJobParameter
    {
        public ImportRadioBatchJobParameter(Guid batchJobContainerUuid, Radio radio, ImportOption option, ValidateEntitySet entitySet, bool isOverwritten)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
            Radio = radio;
            Option = option;
            EntitySet = entitySet;
            IsOverwritten = isOverwritten;
        }

        public ImportOption Option { get; set; }

        public ValidateEntitySet EntitySet { get; set; }

        public bool IsOverwritten { get; set; }

        public Radio Radio { get; set; }

        public string WarningMessage { get; set; }

        public Dictionary<int, int> OptionCount { get; set; }
    }

    public partial class CopyConfigurationBatchJobParameter
    {
        public CopyConfigurationBatchJobParameter(Guid batchJobContainerUuid, string proposedConfigName)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
            JobDescription = proposedConfigName;
        }

        public GenericModel.ConfigurationArgs.CopyConfigurationArg Arg { get; set; }
    }

    /// <summary>
    /// A radio's serial number and the state of its last job.
    /// </summary>
    public partial class PackingParameter_CheckRadioOrJobStatus
    {
        public PackingParameter_CheckRadioOrJobStatus(RadioSummary radio)
        {
            SerialNumber = radio.SerialNumber;
            jobStatus = radio.JobStatus;
            cruncherStatus = radio.CruncherStatus;
        }

        public PackingParameter_CheckRadioOrJobStatus(Radio radio)
        {
            SerialNumber = radio.SerialNumber;
            jobStatus = radio.LastJob?.JobStatus;
            cruncherStatus = radio.LastJob?.CruncherStatus;
        }

        public string SerialNumber { get; set; }

        public JobStatus? jobStatus { get; set; }

        public CruncherStatus? cruncherStatus { get; set; }
    }

    /// <summary>
    /// A query's conditions, stored on the server as their binary serialization.
    /// </summary>
    public partial class QueryNode
    {
        public byte[] Serialize()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, this);
                return stream.ToArray();
            }
        }
    }

    public static class QueryNodeSerialization
    {
        /// <summary>
        /// The query conditions that <see cref="QueryNode.Serialize"/> stored.
        /// </summary>
        public static QueryNode Deserialize(this byte[] data)
        {
            if (data == null)
            {
                return null;
            }
            using (MemoryStream stream = new MemoryStream(data))
            {
                return (QueryNode)new BinaryFormatter().Deserialize(stream);
            }
        }
    }

    public partial class QuerySummary
    {
        public Guid Uuid { get; set; }

        public string Name { get; set; }

        public Guid? QueryGroupUuid { get; set; }

        public byte[] QueryNodeData { get; set; }

        /// <summary>
        /// What the query searches: radios, configurations or sets.
        /// </summary>
        public DataMiningQueryType QueryType { get; set; }
    }

    public partial class SaveAsArgs
    {
        public Guid TopSetUuid { get; set; }

        public CopySetOptions Option { get; set; }

        public string NewSetName { get; set; }

        public IList<KeyValuePair<ProductFamily, int>> MaxSetCountList { get; set; }

        public BLEditSaveDataArg SaveData { get; set; }

        public bool IsNeedToSyncData { get; set; }

        public HashSet<string> SharableSetTypes { get; set; }

        public Guid CurrentConfigGuid { get; set; }

        public RecordSummary CurrentConfigurationSummary { get; set; }
    }

    public partial class ApplyMVOBatchJobParameter
    {
        public ApplyMVOBatchJobParameter(Guid batchJobContainerUuid, Guid radioUuid, KeyValuePair<Radio, Codeplug> defaultValues, ValidateEntitySet entitySet)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
            RadioUuid = radioUuid;
            DefaultValues = defaultValues;
            EntitySet = entitySet;
        }

        public Guid RadioUuid { get; set; }

        public KeyValuePair<Radio, Codeplug> DefaultValues { get; set; }

        public ValidateEntitySet EntitySet { get; set; }
    }

    public partial class ApplyTemplateBatchJobParameter
    {
        public ApplyTemplateBatchJobParameter(Guid batchJobContainerUuid, Guid templateUuid, RadioInfoForApplyTemplate radioInfo, string jobDescription, ValidateEntitySet entitySet, bool returnTemplate, bool returnRadioBase)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
            TemplateUuid = templateUuid;
            RadioInfo = radioInfo;
            JobDescription = jobDescription;
            EntitySet = entitySet;
            ReturnTemplate = returnTemplate;
            ReturnRadioBase = returnRadioBase;
        }

        public Guid TemplateUuid { get; set; }

        public RadioInfoForApplyTemplate RadioInfo { get; set; }

        public ValidateEntitySet EntitySet { get; set; }

        public bool ReturnTemplate { get; set; }

        public bool ReturnRadioBase { get; set; }
    }

    /// <summary>
    /// A job of the batch on one entity (a job, a job container, a radio or a record), checked
    /// against the timestamps of its set.
    /// </summary>
    public partial class CancelJobBatchJobParameter
    {
        public CancelJobBatchJobParameter(Guid batchJobContainerUuid, EntitySummary job, ValidateEntitySet entitySet)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
            Job = job;
            EntitySet = entitySet;
        }

        public EntitySummary Job { get; set; }

        public ValidateEntitySet EntitySet { get; set; }
    }

    public partial class CompleteJobBatchJobParameter
    {
        public CompleteJobBatchJobParameter(Guid batchJobContainerUuid, EntitySummary job, ValidateEntitySet entitySet)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
            Job = job;
            EntitySet = entitySet;
        }

        public EntitySummary Job { get; set; }

        public ValidateEntitySet EntitySet { get; set; }
    }

    public partial class DeleteJobContainerBatchJobParameter
    {
        public DeleteJobContainerBatchJobParameter(Guid batchJobContainerUuid, Guid deletingJobContainerUuid, ValidateEntitySet entitySet)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
            DeletingJobContainerUuid = deletingJobContainerUuid;
            EntitySet = entitySet;
        }

        public Guid DeletingJobContainerUuid { get; set; }

        public ValidateEntitySet EntitySet { get; set; }
    }

    public partial class DeleteRadioBatchJobParameter
    {
        public DeleteRadioBatchJobParameter(Guid batchJobContainerUuid, Guid radioUuid, ValidateEntitySet entitySet)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
            RadioUuid = radioUuid;
            EntitySet = entitySet;
        }

        public Guid RadioUuid { get; set; }

        public ValidateEntitySet EntitySet { get; set; }
    }

    public partial class DeleteRecordBatchJobParameter
    {
        public DeleteRecordBatchJobParameter(Guid batchJobContainerUuid, Guid setUuid, ValidateEntitySet entitySet)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
            SetUuid = setUuid;
            EntitySet = entitySet;
        }

        public Guid SetUuid { get; set; }

        public ValidateEntitySet EntitySet { get; set; }
    }

    public partial class DiscardCPChangesBatchJobParameter
    {
        public DiscardCPChangesBatchJobParameter(Guid batchJobContainerUuid, Guid radioUuid, ValidateEntitySet entitySet)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
            RadioUuid = radioUuid;
            EntitySet = entitySet;
        }

        public Guid RadioUuid { get; set; }

        public ValidateEntitySet EntitySet { get; set; }
    }

    public partial class DiscardCPRFChangesBatchJobParameter
    {
        public DiscardCPRFChangesBatchJobParameter(Guid batchJobContainerUuid, Guid radioUuid, ValidateEntitySet entitySet, List<RadioFeature> originalRadioFeatures)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
            RadioUuid = radioUuid;
            EntitySet = entitySet;
            OriginalRadioFeatures = originalRadioFeatures;
        }

        public Guid RadioUuid { get; set; }

        public ValidateEntitySet EntitySet { get; set; }

        public List<RadioFeature> OriginalRadioFeatures { get; set; }
    }

    public partial class ImportConfigurationBatchJobParameter
    {
        public ImportConfigurationBatchJobParameter(Guid batchJobContainerUuid, Configuration configuration, SyncData syncData, string setSuffix)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
            Configuration = configuration;
            SyncData = syncData;
            SetSuffix = setSuffix;
        }

        public Configuration Configuration { get; set; }

        public SyncData SyncData { get; set; }

        public string SetSuffix { get; set; }
    }

    public partial class ImportPackageBatchJobParameter
    {
        public ImportPackageBatchJobParameter(Guid batchJobContainerUuid, Package package)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
            Packages = new List<Package> { package };
        }

        public ImportPackageBatchJobParameter(Guid batchJobContainerUuid, IList<ASTROFirmware> packages)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
            Packages = new List<Package>(packages);
        }

        public List<Package> Packages { get; set; }
    }

    public partial class MigrateTemplateDataToRadioParameter
    {
        public MigrateTemplateDataToRadioParameter(Guid batchJobContainerUuid, Guid radioUuid, Guid templateUuid, string jobDescription, bool applyToCurrentCodeplug)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
            RadioUuid = radioUuid;
            TemplateUuid = templateUuid;
            JobDescription = jobDescription;
            ApplyToCurrentCodeplug = applyToCurrentCodeplug;
        }

        public Guid RadioUuid { get; set; }

        public Guid TemplateUuid { get; set; }

        public bool ApplyToCurrentCodeplug { get; set; }
    }

    public partial class UpgradeRadioBatchJobParameter
    {
        public UpgradeRadioBatchJobParameter(Guid batchJobContainerUuid, RadioUpgradeRequest request)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
            Request = request;
        }

        public RadioUpgradeRequest Request { get; set; }
    }

    /// <summary>
    /// The security fields of the codeplug that a check before writing changed.
    /// </summary>
    public partial class SecurityFieldRequest
    {
        public SecurityFieldRequest()
        {
        }

        public SecurityFieldRequest(Codeplug codeplug)
        {
            Codeplug = codeplug;
        }

        public Codeplug Codeplug { get; set; }
    }

    /// <summary>
    /// The server's Radio Management licence of a region: how many radios it allows and uses.
    /// </summary>
    [Serializable]
    public class RadioManagementLicenseInfo
    {
        public RegionName? Region { get; set; }

        public int RadioCapacity { get; set; }

        public int UsedRadioCount { get; set; }
    }

    public partial class Job
    {
        public WorkMode WorkMode { get; set; }

        /// <summary>
        /// The read/write job container the server put the job in; later jobs of the batch go
        /// into the same one.
        /// </summary>
        public Guid? JobContainerUuid { get; set; }
    }

    /// <summary>
    /// The licences of an ASTRO model going from one flash code to another.
    /// </summary>
    [Serializable]
    public class APXRadioFeatureFilter : RadioFeatureFilter
    {
        public string ModelNumber { get; set; }

        public byte[] SourceFlashCode { get; set; }

        public byte[] TargetFlashCode { get; set; }
    }

    /// <summary>
    /// An ASTRO radio's upgrade to a firmware and template, with the features it gets.
    /// </summary>
    [Serializable]
    public class APXRadioUpgradeRequest : RadioUpgradeRequest
    {
        public List<RadioFeatureRequest> Features { get; set; }

        public Guid FWUuid { get; set; }

        public LicenseFrom LicenseFrom { get; set; }

        public bool IsFlashUpgrade { get; set; }

        public Guid RadioUuid { get; set; }

        public byte[] Flashcode { get; set; }

        public string FirmwareVersion { get; set; }

        public string DeviceInfoFields { get; set; }

        public string BBFBundleVersion { get; set; }

        public Guid TemplateUuid { get; set; }

        public ASKRelatedFields ASKRelatedFields { get; set; }

        public string IButtonSerialNumber { get; set; }

        public ValidateEntitySet ValidateSet { get; set; }
    }

    /// <summary>
    /// The owner's system key settings that an upgrade writes into the radio.
    /// </summary>
    [Serializable]
    public class ASKRelatedFields
    {
        public int? OwnerAdvancedKeyType { get; set; }

        public int? OwnerSystemID { get; set; }

        public int? OwnerWACNID { get; set; }

        public bool WriteProtect { get; set; }

        public bool ASKRequired { get; set; }
    }

    public partial class ASTROSyncData
    {
        public string DeviceInfoFields { get; set; }
    }

    /// <summary>
    /// The owner's advanced key IDs that an upgrade sets in the radio.
    /// </summary>
    [Serializable]
    public class HOptionAdvancedKeyIDs
    {
        public int? OwnerAdvancedKeyType { get; set; }

        public int? OwnerSystemID { get; set; }

        public int? OwnerWACNID { get; set; }

        public bool? WriteProtect { get; set; }

        public bool? ASKRequired { get; set; }
    }

    /// <summary>
    /// What the CPS is given and gives back when it upgrades a radio's codeplug to a template.
    /// </summary>
    public partial class SyncDataForASTROUpgradeForTemplateMode
    {
        public string ModelNumber { get; set; }

        public byte[] FlashCode { get; set; }

        public string IButtonSerialNumber { get; set; }

        public string FirmwareVersion { get; set; }

        public ASTROFirmware Firmware { get; set; }

        public bool bRefresh { get; set; }

        public APXTemplate SourceTemplate { get; set; }

        public APXTemplate TargetTemplate { get; set; }

        public APXTemplate TargetTemplateCross712Upgrade { get; set; }

        public HOptionAdvancedKeyIDs hOptionAdvancedKeyIDS { get; set; }

        public string RadioHostVersion { get; set; }

        public byte[] CpFileContent { get; set; }

        public List<RadioFeatureRequest> RadioFeaturesRequest { get; set; }
    }
}

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel
{
    public partial class CFSUpdateResult
    {
        public RadioFeatureObjects RadioFeatureObjs { get; set; }
    }

    /// <summary>
    /// The radio features that an update created and changed.
    /// </summary>
    [Serializable]
    public class RadioFeatureObjects
    {
        public List<RadioFeatureSummary> CreatedList { get; set; } = new List<RadioFeatureSummary>();

        public List<RadioFeatureSummary> UpdatedList { get; set; } = new List<RadioFeatureSummary>();

        public List<RadioFeatureSummary> RemovedList { get; set; } = new List<RadioFeatureSummary>();
    }
}

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.BatchOperationJobParameter
{
    public partial class DeleteQueryBatchJobParameter
    {
        public DeleteQueryBatchJobParameter(Guid batchJobContainerUuid)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
        }

        public Guid queryId { get; set; }

        public ValidateEntitySet EntitySet { get; set; }
    }

    public partial class MoveQuerysBatchJobParameter
    {
        public MoveQuerysBatchJobParameter(Guid batchJobContainerUuid)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
        }

        public Guid QueryUuid { get; set; }

        public Guid? QueryGroupUuidTo { get; set; }

        public ValidateEntitySet EntitySet { get; set; }
    }
}

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.ParameterClasses
{
    public partial class DeleteConfigurationBatchJobParameter
    {
        public DeleteConfigurationBatchJobParameter(Guid batchJobContainerUuid, Guid configurationUuid, ValidateEntitySet entitySet)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
            ConfigurationUuid = configurationUuid;
            EntitySet = entitySet;
        }

        public Guid ConfigurationUuid { get; set; }

        public ValidateEntitySet EntitySet { get; set; }

        public List<string> SharedSets { get; set; }
    }
}

namespace Pritatro.CommonCPS.Server.GenericModel
{
    public partial class InputOfUpgradeCPVersion
    {
        public KeyValuePair<Pritatro.CommonCPS.Server.EntityModel.Radio, Pritatro.CommonCPS.Server.EntityModel.Codeplug> EMRadio { get; set; }

        public Pritatro.CommonCPS.Server.EntityModel.Configuration EMConfiguration { get; set; }
    }
}

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.ConfigurationArgs
{
    /// <summary>
    /// A configuration's copy: its name, the suffix of its copied sets, and whether the sets are
    /// copied too (all but the sharable ones).
    /// </summary>
    [Serializable]
    public class CopyConfigurationArg
    {
        public Guid ConfigurationUuid { get; set; }

        public string ProposedConfigName { get; set; }

        public string ProposedSetSuffix { get; set; }

        public bool IsDeep { get; set; }

        public HashSet<string> SharableSetTypes { get; set; }
    }
}

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels
{
    /// <summary>
    /// A set type and the alias it is shown under.
    /// </summary>
    public class SetInfo
    {
        public string SetType { get; set; }

        public string SetAlias { get; set; }
    }

    /// <summary>
    /// The aliases of set types, as the loaded metadata registers them.
    /// </summary>
    public class NameMappingManager
    {
        private readonly Dictionary<string, SetInfo> sets = new Dictionary<string, SetInfo>();

        public static NameMappingManager Instance { get; } = new NameMappingManager();

        public void Register(SetInfo setInfo)
        {
            lock (sets)
            {
                sets[setInfo.SetType] = setInfo;
            }
        }

        public SetInfo GetSetInfo(string setType)
        {
            lock (sets)
            {
                SetInfo setInfo;
                return setType != null && sets.TryGetValue(setType, out setInfo) ? setInfo : null;
            }
        }
    }
}
