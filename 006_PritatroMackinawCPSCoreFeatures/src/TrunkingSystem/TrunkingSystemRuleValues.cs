namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    // Stored values of the list fields the trunking system rules compare with, from the fields'
    // lists (LOVs). A name the field's list does not hold is given a value outside the list
    // (negative), so that the field never equals it.

    /// <summary>TrkSysGeneralCoverageType_A7782 (sparse): Disabled 0, SmartZone 3, Intra-WACN Roaming 5, Inter-WACN Roaming 6, SmartZone OmniLink 7</summary>
    public enum GeneralCoverageType
    {
        StateAnalog = -1,
        StateDigital = -2,
        StateCombined = -3,
        StateCombinedSCR = -4,
    }

    /// <summary>TrkSysGeneralCoverageType_A7782 (sparse): Disabled 0, SmartZone 3, Intra-WACN Roaming 5, Inter-WACN Roaming 6, SmartZone OmniLink 7</summary>
    public enum TrkSysGeneralCoverageTypeEnum
    {
        APCO25_OMNILINK = 7,
        APCO25_CAI = -1,
        SMARTZONE_AMSS = -2,
        FORCED = -3,
    }

    /// <summary>TrkSysSecureMultikey*SecureClearStrapping: Clear, Secure, Select</summary>
    public enum EnhTrkSysSecureMultikeyStrappingEnum
    {
        ENCRYPT_AND_SECURE_TX_RX = 1,
    }
}

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    // Stored values of the list fields the rules compare with, from the fields' lists (LOVs). A
    // name the field's list does not hold (or a field the tree gives no list for) is given a value
    // outside the list (negative), so that the field never equals it.

    /// <summary>TrkSysGeneralTypeIIFrequencyBand_A12491: VHF, UHF 1, UHF 2, 700/800 MHz, 900 MHz</summary>
    public static class Band
    {
        public const int TYPE_II_800MHZ_700MHZ = 3;
        public const int TYPE_II_900MHZ = 4;
    }

    /// <summary>TrkSysGeneralTypeIIFrequencyBand_A12491: VHF, UHF 1, UHF 2, 700/800 MHz, 900 MHz</summary>
    public static class System_Frequency_Band_EnumType
    {
        public const int UHF_700 = 3;
        public const int UHF_900 = 4;
    }

    /// <summary>TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417 (sparse): + 1, - 0</summary>
    public static class Astro25TransmitOffsetArgumentEnum { public const int Positive = 1; }

    public static class SiteAliasEnums
    {
        /// <summary>TrkSysSiteAliasSiteAliasType_A41343: Site, RFSS, System, WACN</summary>
        public static class SiteAliasType { public const int System = 2; }
    }

    public static class DataProfilesEnums
    {
        /// <summary>DataProfGeneralDataProfileType_A21320: Conventional, Trunking, Broadband Only, Conventional Broadband, Trunking Broadband</summary>
        public static class DataProfileType
        {
            public const int Enhanced = -1;
            public const int Wi_FiOnly = -2;
            public const int Embedded = -3;
        }
    }

    public static class ZoneConstants
    {
        public static class ZoneChannelAssignment
        {
            /// <summary>ZnChanCfgChannelsChannelType_A22241 (sparse): Conventional 0, Trunking 1</summary>
            public static class ChannelType { public const int Trunked = 1; }
        }
    }

    /// <summary>ZnChanCfgChannelsChannelType_A22241 (sparse): Conventional 0, Trunking 1</summary>
    public static class ZoneChannelAssignmentChannelTypeEnum { public const int Normal = -1; }

    /// <summary>DataProfFeaturesARSMode_A7465 (sparse): Disabled 0, Server 1, Non Server 3, Enhanced Server 5</summary>
    public static class DataProfFeaturesARSModeEnum { public const int MOTO_PRIVATE_MODE_RESPONDER_SEND_REPLY = -1; }

    /// <summary>RadWideDualRadioSelection_A42236: Standalone Radio, Primary Radio, Secondary Radio</summary>
    public static class DualRadioOption { public const int ENABLE = -1; }

    /// <summary>SecWideGeneralSecureOperation_A9067 (sparse): Disabled 0, Hardware 1, Software 3</summary>
    public static class SecWideGeneralSecureOperationEnum { public const int DISABLED = 0; }

    /// <summary>RadCfgLocationReporting: the tree gives no list for this field</summary>
    public static class RadCfgLocationReportingEnum { public const int ISSI_BROADCAST = -1; }
}

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    public static class RadioFeatureEnums
    {
        /// <summary>SecWideGeneralSecureOperation_A9067 (sparse): Disabled 0, Hardware 1, Software 3; neither name is an entry</summary>
        public static class Operation
        {
            public const int Key = -1;
            public const int AES = -2;
        }
    }

    /// <summary>SecKmfProfDataTransportOTARTransport: the tree gives no list for this field</summary>
    public static class SecKmfProfDataTransportOTARTransportEnums { public const int OTARO_OTA_Radio_No_Support = -1; }
}
