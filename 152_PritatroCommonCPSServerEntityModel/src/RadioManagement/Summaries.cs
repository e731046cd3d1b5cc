using System;
using System.Collections.Generic;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The server's summary of an entity that the Radio Management client shows in its grids; a
    /// copy is a member-wise one.
    /// </summary>
    [Serializable]
    public abstract class SummaryBase : IEntity, ICloneable
    {
        public Guid Uuid { get; set; }

        public byte[] Timestamp { get; set; }

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    [Serializable]
    [System.Runtime.Serialization.KnownType(typeof(TELTERAHomeSetPackageSummary))]
    [System.Runtime.Serialization.KnownType(typeof(ASTROFirmwareSummary))]
    [System.Runtime.Serialization.KnownType(typeof(ASTROLanguagePackSummary))]
    [System.Runtime.Serialization.KnownType(typeof(ASTROVoiceAnnouncementSummary))]
    [System.Runtime.Serialization.KnownType(typeof(ASTROCACertificatesSummary))]
    [System.Runtime.Serialization.KnownType(typeof(ASTRODVRSFilesSummary))]
    public class PackageSummary : SummaryBase
    {
        public Guid? FileUuid { get; set; }

        public DateTime? CreatedDate { get; set; }

        public DateTime? ModifiedDate { get; set; }

        public string Comment { get; set; }

        public string PackageName { get; set; }

        public string PackageVersion { get; set; }

        public long? FileSize { get; set; }

        public int? ReferenceCount { get; set; }
    }

    [Serializable]
    public class ASTROPackageSummary : PackageSummary
    {
        public string PackageDescription { get; set; }

        public int ReferenceCountInConfiguration { get; set; }

        public int ReferenceCountInConfigurationRadios { get; set; }

        public int ReferenceCountInTemplate { get; set; }

        public int ReferenceCountInTemplateRadios { get; set; }
    }

    [Serializable]
    public class ASTROFirmwareSummary : ASTROPackageSummary
    {
        public int HfwsFlag { get; set; }

        public string DspVersion { get; set; }

        public string SoftwareVersion { get; set; }

        public string MaceFlashVersion { get; set; }

        public string PsdtVersion { get; set; }

        public string OptBrdHwHostVersion { get; set; }

        public string LTEOptBrdHwHostVersion { get; set; }

        public string ConBrdHwHostVersion { get; set; }

        public string TargetModel { get; set; }

        public bool? IsFreonFirmwareUpgradeFile { get; set; }

        public bool? IsOMAPFirmwareUpgradeFile { get; set; }

        public string BaseSoftwareVersion { get; set; }

        public DateTime? BuildTimestamp { get; set; }

        public string TargetRelease { get; set; }

        public string MaxCodeplugVersion { get; set; }

        /// <summary>
        /// The <see cref="CommonDBConstants.TargetReleaseType"/> as its number.
        /// </summary>
        public int? TargetReleaseType { get; set; }
    }

    [Serializable]
    public class ASTROLanguagePackSummary : ASTROPackageSummary
    {
        public string PackageLanguage { get; set; }

        public string LpID { get; set; }

        public string CompatibleVersion { get; set; }
    }

    /// <summary>
    /// A PCR language pack: its ID as the package names it, and its family
    /// (<see cref="EntityModel.LanguagePackFamily"/> as its number).
    /// </summary>
    [Serializable]
    public class PCRLanguagePackSummary : PackageSummary
    {
        public string LpID { get; set; }

        public int LanguagePackFamily { get; set; }
    }

    [Serializable]
    public class ASTROVoiceAnnouncementSummary : ASTROPackageSummary
    {
        /// <summary>
        /// How long the package's announcements play.
        /// </summary>
        public int Duration { get; set; }
    }

    [Serializable]
    public class ASTROCACertificatesSummary : ASTROPackageSummary
    {
    }

    [Serializable]
    public class ASTRODVRSFilesSummary : ASTROPackageSummary
    {
        public long? DVRSFileHash { get; set; }

        public DateTime? DVRSTimestamp { get; set; }

        public string ConfigDataName { get; set; }

        public string DVRType { get; set; }
    }

    [Serializable]
    public class ConfigurationViewSummary : SummaryBase
    {
        public string Name { get; set; }

        public string Comment { get; set; }

        public DateTime? CreatedDate { get; set; }

        public DateTime? ModifiedDate { get; set; }

        public Guid? DBNodeUuid { get; set; }

        public int RadioCount { get; set; }

        public int VersionStamp { get; set; }

        public int ProductLine { get; set; }

        public string OrginalCPVersion { get; set; }

        public string Original_RadioSN { get; set; }

        public string Original_FirmwareVersion { get; set; }
    }

    [Serializable]
    public class APXConfigurationViewSummary : ConfigurationViewSummary
    {
        public byte[] OriginalFlashCode { get; set; }

        public string OriginalModelNumber { get; set; }

        public string Original_CFS { get; set; }
    }

    /// <summary>
    /// The radio columns that the profile, system and OTAR grids show beside each radio.
    /// </summary>
    [Serializable]
    public abstract class RadioInfoSummaryBase : SummaryBase
    {
        public Guid? RadioUuid { get; set; }

        public string SerialNumber { get; set; }

        public string RadioAlias { get; set; }

        public string TemplateName { get; set; }

        public string ConfigurationName { get; set; }

        /// <summary>
        /// The <see cref="CommonDBConstants.RadioStatus"/> as its number.
        /// </summary>
        public int? RadioStatus { get; set; }
    }

    [Serializable]
    public class APXDataProfileSummary : SummaryBase
    {
        /// <summary>
        /// The radio-wide addresses that the profile's own addresses are checked against, and the
        /// profile's type.
        /// </summary>
        public string DataWidePeerIP { get; set; }

        public string DataWideSubscriberIP { get; set; }

        public string DataWideBTDUNPeerIP { get; set; }

        public string DataWideBTDUNSubscriberIP { get; set; }

        public string DataProfileType { get; set; }

        public Guid? CodeplugUuid { get; set; }

        public Guid? RadioUuid { get; set; }

        public string SerialNumber { get; set; }

        public string RadioAlias { get; set; }

        public string TemplateName { get; set; }

        public string ConfigurationName { get; set; }

        public int? RadioStatus { get; set; }

        public JobStatus? JobStatus { get; set; }

        public string ProfileName { get; set; }

        public string AirInterfaceIP { get; set; }

        public string PeerIP { get; set; }

        public string SubscriberIP { get; set; }

        public string BluetoothDUNPeerIP { get; set; }

        public string BluetoothDUNSubscriberIP { get; set; }

        public string BluetoothPANNetworkBaseAddress { get; set; }

        public bool? AutoGenerateIPs { get; set; }

        public int? SystemType { get; set; }

        public int? PacketDataMode { get; set; }

        public bool? NatEnable { get; set; }

        public int? BluetoothDunPeerIpAssignmentType { get; set; }

        public bool? BluetoothEnable { get; set; }

        public int? ArsMode { get; set; }

        public string AutomaticRegistrationServerAddress { get; set; }

        public bool? LocationEnable { get; set; }

        public bool? P25LocationReporting { get; set; }

        public bool? DirectLocationRegistration { get; set; }

        public string LocationServerIPAddress { get; set; }
    }

    [Serializable]
    public class APXRadioSystemSummary : SummaryBase
    {
        public Guid? RadioUuid { get; set; }

        public string SerialNumber { get; set; }

        public string RadioAlias { get; set; }

        public string TemplateName { get; set; }

        public string ConfigurationName { get; set; }

        public string CodeplugVersion { get; set; }

        public string Comments { get; set; }

        public int? RadioStatus { get; set; }

        public JobStatus? JobStatus { get; set; }

        public string SystemName { get; set; }

        public int? SystemId { get; set; }

        public AstroSystemType? SystemType { get; set; }

        public AstroSystemSubType? SystemSubType { get; set; }

        public int? RadioId { get; set; }

        public bool? AskRequired { get; set; }

        public bool ExpandedMDCIDRange { get; set; }
    }

    [Serializable]
    public class APXSystemInfoSummary : SummaryBase
    {
        public string SystemName { get; set; }

        public int? SystemId { get; set; }

        /// <summary>
        /// The home WACN ID of an ASTRO 25 system.
        /// </summary>
        public int? WacnId { get; set; }

        /// <summary>
        /// The <see cref="EntityModel.AstroSystemType"/> as its number.
        /// </summary>
        public int? SystemType { get; set; }

        /// <summary>
        /// The <see cref="CommonDBConstants.AstroSystemSubType"/> as its number.
        /// </summary>
        public int? SystemSubType { get; set; }

        public bool? AskRequired { get; set; }

        public int RadioCount { get; set; }
    }

    [Serializable]
    public class APXSystemRadioInfoSummary : RadioInfoSummaryBase
    {
        public int SystemCount { get; set; }
    }

    [Serializable]
    public class DataProfileInfo : SummaryBase
    {
        public string ProfileName { get; set; }

        /// <summary>
        /// The <see cref="EntityModel.AstroSystemType"/> as its number.
        /// </summary>
        public int? SystemType { get; set; }

        public int ReferenceCount { get; set; }
    }

    [Serializable]
    public class ProfileRadioInfoSummary : SummaryBase
    {
        public Guid RadioUuid { get; set; }

        public string SerialNumber { get; set; }

        public string RadioAlias { get; set; }

        public string TemplateName { get; set; }

        public string ConfigurationName { get; set; }

        public int? RadioStatus { get; set; }

        public int ReferenceCount { get; set; }
    }

    [Serializable]
    [System.Runtime.Serialization.KnownType(typeof(APXTemplateSummary))]
    public class TemplateSummary : SummaryBase
    {
        public string Name { get; set; }

        public string Comment { get; set; }

        public string ModelNumber { get; set; }

        /// <summary>
        /// The <see cref="EntityModel.ProductFamily"/> of the template's model.
        /// </summary>
        public long? ProductFamily { get; set; }

        public string CodeplugVersion { get; set; }

        public string FirmwareVersion { get; set; }

        public string BBFBundleVersion { get; set; }

        public Guid FileUuid { get; set; }

        public DateTime? ModifiedDate { get; set; }

        public int RadioReferencedCount { get; set; }

        public int VATotalCount { get; set; }

        /// <summary>
        /// The template's DVRS files, as an XML list.
        /// </summary>
        public string ASTRODVRSFiles { get; set; }

        public bool? DVRSHardwareEnable { get; set; }

        public long DVRSHashCode { get; set; }
    }

    [Serializable]
    public class APXTemplateSummary : TemplateSummary
    {
        public int? LanguageIndex { get; set; }

        public Guid? LanguagePackUuid { get; set; }
    }

    [Serializable]
    [System.Runtime.Serialization.KnownType(typeof(APXRadioSummary))]
    [System.Runtime.Serialization.KnownType(typeof(ASTRORadioSummary))]
    public class RadioSummary : SummaryBase
    {
        public string SerialNumber { get; set; }

        public string ModelNumber { get; set; }

        public string DeviceID { get; set; }

        public string RadioAlias { get; set; }

        public string Comments { get; set; }

        public long? ProductFamily { get; set; }

        public string CodeplugVersion { get; set; }

        public string FirmwareVersion { get; set; }

        public string BBFBundleVersion { get; set; }

        public int? ChangeIndicator { get; set; }

        public bool? UpgradeAbility { get; set; }

        public bool? IsOutOfSync { get; set; }

        public bool? IsHasPba { get; set; }

        /// <summary>
        /// The <see cref="CommonDBConstants.RadioStatus"/> as its number.
        /// </summary>
        public int? RadioStatus { get; set; }

        public JobStatus? JobStatus { get; set; }

        public JobType? JobType { get; set; }

        public CruncherStatus? CruncherStatus { get; set; }

        public CommonErrorCode? SyncErrorCode { get; set; }

        public Guid? LastJobUuid { get; set; }

        public string LastJobName { get; set; }

        public byte[] LastJobTimestamp { get; set; }

        public Guid? GroupUuid { get; set; }

        public string GroupName { get; set; }

        public Guid? TemplateUuid { get; set; }

        public string TemplateName { get; set; }

        public byte[] TemplateTimestamp { get; set; }

        public Guid? ConfigurationUuid { get; set; }

        public string ConfigurationName { get; set; }

        public int? OriginalConfigurationVersionStamp { get; set; }

        public int? CurrentConfigurationVersionStamp { get; set; }

        public Guid? WorkingCodeplugUuid { get; set; }

        public byte[] WorkingCodeplugTimestamp { get; set; }

        public Guid? IPProgramSystemUuid { get; set; }

        public string IPProgramSystemAlias { get; set; }

        /// <summary>
        /// The mode the radio is kept for.
        /// </summary>
        public WorkMode? WorkMode { get; set; }

        /// <summary>
        /// The radio's flash code (CFS); null once the client has read its features.
        /// </summary>
        public string CFS { get; set; }
    }

    [Serializable]
    public class APXRadioSummary : RadioSummary
    {
        /// <summary>
        /// The resource ID of the warning the radio's language pack gives a write; empty when none.
        /// </summary>
        public string LPWarningCode { get; set; }

        /// <summary>
        /// Whether the radio has been provisioned.
        /// </summary>
        public bool Provisioned { get; set; }

        public string PeerIP { get; set; }

        public string SubscriberIP { get; set; }

        public string BluetoothDUNPeerIP { get; set; }

        public string BluetoothDUNSubscriberIP { get; set; }

        /// <summary>
        /// The flash code the radio was bought with, encoded as the codeplug keeps it.
        /// </summary>
        public byte[] AstroPurchasedFlashCode { get; set; }

        /// <summary>
        /// The user PIN, encoded as the codeplug keeps it.
        /// </summary>
        public string UserPIN { get; set; }

        public ASTROPasswordPolicy PasswordPolicy { get; set; }
    }

    /// <summary>
    /// An ASTRO radio as the radio grid lists it: the fields of its working codeplug that the grid
    /// shows and edits.
    /// </summary>
    [Serializable]
    public class ASTRORadioSummary : APXRadioSummary
    {
        public string TuningVersion { get; set; }

        public bool PasswordPerDevice { get; set; }

        public bool? AESEnable { get; set; }

        public bool ASTROOtarEnable { get; set; }

        public int? ArsMode { get; set; }

        public bool? AskRequired { get; set; }

        public int AssignmentType { get; set; }

        public string AutoRegServerAddress { get; set; }

        public bool BluetoothEnable { get; set; }

        public string BluetoothFriendlyName { get; set; }

        public string BluetoothPANNetworkBaseAddress { get; set; }

        public bool? DVRSHardwareEnable { get; set; }

        public string DeviceInfoFields { get; set; }

        public bool? DirectLocationRegistration { get; set; }

        public bool? DisableWriteProtect { get; set; }

        public int? ExtendedFlags { get; set; }

        public string ForeignIP { get; set; }

        public int? GroupDataJobId { get; set; }

        public string LocServerIPAddress { get; set; }

        public bool? LocationEnable { get; set; }

        public bool? MSOtarEnable { get; set; }

        public string MaceSecureHardwareType { get; set; }

        public bool OtarEnable { get; set; }

        public int? OtarID { get; set; }

        public int? OwnerAdvKeyType { get; set; }

        public int? OwnerSystemId { get; set; }

        public bool? P25LocationReporting { get; set; }

        public string PassWord { get; set; }

        public string PeerIP_Link2 { get; set; }

        public bool RadioAliasEnable { get; set; }

        public int? SecureOperation { get; set; }

        public string SubscriberIP_Link2 { get; set; }

        public string UserLoginUnitID { get; set; }

        public bool UserLoginUnitIDEnable { get; set; }

        public int UserLoginUnitIDTextSize { get; set; }

        public string UserName { get; set; }

        public int? UserNameDisplayTextSize { get; set; }

        public int? VRID { get; set; }

        public APXRadioType? APXRadioType { get; set; }

        /// <summary>
        /// The radio's language settings, a JSON list of <see cref="LanguageSettingDesc"/>.
        /// </summary>
        public string LanguageSetting { get; set; }

        /// <summary>
        /// The names of the voice announcement files written to the radio.
        /// </summary>
        public string VASetting { get; set; }
    }

    [Serializable]
    [System.Runtime.Serialization.KnownType(typeof(BatchOperationJobContainer))]
    public class JobContainerSummary : SummaryBase
    {
        public string JobName { get; set; }

        public JobType JobType { get; set; }

        public JobContainerStatus JobContainerStatus { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime? ScheduleStartDate { get; set; }

        public DateTime? ScheduleEndDate { get; set; }

        public int? ItemsCount { get; set; }

        public int? FinishedJobsCount { get; set; }

        public int? FailedJobsCount { get; set; }

        public bool IsMigrationJob { get; set; }
    }

    [Serializable]
    public class BatchOperationJobContainer : JobContainerSummary
    {
        /// <summary>
        /// How many items the batch works on.
        /// </summary>
        public int JobsCount { get; set; }
    }

    [Serializable]
    [System.Runtime.Serialization.KnownType(typeof(ReadWriteJobViewSummary))]
    [System.Runtime.Serialization.KnownType(typeof(BatchOpJobViewSummary))]
    public class JobSummaryViewEntity : SummaryBase
    {
        public string Name { get; set; }

        public DateTime? ExecutedDate { get; set; }

        public Guid JobContainerSummaryUUID { get; set; }

        public JobStatus? JobStatus { get; set; }

        public CruncherStatus? CruncherStatus { get; set; }

        public JobType? JobType { get; set; }

        public string Parameters { get; set; }

        public int? ErrorCode { get; set; }

        public string ErrorMessage { get; set; }

        public string WarningMessage { get; set; }

        public string InformationMessage { get; set; }
    }

    [Serializable]
    public class ReadWriteJobViewSummary : JobSummaryViewEntity
    {
        public string SerialNumber { get; set; }

        public string ModelNumber { get; set; }

        public string ProductIdentifier { get; set; }

        public string DeviceID { get; set; }

        public string TemplateName { get; set; }

        public string ConfigurationName { get; set; }

        public string RadioAlias { get; set; }

        public WorkMode WorkMode { get; set; }
    }

    [Serializable]
    public class BatchOpJobViewSummary : JobSummaryViewEntity
    {
    }

    /// <summary>
    /// A read or write job of one radio, with the radio, codeplug and job container it ran for.
    /// </summary>
    [Serializable]
    public class ReadWriteJob : Job
    {
        public Radio Radio { get; set; }

        public Codeplug Codeplug { get; set; }

        public JobContainerSummary JobContainer { get; set; }

        public DateTime? CreatedDate { get; set; }

        public DateTime? ExecutedDate { get; set; }

        public JobStatus? JobStatus { get; set; }

        public CruncherStatus? CruncherStatus { get; set; }

        public string Parameters { get; set; }

        public int? ErrorCode { get; set; }

        public string ErrorMessage { get; set; }

        public string WarningMessage { get; set; }

        public string InformationMessage { get; set; }
    }

    [Serializable]
    public class GeneralPackageSummary : PackageSummary
    {
        public string PackageDescription { get; set; }

        public string ManifestRoot { get; set; }

        public string ManifestVersion { get; set; }
    }

    /// <summary>
    /// A package of TELTERA devices: an application (with its label and version code), a home set
    /// (with its activity set and home layout) or another device package.
    /// </summary>
    [Serializable]
    public class TELTERAPackageSummary : PackageSummary
    {
        public string PackageLabel { get; set; }

        public int? PackageVersionCode { get; set; }

        public string ActivitySetName { get; set; }

        public string HomeLayoutDescription { get; set; }
    }

    /// <summary>
    /// A home set of TELTERA devices, with the panels and widgets of its home layout and of its
    /// activities (as "2 Panels, 5 Widgets").
    /// </summary>
    [Serializable]
    public class TELTERAHomeSetPackageSummary : TELTERAPackageSummary
    {
        public string HomeLayout { get; set; }

        public string Activities { get; set; }
    }

    [Serializable]
    public partial class RadioFeatureSummary : SummaryBase
    {
    }

    [Serializable]
    public class ApplicationFeatureSummary : SummaryBase
    {
        public string FeatureName { get; set; }

        public string Comments { get; set; }
    }

    public partial class IPProgramSystem
    {
    }

    /// <summary>
    /// How far the server has come in clearing old data, per kind of data.
    /// </summary>
    public class ClearDataProgressReport
    {
        public ClearDataStatus CurrentStatus { get; set; }

        public List<ClearDataInfo> ProgressList { get; set; } = new List<ClearDataInfo>();
    }

    public class ClearDataInfo
    {
        public ClearDataType DataType { get; set; }

        public string Description { get; set; }

        public int TotalCount { get; set; }

        public int FinishCount { get; set; }

        public string Reason { get; set; }
    }

    /// <summary>
    /// An entity and the field of it that the server checks, with the timestamp the client read.
    /// </summary>
    public class ValidatedField
    {
        public ValidatedField(Guid uuid, ValidateFieldType fieldType, byte[] timestamp)
        {
            this.Uuid = uuid;
            this.FieldType = fieldType;
            this.Timestamp = timestamp;
        }

        public ValidatedField()
        {
        }

        public Guid Uuid { get; set; }

        public ValidateFieldType FieldType { get; set; }

        public ValidateFieldType Type
        {
            get { return FieldType; }
            set { FieldType = value; }
        }

        public byte[] Timestamp { get; set; }
    }

    public partial class ValidateEntitySet
    {
    }

    public partial class RadioInfoForApplyTemplate
    {
    }

    [Serializable]
    public class ASTRODVRSFiles : ASTROPackage
    {
        public long? DVRSFileHash { get; set; }

        public DateTime? DVRSTimestamp { get; set; }

        public string ConfigDataName { get; set; }

        public string DVRType { get; set; }
    }
}

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A password of TELTERA devices, kept on the server under its ID and alias.
    /// </summary>
    [Serializable]
    public class TELTERAPassword : SummaryBase
    {
        public string PasswordID { get; set; }

        public string PasswordAlias { get; set; }

        public string PasswordValue { get; set; }
    }
}
