namespace Pritatro.MackinawCPS.CoreFeatures.DataProfiles
{
    // Stored values of the list fields the data profile rules compare with, in the order of the
    // fields' lists of values (LOVs). A name the field's list does not hold is given a value
    // outside the list (negative), so that the field never equals it.

    /// <summary>DataProfGeneralDataProfileType_A21320: Conventional, Trunking, Broadband Only, Conventional Broadband, Trunking Broadband</summary>
    public enum EnumStringDataProfilesDataProfilesGeneralDataProfileType { Conventional = 0, Trunked = 1, EnhancedData = 2, MobileDataRouter = 3, TrunkedMobileDataRouter = 4, CAS = -1, IP_Simplex = -2, IP_Duplex = -3, Analog = -4 }

    /// <summary>DataProfGeneralPacketDataMode_A8689: FNE, Repeated, Direct</summary>
    public enum EnumStringDataProfilesDataProfilesGeneralPacketDataMode { FNE = 0, Router = -1, Transparent = -2, Off = -3 }

    /// <summary>DataProfFeaturesARSMode_A7465 (sparse): Disabled 0, Server 1, Non Server 3, Enhanced Server 5</summary>
    public enum EnumStringDataProfilesDataProfilesFeaturesARSMode { Off = 0, AutomaticRegServer = 1, NonServerErrReport = 3, LocatorandMAP = -1, TX2RX2 = -2 }

    /// <summary>DatProFeaturesPADMode_A20536: Disabled, Continuous, Sentence, Immediate</summary>
    public enum EnumStringDataProfilesDataProfilesFeaturesPADMode { Sentence = 2, RadioManager = -1, Raw = -2 }

    /// <summary>The ARS multi source speed index (the list gives no entry of that name)</summary>
    public enum EnumStringDataProfilesDataProfilesGeneralARSMultiSrcSpd { Fast_18000Bps = -1 }

    /// <summary>DataConigurationDataProfilePacketDataRegistrationVersion_A36210: SNDCP V1, SNDCP V3</summary>
    public enum EnumStringDataProfilesDataProfilesGeneralDataProfilePktDataRegVersion { SNDCPVer2 = -1 }

    /// <summary>DataProfBroadbandSource_A42858 indexes: Disabled, Internal LTE Modem, External Data Modem (Ethernet)</summary>
    public enum EnumStringDataProfilesDataProfilesGeneralModemDataType { None = 0, Ethernet = 2, WIFI = -1 }

    /// <summary>DataProfBroadbandSource_A42858: Disabled, Internal LTE Modem, External Data Modem (Ethernet)</summary>
    public enum EnumStringDataProfilesLTEDataProfBroadbandSource { LTEModuleInRadio = 1, ExternalModem = 2 }

    /// <summary>DataProfilesDACOperationalMode_A36199: Classic APCO 25, Controlled Channel Access</summary>
    public enum EnumStringDataProfilesDataProfilesDACListDACOperationalMode { Basic = 0, ControlledChannelAccess = 1 }

    /// <summary>DatProFeaturesPortListSelection_A42011: Disabled (0), then the enhanced data port lists</summary>
    public enum EnumStringDataProfilesDataProfilesEnhancedDataDatProFeaturesEnhancedDataPortList { NoEnhancedData = 0 }

    /// <summary>DataProfNLSSecClrStrp_A36415: Clear, Secure (the list gives no entry of that name)</summary>
    public enum EnumStringDataProfilesDataProfilesNetworkLayerSecurityDataProfNLSSecClrStrp { Enabled = -1 }

    /// <summary>DataProfVPNSecClrStrp_A42120: Clear, Secure (the list gives no entry of that name)</summary>
    public enum EnumStringDataProfilesDataProfilesSecClrType { Enabled = -1 }

    /// <summary>DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128: Dynamic, Static</summary>
    public enum EnumStringDataProfilesDataProfilesPeerIPAddressesBTDUNPeerIPAddressesAssignmentType { Manual = 1 }

    /// <summary>DataWide ModemConnectionType_43350: Wired, Wireless, Disable</summary>
    public enum EnumStringDataWideExternalDataModemModemConnectionType { EthernetStaticIP = 0, Wifi = 1 }

    /// <summary>DataWideExternalDataModemType_42843: Disabled, then the modem types</summary>
    public enum EnumStringDataWideExternalDataModemEthernetConnectionType { NA = 0 }

    /// <summary>CnvPerRxOptionsRxVoiceSignalType_A9044: Non ASTRO, Mixed Mode, ASTRO (065 gives the same)</summary>
    public enum EnumStringConventionalPersonalityCnvPerRxOptionsRxVoiceSignalType { Talkgroup = -1 }

    /// <summary>CnvSysGeneralSystemType_A13262: ASTRO, MDC, DVRS, QuikCall II (065 gives the same)</summary>
    public enum EnumStringConventionalSystemCnvSysGeneralSystemType { Conventional = -1, Trunk = -2 }

    /// <summary>ScanLstGeneralDesignatedDataTxRxType_A21525: None, Fixed, Selected Channel</summary>
    public enum EnumStringScanListScanListGeneralDataTxRXType { Full = -1 }

    /// <summary>ScanLstScanListChannel_A7620, a channel reference (the list gives no entry of that name)</summary>
    public enum EnumStringScanListScanListMembers { Combined_Mode = -1 }

    /// <summary>SecWideGeneralSecureOperation_A9067 (sparse): Disabled 0, Hardware 1, Software 3</summary>
    public enum EnumStringSecureWideGeneralSecureOperation { Hardware = 1, Software = 3 }

    /// <summary>TrkSysGeneralSystemType_A9252 (sparse): Type II 2, ASTRO 25 3</summary>
    public enum EnumStringTrunkingSystemTrkSysGeneralSystemType { AnalogType3 = -1 }
}
