namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    // Stored values of the list fields the conventional personality rules compare with, from the
    // fields' lists (LOVs). A name the field's list does not hold is given a value outside the
    // list (negative), so that the field never equals it.

    /// <summary>CnvSysGeneralSystemType_A13262: ASTRO, MDC, DVRS, QuikCall II</summary>
    public enum SystemTypeList
    {
        General_ASTRO_IP = -1,
        General_Cc_PlusDc = -2,
    }

    /// <summary>DataProfGeneralDataProfileType_A21320: Conventional, Trunking, Broadband Only, Conventional Broadband, Trunking Broadband</summary>
    public enum DataProfGeneralDataProfileType
    {
        TYPE1 = -1,
        TYPE2 = -2,
        DataProfGeneralDataProfileType_QC1 = -3,
        DataProfGeneralDataProfileType_Phase1 = -4,
        DataProfGeneralDataProfileType_GPRS = -5,
    }

    /// <summary>CnvPerASTROCallTacticalServicesOperation: the tree gives no list for this field</summary>
    public enum CnvPerASTROCallTacticalServicesOperationOption
    {
        CnvPerASTROCallTacticalServicesOperationOption_None = -1,
        CnvPerASTROCallTacticalServicesOperationOption_RemoteMonitor = -2,
        CnvPerASTROCallTacticalServicesOperationOption_RemoteControl = -3,
        CnvPerASTROCallTacticalServicesOperationOption_RemoteStatusRequest = -4,
    }

    public static class DataConstants
    {
        /// <summary>DataProfGeneralDataProfileType_A21320: Conventional, Trunking, Broadband Only, Conventional Broadband, Trunking Broadband</summary>
        public enum DATAPROFILEGENERALDATAPROFILETYPE
        {
            UNCONFIRMED_SNAP = -1,
        }

        /// <summary>RadInfoLabtoolPrimaryBands_A23987 (sparse): None 0, 7/800 MHz 1, VHF 2, VHF HP 3, UHF R1 4, UHF R1 HP 5, 900 MHz 6 and 7, UHF R2 8</summary>
        public enum RAD_INFO_LABTOOL_PRIMARY_BANDS
        {
            BAND_7800MHZ = 1,
        }

        /// <summary>ScanLstGeneralScanType_A9058 (sparse): Conventional 0, Priority Monitor 2, Multi System Talkgroup 3, Voting Scan 4</summary>
        public enum SCANLSTGENERALSCANTYPE
        {
            PICK_SCAN = -1,
            NON_PICK_SCAN = -2,
        }
    }

    /// <summary>
    /// CnvPerTxOptionsTimeOutTimersec_A9378, a range of 0…31 steps of 15 seconds where 0 is
    /// Infinite: off is 0, 30 s step 2, 120 s step 8; 10 s is no step of it.
    /// </summary>
    public enum CnvPerTxOptionsTxOptionsTimeOutTimer
    {
        TIMEROFF = 0,
        SEC30 = 2,
        SEC120 = 8,
        SEC10 = -1,
    }

    /// <summary>CnvPerRACCodeType1_A7680 / CnvPerRACCodeType2_A8817: None 0, MDC 1, Single Tone 2</summary>
    public enum CnvPerRACCode
    {
        SINGLETONE = 2,
    }

    /// <summary>ConPerFeatureIncidentSignalingType_A41507: Disabled, Tactical Public Safety, Personnel Accountability</summary>
    public enum ConPerFeatureIncidentSignalingTypeList
    {
        ConPerFeatureIncidentSignalingType_UHF2 = -1,
        ConPerFeatureIncidentSignalingType_VHF = -2,
    }

    /// <summary>CnvPerPhonePhoneOperation_A8703: None, List Only, Unlimited, Answer Only</summary>
    public enum CnvPerPhonePhoneOperationValues
    {
        CnvPerPhonePhoneOperation_No = 0,
    }
}

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    /// <summary>RadErgoAstroAlertingToneListType_A43068: Single Tone, QCII</summary>
    public enum RadErgoAstroAlertingToneListType
    {
        MANUALDTMF = -1,
        NOTFORUSERDECODE = -2,
    }

    /// <summary>CnvPerSignalingSignalingType_A9129 (sparse): None 0, MDC 4, QCII 10</summary>
    public enum SignalingType
    {
        SignalingType_EmergencyAlarms = -1,
        SignalingType_SyncedDataCall = -2,
    }
}

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    // Stored values of the list fields the rules compare with, from the fields' lists (LOVs). A
    // name the field's list does not hold (or a field the tree gives no list for) is given a value
    // outside the list (negative), so that the field never equals it.

    /// <summary>CnvPerFeaturesOTARadioAliasType_42784: Disabled, Decode Only</summary>
    public static class CnvPerFeaturesOTARadioAliasType { public const int NONE = 0; }

    /// <summary>CnvPerFeaturesTxVoiceType_A9573: Analog</summary>
    public static class CnvPerFeaturesTxVoiceTypeValues { public const int CnvPerFeaturesTxVoiceType_DigitalVoiceAnalogVoice = -1; }

    /// <summary>CnvPerRACAccessType_A7388: Manual, Auto</summary>
    public static class CnvPerRACType { public const int MANUAL = 0; }

    /// <summary>CnvPerSecureSecureClearStrapping1_A9090: Clear</summary>
    public static class CnvPerSecureSecureClearStrapping1Values { public const int CnvPerSecureSecureClearStrapping1_ClearOnly = 0; }

    /// <summary>CnvPerSignalingRevertType_A8953 (sparse): Selected Channel 0, Revert Talkgroup 2, Revert Channel 4</summary>
    public static class CnvPerSignalingRevertType { public const int IncludeRevert = -1; }

    /// <summary>CnvPerSignalingRevertType_A8953 (sparse): Selected Channel 0, Revert Talkgroup 2, Revert Channel 4</summary>
    public static class RevertType
    {
        public const int Disable = -1;
        public const int RevertType_EmergencyOnly = -2;
    }

    /// <summary>CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192 (sparse): 25/12.5 kHz 12851</summary>
    public static class CnvPerSpacing { public const int Spacing_12p5KHz = 12851; }

    /// <summary>CnvSysGeneralSystemType_A13262: ASTRO, MDC, DVRS, QuikCall II</summary>
    public static class ConventionalSystemType { public const int Voting = -1; }

    /// <summary>ConPerFeatureIncidentSignalingType_A41507: Disabled, Tactical Public Safety, Personnel Accountability</summary>
    public static class ConPerFeatureIncidentSignalingType { public const int NONE = 0; }

    /// <summary>CnvPerSignalingSignalingType_A9129 (sparse): None 0, MDC 4, QCII 10</summary>
    public static class ContSignalingType { public const int EDACS = -1; }

    /// <summary>DataProfFeaturesARSMode_A7465 (sparse): Disabled 0, Server 1, Non Server 3, Enhanced Server 5</summary>
    public static class DataProfFeaturesARSModes { public const int DataProfFeaturesARSMode_Disabled = 0; }

    /// <summary>CnvPerSignalingDigitalModulatorType_A7857 (sparse): Wide 1</summary>
    public static class DigitalModulatorType { public const int CQPSK = -1; }

    /// <summary>TrkPerGeneralDisableTransmitMode_A41742: Unrestricted, TG/AG Disabled</summary>
    public static class DisableTransmitMode { public const int Enable = -1; }

    /// <summary>RadWideDualRadioSelection_A42236: Standalone Radio, Primary Radio, Secondary Radio</summary>
    public static class RadErgoWideDualRadioSelection { public const int SINGLERADIO = 0; }

    /// <summary>RadWideAdvancedRFModem_A8972: Disabled</summary>
    public static class RadErgoWideAdvancedRFModem { public const int NOTAVAILABLE = -1; }

    /// <summary>SecWideGeneralSecureOperation_A9067 (sparse): Disabled 0, Hardware 1, Software 3</summary>
    public static class SecWideGeneralSecureOperationValues { public const int SecWideGeneralSecureOperation_None = 0; }

    /// <summary>SecWideGeneralSecureOperation_A9067 (sparse): Disabled 0, Hardware 1, Software 3</summary>
    public static class SecureWideSecureOperation
    {
        public const int HARDWAREANDALGORITHM = 1;
        public const int SOFTWAREWITHALGORITHM = 3;
    }

    /// <summary>SecWideGeneralSecureOperation_A9067 (sparse): Disabled 0, Hardware 1, Software 3</summary>
    public static class SecureOperation
    {
        public const int Scrambling = -1;
        public const int KVL = -2;
    }

    /// <summary>SecWideGeneralSecureOperation_A9067 and the voice signal type: the lists hold no strapped entry</summary>
    public static class CnvPerSecureOperation { public const int STRAP = -1; }

    /// <summary>CnvPerSecureSecureClearStrapping2_A9091: Clear, Secure</summary>
    public static class SecureList { public const int RXONLY = -1; }

    /// <summary>ZnChanCfgChannelsChannelType_A22241 (sparse): Conventional 0, Trunking 1</summary>
    public static class ZnChanCfgChannelsChannelTypeOptions { public const int ConPersonality = 0; }

    /// <summary>ScanLstGeneralScanType_A9058 (sparse): Conventional 0, Priority Monitor 2, Multi System Talkgroup 3, Voting Scan 4</summary>
    public static class ScanLstGeneralScanTypeIds { public const int FAST_SCAN = -1; }

    /// <summary>RadInfoLabtoolPrimaryBands_A23987 (sparse): None 0, 7/800 MHz 1, VHF 2, VHF HP 3, UHF R1 4, UHF R1 HP 5, 900 MHz 6 and 7, UHF R2 8</summary>
    public static class RadInfoLabtoolRadioBands { public const int Frequency900 = 6; }

    /// <summary>DataProfGeneralPacketDataMode_A8689: FNE, Repeated, Direct</summary>
    public static class DataProfGeneralPacketDataModes { public const int DataProfGeneralPacketDataMode_PSData = -1; }

    /// <summary>CnvPerASTROCallRadioUninhibitDecodeAction_A9045: the tree gives no list for this field</summary>
    public static class CnvPerASTROCallRadioUninhibitDecodeOption { public const int CnvPerASTROCallRadioUninhibitDecodeOption_RadioUninhibit = -1; }
}

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    /// <summary>ZoneChannelAssignmentRSIMode_A41831: Disabled, V.24, IP (no RSI entry)</summary>
    public static class ZoneChannelAssignmentRSIModes { public const int ZoneChannelAssignmentRSIMode_RSI = -1; }

    /// <summary>CnvSysGeneralEmergencyProfileSelection_A19421: the tree gives no list for this field</summary>
    public static class EmergencyProfileSelection { public const int EmergencyProfileSelection_None = -1; }
}
