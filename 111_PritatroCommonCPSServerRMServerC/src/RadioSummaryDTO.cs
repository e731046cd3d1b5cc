/*
 * Defines radio summary records for several product families on one shared base.
 * BaseRadioSummaryDTO holds identity, group, template, version, last-job and work-mode data, and
 * the APX, Matrix and TELTERA subclasses add family-specific settings. Most value-type members are
 * nullable, so a null can stand for a value that was not set, and reference-type members also
 * default to null.
 */
using System;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.RMServerContract
{
	/// <summary>
	/// Adds the APX family's settings to the base summary: flash codes as byte arrays, secure
	/// operation and AES flags, Bluetooth, Otar, user login, location and IP address settings,
	/// language and voice settings, PCI lists and secure hardware details.
	/// </summary>
	public class APXRadioSummaryDTO : BaseRadioSummaryDTO
	{
		public APXRadioType? APXRadioType { get; set; }
		public bool? RadioAliasEnable{ get; set;}
		public byte[] AstroPurchasedFlashCode { get; set; }
		public byte[] AstroEnableFlashCode { get; set; }
		public bool? AskRequired { get; set; }
		public int? OwnerAdvKeyType { get; set; }
		public int? HomeSystemId { get; set; }
		public int? OwnerWacnId { get; set; }
		public bool? DisableWriteProtect { get; set; }
		public bool? BluetoothEnable { get; set; }
		public string BluetoothFriendlyName { get; set; }
		public string BluetoothDUNPeerIP { get; set; }
		public string BluetoothDUNSubscriberIP { get; set; }
		public int? BluetoothDunPeerIpAssignmentType { get; set; }
		public string BluetoothPANNetworkBaseAddress { get; set; }
		public bool? OtarEnable { get; set; }
        /// <summary>
        /// Kept beside OtarEnable as separate nullable flags; nothing in this class links the three
        /// values.
        /// </summary>
        public bool? AstroOtarEnable { get; set; }
        public bool? MSOtarEnable { get; set; }
		public int? OtarID{ get; set; }
		public string UserName{ get; set; }
		public int? UserNameDisplayTextSize{ get; set; }
		public bool? UserLoginUnitIDEnable{ get; set; }
		public string UserLoginUnitID{ get; set; }
		public int? UserLoginUnitIDTextSize{ get; set; }
		public int? ArsMode{ get; set; }
		public string AutomaticRegistrationServerAddress{ get; set; }
		public int? GroupDataJobId{ get; set; }
		public int? SecureOperation{ get; set;}
		public bool? AESEnable{ get; set; }
		public bool? LocationEnable{ get; set;}
		public bool? P25LocationReporting{ get; set; }
		public bool? DirectLocationRegistration{ get; set; }
		public string LocationServerIPAddress{ get; set; }
        public string SubscriberIP { get; set; }
        public string PeerIP { get; set; }
        /// <summary>
        /// These are separate properties from SubscriberIP and PeerIP above, and nothing here ties
        /// each pair together.
        /// </summary>
        public string SubscriberIP_A41819 { get; set; }
        public string PeerIP_A41818 { get; set; }
        public string ForeignIP { get; set; }
		public int? ExtendedFlags { get; set; }
        public string LanguageSetting { get; set; }
        public string VASetting { get; set; }
        public string LPWarningCode { get; set; }
        public string DeviceInfoFields { get; set; }
        /// <summary>
        /// The three PCI lists are held as single strings, so their inner format is set by whatever
        /// fills them.
        /// </summary>
        public string AvailablePCIs { get; set; }
        public string ConfiguraitonUsedPCIs { get; set; }
        public string VisiblePCIs { get; set; }
        public string MaceSecureHardwareType { get; set; }
        public string MaceSecureHardwareVersion { get; set; }
        public DateTime? LastContactTime { get; set; }
        /// <summary>
        /// A plain bool, so it always has a value, false when unset, unlike the nullable flags
        /// around it.
        /// </summary>
        public bool Provisioned { get; set; }
		public int? VRID { get; set; }
		public bool? DVRSHardwareEnable { get; set; }
	}


    /// <summary>
    /// Holds the columns shared by every family's summary: device and serial ids, group, template
    /// and configuration names, version strings, last-job data, programming state and the work
    /// mode.
    /// </summary>
    public class BaseRadioSummaryDTO
    {
        public string DeviceID { get; set; }
        public Guid? GroupUuid { get; set; }
        public string SerialNumber { get; set; }
        public string ModelNumber { get; set; }
        public string RadioAlias { get; set; }
        public string TemplateName { get; set; }
        public string ConfigurationName { get; set; }
        public string CodeplugVersion { get; set; }
        public string FirmwareVersion { get; set; }
        public string BBFBundleVersion { get; set; }
        public int? RadioStatus { get; set; }
        public string LastJobName { get; set; }
        /// <summary>
        /// These describe the last job and are nullable, unlike the non-null JobStatus and JobType
        /// in JobDTO.
        /// </summary>
        public JobStatus? JobStatus { get; set; }
        public JobType? JobType { get; set; }
        public int? ProductFamily { get; set; }
        public int? ChangeIndicator { get; set; }
        public string Comments { get; set; }
        public string GroupName { get; set; }
        public DateTime? LastProgrammedDate { get; set; }
        public bool? UpgradeAbility { get; set; }
        public IPProgramSystemType? IPProgramSystemType { get; set; }
        public string IPProgramSystemAlias { get; set; }
        public string ProvisioningName { get; set; }

        /// <summary>
        /// Not nullable, so every summary carries a work mode, the enum's default value if it was
        /// never set.
        /// </summary>
        public WorkMode WorkMode { get; set; }
        public string CFS { get; set; }
        public bool? IsHasPba { get; set; }

        public PacIdentifier PacIdentifier { get; set; }
    }

    /// <summary>
    /// Adds Matrix-family settings: radio and CAI ids, password policy and attempt counters,
    /// subscriber and accessory addresses, WAVE values, link and master settings, region, DMR3
    /// controller data, language settings and hardware identifiers.
    /// </summary>
    public class MatrixRadioSummaryDTO : BaseRadioSummaryDTO
    {
        public int? RadioId { get; set; }
        public int? CAI { get; set; }
        public string FiveToneId { get; set; }

        public PCRPasswordPolicy PasswordPolicy { get; set; }
        public string CodeplugPassword { get; set; }
        /// <summary>
        /// Both counters are nullable, so either can be absent independently of the policy.
        /// </summary>
        public int? MaxAttempts { get; set; }
        public int? PasswordRemainAttempts { get; set; }
        public string SubscriberIP { get; set; }
        public int? SubscriberPort { get; set; }
        public string AccessoryIP { get; set; }

        public string WAVEUSERID { get; set; }
        public string WAVEUSERPASSWORD { get; set; }
        public string WAVEACTIVATIONCODE { get; set; }

        public bool? BluetoothEnable { get; set; }
        public bool? RadioIdCAIEanble { get; set; }

        /// <summary>
        /// The EntityModel qualifier pins LinkType to that namespace's type.
        /// </summary>
        public EntityModel.LinkType? LinkType { get; set; }
        public string MasterIP { get; set; }
        /// <summary>
        /// This port is a string, while SubscriberPort above is an int.
        /// </summary>
        public string MasterUDPPort { get; set; }
        public string AuthenticationKey { get; set; }
        public RegionName? RegionName { get; set; }

        public string DMR3ControllerIP { get; set; }
        public string DMR3ControllerUDPPort { get; set; }
        public string DMR3NetworkID { get; set; }

        public string LanguageSetting { get; set; }
        public string VASetting { get; set; }

        public string PhysicalSerialNumber { get; set; }
        public string FirmwareType { get; set; }

        public string TanapaNo { get; set; }
        public string CFSHardwareID { get; set; }
        /// <summary>
        /// A non-nullable int, so it reads 0 when no count was set.
        /// </summary>
        public int PCRDeviceCertificatesCount { get; set; }
    }

	/// <summary>
	/// TELTERA family summary; firmware and home set each pair a Uuid with a display string that is
	/// expected to describe the same item.
	/// </summary>
	public class TELTERARadioSummaryDTO : BaseRadioSummaryDTO
	{
        public string IMEI { get; set; }
        public string ProductIdentifier { get; set; }
        public string ManufacturerName { get; set; } 

        /// <summary>
        /// Nothing in this class keeps each Uuid and its paired string in step; whatever fills the
        /// DTO must set both.
        /// </summary>
        public Guid? TELTERAFirmwareUuid { get; set; }
        public string TELTERAFirmwareVersion { get; set; }

        public Guid? TELTERAHomeSetUuid { get; set; }
        public string HomeSetPackageName { get; set; }

        /// <summary>
        /// Nullable, so null means no staged state was supplied.
        /// </summary>
        public bool? IsStaged { get; set; }
        public string AppSetting { get; set; }
        public string AppCFS { get; set; }
        public string CertificateSetting { get; set; }
    }
}
