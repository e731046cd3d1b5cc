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
    }
}
