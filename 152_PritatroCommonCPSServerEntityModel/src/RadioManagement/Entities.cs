using System;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    // The members of the stored entities that the Radio Management client reads.
    public partial interface IEntity
    {
        Guid Uuid { get; set; }

        byte[] Timestamp { get; set; }
    }

    public partial class Radio
    {
        public Guid Uuid { get; set; }

        public byte[] Timestamp { get; set; }

        public string Comments { get; set; }

        public CommonDBConstants.RadioStatus? RadioStatus { get; set; }

        public WorkMode WorkMode { get; set; }

        /// <summary>
        /// The codeplug last written to or read from the radio.
        /// </summary>
        public Codeplug WorkingCodeplug { get; set; }

        /// <summary>
        /// The codeplug the radio is to be programmed with next.
        /// </summary>
        public Codeplug CurrentCodeplug { get; set; }

        public ReadWriteJob LastJob { get; set; }
    }

    [System.Runtime.Serialization.KnownType(typeof(APXCodeplug))]
    public partial class Codeplug
    {
        public Guid Uuid { get; set; }

        public byte[] Timestamp { get; set; }

        public string RadioAlias { get; set; }

        public DateTime? LastProgrammedDate { get; set; }

        public Guid? TemplateUuid { get; set; }

        public Template Template { get; set; }

        public Guid? ConfigurationUuid { get; set; }

        /// <summary>
        /// The radio's options (an OptionsCollection as XML).
        /// </summary>
        public string CFS { get; set; }

        public Configuration Configuration { get; set; }
    }

    public partial class Template
    {
        public Guid Uuid { get; set; }

        public byte[] Timestamp { get; set; }

        public string Name { get; set; }
    }

    public partial class RMFile
    {
        public int? Length { get; set; }
    }

    public partial class RecordSummary
    {
        public int? ReferedCount { get; set; }
    }

    public partial class APXTemplate
    {
        public bool? WiFiEnable { get; set; }
    }

    public partial class Package
    {
        public string Comment { get; set; }

        public byte[] Timestamp { get; set; }
    }

    /// <summary>
    /// A package of ASTRO radios: firmware, language packs, voice announcements, CA certificates and
    /// DVRS files.
    /// </summary>
    [Serializable]
    public class ASTROPackage : Package
    {
        public string PackageDescription { get; set; }

        public int? ReferenceCount { get; set; }
    }
}

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// An OTAR (over-the-air rekeying) profile of ASTRO radios.
    /// </summary>
    public class APXOtarProfile : IEntity
    {
        public Guid Uuid { get; set; }

        public byte[] Timestamp { get; set; }

        /// <summary>
        /// The profile's name.
        /// </summary>
        public string Profile { get; set; }

        public bool? IndependentList { get; set; }

        public int? OtarID { get; set; }
    }
}

namespace Pritatro.CommonCPS.Server.EntityModel
{
    public partial class ASTROFirmware
    {
        public string BaseSoftwareVersion { get; set; }

        public DateTime? BuildTimestamp { get; set; }

        public string TargetRelease { get; set; }

        public string MaxCodeplugVersion { get; set; }

        /// <summary>
        /// The <see cref="CommonDBConstants.TargetReleaseType"/> as its number.
        /// </summary>
        public int? TargetReleaseType { get; set; }
    }

    public partial class Configuration : IEntity
    {
        public Guid Uuid { get; set; }

        public byte[] Timestamp { get; set; }

        public string Comment { get; set; }

        public DateTime? CreatedDate { get; set; }

        public Guid? DBNodeUuid { get; set; }

        /// <summary>
        /// How many radios use the configuration.
        /// </summary>
        public int RadioCount { get; set; }
    }

    /// <summary>
    /// A data profile of an ASTRO codeplug: the radio's packet data addresses and modes.
    /// </summary>
    public partial class APXDataProfile : IEntity
    {
        public Guid Uuid { get; set; }

        public byte[] Timestamp { get; set; }

        public Guid? CodeplugUuid { get; set; }

        public string Name { get; set; }

        public string AirInterfaceAddress { get; set; }

        public string PeerIP { get; set; }

        public string SubscriberIP { get; set; }

        public string AstroBluetoothDunPeerIp { get; set; }

        public string AstroBluetoothDunSubscriberIp { get; set; }

        /// <summary>
        /// True when the addresses are made from the radio's, not entered.
        /// </summary>
        public bool? InheritFlag { get; set; }

        /// <summary>
        /// The <see cref="EntityModel.AstroSystemType"/> as its number.
        /// </summary>
        public int? SystemType { get; set; }

        public int? PacketDataMode { get; set; }

        public bool? NatEnable { get; set; }

        public int? BluetoothDunPeerIpAssignmentType { get; set; }

        public int? ArsMode { get; set; }

        public string AutomaticRegistrationServerAddress { get; set; }
    }

    public partial class APXRadioSystem : IEntity
    {
        public Guid Uuid { get; set; }

        public byte[] Timestamp { get; set; }

        public AstroSystemType? SystemType { get; set; }

        public AstroSystemSubType? SystemSubType { get; set; }

        public int? RadioId { get; set; }

        public bool? AskRequired { get; set; }

        public int? CoverageType { get; set; }

        public int? WacnId { get; set; }
    }
}

namespace Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels
{
    public partial class ConfigurationExtention
    {
        public DateTime? ModifiedDate { get; set; }

        public int VersionStamp { get; set; }
    }
}
