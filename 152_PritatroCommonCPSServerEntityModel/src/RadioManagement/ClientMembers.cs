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
    }

    public partial class Group
    {
        public byte[] Timestamp { get; set; }
    }

    public partial class APXRadio
    {
        public string ForeignIP { get; set; }
    }

    public partial class Codeplug
    {
        public Guid? FileUuid { get; set; }
    }

    public partial class APXCodeplug
    {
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

        public List<ASTROCACertificates> ASTROCACertificates { get; set; } = new List<ASTROCACertificates>();

        public List<ASTRODVRSFiles> ASTRODVRSFiles { get; set; } = new List<ASTRODVRSFiles>();

        public ASTROLanguagePack ASTROLanguagePack { get; set; }

        public List<ASTROVoiceAnnouncement> ASTROVoiceAnnouncements { get; set; } = new List<ASTROVoiceAnnouncement>();

        public byte[] AstroEnableFlashCode { get; set; }

        public bool? AstroOtarEnable { get; set; }

        public string BBFBundleVersion { get; set; }

        public int? BluetoothDunPeerIpAssignmentType { get; set; }

        public bool? BluetoothEnable { get; set; }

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

        public bool? OtarEnable { get; set; }

        public int? OwnerAdvKeyType { get; set; }

        public int OwnerWacnId { get; set; }

        public bool? P25LocationReporting { get; set; }

        public bool? RadioAliasEnable { get; set; }

        /// <summary>
        /// The template's radio systems as XML.
        /// </summary>
        public string RadioSystems { get; set; }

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
        public bool? ExpandedMDCIDRange { get; set; }

        public int? OrderId { get; set; }

        public string SelectedDataProfileName { get; set; }
    }

    public partial class ASTROFirmware
    {
        public string BPSoftwareVersion { get; set; }

        public List<ASTROFirmware> SubFirmwares { get; set; }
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
        public Guid Uuid { get; set; }

        public string Name { get; set; }
    }

    /// <summary>
    /// The entities whose timestamps the server checks before it changes RelatedObject's data.
    /// </summary>
    public partial class ValidateEntitySet
    {
        public Guid RelatedObject { get; set; }

        public ValidateFieldType Type { get; set; }

        public List<ValidatedField> ValidateEntityList { get; set; }
    }

    public partial class IPProgramSystem
    {
        public Guid Uuid { get; set; }

        public byte[] Timestamp { get; set; }
    }

    public partial class BatchOperationJob
    {
        public string JobDescription { get; set; }

        public int? ErrorCode { get; set; }

        public string ErrorMessage { get; set; }

        public JobStatus JobStatus { get; set; }

        public Guid JobContainerUuid { get; set; }
    }

    public partial class RadioFeature
    {
        public string LicenseName { get; set; }
    }

    public partial class RadioFeatureRequest
    {
        public string FeatureName { get; set; }

        public string LicenseName { get; set; }

        public FeatureStatus Status { get; set; }
    }

    public partial class RadioFeatureSummary
    {
        public int FeatureName { get; set; }

        public string ModelNumber { get; set; }

        public byte[] FlashCode { get; set; }

        public string SerialNumber { get; set; }

        public string RadioAlias { get; set; }

        public int? FeatureStatus { get; set; }

        public Guid DeviceUuid { get; set; }

        public Guid RadioFeatureUuid { get; set; }

        public string Comments { get; set; }

        public int? ReferenceCount { get; set; }
    }

    public partial class RadioInfoForApplyTemplate
    {
        public Guid RadioUuid { get; set; }

        public List<RadioFeatureRequest> FeaturesList { get; set; }

        public int CfsModelType { get; set; }
    }

    public partial class ImportRadioFromCSVRequest
    {
        public string SerialNumber { get; set; }

        public Guid? TemplateUuid { get; set; }

        public List<RadioFeatureRequest> FeaturesList { get; set; }
    }

    public partial class ImportRadioBatchJobParameter
    {
        public Radio Radio { get; set; }

        public string WarningMessage { get; set; }

        public Dictionary<int, int> OptionCount { get; set; }
    }

    public partial class CopyConfigurationBatchJobParameter
    {
        public SaveAsArgs Arg { get; set; }
    }

    public partial class PackingParameter_CheckRadioOrJobStatus
    {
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

    public partial class QuerySummary
    {
        public byte[] QueryNodeData { get; set; }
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

        public string DeviceInfoFields { get; set; }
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
        public List<RadioFeature> CreatedList { get; set; } = new List<RadioFeature>();

        public List<RadioFeature> UpdatedList { get; set; } = new List<RadioFeature>();
    }
}

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.BatchOperationJobParameter
{
    public partial class DeleteQueryBatchJobParameter
    {
        public Guid queryId { get; set; }

        public ValidateEntitySet EntitySet { get; set; }
    }

    public partial class MoveQuerysBatchJobParameter
    {
        public Guid QueryUuid { get; set; }

        public Guid? QueryGroupUuidTo { get; set; }

        public ValidateEntitySet EntitySet { get; set; }
    }
}

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.ParameterClasses
{
    public partial class DeleteConfigurationBatchJobParameter
    {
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
