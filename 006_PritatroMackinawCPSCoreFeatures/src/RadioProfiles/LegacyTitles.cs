using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    /// <summary>
    /// Titles the fields were shown under before. The tree gives no older captions for these
    /// fields, so each holds the field's current caption (its AcgResources text).
    /// </summary>
    public static class LegacyTitles
    {
        public static string[] RadProfAlertTonesAlertToneVolumeOffsetdB_A7427LegacyTitles = new string[] { AcgResources.ID_VOLUMEOFFSETDB };
        public static string[] RadProfAlertTonesMinimumAlertToneVolume_A8521LegacyTitles = new string[] { AcgResources.ID_MINIMUMVOLUME };
        public static string[] RadProfAudioSettingsAnalogAGC1_A7440LegacyTitles = new string[] { AcgResources.ID_INTERNALMICGAINANALOGAGCRADIO };
        public static string[] RadProfAudioSettingsAnalogAGC2_A7439LegacyTitles = new string[] { AcgResources.ID_EXTERNALMICGAINANALOGAGCACCESSORY };
        public static string[] RadProfAudioSettingsAnalogFixedGain1_A7442LegacyTitles = new string[] { AcgResources.ID_INTERNALMICGAINANALOGFIXEDGAINRADIO };
        public static string[] RadProfAudioSettingsAnalogFixedGain2_A7441LegacyTitles = new string[] { AcgResources.ID_EXTERNALMICGAINANALOGFIXEDGAINACCESSORY };
        public static string[] RadProfAudioSettingsAnalog_A7438LegacyTitles = new string[] { AcgResources.ID_TREBLECONTROLANALOGHIGHFREQUENCYBANDRADIO };
        public static string[] RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294LegacyTitles = new string[] { AcgResources.ID_NOISEREDUCTIONCUSTOMNOISEREDUCTIONACCESSORY };
        public static string[] RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294LegacyTitles = new string[] { AcgResources.ID_NOISEREDUCTIONCUSTOMNOISEREDUCTIONRADIO };
        public static string[] RadProfAudioSettingsDigitalAGC1_A7854LegacyTitles = new string[] { AcgResources.ID_INTERNALMICGAINDIGITALAGCRADIO };
        public static string[] RadProfAudioSettingsDigitalAGC2_A7853LegacyTitles = new string[] { AcgResources.ID_EXTERNALMICGAINDIGITALAGCACCESSORY };
        public static string[] RadProfAudioSettingsDigitalFixedGain1_A7856LegacyTitles = new string[] { AcgResources.ID_INTERNALMICGAINDIGITALFIXEDGAINRADIO };
        public static string[] RadProfAudioSettingsDigitalFixedGain2_A7855LegacyTitles = new string[] { AcgResources.ID_EXTERNALMICGAINDIGITALFIXEDGAINACCESSORY };
        public static string[] RadProfAudioSettingsDigital_A7850LegacyTitles = new string[] { AcgResources.ID_TREBLECONTROLDIGITALHIGHFREQUENCYBANDRADIO };
        public static string[] RadProfAudioSettingsExternalMicDirectivityMode_A21549LegacyTitles = new string[] { AcgResources.ID_DIRECTIVITYMODEACCESSORY };
        public static string[] RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291LegacyTitles = new string[] { AcgResources.ID_NOISEREDUCTIONBACKGROUNDNOISEREDUCTIONLEVELACCESSORY };
        public static string[] RadProfAudioSettingsExternalMicOtherNoiseMode_A21551LegacyTitles = new string[] { AcgResources.ID_BACKGROUNDNOISEREDUCTIONMODEACCESSORY };
        public static string[] RadProfAudioSettingsExternalMicPassAlarmFilter_A42386LegacyTitles = new string[] { AcgResources.ID_NOISEREDUCTIONPASSALARMFILTERACCESSORY };
        public static string[] RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550LegacyTitles = new string[] { AcgResources.ID_WINDNOISEREDUCTIONMODEACCESSORY };
        public static string[] RadProfAudioSettingsFeedbackSupressionLegacyTitles = new string[] { AcgResources.ID_Acoustic_Feedback_Suppression };
        public static string[] RadProfAudioSettingsIntMicPassAlarmFilter_A42382LegacyTitles = new string[] { AcgResources.ID_NOISEREDUCTIONPASSALARMFILTERRADIO };
        public static string[] RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelectionLegacyTitles = new string[] { AcgResources.ID_NOISEREDUCTIONBACKGROUNDNOISEREDUCTIONLEVELINTELLIGENTACCESSORY };
        public static string[] RadProfAudioSettingsIntelligentExternalMicPassAlarmFilterLegacyTitles = new string[] { AcgResources.ID_NOISEREDUCTIONPASSALARMFILTERINTELLIGENTACCESSORY };
        public static string[] RadProfAudioSettingsInternalMicDirectivityMode_A22195LegacyTitles = new string[] { AcgResources.ID_DIRECTIVITYMODERADIO };
        public static string[] RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292LegacyTitles = new string[] { AcgResources.ID_NOISEREDUCTIONBACKGROUNDNOISEREDUCTIONLEVELRADIO };
        public static string[] RadProfAudioSettingsInternalMicOtherNoiseMode_A22196LegacyTitles = new string[] { AcgResources.ID_BACKGROUNDNOISEREDUCTIONMODERADIO };
        public static string[] RadProfAudioSettingsInternalMicSourceMode_A22193LegacyTitles = new string[] { AcgResources.ID_SOURCEMODERADIO };
        public static string[] RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194LegacyTitles = new string[] { AcgResources.ID_NOISEREDUCTIONWINDNOISEREDUCTIONLEVELRADIO };
        public static string[] RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197LegacyTitles = new string[] { AcgResources.ID_WINDNOISEREDUCTIONMODERADIO };
        public static string[] RadProfAudioSettingsMaximumAlertToneVolume_A21368LegacyTitles = new string[] { AcgResources.ID_MAXIMUMVOLUME };
        public static string[] RadProfAudioSettingsOutput_A8679LegacyTitles = new string[] { AcgResources.ID_AGCAGCGAINCONTROLOUTPUTRADIO };
        public static string[] RadProfAudioSettingsSecurenetAGC1_A9099LegacyTitles = new string[] { AcgResources.ID_INTERNALMICGAINSECURENETAGCRADIO };
        public static string[] RadProfAudioSettingsSecurenetAGC2_A9098LegacyTitles = new string[] { AcgResources.ID_EXTERNALMICGAINSECURENETAGCACCESSORY };
        public static string[] RadProfAudioSettingsSecurenetFixedGain1_A9100LegacyTitles = new string[] { AcgResources.ID_INTERNALMICGAINSECURENETFIXEDGAINRADIO };
        public static string[] RadProfAudioSettingsSecurenetFixedGain2_A9101LegacyTitles = new string[] { AcgResources.ID_EXTERNALMICGAINSECURENETFIXEDGAINACCESSORY };
        public static string[] RadProfAudioSettingsSecurenet_A9097LegacyTitles = new string[] { AcgResources.ID_TREBLECONTROLSECURENETHIGHFREQUENCYBANDRADIO };
        public static string[] RadProfAudioSettingsTotal_A9394LegacyTitles = new string[] { AcgResources.ID_AGCAGCGAINCONTROLTOTALRADIO };
        public static string[] RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312LegacyTitles = new string[] { AcgResources.ID_NOISEREDUCTIONPROFILESELECTIONRADIO };
        public static string[] RadProfExternalMicWindNoiseReductionLevelSelection_A21511LegacyTitles = new string[] { AcgResources.ID_NOISEREDUCTIONWINDNOISEREDUCTIONLEVELACCESSORY };
        public static string[] RadProfIntelligentExternalMicWindNoiseReductionLevelSelectionLegacyTitles = new string[] { AcgResources.ID_NOISEREDUCTIONWINDNOISEREDUCTIONLEVELINTELLIGENTACCESSORY };
        public static string[] RadProfLabtoolAnalogBassControl_A19506LegacyTitles = new string[] { AcgResources.ID_ANALOGLOWFREQUENCYBANDRADIO };
        public static string[] RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314LegacyTitles = new string[] { AcgResources.ID_NOISEREDUCTIONPROFILESELECTIONACCESSORY };
        public static string[] RadProfLabtoolDigitalBassControl_A19507LegacyTitles = new string[] { AcgResources.ID_DIGITALLOWFREQUENCYBANDRADIO };
        public static string[] RadProfLabtoolExternalMicSourceMode_A21548LegacyTitles = new string[] { AcgResources.ID_SOURCEMODEACCESSORY };
        public static string[] RadProfLabtoolSecurenetBassControl_A19508LegacyTitles = new string[] { AcgResources.ID_SECURENETLOWFREQUENCYBANDRADIO };
        public static string[] RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715LegacyTitles = new string[] { AcgResources.ID_DIGITALANALOGBALANCERADIO };
    }
}
