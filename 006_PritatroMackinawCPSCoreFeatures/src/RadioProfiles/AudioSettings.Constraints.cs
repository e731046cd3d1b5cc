/*
 * Attaches rules from RadioProfilesConstraints to the audio settings fields of this feature
 * section by assigning them to each field's IsApplicable, IsEditable, IsValid, IsIndexValid and
 * ValueSetter properties. SetConstraints overrides the FeatureSection member and only makes these
 * assignments. It evaluates no rule and reads no state itself. Fields mostly come in radio and
 * accessory pairs, named with internal and external, with 1 and 2 suffixes, or with Radio and
 * Accessory. A pair usually shares one applicability rule but takes a side-specific editability
 * rule. Group setting fields get value setters, while many member fields share editability rules
 * named after those groups.
 */
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
	public partial class AudioSettings : FeatureSection
	{
		/// <summary>
		/// Sets up designtime constraints
		/// </summary>
		public override void SetConstraints()
		{
			// Analog, digital and Securenet fields with no band in their name each take a
			// high-frequency-band radio value setter. They also take the radio speaker
			// equalization editability rule, the same editability later given to the mid-band
			// radio speaker fields of each mode.
			radProfAudioSettingsAnalog_A7438.IsEditable = RadioProfilesConstraints.conSpeakerRXSettingsAudioEqualizationGroupSettingRadioFieldsEditability;
			radProfAudioSettingsAnalog_A7438.ValueSetter = RadioProfilesConstraints.conAnalogHighFrequencyBandRadioValueSetter;
			// Fixed gain fields ending in 2 take the accessory gain-sensitivity editability rule,
			// and those ending in 1 take the radio one. Each fixed gain field also has its own
			// applicability rule per side and mode, and the same pairing repeats for digital and
			// Securenet below.
			radProfAudioSettingsAnalogFixedGain2_A7441.IsApplicable = RadioProfilesConstraints.ConRadWideExtAnlgIsDisable;
			radProfAudioSettingsAnalogFixedGain2_A7441.IsEditable = RadioProfilesConstraints.conGainSensitivityGroupAccessoryFieldsEditability;
			radProfAudioSettingsAnalogFixedGain1_A7442.IsApplicable = RadioProfilesConstraints.ConRadWideIntAnlgDisabled;
			radProfAudioSettingsAnalogFixedGain1_A7442.IsEditable = RadioProfilesConstraints.conGainSensitivityGroupRadioFieldsEditability;
			// Digital repeats the analog pattern: radio speaker equalization editability plus a
			// digital high-frequency-band radio value setter.
			radProfAudioSettingsDigital_A7850.IsEditable = RadioProfilesConstraints.conSpeakerRXSettingsAudioEqualizationGroupSettingRadioFieldsEditability;
			radProfAudioSettingsDigital_A7850.ValueSetter = RadioProfilesConstraints.conDigitalHighFrequencyBandRadioValueSetter;
			// Digital fixed gains follow the analog split: 2 goes with accessory editability and 1
			// with radio editability, each with its own applicability rule.
			radProfAudioSettingsDigitalFixedGain2_A7855.IsApplicable = RadioProfilesConstraints.ConRadWideExtDgtlDisabled;
			radProfAudioSettingsDigitalFixedGain2_A7855.IsEditable = RadioProfilesConstraints.conGainSensitivityGroupAccessoryFieldsEditability;
			radProfAudioSettingsDigitalFixedGain1_A7856.IsApplicable = RadioProfilesConstraints.ConRadWideIntDgtlDisabled;
			radProfAudioSettingsDigitalFixedGain1_A7856.IsEditable = RadioProfilesConstraints.conGainSensitivityGroupRadioFieldsEditability;
			// The minimum alert tone volume shares one validity rule with the maximum audio volume
			// field set further down, so both fields are judged by the same rule.
			radProfAlertTonesMinimumAudioVolume_A8517.IsValid = RadioProfilesConstraints.conIsMaxAudioVolGreaterThanOrEqualToMinAudioVol;
			// Output and total share the AGC-output applicability rule and the radio
			// gain-sensitivity editability, but keep separate value setters. The accessory output
			// and total fields further down follow the same split with their own rules.
			radProfAudioSettingsOutput_A8679.IsApplicable = RadioProfilesConstraints.ConIsAGCOutputIsEnable ;
			radProfAudioSettingsOutput_A8679.IsEditable = RadioProfilesConstraints.conGainSensitivityGroupRadioFieldsEditability;
			radProfAudioSettingsOutput_A8679.ValueSetter = RadioProfilesConstraints.conAGCGainControlOutputRadioValueSetter;
			// Securenet receives the same editability and a Securenet-specific high-band radio
			// value setter.
			radProfAudioSettingsSecurenet_A9097.IsEditable = RadioProfilesConstraints.conSpeakerRXSettingsAudioEqualizationGroupSettingRadioFieldsEditability;
			radProfAudioSettingsSecurenet_A9097.ValueSetter = RadioProfilesConstraints.conSecurenetHighFrequencyBandRadioValueSetter;
			// Securenet AGC fields get only an editability rule here. Neither gets an
			// applicability or validity rule, which sets them apart from the analog and digital
			// AGC fields further down.
			radProfAudioSettingsSecurenetAGC2_A9098.IsEditable = RadioProfilesConstraints.conGainSensitivityGroupAccessoryFieldsEditability;
			radProfAudioSettingsSecurenetAGC1_A9099.IsEditable = RadioProfilesConstraints.conGainSensitivityGroupRadioFieldsEditability;
			// Securenet fixed gains repeat the 1-radio, 2-accessory editability pattern, with
			// applicability rules specific to Securenet internal and external.
			radProfAudioSettingsSecurenetFixedGain1_A9100.IsApplicable = RadioProfilesConstraints.ConRadWideIntSecrntDisabled;
			radProfAudioSettingsSecurenetFixedGain1_A9100.IsEditable = RadioProfilesConstraints.conGainSensitivityGroupRadioFieldsEditability;
			radProfAudioSettingsSecurenetFixedGain2_A9101.IsApplicable = RadioProfilesConstraints.ConRadWideExtSecrntDisabled;
			radProfAudioSettingsSecurenetFixedGain2_A9101.IsEditable = RadioProfilesConstraints.conGainSensitivityGroupAccessoryFieldsEditability;
			radProfAudioSettingsTotal_A9394.IsApplicable = RadioProfilesConstraints.ConIsAGCOutputIsEnable;
			radProfAudioSettingsTotal_A9394.IsEditable = RadioProfilesConstraints.conGainSensitivityGroupRadioFieldsEditability;
			radProfAudioSettingsTotal_A9394.ValueSetter = RadioProfilesConstraints.conAGCGainControlTotalRadioValueSetter;
			// Enable switches for custom internal and external mic noise reduction take the radio
			// and accessory noise reduction editability rules respectively.
			radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.IsEditable = RadioProfilesConstraints.conNoiseReductionRadioGroupFieldsEditability;
			radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.IsEditable = RadioProfilesConstraints.conNoiseReductionAccessoryGroupFieldsEditability;
            // The transmit digital/analog balance takes four rules: its own applicability, its own
            // validity, its own value setter, and the radio gain-sensitivity editability shared
            // with the gain fields above.
            radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.IsApplicable = RadioProfilesConstraints.conDigAnBalSetToPerProfile;
            radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.IsValid = RadioProfilesConstraints.conNoDigAnBalAndAGCChannelEnabled;
            radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.IsEditable = RadioProfilesConstraints.conGainSensitivityGroupRadioFieldsEditability;
            radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.ValueSetter = RadioProfilesConstraints.conDigitalAnalogBalanceRadioValueSetter;

            // Noise reduction level selections use IsIndexValid rather than IsValid, so their
            // validity rule is an index-based one. Internal selections take radio noise reduction
            // editability, and external ones take accessory editability.
            radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.IsApplicable = RadioProfilesConstraints.conCustomInternalMicNoiseReductionEnableDisabled;
            radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.IsIndexValid = RadioProfilesConstraints.ConIsIntMicNoiseReduLevelSeleValidforBackground;
            radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.IsEditable = RadioProfilesConstraints.conNoiseReductionRadioGroupFieldsEditability;

            // The external general selection is applicable under the Disabled form of the custom
            // external mic rule. It pairs with the accessory noise reduction editability.
            radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.IsApplicable = RadioProfilesConstraints.conCustomExternalMicNoiseReductionEnableDisabled;
            radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.IsIndexValid = RadioProfilesConstraints.ConIsExtMicWindNoiseReduLevelSeleValidforBackground;
            radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.IsEditable = RadioProfilesConstraints.conNoiseReductionAccessoryGroupFieldsEditability;

            // Intelligent accessory selections get no applicability rule here. They take the
            // intelligent-accessory noise reduction editability, a third group beside radio and
            // accessory.
            radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection.IsIndexValid = RadioProfilesConstraints.ConIsExtMicWindNoiseReduLevelSeleValidforBackgroundIntelligentAccessory;
            radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection.IsEditable = RadioProfilesConstraints.conNoiseReductionIntelligentAccessoryGroupFieldsEditability;

            // The internal wind selection is applicable under the Enabled form of the custom
            // internal mic rule, whereas the internal general selection above uses the Disabled
            // form.
            radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.IsApplicable = RadioProfilesConstraints.conCustomInternalMicNoiseReductionEnabled;
            radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.IsIndexValid = RadioProfilesConstraints.ConIsIntMicNoiseReduLevelSeleValidforWind;
            radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.IsEditable = RadioProfilesConstraints.conNoiseReductionRadioGroupFieldsEditability;

            // The external wind selection reuses the external general selection's applicability
            // rule. Its editability comes from a wind-specific accessory rule instead of the
            // shared accessory noise reduction group rule.
            radProfExternalMicWindNoiseReductionLevelSelection_A21511.IsApplicable = RadioProfilesConstraints.conCustomExternalMicNoiseReductionEnableDisabled;
            radProfExternalMicWindNoiseReductionLevelSelection_A21511.IsIndexValid = RadioProfilesConstraints.ConIsExtMicWindNoiseReduLevelSeleValidforWind;
            radProfExternalMicWindNoiseReductionLevelSelection_A21511.IsEditable = RadioProfilesConstraints.conWindNoiseReductionLevelAccessoryEditability;

            // The intelligent wind selection takes editability and applicability, but no index
            // validity rule is assigned to it in this method.
            radProfIntelligentExternalMicWindNoiseReductionLevelSelection.IsEditable = RadioProfilesConstraints.conNoiseReductionIntelligentAccessoryGroupFieldsEditability;
            radProfIntelligentExternalMicWindNoiseReductionLevelSelection.IsApplicable = RadioProfilesConstraints.conCustomIntelligentExternalMicNoiseReductionEnableDisabled;


            // Each AGC field ending in 1 or 2 gets its own validity rule, split by internal or
            // external and by analog or digital. Editability follows the 1-radio, 2-accessory
            // pattern of the gain fields.
            radProfAudioSettingsAnalogAGC1_A7440.IsValid = RadioProfilesConstraints.conIntAnaAGCRadWideRadProfTxDigAnaBalMutExclusive;
            radProfAudioSettingsAnalogAGC1_A7440.IsEditable = RadioProfilesConstraints.conGainSensitivityGroupRadioFieldsEditability;
            radProfAudioSettingsDigitalAGC1_A7854.IsValid = RadioProfilesConstraints.conIntDigAGCRadWideRadProfTxDigAnaBalMutExclusive;
            radProfAudioSettingsDigitalAGC1_A7854.IsEditable = RadioProfilesConstraints.conGainSensitivityGroupRadioFieldsEditability;

            // External AGC fields pair their own validity rules with the accessory
            // gain-sensitivity editability.
            radProfAudioSettingsAnalogAGC2_A7439.IsValid = RadioProfilesConstraints.conExtAnaAGCRadWideRadProfTxDigAnaBalMutExclusive;
            radProfAudioSettingsAnalogAGC2_A7439.IsEditable = RadioProfilesConstraints.conGainSensitivityGroupAccessoryFieldsEditability;
            radProfAudioSettingsDigitalAGC2_A7853.IsValid = RadioProfilesConstraints.conExtDigAGCRadWideRadProfTxDigAnaBalMutExclusive;
            radProfAudioSettingsDigitalAGC2_A7853.IsEditable = RadioProfilesConstraints.conGainSensitivityGroupAccessoryFieldsEditability;

            // This is the second field bound to the shared max-versus-min volume validity rule.
            radProfAudioSettingsMaximumAudioVolume_A19577.IsValid = RadioProfilesConstraints.conIsMaxAudioVolGreaterThanOrEqualToMinAudioVol;

            // The Bluetooth mic gain level gets only an applicability rule here, with no
            // editability or validity rule.
            radProfAudioSettingsBluetoothMicGainLevel_41989.IsApplicable = RadioProfilesConstraints.ConBluetoothEnableIsEnabled;

            // Pass alarm filters follow the noise reduction pattern. Each has its own
            // applicability rule and takes the radio, accessory or intelligent accessory noise
            // reduction editability.
            radProfAudioSettingsIntMicPassAlarmFilter_A42382.IsApplicable = RadioProfilesConstraints.conIsMicPassAlramFilterApplicable;
            radProfAudioSettingsIntMicPassAlarmFilter_A42382.IsEditable = RadioProfilesConstraints.conNoiseReductionRadioGroupFieldsEditability;

            radProfAudioSettingsExternalMicPassAlarmFilter_A42386.IsApplicable = RadioProfilesConstraints.conIsExtPassAlramFilterApplicable;
            radProfAudioSettingsExternalMicPassAlarmFilter_A42386.IsEditable = RadioProfilesConstraints.conNoiseReductionAccessoryGroupFieldsEditability;
            
            radProfAudioSettingsIntelligentExternalMicPassAlarmFilter.IsApplicable = RadioProfilesConstraints.conIsExtPassAlarmFilterIntelligentAsseccoryApplicable;
            radProfAudioSettingsIntelligentExternalMicPassAlarmFilter.IsEditable = RadioProfilesConstraints.conNoiseReductionIntelligentAccessoryGroupFieldsEditability;

            // Each noise reduction group setting, one each for radio, accessory and intelligent
            // accessory, gets only a value setter in this method.
            noiseReductionGroupSettingRadio_42584.ValueSetter = RadioProfilesConstraints.ConNoiseReductionRadioGroupSettingValueSetter;
            noiseReductionGroupSettingAccessory_42585.ValueSetter = RadioProfilesConstraints.conNoiseReductionAccessoryGroupSettingValueSetter;
            noiseReductionGroupSettingIntelligentAccessory.ValueSetter = RadioProfilesConstraints.ConNoiseReductionIntelligentAccessoryGroupSettingValueSetter;
            // The internal general selection receives its value setter here, after its other three
            // rules were assigned above. The external and intelligent selections get no value
            // setter in this method.
            radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.ValueSetter = RadioProfilesConstraints.conNoiseReductionRadioBackgroundNoiseReductionRadioValueSetter;

            // Among the speaker equalization groups, the radio one gets no applicability rule. The
            // accessory one uses a different audio configuration level rule from the enhanced-only
            // rule applied to the equalization groups and bands below.
            audioEqualizationGroupSettingRadio_42604.ValueSetter = RadioProfilesConstraints.conSpeakerRXSettingsAudioEqualizationRadioGroupSettingValueSetter;
            audioEqualizationGroupSettingAccessory_42605.IsApplicable = RadioProfilesConstraints.conIsAudioConfigurationLevelEnhancedOrAPX3000;
            audioEqualizationGroupSettingAccessory_42605.ValueSetter = RadioProfilesConstraints.conSpeakerRXSettingsAudioEqualizationAccessoryGroupSettingValueSetter;
            // Gain sensitivity groups get value setters only. Their radio and accessory
            // editability rules were given to the individual gain fields above.
            gainSensitivityGroupSettingRadio_42608.ValueSetter = RadioProfilesConstraints.conGainSensitivityRadioGroupSettingValueSetter;
            gainSensitivityGroupSettingAccessory_42610.ValueSetter = RadioProfilesConstraints.conGainSensitivityAccessoryGroupSettingValueSetter;

            // These equalization groups and the low, mid and high transmit bands below are all
            // applicable under the same enhanced audio configuration rule.
            audioEqualizationGroupSettingRadio_42613.IsApplicable = RadioProfilesConstraints.conIsAudioConfigurationLevelEnhanced;
            audioEqualizationGroupSettingRadio_42613.ValueSetter = RadioProfilesConstraints.conAudioEqualizationRadioGroupSettingValueSetter;
            audioEqualizationGroupSettingAccessory_42614.IsApplicable = RadioProfilesConstraints.conIsAudioConfigurationLevelEnhanced;
            audioEqualizationGroupSettingAccessory_42614.ValueSetter = RadioProfilesConstraints.conAudioEqualizationAccessoryGroupSettingValueSetter;
            // Transmit bands split editability by side: radio bands take the radio microphone
            // equalization rule and accessory bands the accessory one.
            lowFrequencyBandRadio_42638.IsApplicable = RadioProfilesConstraints.conIsAudioConfigurationLevelEnhanced;
            lowFrequencyBandRadio_42638.IsEditable = RadioProfilesConstraints.conMicrophoneTXSettingsAudioEqualizationGroupSettingRadioFieldsEditability;
            lowFrequencyBandAccessory_42639.IsApplicable = RadioProfilesConstraints.conIsAudioConfigurationLevelEnhanced;
            lowFrequencyBandAccessory_42639.IsEditable = RadioProfilesConstraints.conMicrophoneTXSettingsAudioEqualizationGroupSettingAccessoryFieldsEditability;
            midFrequencyBandRadio_42640.IsApplicable = RadioProfilesConstraints.conIsAudioConfigurationLevelEnhanced;
            midFrequencyBandRadio_42640.IsEditable = RadioProfilesConstraints.conMicrophoneTXSettingsAudioEqualizationGroupSettingRadioFieldsEditability;
            midFrequencyBandAccessory_42641.IsApplicable = RadioProfilesConstraints.conIsAudioConfigurationLevelEnhanced;
            midFrequencyBandAccessory_42641.IsEditable = RadioProfilesConstraints.conMicrophoneTXSettingsAudioEqualizationGroupSettingAccessoryFieldsEditability;
            highFrequencyBandRadio_42642.IsApplicable = RadioProfilesConstraints.conIsAudioConfigurationLevelEnhanced;
            highFrequencyBandRadio_42642.IsEditable = RadioProfilesConstraints.conMicrophoneTXSettingsAudioEqualizationGroupSettingRadioFieldsEditability;
            highFrequencyBandAccessory_42643.IsApplicable = RadioProfilesConstraints.conIsAudioConfigurationLevelEnhanced;
            highFrequencyBandAccessory_42643.IsEditable = RadioProfilesConstraints.conMicrophoneTXSettingsAudioEqualizationGroupSettingAccessoryFieldsEditability;

            // Accessory AGC output and total share one applicability and one editability rule, as
            // the radio output and total do, with one value setter each.
            aGCGainControlOutputAccessory_42644.IsApplicable = RadioProfilesConstraints.conIsAGCOutputAccessoryIsEnable;
            aGCGainControlOutputAccessory_42644.IsEditable = RadioProfilesConstraints.conGainSensitivityAGCGainControlOutputAccessoryEditability;
            aGCGainControlOutputAccessory_42644.ValueSetter = RadioProfilesConstraints.conAGCGainControlOutputAccessoryValueSetter;
            aGCGainControlTotalAccessory_42645.IsApplicable = RadioProfilesConstraints.conIsAGCOutputAccessoryIsEnable;
            aGCGainControlTotalAccessory_42645.IsEditable = RadioProfilesConstraints.conGainSensitivityAGCGainControlOutputAccessoryEditability;
            aGCGainControlTotalAccessory_42645.ValueSetter = RadioProfilesConstraints.conAGCGainControlTotalAccessoryValueSetter;
            // Among receive equalization fields, the accessory low and mid bands and the radio mid
            // band take the enhanced configuration rule. The accessory high band takes no
            // applicability rule, but gets a high-band editability rule and its own value setter.
            analogLowFrequencyBandAccessory_42647.IsApplicable = RadioProfilesConstraints.conIsAudioConfigurationLevelEnhanced;
            analogLowFrequencyBandAccessory_42647.IsEditable = RadioProfilesConstraints.conSpeakerRXSettingsAudioEqualizationGroupSettingAccessoryFieldsEditability;
            analogMidFrequencyBandRadio_42648.IsApplicable = RadioProfilesConstraints.conIsAudioConfigurationLevelEnhanced;
            analogMidFrequencyBandRadio_42648.IsEditable = RadioProfilesConstraints.conSpeakerRXSettingsAudioEqualizationGroupSettingRadioFieldsEditability;
            analogMidFrequencyBandAccessory_42649.IsApplicable = RadioProfilesConstraints.conIsAudioConfigurationLevelEnhanced;
            analogMidFrequencyBandAccessory_42649.IsEditable = RadioProfilesConstraints.conSpeakerRXSettingsAudioEqualizationGroupSettingAccessoryFieldsEditability;
            analogHighFrequencyBandAccessory_42650.IsEditable = RadioProfilesConstraints.conSpeakerRXSettingsAudioEqualizationHighFrequencyBandAccessoryFieldsEditability;
            analogHighFrequencyBandAccessory_42650.ValueSetter = RadioProfilesConstraints.conAnalogHighFrequencyBandAccessoryValueSetter;
            // Digital receive bands repeat the analog pattern field for field.
            digitalLowFrequencyBandAccessory_42652.IsApplicable = RadioProfilesConstraints.conIsAudioConfigurationLevelEnhanced;
            digitalLowFrequencyBandAccessory_42652.IsEditable = RadioProfilesConstraints.conSpeakerRXSettingsAudioEqualizationGroupSettingAccessoryFieldsEditability;
            digitalMidFrequencyBandRadio_42653.IsApplicable = RadioProfilesConstraints.conIsAudioConfigurationLevelEnhanced;
            digitalMidFrequencyBandRadio_42653.IsEditable = RadioProfilesConstraints.conSpeakerRXSettingsAudioEqualizationGroupSettingRadioFieldsEditability;
            digitalMidFrequencyBandAccessory_42654.IsApplicable = RadioProfilesConstraints.conIsAudioConfigurationLevelEnhanced;
            digitalMidFrequencyBandAccessory_42654.IsEditable = RadioProfilesConstraints.conSpeakerRXSettingsAudioEqualizationGroupSettingAccessoryFieldsEditability;
            digitalHighFrequencyBandAccessory_42655.IsEditable = RadioProfilesConstraints.conSpeakerRXSettingsAudioEqualizationHighFrequencyBandAccessoryFieldsEditability;
            digitalHighFrequencyBandAccessory_42655.ValueSetter = RadioProfilesConstraints.conDigitalHighFrequencyBandAccessoryValueSetter;
            // Securenet receive bands repeat the same pattern once more.
            securenetLowFrequencyBandAccessory_42657.IsApplicable = RadioProfilesConstraints.conIsAudioConfigurationLevelEnhanced;
            securenetLowFrequencyBandAccessory_42657.IsEditable = RadioProfilesConstraints.conSpeakerRXSettingsAudioEqualizationGroupSettingAccessoryFieldsEditability;
            securenetMidFrequencyBandRadio_42658.IsApplicable = RadioProfilesConstraints.conIsAudioConfigurationLevelEnhanced;
            securenetMidFrequencyBandRadio_42658.IsEditable = RadioProfilesConstraints.conSpeakerRXSettingsAudioEqualizationGroupSettingRadioFieldsEditability;
            securenetMidFrequencyBandAccessory_42659.IsApplicable = RadioProfilesConstraints.conIsAudioConfigurationLevelEnhanced;
            securenetMidFrequencyBandAccessory_42659.IsEditable = RadioProfilesConstraints.conSpeakerRXSettingsAudioEqualizationGroupSettingAccessoryFieldsEditability;
            securenetHighFrequencyBandAccessory_42660.IsEditable = RadioProfilesConstraints.conSpeakerRXSettingsAudioEqualizationHighFrequencyBandAccessoryFieldsEditability;
            securenetHighFrequencyBandAccessory_42660.ValueSetter = RadioProfilesConstraints.conSecurenetHighFrequencyBandAccessoryValueSetter;

            // The accessory digital/analog balance mirrors the transmit balance field's four
            // rules. Its editability, however, comes from the accessory AGC output rule rather
            // than a gain-sensitivity one.
            radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.IsApplicable = RadioProfilesConstraints.conDigitalAnalogBanlanceAccessoryApplicable;
            radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.IsValid = RadioProfilesConstraints.conDigitalAnalogBalanceAccessoryValidity;
            radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.IsEditable = RadioProfilesConstraints.conGainSensitivityAGCGainControlOutputAccessoryEditability;
            radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.ValueSetter = RadioProfilesConstraints.conDigitalAnalogBalanceAccessoryValueSetter;

            // Custom SAM, auto mode and overload compensation fields are applicable under the
            // custom mic noise reduction enable rules. Three use the radio rule, and only the
            // accessory auto mode uses the accessory rule.
            radProfCustomSettingsRadioSAMMode_42672.IsApplicable = RadioProfilesConstraints.conCustomRadioMicNoiseReductionEnableIsEnabled;
            radProfCustomSettingsRadioMicAutoMode_42673.IsApplicable = RadioProfilesConstraints.conCustomRadioMicNoiseReductionEnableIsEnabled;
            radProfCustomSettingsAccessoryMicAutoMode_42674.IsApplicable = RadioProfilesConstraints.conCustomAccMicNoiseReductionEnableIsEnabled;
            radProfCustomSettingsRadioMicOverloadComp_42675.IsApplicable = RadioProfilesConstraints.conCustomRadioMicNoiseReductionEnableIsEnabled;

			// The internal receive AGC group gets a value setter. Its total and output fields
			// share one applicability rule and one editability rule, so both are governed by the
			// same pair of rules.
			receiveAGCGroupSettingInternal_42615.ValueSetter = RadioProfilesConstraints.conGainControlRadioGroupSettingValueSetter;
			receiveAGCGainControlTotalInternal_42741.IsApplicable= RadioProfilesConstraints.ConIsReceiveAGCGainControlTotalIsEnable;
			receiveAGCGainControlTotalInternal_42741.IsEditable = RadioProfilesConstraints.conGainControlGroupSettingRadioFieldsEditability;
            receiveAGCGainControlOutputInternal_42745.IsApplicable = RadioProfilesConstraints.ConIsReceiveAGCGainControlTotalIsEnable;
            receiveAGCGainControlOutputInternal_42745.IsEditable = RadioProfilesConstraints.conGainControlGroupSettingRadioFieldsEditability;
			// The accessory receive AGC group mirrors the internal one, with accessory-specific
			// value setter, applicability and editability rules.
			receiveAGCGroupSettingAccessory_42616.ValueSetter = RadioProfilesConstraints.conGainControlAccessoryGroupSettingValueSetter;
			receiveAGCGainControlTotalAccessory_42742.IsApplicable = RadioProfilesConstraints.ConIsReceiveAGCGainControlTotalAccessoryIsEnable;
			receiveAGCGainControlTotalAccessory_42742.IsEditable = RadioProfilesConstraints.conGainControlGroupSettingAccessoryFieldsEditability;
			receiveAGCGainControlOutputAccessory_42746.IsApplicable = RadioProfilesConstraints.ConIsReceiveAGCGainControlTotalAccessoryIsEnable;
			receiveAGCGainControlOutputAccessory_42746.IsEditable = RadioProfilesConstraints.conGainControlGroupSettingAccessoryFieldsEditability;
		}
    }
}
