using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    /// <summary>
    /// Choice lists of the RadioProfiles fields. A list named X holds display texts; indexX holds the
    /// stored value of each entry and idX its resource key, in the same order. The entries and
    /// their stored values are those ASTRO.RadioFeatures.Consts (065) gives the same fields, in
    /// the order of their values.
    /// </summary>
    public static partial class LOVs
    {
        public static string[] AudioEqualizationGroupSettingAccessory_42605LovStrs = new string[] { AcgResources.ID_NORMAL, AcgResources.ID_TREBLEBOOST, AcgResources.ID_LOWCUT, AcgResources.ID_REDUCEFEEDBACK, AcgResources.ID_CUSTOM };
        public static string[] AudioEqualizationGroupSettingAccessory_42614LovStrs = new string[] { AcgResources.ID_NORMAL, AcgResources.ID_TREBLEBOOST, AcgResources.ID_LOWCUT, AcgResources.ID_XTS, AcgResources.ID_CUSTOM };
        public static string[] AudioEqualizationGroupSettingRadio_42604LovStrs = new string[] { AcgResources.ID_NORMAL, AcgResources.ID_TREBLEBOOST, AcgResources.ID_LOWCUT, AcgResources.ID_REDUCEFEEDBACK, AcgResources.ID_CUSTOM };
        public static string[] AudioEqualizationGroupSettingRadio_42613LovStrs = new string[] { AcgResources.ID_NORMAL, AcgResources.ID_TREBLEBOOST, AcgResources.ID_LOWCUT, AcgResources.ID_XTS, AcgResources.ID_CUSTOM };
        public static string[] GainSensitivityGroupSettingAccessory_42610LovStrs = new string[] { AcgResources.ID_NORMAL, AcgResources.ID_NOISEOPTIMIZE, AcgResources.ID_LOUDOUTPUT, AcgResources.ID_REDUCEFEEDBACK, AcgResources.ID_CUSTOM };
        public static string[] GainSensitivityGroupSettingRadio_42608LovStrs = new string[] { AcgResources.ID_NORMAL, AcgResources.ID_NOISEOPTIMIZE, AcgResources.ID_LOUDOUTPUT, AcgResources.ID_REDUCEFEEDBACK, AcgResources.ID_CUSTOM };
        public static string[] NoiseReductionGroupSettingAccessory_42585LovStrs = new string[] { AcgResources.ID_NORMAL, AcgResources.ID_OFF, AcgResources.ID_AGGRESSIVE, AcgResources.ID_EXTREME, AcgResources.ID_CUSTOM, AcgResources.ID_AUTO };
        public static int[] indexNoiseReductionGroupSettingAccessory_42585LovStrs = new int[] { 0, 1, 2, 3, 4, 5 };
        public static string[] idNoiseReductionGroupSettingAccessory_42585LovStrs = new string[] { "ID_NORMAL", "ID_OFF", "ID_AGGRESSIVE", "ID_EXTREME", "ID_CUSTOM", "ID_AUTO" };
        public static string[] NoiseReductionGroupSettingRadio_42584LovStrs = new string[] { AcgResources.ID_NORMAL, AcgResources.ID_OFF, AcgResources.ID_AGGRESSIVE, AcgResources.ID_EXTREME, AcgResources.ID_CUSTOM, AcgResources.ID_AUTO };
        public static int[] indexNoiseReductionGroupSettingRadio_42584LovStrs = new int[] { 0, 1, 2, 3, 4, 5 };
        public static string[] idNoiseReductionGroupSettingRadio_42584LovStrs = new string[] { "ID_NORMAL", "ID_OFF", "ID_AGGRESSIVE", "ID_EXTREME", "ID_CUSTOM", "ID_AUTO" };
        public static string[] RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291LovStrs = new string[] { AcgResources.ID_OFF, AcgResources.ID_NORMAL, AcgResources.ID_AGGRESSIVE, AcgResources.ID_XTREME1_SIDED, AcgResources.ID_AUTO };
        public static string[] RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292LovStrs = new string[] { AcgResources.ID_OFF, AcgResources.ID_NORMAL, AcgResources.ID_AGGRESSIVE, AcgResources.ID_XTREME1_SIDED, AcgResources.ID_AUTO };
        public static string[] RadProfAudioSettingsInternalMicSourceMode_A22193LovStrs = new string[] { AcgResources.ID_PROXIMITYMIC1, AcgResources.ID_PROXIMITYMIC2 };
        public static int[] indexRadProfAudioSettingsInternalMicSourceMode_A22193LovStrs = new int[] { 7, 8 };
        public static string[] idRadProfAudioSettingsInternalMicSourceMode_A22193LovStrs = new string[] { "ID_PROXIMITYMIC1", "ID_PROXIMITYMIC2" };
        public static string[] RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194LovStrs = new string[] { AcgResources.ID_OFF, AcgResources.ID_NORMAL, AcgResources.ID_AGGRESSIVE };
        public static string[] RadProfExternalMicWindNoiseReductionLevelSelection_A21511LovStrs = new string[] { AcgResources.ID_OFF, AcgResources.ID_NORMAL, AcgResources.ID_AGGRESSIVE };
        // NoiseReductionGroupSettingIntelligentAccessory: the entries and values of NoiseReductionGroupSettingIntelligentAccessory_Lov (NoiseReductionGroupSettingIntelligentAccessory_Lov.cs).
        public static string[] NoiseReductionGroupSettingIntelligentAccessoryLovStrs = new string[] { AcgResources.ID_DEFAULT, AcgResources.ID_OFF, AcgResources.ID_NORMAL, AcgResources.ID_AGGRESSIVE, AcgResources.ID_AUTO, AcgResources.ID_EXTREME, AcgResources.ID_CUSTOM, AcgResources.ID_INTELLIGENTNRLEVEL1, AcgResources.ID_INTELLIGENTNRLEVEL2, AcgResources.ID_INTELLIGENTNRLEVEL3 };
        public static int[] indexNoiseReductionGroupSettingIntelligentAccessoryLovStrs = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
        public static string[] idNoiseReductionGroupSettingIntelligentAccessoryLovStrs = new string[] { "ID_DEFAULT", "ID_OFF", "ID_NORMAL", "ID_AGGRESSIVE", "ID_AUTO", "ID_EXTREME", "ID_CUSTOM", "ID_INTELLIGENTNRLEVEL1", "ID_INTELLIGENTNRLEVEL2", "ID_INTELLIGENTNRLEVEL3" };
        // RadProfAudioSettingsExternalMicDirectivityMode_A21549: the entries and values of RadProfAudioSettingsExternalMicDirectivityMode_A21549_Lov (RadProfAudioSettingsExternalMicDirectivityMode_A21549_Lov.cs).
        public static string[] RadProfAudioSettingsExternalMicDirectivityMode_A21549LovStrs = new string[] { AcgResources.ID_OFF, AcgResources.ID_ONADAPTING, AcgResources.ID_ONFROZEN };
        // RadProfAudioSettingsExternalMicOtherNoiseMode_A21551: the entries and values of RadProfAudioSettingsExternalMicOtherNoiseMode_A21551_Lov (RadProfAudioSettingsExternalMicOtherNoiseMode_A21551_Lov.cs).
        public static string[] RadProfAudioSettingsExternalMicOtherNoiseMode_A21551LovStrs = new string[] { AcgResources.ID_OFF, AcgResources.ID_ONAPPLIED, AcgResources.ID_ONNOTAPPLIED };
        // RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550: the entries and values of RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550_Lov (RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550_Lov.cs).
        public static string[] RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550LovStrs = new string[] { AcgResources.ID_OFF, AcgResources.ID_ONACTIVE, AcgResources.ID_ONINACTIVE };
        // RadProfAudioSettingsInternalMicDirectivityMode_A22195: the entries and values of RadProfAudioSettingsInternalMicDirectivityMode_A22195_Lov (RadProfAudioSettingsInternalMicDirectivityMode_A22195_Lov.cs).
        public static string[] RadProfAudioSettingsInternalMicDirectivityMode_A22195LovStrs = new string[] { AcgResources.ID_OFF, AcgResources.ID_ONADAPTING, AcgResources.ID_ONFROZEN };
        // RadProfAudioSettingsInternalMicOtherNoiseMode_A22196: the entries and values of RadProfAudioSettingsInternalMicOtherNoiseMode_A22196_Lov (RadProfAudioSettingsInternalMicOtherNoiseMode_A22196_Lov.cs).
        public static string[] RadProfAudioSettingsInternalMicOtherNoiseMode_A22196LovStrs = new string[] { AcgResources.ID_OFF, AcgResources.ID_ONAPPLIED, AcgResources.ID_ONNOTAPPLIED };
        // RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197: the entries and values of RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197_Lov (RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197_Lov.cs).
        public static string[] RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197LovStrs = new string[] { AcgResources.ID_OFF, AcgResources.ID_ONACTIVE, AcgResources.ID_ONINACTIVE };
        // RadProfCustomSettingsAccessoryMicAutoMode_42674: the entries and values of RadProfCustomSettingsAccessoryMicAutoMode_42674_Lov (RadProfCustomSettingsAccessoryMicAutoMode_42674_Lov.cs).
        public static string[] RadProfCustomSettingsAccessoryMicAutoMode_42674LovStrs = new string[] { AcgResources.ID_OFF, AcgResources.ID_ON };
        // RadProfCustomSettingsRadioMicAutoMode_42673: the entries and values of RadProfCustomSettingsRadioMicAutoMode_42673_Lov (RadProfCustomSettingsRadioMicAutoMode_42673_Lov.cs).
        public static string[] RadProfCustomSettingsRadioMicAutoMode_42673LovStrs = new string[] { AcgResources.ID_OFF, AcgResources.ID_ON };
        // RadProfCustomSettingsRadioMicOverloadComp_42675: the entries and values of RadProfCustomSettingsRadioMicOverloadComp_42675_Lov (RadProfCustomSettingsRadioMicOverloadComp_42675_Lov.cs).
        public static string[] RadProfCustomSettingsRadioMicOverloadComp_42675LovStrs = new string[] { AcgResources.ID_OFF, AcgResources.ID_ON };
        // RadProfCustomSettingsRadioSAMMode_42672: the entries and values of RadProfCustomSettingsRadioSAMMode_42672_Lov (RadProfCustomSettingsRadioSAMMode_42672_Lov.cs).
        public static string[] RadProfCustomSettingsRadioSAMMode_42672LovStrs = new string[] { AcgResources.ID_OFF, AcgResources.ID_ON, AcgResources.ID_WIND_ON };
        // RadProfIntelligentExternalMicWindNoiseReductionLevelSelection: the entries and values of RadProfIntelligentExternalMicWindNoiseReductionLevelSelection_Lov (RadProfIntelligentExternalMicWindNoiseReductionLevelSelection_Lov.cs).
        public static string[] RadProfIntelligentExternalMicWindNoiseReductionLevelSelectionLovStrs = new string[] { AcgResources.ID_OFF };
        // RadProfLabtoolExternalMicSourceMode_A21548: the entries and values of RadProfLabtoolExternalMicSourceMode_A21548_Lov (RadProfLabtoolExternalMicSourceMode_A21548_Lov.cs).
        public static string[] RadProfLabtoolExternalMicSourceMode_A21548LovStrs = new string[] { AcgResources.ID_OFF, AcgResources.ID_FULLAUTOMATIC, AcgResources.ID_BEAM1, AcgResources.ID_BEAM2, AcgResources.ID_MIC1, AcgResources.ID_MIC2, AcgResources.ID_MIC1ANDMIC2 };
        // ReceiveAGCGroupSettingAccessory_42616: the entries and values of ReceiveAGCGroupSettingAccessory_42616_Lov (ReceiveAGCGroupSettingAccessory_42616_Lov.cs).
        public static string[] ReceiveAGCGroupSettingAccessory_42616LovStrs = new string[] { AcgResources.ID_NORMAL, AcgResources.ID_EXTENDED, AcgResources.ID_OFF, AcgResources.ID_CUSTOM };
        // ReceiveAGCGroupSettingInternal_42615: the entries and values of ReceiveAGCGroupSettingInternal_42615_Lov (ReceiveAGCGroupSettingInternal_42615_Lov.cs).
        public static string[] ReceiveAGCGroupSettingInternal_42615LovStrs = new string[] { AcgResources.ID_NORMAL, AcgResources.ID_EXTENDED, AcgResources.ID_OFF, AcgResources.ID_CUSTOM };
        // RadProfAlertTonesAlertToneVolumeOffsetdB_A7427: the entries and values of RadProfAlertTonesAlertToneVolumeOffsetdB_A7427_Lov (RadProfAlertTonesAlertToneVolumeOffsetdB_A7427_Lov.cs).
        public static string[] RadProfAlertTonesAlertToneVolumeOffsetdB_A7427LovStrs = new string[] { AcgResources.ID_P_26, AcgResources.ID_P_25, AcgResources.ID_P_24, AcgResources.ID_P_23, AcgResources.ID_P_22, AcgResources.ID_P_21, AcgResources.ID_P_20, AcgResources.ID_P_19, AcgResources.ID_P_18, AcgResources.ID_P_17, AcgResources.ID_P_16, AcgResources.ID_P_15, AcgResources.ID_P_14, AcgResources.ID_P_13, AcgResources.ID_P_12, AcgResources.ID_P_11, AcgResources.ID_P_10, AcgResources.ID_P_9, AcgResources.ID_P_8, AcgResources.ID_P_7, AcgResources.ID_P_6, AcgResources.ID_P_5, AcgResources.ID_P_4, AcgResources.ID_P_3, AcgResources.ID_P_2, AcgResources.ID_P_1, AcgResources.ID_P_0, AcgResources.ID_P_1_, AcgResources.ID_P_2_, AcgResources.ID_P_3_, AcgResources.ID_P_4_, AcgResources.ID_P_5_, AcgResources.ID_P_6_, AcgResources.ID_P_7_, AcgResources.ID_P_8_, AcgResources.ID_P_9_, AcgResources.ID_P_10_, AcgResources.ID_P_11_, AcgResources.ID_P_12_, AcgResources.ID_P_13_, AcgResources.ID_P_14_, AcgResources.ID_P_15_, AcgResources.ID_P_16_, AcgResources.ID_P_17_, AcgResources.ID_P_18_, AcgResources.ID_P_19_, AcgResources.ID_P_20_, AcgResources.ID_P_21_, AcgResources.ID_P_22_, AcgResources.ID_P_23_, AcgResources.ID_P_24_, AcgResources.ID_P_25_ };
        public static int[] indexRadProfAlertTonesAlertToneVolumeOffsetdB_A7427LovStrs = new int[] { 130, 135, 140, 145, 150, 155, 160, 165, 170, 175, 180, 185, 190, 195, 200, 205, 210, 215, 220, 225, 230, 235, 240, 245, 250, 255, 0, 5, 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60, 65, 70, 75, 80, 85, 90, 95, 100, 105, 110, 115, 120, 125 };
        public static string[] idRadProfAlertTonesAlertToneVolumeOffsetdB_A7427LovStrs = new string[] { "ID_P_26", "ID_P_25", "ID_P_24", "ID_P_23", "ID_P_22", "ID_P_21", "ID_P_20", "ID_P_19", "ID_P_18", "ID_P_17", "ID_P_16", "ID_P_15", "ID_P_14", "ID_P_13", "ID_P_12", "ID_P_11", "ID_P_10", "ID_P_9", "ID_P_8", "ID_P_7", "ID_P_6", "ID_P_5", "ID_P_4", "ID_P_3", "ID_P_2", "ID_P_1", "ID_P_0", "ID_P_1_", "ID_P_2_", "ID_P_3_", "ID_P_4_", "ID_P_5_", "ID_P_6_", "ID_P_7_", "ID_P_8_", "ID_P_9_", "ID_P_10_", "ID_P_11_", "ID_P_12_", "ID_P_13_", "ID_P_14_", "ID_P_15_", "ID_P_16_", "ID_P_17_", "ID_P_18_", "ID_P_19_", "ID_P_20_", "ID_P_21_", "ID_P_22_", "ID_P_23_", "ID_P_24_", "ID_P_25_" };
        // RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection: the entries and values of RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection_Lov (RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection_Lov.cs).
        public static string[] RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelectionLovStrs = new string[] { AcgResources.ID_DEFAULT, AcgResources.ID_OFF, AcgResources.ID_NORMAL, AcgResources.ID_AGGRESSIVE, AcgResources.ID_AUTO, AcgResources.ID_EXTREME1SIDED, AcgResources.ID_INTELLIGENTNRLEVEL1, AcgResources.ID_INTELLIGENTNRLEVEL2, AcgResources.ID_INTELLIGENTNRLEVEL3 };
        // RadProfGeneralSpeakerAudioRouting_A19566: the entries and values of RadProfGeneralSpeakerAudioRouting_A19566_Lov (RadProfGeneralSpeakerAudioRouting_A19566_Lov.cs).
        public static string[] RadProfGeneralSpeakerAudioRouting_A19566LovStrs = new string[] { AcgResources.ID_DISABLEINTERNALSPEAKERAUDIO, AcgResources.ID_DISPLAYSIDESPEAKERONLY, AcgResources.ID_ALLINTERNALSPEAKERS, AcgResources.ID_INTERNALMAINSPEAKER };
    }
}
