namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// The radio profile fields under their own names, as the rules and converters name them.
    /// </summary>
    public sealed partial class RadioProfilesSet
    {
        public const string AnalogHighFrequencyBandAccessory_426501 = "AnalogHighFrequencyBandAccessory_426501";
        public const string AnalogLowFrequencyBandAccessory_426471 = "AnalogLowFrequencyBandAccessory_426471";
        public const string AnalogMidFrequencyBandAccessory_426491 = "AnalogMidFrequencyBandAccessory_426491";
        public const string AnalogMidFrequencyBandRadio_42648 = "AnalogMidFrequencyBandRadio_42648";
        public const string DigitalHighFrequencyBandAccessory_426551 = "DigitalHighFrequencyBandAccessory_426551";
        public const string DigitalLowFrequencyBandAccessory_426521 = "DigitalLowFrequencyBandAccessory_426521";
        public const string DigitalMidFrequencyBandAccessory_426541 = "DigitalMidFrequencyBandAccessory_426541";
        public const string DigitalMidFrequencyBandRadio_42653 = "DigitalMidFrequencyBandRadio_42653";
        public const string HighFrequencyBandAccessory_426431 = "HighFrequencyBandAccessory_426431";
        public const string LowFrequencyBandAccessory_426391 = "LowFrequencyBandAccessory_426391";
        public const string MidFrequencyBandAccessory_426411 = "MidFrequencyBandAccessory_426411";
        public const string PermanentFrontDisplayBacklight_A22337 = "PermanentFrontDisplayBacklight_A22337";
        public const string RadProfAlertTonesMinimumAlertToneVolume_A85211 = "RadProfAlertTonesMinimumAlertToneVolume_A85211";
        public const string RadProfAlertTonesMinimumAudioVolume_A85171 = "RadProfAlertTonesMinimumAudioVolume_A85171";
        public const string RadProfAudioSettingsAnalogAGC2_A74391 = "RadProfAudioSettingsAnalogAGC2_A74391";
        public const string RadProfAudioSettingsAnalogFixedGain1_A7442 = "RadProfAudioSettingsAnalogFixedGain1_A7442";
        public const string RadProfAudioSettingsAnalogFixedGain2_A7441 = "RadProfAudioSettingsAnalogFixedGain2_A7441";
        public const string RadProfAudioSettingsAnalogFixedGain2_A74411 = "RadProfAudioSettingsAnalogFixedGain2_A74411";
        public const string RadProfAudioSettingsAnalog_A7438 = "RadProfAudioSettingsAnalog_A7438";
        public const string RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A222941 = "RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A222941";
        public const string RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294 = "RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294";
        public const string RadProfAudioSettingsDigitalAGC2_A78531 = "RadProfAudioSettingsDigitalAGC2_A78531";
        public const string RadProfAudioSettingsDigitalFixedGain1_A7856 = "RadProfAudioSettingsDigitalFixedGain1_A7856";
        public const string RadProfAudioSettingsDigitalFixedGain2_A7855 = "RadProfAudioSettingsDigitalFixedGain2_A7855";
        public const string RadProfAudioSettingsDigitalFixedGain2_A78551 = "RadProfAudioSettingsDigitalFixedGain2_A78551";
        public const string RadProfAudioSettingsDigital_A7850 = "RadProfAudioSettingsDigital_A7850";
        public const string RadProfAudioSettingsExternalMicDirectivityMode_A215491 = "RadProfAudioSettingsExternalMicDirectivityMode_A215491";
        public const string RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A222911 = "RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A222911";
        public const string RadProfAudioSettingsExternalMicOtherNoiseMode_A215511 = "RadProfAudioSettingsExternalMicOtherNoiseMode_A215511";
        public const string RadProfAudioSettingsExternalMicPassAlarmFilter_A42386 = "RadProfAudioSettingsExternalMicPassAlarmFilter_A42386";
        public const string RadProfAudioSettingsExternalMicPassAlarmFilter_A423861 = "RadProfAudioSettingsExternalMicPassAlarmFilter_A423861";
        public const string RadProfAudioSettingsExternalMicWindNoiseReductionMode_A215501 = "RadProfAudioSettingsExternalMicWindNoiseReductionMode_A215501";
        public const string RadProfAudioSettingsIntMicPassAlarmFilter_A42382 = "RadProfAudioSettingsIntMicPassAlarmFilter_A42382";
        public const string RadProfAudioSettingsInternalMicDirectivityMode_A22195 = "RadProfAudioSettingsInternalMicDirectivityMode_A22195";
        public const string RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292 = "RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292";
        public const string RadProfAudioSettingsInternalMicOtherNoiseMode_A22196 = "RadProfAudioSettingsInternalMicOtherNoiseMode_A22196";
        public const string RadProfAudioSettingsInternalMicSourceMode_A22193 = "RadProfAudioSettingsInternalMicSourceMode_A22193";
        public const string RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194 = "RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194";
        public const string RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197 = "RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197";
        public const string RadProfAudioSettingsMaximumAlertToneVolume_A213681 = "RadProfAudioSettingsMaximumAlertToneVolume_A213681";
        public const string RadProfAudioSettingsMaximumAudioVolume_A195771 = "RadProfAudioSettingsMaximumAudioVolume_A195771";
        public const string RadProfAudioSettingsSecurenetAGC2_A90981 = "RadProfAudioSettingsSecurenetAGC2_A90981";
        public const string RadProfAudioSettingsSecurenetFixedGain1_A9100 = "RadProfAudioSettingsSecurenetFixedGain1_A9100";
        public const string RadProfAudioSettingsSecurenetFixedGain2_A9101 = "RadProfAudioSettingsSecurenetFixedGain2_A9101";
        public const string RadProfAudioSettingsSecurenetFixedGain2_A91011 = "RadProfAudioSettingsSecurenetFixedGain2_A91011";
        public const string RadProfAudioSettingsSecurenet_A9097 = "RadProfAudioSettingsSecurenet_A9097";
        public const string RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312 = "RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312";
        public const string RadProfCustomSettingsAccessoryMicAutoMode_426741 = "RadProfCustomSettingsAccessoryMicAutoMode_426741";
        public const string RadProfExternalMicWindNoiseReductionLevelSelection_A21511 = "RadProfExternalMicWindNoiseReductionLevelSelection_A21511";
        public const string RadProfExternalMicWindNoiseReductionLevelSelection_A215111 = "RadProfExternalMicWindNoiseReductionLevelSelection_A215111";
        public const string RadProfGeneralDisableCallAlertsNotification_A19572 = "RadProfGeneralDisableCallAlertsNotification_A19572";
        public const string RadProfGeneralDisableCriticalAlertsNotification_A19571 = "RadProfGeneralDisableCriticalAlertsNotification_A19571";
        public const string RadProfGeneralDisableEmergencyAlertsNotification_A19570 = "RadProfGeneralDisableEmergencyAlertsNotification_A19570";
        public const string RadProfGeneralDisableLights_A7866 = "RadProfGeneralDisableLights_A7866";
        public const string RadProfGeneralDisableTones_A7870 = "RadProfGeneralDisableTones_A7870";
        public const string RadProfLabtoolAnalogBassControl_A19506 = "RadProfLabtoolAnalogBassControl_A19506";
        public const string RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A223141 = "RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A223141";
        public const string RadProfLabtoolDigitalBassControl_A19507 = "RadProfLabtoolDigitalBassControl_A19507";
        public const string RadProfLabtoolExternalMicSourceMode_A215481 = "RadProfLabtoolExternalMicSourceMode_A215481";
        public const string RadProfLabtoolSecurenetBassControl_A19508 = "RadProfLabtoolSecurenetBassControl_A19508";
        public const string RadProfPermanentDisableTxRxLED_A41609 = "RadProfPermanentDisableTxRxLED_A41609";
        public const string RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_426611 = "RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_426611";
        public const string SecurenetHighFrequencyBandAccessory_426601 = "SecurenetHighFrequencyBandAccessory_426601";
        public const string SecurenetLowFrequencyBandAccessory_426571 = "SecurenetLowFrequencyBandAccessory_426571";
        public const string SecurenetMidFrequencyBandAccessory_426591 = "SecurenetMidFrequencyBandAccessory_426591";
        public const string SecurenetMidFrequencyBandRadio_42658 = "SecurenetMidFrequencyBandRadio_42658";
        public const string AudioEqualizationGroupSettingAccessory_426051 = "AudioEqualizationGroupSettingAccessory_426051";
        public const string AudioEqualizationGroupSettingAccessory_426141 = "AudioEqualizationGroupSettingAccessory_426141";
        public const string AudioEqualizationGroupSettingRadio_42604 = "AudioEqualizationGroupSettingRadio_42604";
        public const string GainSensitivityGroupSettingAccessory_426101 = "GainSensitivityGroupSettingAccessory_426101";
        public const string NoiseReductionGroupSettingAccessory_425851 = "NoiseReductionGroupSettingAccessory_425851";
        public const string RadProfAudioSettingsAnalogAGC1_A7440 = "RadProfAudioSettingsAnalogAGC1_A7440";
        public const string RadProfAudioSettingsAnalogAGC2_A7439 = "RadProfAudioSettingsAnalogAGC2_A7439";
        public const string RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294 = "RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294";
        public const string RadProfAudioSettingsDigitalAGC1_A7854 = "RadProfAudioSettingsDigitalAGC1_A7854";
        public const string RadProfAudioSettingsDigitalAGC2_A7853 = "RadProfAudioSettingsDigitalAGC2_A7853";
        public const string RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291 = "RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291";
        public const string RadProfAudioSettingsSecurenetAGC1_A9099 = "RadProfAudioSettingsSecurenetAGC1_A9099";
        public const string RadProfAudioSettingsSecurenetAGC2_A9098 = "RadProfAudioSettingsSecurenetAGC2_A9098";
        public const string RadProfNVGEnable_A41615 = "RadProfNVGEnable_A41615";
    }
}
