using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    /// <summary>
    /// Choice lists of the RadioWide fields. A list named X holds display texts; indexX holds the
    /// stored value of each entry and idX its resource key, in the same order. The entries and
    /// their stored values are those ASTRO.RadioFeatures.Consts (065) gives the same fields, in
    /// the order of their values.
    /// </summary>
    public static partial class LOVs
    {
        public static string[] AdvancedAuxTransmitSensitivity_A7530LovStrs = new string[] { AcgResources.ID_P_80MV };
        public static string[] RadProfAlertTonesEnhancedMuteTonesOperation_A42150LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_KEYPADTONES, AcgResources.ID_VATONES, AcgResources.ID_ALLTONES };
        public static string[] RadProfAlertTonesMuteTonesOperation_A8562LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_KEYPADTONES, AcgResources.ID_ALLTONES };
        public static int[] indexRadProfAlertTonesMuteTonesOperation_A8562LovStrs = new int[] { 0, 1, 3 };
        public static string[] idRadProfAlertTonesMuteTonesOperation_A8562LovStrs = new string[] { "ID_DISABLED", "ID_KEYPADTONES", "ID_ALLTONES" };
        public static string[] RadProfAlertTonesNewMuteTonesOperation_A42149LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_VATONES, AcgResources.ID_ALLTONES };
        public static int[] indexRadProfAlertTonesNewMuteTonesOperation_A42149LovStrs = new int[] { 0, 1, 15 };
        public static string[] idRadProfAlertTonesNewMuteTonesOperation_A42149LovStrs = new string[] { "ID_DISABLED", "ID_VATONES", "ID_ALLTONES" };
        public static string[] RadWideAdvancedAuxPTTAudioSource_A7529LovStrs = new string[] { AcgResources.ID_AUX_TX };
        public static string[] RadWideAdvancedRFModem_A8972LovStrs = new string[] { AcgResources.ID_DISABLED };
        public static string[] RadWideAdvancedSmartLowBatteryAlert_A9165LovStrs = new string[] { AcgResources.ID_STANDARD, AcgResources.ID_EARLYWARNING };
        public static string[] RadWideAudioConfigurationLevel_42740LovStrs = new string[] { AcgResources.ID_BASIC, AcgResources.ID_ENHANCED };
        public static string[] RadWideBluetoothBluetoothDropTimer_A37038LovStrs = new string[] { AcgResources.ID_P_2HR, AcgResources.ID_P_4HR, AcgResources.ID_P_8HR };
        public static int[] indexRadWideBluetoothBluetoothDropTimer_A37038LovStrs = new int[] { 32, 64, 128 };
        public static string[] idRadWideBluetoothBluetoothDropTimer_A37038LovStrs = new string[] { "ID_P_2HR", "ID_P_4HR", "ID_P_8HR" };
        public static string[] RadWideBluetoothBluetoothPairingType_A37036LovStrs = new string[] { AcgResources.ID_STANDARD, AcgResources.ID_LFMPPSTANDARD };
        public static int[] indexRadWideBluetoothBluetoothPairingType_A37036LovStrs = new int[] { 2, 3 };
        public static string[] idRadWideBluetoothBluetoothPairingType_A37036LovStrs = new string[] { "ID_STANDARD", "ID_LFMPPSTANDARD" };
        public static string[] RadWideDualRadioEmergencyRadio_A42239LovStrs = new string[] { AcgResources.ID_SELECTEDRADIO, AcgResources.ID_PRIMARYRADIO, AcgResources.ID_SECONDARYRADIO };
        public static string[] RadWideDualRadioSelection_A42236LovStrs = new string[] { AcgResources.ID_STANDALONERADIO, AcgResources.ID_PRIMARYRADIO, AcgResources.ID_SECONDARYRADIO };
        public static string[] RadWideEmergencyRxTxAlertToneSet_A41508LovStrs = new string[] { AcgResources.ID_TACTICALTONESET };
        public static string[] RadWideFeaturesExtRFRoute_A43020LovStrs = new string[] { AcgResources.ID_7800, AcgResources.ID_UHF, AcgResources.ID_VHF, AcgResources.ID_ALLBANDS };
        public static int[] indexRadWideFeaturesExtRFRoute_A43020LovStrs = new int[] { 1, 2, 4, 255 };
        public static string[] idRadWideFeaturesExtRFRoute_A43020LovStrs = new string[] { "ID_7800", "ID_UHF", "ID_VHF", "ID_ALLBANDS" };
        public static string[] RadWideGenLightBarPatternRelay10_A36516LovStrs = new string[] { AcgResources.ID_ONSHARED, AcgResources.ID_ON, AcgResources.ID_OFF };
        public static string[] RadWideGenLightBarPatternRelay1_A36506LovStrs = new string[] { AcgResources.ID_ONSHARED, AcgResources.ID_ON, AcgResources.ID_OFF };
        public static string[] RadWideGenLightBarPatternRelay2_A36507LovStrs = new string[] { AcgResources.ID_ONSHARED, AcgResources.ID_ON, AcgResources.ID_OFF };
        public static string[] RadWideGenLightBarPatternRelay3_A36508LovStrs = new string[] { AcgResources.ID_ONSHARED, AcgResources.ID_ON, AcgResources.ID_OFF };
        public static string[] RadWideGenLightBarPatternRelay4_A36509LovStrs = new string[] { AcgResources.ID_ONSHARED, AcgResources.ID_ON, AcgResources.ID_OFF };
        public static string[] RadWideGenLightBarPatternRelay5_A36510LovStrs = new string[] { AcgResources.ID_ONSHARED, AcgResources.ID_ON, AcgResources.ID_OFF };
        public static string[] RadWideGenLightBarPatternRelay6_A36511LovStrs = new string[] { AcgResources.ID_ONSHARED, AcgResources.ID_ON, AcgResources.ID_OFF };
        public static string[] RadWideGenLightBarPatternRelay7_A36512LovStrs = new string[] { AcgResources.ID_ONSHARED, AcgResources.ID_ON, AcgResources.ID_OFF };
        public static string[] RadWideGenLightBarPatternRelay8_A36513LovStrs = new string[] { AcgResources.ID_ONSHARED, AcgResources.ID_ON, AcgResources.ID_OFF };
        public static string[] RadWideGenLightBarPatternRelay9_A36515LovStrs = new string[] { AcgResources.ID_ONSHARED, AcgResources.ID_ON, AcgResources.ID_OFF };
        public static string[] RadWideGeneralOwnerAdvancedKeyType_A38663LovStrs = new string[] { AcgResources.ID_ADVANCEDSYSTEMKEY, AcgResources.ID_ADVANCEDWACNKEY };
        public static string[] RadWideLabtoolDigitalAnalogBalance_A7851LovStrs = new string[] { AcgResources.ID_RADIOWIDE, AcgResources.ID_PERPROFILE };
        public static string[] RadWideLabtoolKeypadType_A8372LovStrs = new string[] { AcgResources.ID_MENUNUMKEYS, AcgResources.ID_MENUALLKEYS, AcgResources.ID_MOBILEKEYSONLY };
        public static string[] RadWideTransmitPowerLevelsBandSplitOverride_A41064LovStrs = new string[] { AcgResources.ID_UHFR1, AcgResources.ID_UHFR2 };
        public static string[] RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179LovStrs = new string[] { AcgResources.ID_GLOBAL, AcgResources.ID_CNVTRKSPECIFICFORMINLOWONLY };
        public static string[] RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851LovStrs = new string[] { AcgResources.ID_OLD, AcgResources.ID_NEW };
        public static string[] SwitchConventionalSwitchesPosition1_A12643LovStrs = new string[] { AcgResources.ID_TXINHIBIT, AcgResources.ID_BLANK, AcgResources.ID_SOFTPOWEROFF, AcgResources.ID_PTTTXINHIBIT, AcgResources.ID_REQUIRED, AcgResources.ID_IGNITIONONLYPOWERUP };
        public static int[] indexSwitchConventionalSwitchesPosition1_A12643LovStrs = new int[] { 27, 38, 45, 71, 104, 129 };
        public static string[] idSwitchConventionalSwitchesPosition1_A12643LovStrs = new string[] { "ID_TXINHIBIT", "ID_BLANK", "ID_SOFTPOWEROFF", "ID_PTTTXINHIBIT", "ID_REQUIRED", "ID_IGNITIONONLYPOWERUP" };
        // RadCfgVirtualPartnerMode: the entries and values of RadCfgVirtualPartnerMode_Lov (RadCfgVirtualPartnerMode_Lov.cs).
        public static string[] RadCfgVirtualPartnerModeLovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_LMR, AcgResources.ID_BROADBAND };
        // RadErgoWideAdvancedModeSelTxName: the entries and values of RadErgoWideAdvancedModeSelTxName_Lov (RadErgoWideAdvancedModeSelTxName_Lov.cs).
        public static string[] RadErgoWideAdvancedModeSelTxNameLovStrs = new string[] { AcgResources.ID_PRESET, AcgResources.ID_HOTKEY, AcgResources.ID_SHORTCUT, AcgResources.ID_FAVORITE };
        // RadWideAdvancedMaximumTxDeviation_A8480: the entries and values of RadWideAdvancedMaximumTxDeviation_A8480_Lov (RadWideAdvancedMaximumTxDeviation_A8480_Lov.cs).
        public static string[] RadWideAdvancedMaximumTxDeviation_A8480LovStrs = new string[] { AcgResources.ID_DEFAULT, AcgResources.ID_P_44KHZ, AcgResources.ID_P_45KHZ, AcgResources.ID_P_46KHZ, AcgResources.ID_P_47KHZ, AcgResources.ID_P_48KHZ, AcgResources.ID_P_49KHZ, AcgResources.ID_P_50KHZ, AcgResources.ID_P_51KHZ, AcgResources.ID_P_52KHZ };
        public static int[] indexRadWideAdvancedMaximumTxDeviation_A8480LovStrs = new int[] { 0, 44, 45, 46, 47, 48, 49, 50, 51, 52 };
        public static string[] idRadWideAdvancedMaximumTxDeviation_A8480LovStrs = new string[] { "ID_DEFAULT", "ID_P_44KHZ", "ID_P_45KHZ", "ID_P_46KHZ", "ID_P_47KHZ", "ID_P_48KHZ", "ID_P_49KHZ", "ID_P_50KHZ", "ID_P_51KHZ", "ID_P_52KHZ" };
        // RadWideAdvancedRecordAudio_A8922: the entries and values of RadWideAdvancedRecordAudio_A8922_Lov (RadWideAdvancedRecordAudio_A8922_Lov.cs).
        public static string[] RadWideAdvancedRecordAudio_A8922LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_RXAUDIO, AcgResources.ID_TXRXAUDIO };
        // RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592: the entries and values of RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_Lov (RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_Lov.cs).
        public static string[] RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592LovStrs = new string[] { AcgResources.ID_P_78KHZ, AcgResources.ID_P_576KHZ };
        // RadWideFeaturesAccessoryCableConfiguration_41997: the entries and values of RadWideFeaturesAccessoryCableConfiguration_41997_Lov (RadWideFeaturesAccessoryCableConfiguration_41997_Lov.cs).
        public static string[] RadWideFeaturesAccessoryCableConfiguration_41997LovStrs = new string[] { AcgResources.ID_P_4WIRERS232, AcgResources.ID_P_2WIRERS232WITHPTTANDHUB };
        // RadWideFeaturesRadioCertificationType_43064: the entries and values of RadWideFeaturesRadioCertificationType_43064_Lov (RadWideFeaturesRadioCertificationType_43064_Lov.cs).
        public static string[] RadWideFeaturesRadioCertificationType_43064LovStrs = new string[] { AcgResources.ID_NONE, AcgResources.ID_FM, AcgResources.ID_ULDIV1, AcgResources.ID_ULDIV2 };
        // RadWideFeaturesRotarySwitchScanPrgm_A8986: the entries and values of RadWideFeaturesRotarySwitchScanPrgm_A8986_Lov (RadWideFeaturesRotarySwitchScanPrgm_A8986_Lov.cs).
        public static string[] RadWideFeaturesRotarySwitchScanPrgm_A8986LovStrs = new string[] { AcgResources.ID_CHANNEL, AcgResources.ID_ZONE };
        // RadWideFeaturesVLIFPLOSSFIELD_A9596: the entries and values of RadWideFeaturesVLIFPLOSSFIELD_A9596_Lov (RadWideFeaturesVLIFPLOSSFIELD_A9596_Lov.cs).
        public static string[] RadWideFeaturesVLIFPLOSSFIELD_A9596LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_IMMEDIATESWITCHING, AcgResources.ID_NATURALSWITCHING, AcgResources.ID_FIXEDHIGHINJECTION, AcgResources.ID_FIXEDLOWINJECTION };
        // RadWideFiregroundPTTTransmission_A33515: the entries and values of RadWideFiregroundPTTTransmission_A33515_Lov (RadWideFiregroundPTTTransmission_A33515_Lov.cs).
        public static string[] RadWideFiregroundPTTTransmission_A33515LovStrs = new string[] { AcgResources.ID_NONE, AcgResources.ID_LEADINGEDGE, AcgResources.ID_TRAILINGEDGE, AcgResources.ID_BOTH };
        public static int[] indexRadWideFiregroundPTTTransmission_A33515LovStrs = new int[] { 0, 2, 1, 3 };
        public static string[] idRadWideFiregroundPTTTransmission_A33515LovStrs = new string[] { "ID_NONE", "ID_LEADINGEDGE", "ID_TRAILINGEDGE", "ID_BOTH" };
        // RadWideGeneralDateFormat_A7802: the entries and values of RadWideGeneralDateFormat_A7802_Lov (RadWideGeneralDateFormat_A7802_Lov.cs).
        public static string[] RadWideGeneralDateFormat_A7802LovStrs = new string[] { AcgResources.ID_MMDDYYDOMESTIC, AcgResources.ID_YYMMDDINTERNATIONAL, AcgResources.ID_DDMMYYLATINAMERICAN };
        public static int[] indexRadWideGeneralDateFormat_A7802LovStrs = new int[] { 1, 2, 3 };
        public static string[] idRadWideGeneralDateFormat_A7802LovStrs = new string[] { "ID_MMDDYYDOMESTIC", "ID_YYMMDDINTERNATIONAL", "ID_DDMMYYLATINAMERICAN" };
        // RadWideGeneralTimeFormat_A9377: the entries and values of RadWideGeneralTimeFormat_A9377_Lov (RadWideGeneralTimeFormat_A9377_Lov.cs).
        public static string[] RadWideGeneralTimeFormat_A9377LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_P_12HR, AcgResources.ID_P_24HR };
        // RadWideLabtoolControlHeadSelection_A7723: the entries and values of RadWideLabtoolControlHeadSelection_A7723_Lov (RadWideLabtoolControlHeadSelection_A7723_Lov.cs).
        public static string[] RadWideLabtoolControlHeadSelection_A7723LovStrs = new string[] { AcgResources.ID_W3, AcgResources.ID_W4, AcgResources.ID_W5, AcgResources.ID_W7, AcgResources.ID_W9, AcgResources.ID_O5, AcgResources.ID_O3, AcgResources.ID_O9, AcgResources.ID_MX, AcgResources.ID_M5, AcgResources.ID_O2, AcgResources.ID_O7, AcgResources.ID_E5 };
        // RadWideLabtoolDisplayType_A7887: the entries and values of RadWideLabtoolDisplayType_A7887_Lov (RadioWide.LovConstants.cs).
        public static string[] RadWideLabtoolDisplayType_A7887LovStrs = new string[] { AcgResources.ID_NODISPLAY, AcgResources.ID_P_5LINES14CHARS, AcgResources.ID_P_1LINE8CHARS, AcgResources.ID_P_3LINES14CHARS, AcgResources.ID_P_4LINES14CHARS, AcgResources.ID_P_2LINES8CHARS, AcgResources.ID_P_7LINES14CHARS, AcgResources.ID_P_8LINES14CHARS };
        public static int[] indexRadWideLabtoolDisplayType_A7887LovStrs = new int[] { 0, 1, 3, 8, 9, 10, 14, 15 };
        public static string[] idRadWideLabtoolDisplayType_A7887LovStrs = new string[] { "ID_NODISPLAY", "ID_P_5LINES14CHARS", "ID_P_1LINE8CHARS", "ID_P_3LINES14CHARS", "ID_P_4LINES14CHARS", "ID_P_2LINES8CHARS", "ID_P_7LINES14CHARS", "ID_P_8LINES14CHARS" };
        // RadWideLocationDistanceUnit_A13080: the entries and values of RadWideLocationDistanceUnit_A13080_Lov (RadioWide.LovConstants.cs).
        public static string[] RadWideLocationDistanceUnit_A13080LovStrs = new string[] { AcgResources.ID_KILOMETERS, AcgResources.ID_MILES };
        // RadWideLocationGpsMode_A22627: the entries and values of RadWideLocationGpsMode_A22627_Lov (RadioWide.LovConstants.cs).
        public static string[] RadWideLocationGpsMode_A22627LovStrs = new string[] { AcgResources.ID_POWERSAVE, AcgResources.ID_CONTINUOUS };
        // RadWideOutOfRangeToneSelection_A42450: the entries and values of RadWideOutOfRangeToneSelection_A42450_Lov (RadioWide.LovConstants.cs).
        public static string[] RadWideOutOfRangeToneSelection_A42450LovStrs = new string[] { AcgResources.ID_OORTONE1, AcgResources.ID_OORTONE2 };
        // RadWideTPSEmergencyPTTTransmission_A41544: the entries and values of RadWideTPSEmergencyPTTTransmission_A41544_Lov (RadioWide.LovConstants.cs).
        public static string[] RadWideTPSEmergencyPTTTransmission_A41544LovStrs = new string[] { AcgResources.ID_NONE, AcgResources.ID_LEADINGEDGE, AcgResources.ID_TRAILINGEDGE, AcgResources.ID_BOTH };
        public static int[] indexRadWideTPSEmergencyPTTTransmission_A41544LovStrs = new int[] { 0, 2, 1, 3 };
        public static string[] idRadWideTPSEmergencyPTTTransmission_A41544LovStrs = new string[] { "ID_NONE", "ID_LEADINGEDGE", "ID_TRAILINGEDGE", "ID_BOTH" };
        // RadWideTPSFiregroundEmergencyPTTTransmission_A33203: the entries and values of RadWideTPSFiregroundEmergencyPTTTransmission_A33203_Lov (RadioWide.LovConstants.cs).
        public static string[] RadWideTPSFiregroundEmergencyPTTTransmission_A33203LovStrs = new string[] { AcgResources.ID_NONE, AcgResources.ID_LEADINGEDGE, AcgResources.ID_TRAILINGEDGE, AcgResources.ID_BOTH };
        public static int[] indexRadWideTPSFiregroundEmergencyPTTTransmission_A33203LovStrs = new int[] { 0, 2, 1, 3 };
        public static string[] idRadWideTPSFiregroundEmergencyPTTTransmission_A33203LovStrs = new string[] { "ID_NONE", "ID_LEADINGEDGE", "ID_TRAILINGEDGE", "ID_BOTH" };
        // RadWideTPSFiregroundEvacuationAcknowledgement_A33216: the entries and values of RadWideTPSFiregroundEvacuationAcknowledgement_A33216_Lov (RadioWide.LovConstants.cs).
        public static string[] RadWideTPSFiregroundEvacuationAcknowledgement_A33216LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_MANUAL };
        // RadWideTPSPTTTransmission_A41545: the entries and values of RadWideTPSPTTTransmission_A41545_Lov (RadioWide.LovConstants.cs).
        public static string[] RadWideTPSPTTTransmission_A41545LovStrs = new string[] { AcgResources.ID_NONE, AcgResources.ID_LEADINGEDGE, AcgResources.ID_TRAILINGEDGE, AcgResources.ID_BOTH };
        public static int[] indexRadWideTPSPTTTransmission_A41545LovStrs = new int[] { 0, 2, 1, 3 };
        public static string[] idRadWideTPSPTTTransmission_A41545LovStrs = new string[] { "ID_NONE", "ID_LEADINGEDGE", "ID_TRAILINGEDGE", "ID_BOTH" };
        // RadWideTalkProhibitToneSelection_A42416: the entries and values of RadWideTalkProhibitToneSelection_A42416_Lov (RadioWide.LovConstants.cs).
        public static string[] RadWideTalkProhibitToneSelection_A42416LovStrs = new string[] { AcgResources.ID_TPTONE1, AcgResources.ID_TPTONE2 };
        // RadioErgoConfigACMissionCriticalGeofenceMode_42918: the entries and values of RadioErgoConfigACMissionCriticalGeofenceMode_42918_Lov (RadioWide.LovConstants.cs).
        public static string[] RadioErgoConfigACMissionCriticalGeofenceMode_42918LovStrs = new string[] { AcgResources.ID_AUTOMATIC, AcgResources.ID_MANUAL, AcgResources.ID_USERDEFINED };
        // RadCfgLocationReporting: the entries and values of RadCfgLocationReporting_Lov (RadCfgLocationReporting_Lov.cs).
        public static string[] RadCfgLocationReportingLovStrs = new string[] { AcgResources.ID_LMRONLY, AcgResources.ID_BROADBANDONLY, AcgResources.ID_BROADBANDPREFERRED };
        // RadProfAlertTonesRotaryAlert_A8983: the entries and values of RadProfAlertTonesRotaryAlert_A8983_Lov (RadProfAlertTonesRotaryAlert_A8983_Lov.cs).
        public static string[] RadProfAlertTonesRotaryAlert_A8983LovStrs = new string[] { AcgResources.ID_NONE, AcgResources.ID_ELECSTOP, AcgResources.ID_ROLLOVERALERT };
        // RadWideDualRadioTalkgroupMuteOption_A42290: the entries and values of RadWideDualRadioTalkgroupMuteOption_A42290_Lov (RadWideDualRadioTalkgroupMuteOption_A42290_Lov.cs).
        public static string[] RadWideDualRadioTalkgroupMuteOption_A42290LovStrs = new string[] { AcgResources.ID_NEVERMUTE, AcgResources.ID_ALWAYSMUTE, AcgResources.ID_UPONPRIMARYRADIOUNMUTING };
        // RadWideLocationDisplayFormat_A41561: the entries and values of RadWideLocationDisplayFormat_A41561_Lov (RadioWide.LovConstants.cs).
        public static string[] RadWideLocationDisplayFormat_A41561LovStrs = new string[] { AcgResources.ID_DDM, AcgResources.ID_MGRS, AcgResources.ID_DD, AcgResources.ID_DMS, AcgResources.ID_UTM, AcgResources.ID_MRSO_Kertau, AcgResources.ID_MRSO_GDM2000, AcgResources.ID_BRSO_Timbalai_Sabah, AcgResources.ID_BRSO_Timbalai_Sarawak, AcgResources.ID_BRSO_GDM2000 };
        public static int[] indexRadWideLocationDisplayFormat_A41561LovStrs = new int[] { 0, 1, 2, 3, 4, 6, 7, 8, 9, 10 };
        public static string[] idRadWideLocationDisplayFormat_A41561LovStrs = new string[] { "ID_DDM", "ID_MGRS", "ID_DD", "ID_DMS", "ID_UTM", "ID_MRSO_Kertau", "ID_MRSO_GDM2000", "ID_BRSO_Timbalai_Sabah", "ID_BRSO_Timbalai_Sarawak", "ID_BRSO_GDM2000" };
        // RadWideNumberOfTxPowerLevels: the entries and values of RadWideNumberOfTxPowerLevels_Lov (RadioWide.LovConstants.cs).
        public static string[] RadWideNumberOfTxPowerLevelsLovStrs = new string[] { AcgResources.ID_P_2POWERLEVELS, AcgResources.ID_P_4POWERLEVELS };
        // RadWideTPSAudibleEmergencyBeaconRouting_A41972: the entries and values of RadWideTPSAudibleEmergencyBeaconRouting_A41972_Lov (RadioWide.LovConstants.cs).
        public static string[] RadWideTPSAudibleEmergencyBeaconRouting_A41972LovStrs = new string[] { AcgResources.ID_EXTERNALSPEAKER, AcgResources.ID_INTERNALSPEAKERONLY, AcgResources.ID_ALLSPEAKERS };
    }
}
