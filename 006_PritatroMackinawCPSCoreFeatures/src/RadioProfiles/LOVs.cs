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
    }
}
