using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    /// <summary>
    /// Choice lists of the ConventionalPersonality fields. A list named X holds display texts; indexX holds the
    /// stored value of each entry and idX its resource key, in the same order. The entries and
    /// their stored values are those ASTRO.RadioFeatures.Consts (065) gives the same fields, in
    /// the order of their values.
    /// </summary>
    public static partial class LOVs
    {
        public static string[] CnvPerAGAGSecStrap_A40158LovStrs = new string[] { AcgResources.ID_SECURE, AcgResources.ID_SELECT };
        public static string[] CnvPerASTROCallCallAlertRxTx_A7586LovStrs = new string[] { AcgResources.ID_DECODE, AcgResources.ID_DECODEENCODE, AcgResources.ID_DISABLED, AcgResources.ID_ENCODE };
        public static string[] CnvPerASTROCallSelectiveCallRxTx_A9114LovStrs = new string[] { AcgResources.ID_DECODE, AcgResources.ID_DECODEENCODE, AcgResources.ID_DISABLED, AcgResources.ID_ENCODE };
        public static string[] CnvPerASTROTalkgroupOptionsSelectionType_A9112LovStrs = new string[] { AcgResources.ID_STRAPPED };
        // CSQ stores 0: the field defaults to 0 and CSQ is the one entry 065 gives no value for.
        public static string[] CnvPerConventionalChannelOptionsRxSquelchType_A8919LovStrs = new string[] { AcgResources.ID_CSQ, AcgResources.ID_DPL, AcgResources.ID_PL };
        public static int[] indexCnvPerConventionalChannelOptionsRxSquelchType_A8919LovStrs = new int[] { 0, 0, 0 };
        public static string[] idCnvPerConventionalChannelOptionsRxSquelchType_A8919LovStrs = new string[] { "ID_CSQ", "ID_DPL", "ID_PL" };
        public static string[] CnvPerConventionalChannelOptionsTASquelchType_A9265LovStrs = new string[] { AcgResources.ID_PL, AcgResources.ID_DPL };
        public static int[] indexCnvPerConventionalChannelOptionsTASquelchType_A9265LovStrs = new int[] { 2, 3 };
        public static string[] idCnvPerConventionalChannelOptionsTASquelchType_A9265LovStrs = new string[] { "ID_PL", "ID_DPL" };
        public static string[] CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192LovStrs = new string[] { AcgResources.ID_P_25KHZ125KHZ };
        public static int[] indexCnvPerConventionalChannelOptionsTxDevChanSpacing_A23192LovStrs = new int[] { 12851 };
        public static string[] idCnvPerConventionalChannelOptionsTxDevChanSpacing_A23192LovStrs = new string[] { "ID_P_25KHZ125KHZ" };
        public static string[] CnvPerConventionalChannelOptionsTxSquelchType_A9426LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_PL, AcgResources.ID_DPL };
        public static int[] indexCnvPerConventionalChannelOptionsTxSquelchType_A9426LovStrs = new int[] { 0, 2, 3 };
        public static string[] idCnvPerConventionalChannelOptionsTxSquelchType_A9426LovStrs = new string[] { "ID_DISABLED", "ID_PL", "ID_DPL" };
        public static string[] CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_RX, AcgResources.ID_TX, AcgResources.ID_ALL };
        public static int[] indexCnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029LovStrs = new int[] { 0, 1, 2, 7 };
        public static string[] idCnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029LovStrs = new string[] { "ID_DISABLED", "ID_RX", "ID_TX", "ID_ALL" };
        public static string[] CnvPerFeatureRFModem_42485LovStrs = new string[] { AcgResources.ID_DISABLED };
        public static string[] CnvPerFeaturesOTARadioAliasType_42784LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_DECODEONLY };
        public static string[] CnvPerFeaturesTxVoiceType_A9573LovStrs = new string[] { AcgResources.ID_ANALOG };
        public static string[] CnvPerLabtoolSmartPTTType_A9164LovStrs = new string[] { AcgResources.ID_DISABLED };
        public static string[] CnvPerNonASTROCallCallAlertRxTx_A7588LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_DECODE, AcgResources.ID_ENCODE, AcgResources.ID_DECODEENCODE };
        public static string[] CnvPerNonASTROCallRTTButtonAccess_A8493LovStrs = new string[] { AcgResources.ID_NONE, AcgResources.ID_MANUAL, AcgResources.ID_AUTO };
        public static string[] CnvPerNonASTROCallSelectiveCallRxTx_A9116LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_DECODE, AcgResources.ID_ENCODE, AcgResources.ID_DECODEENCODE };
        public static string[] CnvPerOneTouchFeature_A19662LovStrs = new string[] { AcgResources.ID_PHONE, AcgResources.ID_SELECTCALL, AcgResources.ID_CALLALERT, AcgResources.ID_DISABLED, AcgResources.ID_STATUS, AcgResources.ID_MESSAGE, AcgResources.ID_RAB1_1, AcgResources.ID_RAB2_1, AcgResources.ID_RTT };
        public static int[] indexCnvPerOneTouchFeature_A19662LovStrs = new int[] { 32, 36, 37, 38, 43, 44, 109, 110, 153 };
        public static string[] idCnvPerOneTouchFeature_A19662LovStrs = new string[] { "ID_PHONE", "ID_SELECTCALL", "ID_CALLALERT", "ID_DISABLED", "ID_STATUS", "ID_MESSAGE", "ID_RAB1_1", "ID_RAB2_1", "ID_RTT" };
        public static string[] CnvPerPhonePhoneOperation_A8703LovStrs = new string[] { AcgResources.ID_NONE, AcgResources.ID_LISTONLY, AcgResources.ID_UNLIMITED, AcgResources.ID_ANSWERONLY };
        public static string[] CnvPerRACAccessType_A7388LovStrs = new string[] { AcgResources.ID_MANUAL, AcgResources.ID_AUTO };
        public static string[] CnvPerRACCodeType1_A7680LovStrs = new string[] { AcgResources.ID_MDC, AcgResources.ID_SINGLETONE };
        public static int[] indexCnvPerRACCodeType1_A7680LovStrs = new int[] { 1, 2 };
        public static string[] idCnvPerRACCodeType1_A7680LovStrs = new string[] { "ID_MDC", "ID_SINGLETONE" };
        public static string[] CnvPerRACCodeType2_A8817LovStrs = new string[] { AcgResources.ID_NONE, AcgResources.ID_MDC, AcgResources.ID_SINGLETONE };
        public static string[] CnvPerRxOptionsHearClear_A36408LovStrs = new string[] { AcgResources.ID_DISABLED };
        public static string[] CnvPerRxOptionsRxVoiceSignalType_A9044LovStrs = new string[] { AcgResources.ID_NONASTRO, AcgResources.ID_MIXEDMODE, AcgResources.ID_ASTRO };
        public static string[] CnvPerSecureKeyID_A8361LovStrs = new string[] { AcgResources.ID_TXONLY, AcgResources.ID_TXRX };
        public static string[] CnvPerSecureScanSelect_A9056LovStrs = new string[] { AcgResources.ID_NONXLXL };
        public static string[] CnvPerSecureSecureClearStrapping1_A9090LovStrs = new string[] { AcgResources.ID_CLEAR };
        public static string[] CnvPerSecureSecureClearStrapping2_A9091LovStrs = new string[] { AcgResources.ID_CLEAR, AcgResources.ID_SECURE };
        public static string[] CnvPerSecureSecureVoiceSignalType_A9086LovStrs = new string[] { AcgResources.ID_SECURENET, AcgResources.ID_ASTRO };
        public static string[] CnvPerSignalingASTRORxUnmuteRule_A9042LovStrs = new string[] { AcgResources.ID_NORMALSQUELCH, AcgResources.ID_SELECTIVESQUELCH, AcgResources.ID_DATAANDSQUELCH, AcgResources.ID_DIGITALCSQ };
        public static string[] CnvPerSignalingDigitalModulatorType_A7857LovStrs = new string[] { AcgResources.ID_WIDE };
        public static int[] indexCnvPerSignalingDigitalModulatorType_A7857LovStrs = new int[] { 1 };
        public static string[] idCnvPerSignalingDigitalModulatorType_A7857LovStrs = new string[] { "ID_WIDE" };
        public static string[] CnvPerSignalingRevertTGSecClearStrap_A40153LovStrs = new string[] { AcgResources.ID_CLEAR };
        public static string[] CnvPerSignalingRevertType_A8953LovStrs = new string[] { AcgResources.ID_SELECTEDCHANNEL, AcgResources.ID_REVERTTALKGROUP, AcgResources.ID_REVERTCHANNEL };
        public static int[] indexCnvPerSignalingRevertType_A8953LovStrs = new int[] { 0, 2, 4 };
        public static string[] idCnvPerSignalingRevertType_A8953LovStrs = new string[] { "ID_SELECTEDCHANNEL", "ID_REVERTTALKGROUP", "ID_REVERTCHANNEL" };
        public static string[] CnvPerSignalingSignalingType_A9129LovStrs = new string[] { AcgResources.ID_NONE, AcgResources.ID_MDC, AcgResources.ID_QCII };
        public static int[] indexCnvPerSignalingSignalingType_A9129LovStrs = new int[] { 0, 4, 10 };
        public static string[] idCnvPerSignalingSignalingType_A9129LovStrs = new string[] { "ID_NONE", "ID_MDC", "ID_QCII" };
        public static string[] CnvPerTacticalInhibitKillOperation_A41553LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_DECODE, AcgResources.ID_ENCODE, AcgResources.ID_DECODEENCODE };
        public static string[] CnvPerTacticalInhibitStunOperation_A41557LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_DECODE, AcgResources.ID_ENCODE, AcgResources.ID_DECODEENCODE };
        public static string[] CnvPerTxOptionsTransmitPowerLevel_A9420LovStrs = new string[] { AcgResources.ID_HIGH };
        public static int[] indexCnvPerTxOptionsTransmitPowerLevel_A9420LovStrs = new int[] { 0 };
        public static string[] idCnvPerTxOptionsTransmitPowerLevel_A9420LovStrs = new string[] { "ID_HIGH" };
        public static string[] CnvPerTxOptionsTxVoiceSignalType_A9574LovStrs = new string[] { AcgResources.ID_NONASTRO, AcgResources.ID_ASTRO };
        public static string[] ConPerFeatureIncidentSignalingType_A41507LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_TACTICALPUBLICSAFETY, AcgResources.ID_PERSONNELACCOUNTABILITY };
        public static int[] indexConPerFeatureIncidentSignalingType_A41507LovStrs = new int[] { 0, 1, 2 };
        public static string[] idConPerFeatureIncidentSignalingType_A41507LovStrs = new string[] { "ID_DISABLED", "ID_TACTICALPUBLICSAFETY", "ID_PERSONNELACCOUNTABILITY" };
    }
}
