using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A radio of the APX family, with the password its codeplug is read with.
    /// </summary>
    public partial class APXRadio : Radio
    {
        public string ReadPassword { get; set; }

        /// <summary>
        /// Whether the radio has been provisioned; a read job refuses such a radio outside
        /// maintenance mode, a factory reset refuses one that is not.
        /// </summary>
        public bool Provisioned { get; set; }

        /// <summary>
        /// The kind of APX radio; null for a plain radio.
        /// </summary>
        public APXRadioType? APXRadioType { get; set; }
    }

    public enum APXRadioType
    {
        MCC7500Series,
        Portable,
        Mobile
    }

    /// <summary>
    /// A codeplug of the APX family: the flash code bought for the radio, the radio's extended
    /// fields (a MultipleFieldsXML document), its options (the CFS, an
    /// <see cref="OptionsCollection"/> as XML) and the product model identifier the radio reports.
    /// </summary>
    public partial class APXCodeplug : Codeplug
    {
        /// <summary>
        /// The flash code bought for the radio, as its bytes (the decoded flash code).
        /// </summary>
        public byte[] AstroPurchasedFlashCode { get; set; }

        public string ExtendedFields { get; set; }

        public int? RadInfoLabtoolProductModelIdentifier_A37178 { get; set; }

        /// <summary>
        /// The language pack written with the codeplug; null for none.
        /// </summary>
        public ASTROLanguagePack ASTROLanguagePack { get; set; }

        public Guid? LanguagePackUuid { get; set; }

        /// <summary>
        /// The radio's language settings, a JSON list of <see cref="LanguageSettingDesc"/>.
        /// </summary>
        public string LanguageSetting { get; set; }

        /// <summary>
        /// The firmware the radio is upgraded to.
        /// </summary>
        public ASTROFirmware ASTROFirmware { get; set; }

        /// <summary>
        /// Flags of the codeplug; bit 0 marks a codeplug produced by an upgrade.
        /// </summary>
        public int ExtendedFlags { get; set; }

        public List<ASTROVoiceAnnouncement> ASTROVoiceAnnouncements { get; set; } = new List<ASTROVoiceAnnouncement>();

        public List<ASTROTTSVoiceAnnouncement> ASTROTTSVoiceAnnouncements { get; set; } = new List<ASTROTTSVoiceAnnouncement>();

        public List<ASTROCACertificates> ASTROCACertificates { get; set; } = new List<ASTROCACertificates>();

        public List<APXRadioSystem> APXRadioSystems { get; set; } = new List<APXRadioSystem>();

        public ASTROPasswordPolicy PasswordPolicy { get; set; }

        /// <summary>
        /// The template the codeplug was made from; null for none.
        /// </summary>
        // The columns of the codeplug that a read or write fills from its configuration.
        public byte[] PSK { get; set; }

        public short PSK_ID { get; set; }

        public int? OtarID { get; set; }

        public string PeerIP { get; set; }

        public string SubscriberIP { get; set; }

        public string BluetoothFriendlyName { get; set; }

        public string BluetoothDUNPeerIP { get; set; }

        public string BluetoothDUNSubscriberIP { get; set; }

        /// <summary>
        /// 0 for a dynamic peer IP address of Bluetooth DUN, 1 for a static one.
        /// </summary>
        public int BluetoothDunPeerIpAssignmentType { get; set; }

        public string UserName { get; set; }

        public int? HomeSystemId { get; set; }

        public bool? RadioInhibitedTrunking { get; set; }

        public int? OwnerAdvKeyType { get; set; }

        public int? OwnerWacnId { get; set; }

        public bool? AskRequired { get; set; }

        public bool AllowInvalidFrequency { get; set; }

        /// <summary>
        /// The records of each record set and their pools, as XML.
        /// </summary>
        public string RecSetCounts { get; set; }

        /// <summary>
        /// The programming history of the radio's Advanced System Keys, as XML.
        /// </summary>
        public string AstroSysKeyLog { get; set; }

        public bool BluetoothEnable { get; set; }

        public bool OtarEnable { get; set; }

        public bool? AstroOtarEnable { get; set; }

        public bool RadioAliasEnable { get; set; }

        public int? SecureOperation { get; set; }

        public string UserLoginUnitID { get; set; }

        public bool UserLoginUnitIDEnable { get; set; }

        public int UserLoginUnitIDTextSize { get; set; }

        public int? UserNameDisplayTextSize { get; set; }

        public bool? DisableWriteProtect { get; set; }
    }

    /// <summary>
    /// A codeplug template of the Radio Management server.
    /// </summary>
    [System.Runtime.Serialization.KnownType(typeof(APXTemplate))]
    public partial class Template : IEntity
    {
    }

    public partial class APXTemplate : Template
    {
        public byte[] AstroPurchasedFlashCode { get; set; }
    }

    /// <summary>
    /// A codeplug template of Matrix (PCR) radios.
    /// </summary>
    public partial class MatrixTemplate : Template
    {
        /// <summary>
        /// The licence (CFS) the template was made with; a codeplug that takes the template takes
        /// it too.
        /// </summary>
        public string CFS { get; set; }
    }

    /// <summary>
    /// A codeplug of a Matrix radio, which may be read with its hidden password.
    /// </summary>
    public partial class MatrixCodeplug : Codeplug
    {
    }
}
