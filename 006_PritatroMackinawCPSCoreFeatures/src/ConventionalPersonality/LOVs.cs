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
        // CnvPerConventionalChannelOptionsTxPLCode_A9418: the entries and values of CnvPerConventionalChannelOptionsTxPLCode_A9418_Lov (CnvPerConventionalChannelOptionsTxPLCode_A9418_Lov.cs).
        public static string[] CnvPerConventionalChannelOptionsTxPLCode_A9418LovStrs = new string[] { AcgResources.ID_XZ, AcgResources.ID_WZ, AcgResources.ID_XA, AcgResources.ID_WA, AcgResources.ID_XB, AcgResources.ID_WB, AcgResources.ID_YZ, AcgResources.ID_YA, AcgResources.ID_YB, AcgResources.ID_ZZ, AcgResources.ID_ZA, AcgResources.ID_ZB, AcgResources.ID_P_1Z, AcgResources.ID_P_1A, AcgResources.ID_P_1B, AcgResources.ID_P_2Z, AcgResources.ID_P_2A, AcgResources.ID_P_2B, AcgResources.ID_P_3Z, AcgResources.ID_P_3A, AcgResources.ID_P_3B, AcgResources.ID_P_4Z, AcgResources.ID_P_4A, AcgResources.ID_P_4B, AcgResources.ID_P_5Z, AcgResources.ID_P_5A, AcgResources.ID_P_5B, AcgResources.ID_P_6Z, AcgResources.ID_P_6A, AcgResources.ID_P_6B, AcgResources.ID_P_7Z, AcgResources.ID_P_7A, AcgResources.ID_M1, AcgResources.ID_P_8Z, AcgResources.ID_M2, AcgResources.ID_M3, AcgResources.ID_M4, AcgResources.ID_P_9Z, AcgResources.ID_M5, AcgResources.ID_M6, AcgResources.ID_M7, AcgResources.ID_OZ, AcgResources.ID_P_1054, AcgResources.ID_P_1091, AcgResources.ID_P_1296, AcgResources.ID_P_1342, AcgResources.ID_P_1389, AcgResources.ID_P_1438, AcgResources.ID_P_1488, AcgResources.ID_P_1500, AcgResources.ID_P_1595, AcgResources.ID_P_1598, AcgResources.ID_P_1651, AcgResources.ID_P_1655, AcgResources.ID_P_1709, AcgResources.ID_P_1713, AcgResources.ID_P_1769, AcgResources.ID_P_1773, AcgResources.ID_P_1831, AcgResources.ID_P_1835, AcgResources.ID_P_1895, AcgResources.ID_P_1899, AcgResources.ID_P_1966, AcgResources.ID_P_1982, AcgResources.ID_P_1995, AcgResources.ID_P_2138, AcgResources.ID_P_2213, AcgResources.ID_P_2371, AcgResources.ID_P_2455 };
        public static int[] indexCnvPerConventionalChannelOptionsTxPLCode_A9418LovStrs = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58, 59, 60, 61, 62, 63, 64, 65, 66, 67, 68, 69 };
        public static string[] idCnvPerConventionalChannelOptionsTxPLCode_A9418LovStrs = new string[] { "ID_XZ", "ID_WZ", "ID_XA", "ID_WA", "ID_XB", "ID_WB", "ID_YZ", "ID_YA", "ID_YB", "ID_ZZ", "ID_ZA", "ID_ZB", "ID_P_1Z", "ID_P_1A", "ID_P_1B", "ID_P_2Z", "ID_P_2A", "ID_P_2B", "ID_P_3Z", "ID_P_3A", "ID_P_3B", "ID_P_4Z", "ID_P_4A", "ID_P_4B", "ID_P_5Z", "ID_P_5A", "ID_P_5B", "ID_P_6Z", "ID_P_6A", "ID_P_6B", "ID_P_7Z", "ID_P_7A", "ID_M1", "ID_P_8Z", "ID_M2", "ID_M3", "ID_M4", "ID_P_9Z", "ID_M5", "ID_M6", "ID_M7", "ID_OZ", "ID_P_1054", "ID_P_1091", "ID_P_1296", "ID_P_1342", "ID_P_1389", "ID_P_1438", "ID_P_1488", "ID_P_1500", "ID_P_1595", "ID_P_1598", "ID_P_1651", "ID_P_1655", "ID_P_1709", "ID_P_1713", "ID_P_1769", "ID_P_1773", "ID_P_1831", "ID_P_1835", "ID_P_1895", "ID_P_1899", "ID_P_1966", "ID_P_1982", "ID_P_1995", "ID_P_2138", "ID_P_2213", "ID_P_2371", "ID_P_2455" };
        // CnvPerFeaturesRSSIDisplayLocation: the entries and values of CnvPerFeaturesRSSIDisplayLocation_Lov (CnvPerFeaturesRSSIDisplayLocation_Lov.cs).
        public static string[] CnvPerFeaturesRSSIDisplayLocationLovStrs = new string[] { AcgResources.ID_DEFAULT, AcgResources.ID_FRONT, AcgResources.ID_TOP, AcgResources.ID_BOTH };
        // CnvPerRxOptionsUnmuteMuteType_A9602: the entries and values of CnvPerRxOptionsUnmuteMuteType_A9602_Lov (CnvPerRxOptionsUnmuteMuteType_A9602_Lov.cs).
        public static string[] CnvPerRxOptionsUnmuteMuteType_A9602LovStrs = new string[] { AcgResources.ID_STANDARD, AcgResources.ID_UNMUTESTDMUTE, AcgResources.ID_UNMUTEORMUTE };
        public static int[] indexCnvPerRxOptionsUnmuteMuteType_A9602LovStrs = new int[] { 0, 2, 3 };
        public static string[] idCnvPerRxOptionsUnmuteMuteType_A9602LovStrs = new string[] { "ID_STANDARD", "ID_UNMUTESTDMUTE", "ID_UNMUTEORMUTE" };
        // CnvPerSecureKeyStrapping_A8370: the entries and values of CnvPerSecureKeyStrapping_A8370_Lov (CnvPerSecureKeyStrapping_A8370_Lov.cs).
        public static string[] CnvPerSecureKeyStrapping_A8370LovStrs = new string[] { AcgResources.ID_SELECT, AcgResources.ID_STRAPPED };
        // CnvPerSecureScanHoldoffStrapping_A9050: the entries and values of CnvPerSecureScanHoldoffStrapping_A9050_Lov (CnvPerSecureScanHoldoffStrapping_A9050_Lov.cs).
        public static string[] CnvPerSecureScanHoldoffStrapping_A9050LovStrs = new string[] { AcgResources.ID_BOTH, AcgResources.ID_CLEARONLY, AcgResources.ID_SECUREONLY };
    }
}
