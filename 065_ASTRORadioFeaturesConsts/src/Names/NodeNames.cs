using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Names of the fields the rules host on and read.
    /// </summary>
    [Serializable]
    public static class NodeNames
    {
        public const string AGCGainControlOutputAccessory_42644 = "AGCGainControlOutputAccessory_42644";
        public const string AGCGainControlOutputAccessory_426441 = "AGCGainControlOutputAccessory_426441";
        public const string AGCGainControlTotalAccessory_42645 = "AGCGainControlTotalAccessory_42645";
        public const string AGCGainControlTotalAccessory_426451 = "AGCGainControlTotalAccessory_426451";
        public const string AnalogHighFrequencyBandAccessory_42650 = "AnalogHighFrequencyBandAccessory_42650";
        public const string AnalogLowFrequencyBandAccessory_42647 = "AnalogLowFrequencyBandAccessory_42647";
        public const string AnalogMidFrequencyBandAccessory_42649 = "AnalogMidFrequencyBandAccessory_42649";
        public const string AnalogMidFrequencyBandRadio_42648 = "AnalogMidFrequencyBandRadio_42648";
        public const string AudioEqualizationGroupSettingAccessory_42605 = "AudioEqualizationGroupSettingAccessory_42605";
        public const string AudioEqualizationGroupSettingAccessory_42614 = "AudioEqualizationGroupSettingAccessory_42614";
        public const string AudioEqualizationGroupSettingRadio_42604 = "AudioEqualizationGroupSettingRadio_42604";
        public const string AudioEqualizationGroupSettingRadio_42613 = "AudioEqualizationGroupSettingRadio_42613";
        public const string DigitalHighFrequencyBandAccessory_42655 = "DigitalHighFrequencyBandAccessory_42655";
        public const string DigitalLowFrequencyBandAccessory_42652 = "DigitalLowFrequencyBandAccessory_42652";
        public const string DigitalMidFrequencyBandAccessory_42654 = "DigitalMidFrequencyBandAccessory_42654";
        public const string DigitalMidFrequencyBandRadio_42653 = "DigitalMidFrequencyBandRadio_42653";
        public const string GainSensitivityGroupSettingAccessory_42610 = "GainSensitivityGroupSettingAccessory_42610";
        public const string GainSensitivityGroupSettingAccessory_426101 = "GainSensitivityGroupSettingAccessory_426101";
        public const string GainSensitivityGroupSettingRadio_42608 = "GainSensitivityGroupSettingRadio_42608";
        public const string HighFrequencyBandAccessory_42643 = "HighFrequencyBandAccessory_42643";
        public const string HighFrequencyBandRadio_42642 = "HighFrequencyBandRadio_42642";
        public const string LowFrequencyBandAccessory_42639 = "LowFrequencyBandAccessory_42639";
        public const string LowFrequencyBandAccessory_426391 = "LowFrequencyBandAccessory_426391";
        public const string LowFrequencyBandRadio_42638 = "LowFrequencyBandRadio_42638";
        public const string MidFrequencyBandAccessory_42641 = "MidFrequencyBandAccessory_42641";
        public const string MidFrequencyBandAccessory_426411 = "MidFrequencyBandAccessory_426411";
        public const string MidFrequencyBandRadio_42640 = "MidFrequencyBandRadio_42640";
        public const string NoiseReductionGroupSettingAccessory_42585 = "NoiseReductionGroupSettingAccessory_42585";
        public const string NoiseReductionGroupSettingRadio_42584 = "NoiseReductionGroupSettingRadio_42584";
        public const string RadProfAlertTonesMinimumAlertToneVolume_A8521 = "RadProfAlertTonesMinimumAlertToneVolume_A8521";
        public const string RadProfAlertTonesMinimumAudioVolume_A8517 = "RadProfAlertTonesMinimumAudioVolume_A8517";
        public const string RadProfAudioSettingsAnalogAGC1_A7440 = "RadProfAudioSettingsAnalogAGC1_A7440";
        public const string RadProfAudioSettingsAnalogAGC2_A7439 = "RadProfAudioSettingsAnalogAGC2_A7439";
        public const string RadProfAudioSettingsAnalogFixedGain1_A7442 = "RadProfAudioSettingsAnalogFixedGain1_A7442";
        public const string RadProfAudioSettingsAnalogFixedGain2_A7441 = "RadProfAudioSettingsAnalogFixedGain2_A7441";
        public const string RadProfAudioSettingsAnalog_A7438 = "RadProfAudioSettingsAnalog_A7438";
        public const string RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294 = "RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294";
        public const string RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294 = "RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294";
        public const string RadProfAudioSettingsDigitalAGC1_A7854 = "RadProfAudioSettingsDigitalAGC1_A7854";
        public const string RadProfAudioSettingsDigitalAGC2_A7853 = "RadProfAudioSettingsDigitalAGC2_A7853";
        public const string RadProfAudioSettingsDigitalFixedGain1_A7856 = "RadProfAudioSettingsDigitalFixedGain1_A7856";
        public const string RadProfAudioSettingsDigitalFixedGain2_A7855 = "RadProfAudioSettingsDigitalFixedGain2_A7855";
        public const string RadProfAudioSettingsDigital_A7850 = "RadProfAudioSettingsDigital_A7850";
        public const string RadProfAudioSettingsExternalMicDirectivityMode_A21549 = "RadProfAudioSettingsExternalMicDirectivityMode_A21549";
        public const string RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291 = "RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291";
        public const string RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A222911 = "RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A222911";
        public const string RadProfAudioSettingsExternalMicOtherNoiseMode_A21551 = "RadProfAudioSettingsExternalMicOtherNoiseMode_A21551";
        public const string RadProfAudioSettingsExternalMicPassAlarmFilter_A42386 = "RadProfAudioSettingsExternalMicPassAlarmFilter_A42386";
        public const string RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550 = "RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550";
        public const string RadProfAudioSettingsIntMicPassAlarmFilter_A42382 = "RadProfAudioSettingsIntMicPassAlarmFilter_A42382";
        public const string RadProfAudioSettingsInternalMicDirectivityMode_A22195 = "RadProfAudioSettingsInternalMicDirectivityMode_A22195";
        public const string RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292 = "RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292";
        public const string RadProfAudioSettingsInternalMicOtherNoiseMode_A22196 = "RadProfAudioSettingsInternalMicOtherNoiseMode_A22196";
        public const string RadProfAudioSettingsInternalMicSourceMode_A22193 = "RadProfAudioSettingsInternalMicSourceMode_A22193";
        public const string RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194 = "RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194";
        public const string RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197 = "RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197";
        public const string RadProfAudioSettingsMaximumAlertToneVolume_A21368 = "RadProfAudioSettingsMaximumAlertToneVolume_A21368";
        public const string RadProfAudioSettingsMaximumAudioVolume_A19577 = "RadProfAudioSettingsMaximumAudioVolume_A19577";
        public const string RadProfAudioSettingsOutput_A8679 = "RadProfAudioSettingsOutput_A8679";
        public const string RadProfAudioSettingsSecurenetAGC1_A9099 = "RadProfAudioSettingsSecurenetAGC1_A9099";
        public const string RadProfAudioSettingsSecurenetAGC2_A9098 = "RadProfAudioSettingsSecurenetAGC2_A9098";
        public const string RadProfAudioSettingsSecurenetFixedGain1_A9100 = "RadProfAudioSettingsSecurenetFixedGain1_A9100";
        public const string RadProfAudioSettingsSecurenetFixedGain2_A9101 = "RadProfAudioSettingsSecurenetFixedGain2_A9101";
        public const string RadProfAudioSettingsSecurenet_A9097 = "RadProfAudioSettingsSecurenet_A9097";
        public const string RadProfAudioSettingsTotal_A9394 = "RadProfAudioSettingsTotal_A9394";
        public const string RadProfCustomSettingsAccessoryMicAutoMode_42674 = "RadProfCustomSettingsAccessoryMicAutoMode_42674";
        public const string RadProfCustomSettingsRadioMicAutoMode_42673 = "RadProfCustomSettingsRadioMicAutoMode_42673";
        public const string RadProfCustomSettingsRadioMicOverloadComp_42675 = "RadProfCustomSettingsRadioMicOverloadComp_42675";
        public const string RadProfCustomSettingsRadioSAMMode_42672 = "RadProfCustomSettingsRadioSAMMode_42672";
        public const string RadProfExternalMicWindNoiseReductionLevelSelection_A21511 = "RadProfExternalMicWindNoiseReductionLevelSelection_A21511";
        public const string RadProfExternalMicWindNoiseReductionLevelSelection_A215111 = "RadProfExternalMicWindNoiseReductionLevelSelection_A215111";
        public const string RadProfGeneralDisableLights_A7866 = "RadProfGeneralDisableLights_A7866";
        public const string RadProfGeneralDisableTones_A7870 = "RadProfGeneralDisableTones_A7870";
        public const string RadProfLabtoolAnalogBassControl_A19506 = "RadProfLabtoolAnalogBassControl_A19506";
        public const string RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314 = "RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314";
        public const string RadProfLabtoolDigitalBassControl_A19507 = "RadProfLabtoolDigitalBassControl_A19507";
        public const string RadProfLabtoolExternalMicSourceMode_A21548 = "RadProfLabtoolExternalMicSourceMode_A21548";
        public const string RadProfLabtoolSecurenetBassControl_A19508 = "RadProfLabtoolSecurenetBassControl_A19508";
        public const string RadProfPermanentDisableTxRxLED_A41609 = "RadProfPermanentDisableTxRxLED_A41609";
        public const string RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661 = "RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661";
        public const string RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_426611 = "RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_426611";
        public const string RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715 = "RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715";
        public const string SecurenetHighFrequencyBandAccessory_42660 = "SecurenetHighFrequencyBandAccessory_42660";
        public const string SecurenetLowFrequencyBandAccessory_42657 = "SecurenetLowFrequencyBandAccessory_42657";
        public const string SecurenetMidFrequencyBandAccessory_42659 = "SecurenetMidFrequencyBandAccessory_42659";
        public const string SecurenetMidFrequencyBandRadio_42658 = "SecurenetMidFrequencyBandRadio_42658";
    }
}
