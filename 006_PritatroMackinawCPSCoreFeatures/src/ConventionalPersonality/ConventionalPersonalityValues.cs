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
