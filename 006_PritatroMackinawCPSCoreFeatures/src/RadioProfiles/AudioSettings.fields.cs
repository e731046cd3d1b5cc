namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles {
    public partial class AudioSettings {

        #region ACP GENERATED FIELD DECLARATIONS
        private AcpBusinessLayer.AcpRangeField<int, int> lowFrequencyBandRadio_42638;
        private AcpBusinessLayer.AcpRangeField<int, int> lowFrequencyBandAccessory_42639;
        private AcpBusinessLayer.AcpRangeField<int, int> midFrequencyBandRadio_42640;
        private AcpBusinessLayer.AcpRangeField<int, int> midFrequencyBandAccessory_42641;
        private AcpBusinessLayer.AcpRangeField<int, int> highFrequencyBandRadio_42642;
        private AcpBusinessLayer.AcpRangeField<int, int> highFrequencyBandAccessory_42643;
        private AcpBusinessLayer.AcpRangeField<int, int> aGCGainControlOutputAccessory_42644;
        private AcpBusinessLayer.AcpRangeField<int, int> aGCGainControlTotalAccessory_42645;
        private AcpBusinessLayer.AcpRangeField<int, int> analogLowFrequencyBandAccessory_42647;
        private AcpBusinessLayer.AcpRangeField<int, int> analogMidFrequencyBandRadio_42648;
        private AcpBusinessLayer.AcpRangeField<int, int> analogMidFrequencyBandAccessory_42649;
        private AcpBusinessLayer.AcpRangeField<int, int> analogHighFrequencyBandAccessory_42650;
        private AcpBusinessLayer.AcpRangeField<int, int> digitalLowFrequencyBandAccessory_42652;
        private AcpBusinessLayer.AcpRangeField<int, int> digitalMidFrequencyBandRadio_42653;
        private AcpBusinessLayer.AcpRangeField<int, int> digitalMidFrequencyBandAccessory_42654;
        private AcpBusinessLayer.AcpRangeField<int, int> digitalHighFrequencyBandAccessory_42655;
        private AcpBusinessLayer.AcpRangeField<int, int> receiveAGCGainControlTotalInternal_42741;
        private AcpBusinessLayer.AcpRangeField<int, int> receiveAGCGainControlTotalAccessory_42742;
        private AcpBusinessLayer.AcpRangeField<int, int> receiveAGCGainControlOutputInternal_42745;
        private AcpBusinessLayer.AcpRangeField<int, int> receiveAGCGainControlOutputAccessory_42746;
        private AcpBusinessLayer.AcpCustomRangeField radProfAudioSettingsFeedbackSupressionTime_A43793;
        private AcpBusinessLayer.AcpRangeField<int, string> radProfAudioSettingsAnalog_A7438;
        private AcpBusinessLayer.AcpRangeField<int, string> radProfAudioSettingsAnalogFixedGain2_A7441;
        private AcpBusinessLayer.AcpRangeField<int, string> radProfAudioSettingsAnalogFixedGain1_A7442;
        private AcpBusinessLayer.AcpRangeField<int, string> radProfAudioSettingsDigital_A7850;
        private AcpBusinessLayer.AcpRangeField<int, string> radProfAudioSettingsDigitalFixedGain2_A7855;
        private AcpBusinessLayer.AcpRangeField<int, string> radProfAudioSettingsDigitalFixedGain1_A7856;
        private AcpBusinessLayer.AcpSimpleRangeField radProfAlertTonesMinimumAudioVolume_A8517;
        private AcpBusinessLayer.AcpRangeField<int, string> radProfAudioSettingsOutput_A8679;
        private AcpBusinessLayer.AcpRangeField<int, string> radProfAudioSettingsSecurenet_A9097;
        private AcpBusinessLayer.AcpField<bool> radProfAudioSettingsSecurenetAGC2_A9098;
        private AcpBusinessLayer.AcpField<bool> radProfAudioSettingsSecurenetAGC1_A9099;
        private AcpBusinessLayer.AcpRangeField<int, string> radProfAudioSettingsSecurenetFixedGain1_A9100;
        private AcpBusinessLayer.AcpRangeField<int, string> radProfAudioSettingsSecurenetFixedGain2_A9101;
        private AcpBusinessLayer.AcpRangeField<int, string> radProfAudioSettingsTotal_A9394;
        private AcpBusinessLayer.AcpField<bool> radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294;
        private AcpBusinessLayer.AcpField<bool> radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294;
        private AcpBusinessLayer.AcpField<bool> radioProfileAudioSettingsTxDigitalAnalogBalance_A37715;
        private AcpBusinessLayer.AcpListField radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292;
        private AcpBusinessLayer.AcpListField radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291;
        private AcpBusinessLayer.AcpListField radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194;
        private AcpBusinessLayer.AcpListField radProfExternalMicWindNoiseReductionLevelSelection_A21511;
        private AcpBusinessLayer.AcpField<bool> radProfAudioSettingsAnalogAGC1_A7440;
        private AcpBusinessLayer.AcpField<bool> radProfAudioSettingsDigitalAGC1_A7854;
        private AcpBusinessLayer.AcpField<bool> radProfAudioSettingsAnalogAGC2_A7439;
        private AcpBusinessLayer.AcpField<bool> radProfAudioSettingsDigitalAGC2_A7853;
        private AcpBusinessLayer.AcpSimpleRangeField radProfAudioSettingsMaximumAudioVolume_A19577;
        private AcpBusinessLayer.AcpCustomRangeField radProfAudioSettingsBluetoothMicGainLevel_41989;
        private AcpBusinessLayer.AcpField<bool> radProfAudioSettingsIntMicPassAlarmFilter_A42382;
        private AcpBusinessLayer.AcpField<bool> radProfAudioSettingsExternalMicPassAlarmFilter_A42386;
        private AcpBusinessLayer.AcpListField noiseReductionGroupSettingRadio_42584;
        private AcpBusinessLayer.AcpListField noiseReductionGroupSettingAccessory_42585;
        private AcpBusinessLayer.AcpListField audioEqualizationGroupSettingRadio_42604;
        private AcpBusinessLayer.AcpListField audioEqualizationGroupSettingAccessory_42605;
        private AcpBusinessLayer.AcpListField gainSensitivityGroupSettingRadio_42608;
        private AcpBusinessLayer.AcpListField gainSensitivityGroupSettingAccessory_42610;
        private AcpBusinessLayer.AcpListField audioEqualizationGroupSettingRadio_42613;
        private AcpBusinessLayer.AcpListField audioEqualizationGroupSettingAccessory_42614;
        private AcpBusinessLayer.AcpListField receiveAGCGroupSettingInternal_42615;
        private AcpBusinessLayer.AcpListField receiveAGCGroupSettingAccessory_42616;
        private AcpBusinessLayer.AcpField<bool> radioProfilesAudioSettingsMicHWAGC_A37722;
        private AcpBusinessLayer.AcpField<bool> radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174;
        private AcpBusinessLayer.AcpField<bool> receiveAGCEnableInternal_42743;
        private AcpBusinessLayer.AcpField<bool> receiveAGCEnableAccessory_42744;
        private AcpBusinessLayer.AcpListField noiseReductionGroupSettingIntelligentAccessory;
        private AcpBusinessLayer.AcpField<bool> radProfAudioSettingsFeedbackSupression;
        private AcpBusinessLayer.AcpListField radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection;
        private AcpBusinessLayer.AcpField<bool> radProfAudioSettingsIntelligentExternalMicPassAlarmFilter;
        private AcpBusinessLayer.AcpSimpleRangeField radProfAudioSettingsRSMVoiceAmpVolume;
        private AcpBusinessLayer.AcpListField radProfIntelligentExternalMicWindNoiseReductionLevelSelection;
        #endregion
    }
}
