/*
 * Builds and caches a DataTable that pairs radio-side audio field names and their preset values
 * with accessory-side counterparts. It uses that table to apply a chosen group preset to sibling
 * fields and to check whether a field still agrees with its preset. InitializeMappingItemArray
 * supplies the entries, CreateMappingTable or its wind-noise variant copies them into the layout
 * made by FillMappingTable, and GetMappingTable keeps each variant in its own static field once
 * built. A boolean option read from the node passed in decides which cached variant a caller gets.
 * Every query is a Select filter on column names, and names ending in suffix are handled by
 * stripping or appending it.
 */
namespace ASTRO.RadioFeatures.Consts
{
    using BL.Constructor.Interface;
    using BL.Core.Interface;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    /// The radio profile data set used in radio profile Audio Setting case.
    /// </summary>
    [Serializable]
    public sealed partial class RadioProfilesSet
    {
        /// <summary>
        /// Appended to a base field or group name to form its APX3000-named variant: every constant
        /// below whose name ends in APX3000 holds the base string followed by this value. For
        /// example, ExternalMicGainExternalMicAnalogFixedGain plus "1" gives
        /// ExternalMicGainExternalMicAnalogFixedGainAPX3000. The lookups strip exactly
        /// suffix.Length characters (here one) to reach a base row, so changing this value changes
        /// which names are treated as variants throughout the class.
        /// </summary>
        public const string suffix = "1";

        /// <summary>
        /// Each constant holds an exact field name, and the lookups compare names as whole strings
        /// inside Select filters. A constant takes part in preset handling only if it appears in
        /// the array built by InitializeMappingItemArray. The names from here through
        /// NightVisionGogglesEnable are not entries of that array.
        /// </summary>
        public const string SurveillanceModeDisableLights = "RadProfGeneralDisableLights_A7866";

        public const string SurveillanceModeDisableTones = "RadProfGeneralDisableTones_A7870";

        public const string RadioProfileName = "RadProfGeneralRadioProfileName_A19564";

        public const string SurveillanceModeSpeakerAudioRouting = "RadProfGeneralSpeakerAudioRouting_A19566";

        public const string IntelligentLightingDisableEmergencyNotification = "RadProfGeneralDisableEmergencyAlertsNotification_A19570";

        public const string IntelligentLightingDisableCriticalNotification = "RadProfGeneralDisableCriticalAlertsNotification_A19571";

        public const string IntelligentLightingDisableCallNotification = "RadProfGeneralDisableCallAlertsNotification_A19572";

        public const string PermanentFrontDisplayBacklight = "PermanentFrontDisplayBacklight_A22337";

        public const string PermanentDisableTxRxLED = "RadProfPermanentDisableTxRxLED_A41609";

        public const string NightVisionGogglesEnable = "RadProfNVGEnable_A41615";

        /// <summary>
        /// Radio-side analog treble, paired in the speaker equalization rows with
        /// SpeakerRXSettingsAnalogHighFrequencyBandAccessory. The speaker presets set it to 0 for
        /// NORMAL and LOWCUT, 6 for TREBLEBOOST and -6 for REDUCEFEEDBACK, the same numbers the
        /// digital and Securenet treble fields receive.
        /// </summary>
        public const string TrebleControlAnalogTrebleControl = "RadProfAudioSettingsAnalog_A7438";

        /// <summary>
        /// Accessory-side analog fixed gain, partner of InternalMicGainInternalMicAnalogFixedGain.
        /// Only the NOISEOPTIMIZE and REDUCEFEEDBACK gain choices have rows for it, writing -6 and
        /// -12. Under NORMAL or LOUDOUTPUT no row names it, so IsMatchGroupSettingValue reports any
        /// value as matching.
        /// </summary>
        public const string ExternalMicGainExternalMicAnalogFixedGain = "RadProfAudioSettingsAnalogFixedGain2_A7441";

        /// <summary>
        /// Holds the base name above followed by suffix. No mapping row names it directly:
        /// ApplyGroupSettingValue reaches it by appending suffix to the base accessory field found
        /// in a row, and GetGroupSettingField resolves it by first stripping the last character.
        /// </summary>
        public const string ExternalMicGainExternalMicAnalogFixedGainAPX3000 = "RadProfAudioSettingsAnalogFixedGain2_A74411";

        /// <summary>
        /// Internal analog fixed gain: -6 under NOISEOPTIMIZE and -9 under REDUCEFEEDBACK. Its
        /// accessory partner gets -12 under REDUCEFEEDBACK, so the two sides of one row need not
        /// carry equal values.
        /// </summary>
        public const string InternalMicGainInternalMicAnalogFixedGain = "RadProfAudioSettingsAnalogFixedGain1_A7442";

        public const string TrebleControlDigitalTrebleControl = "RadProfAudioSettingsDigital_A7850";

        public const string ExternalMicGainExternalMicDigitalFixedGain = "RadProfAudioSettingsDigitalFixedGain2_A7855";

        public const string ExternalMicGainExternalMicDigitalFixedGainAPX3000 = "RadProfAudioSettingsDigitalFixedGain2_A78551";

        public const string InternalMicGainInternalMicDigitalFixedGain = "RadProfAudioSettingsDigitalFixedGain1_A7856";

        /// <summary>
        /// Appears only in one shared row whose group columns are empty and whose radio and
        /// accessory names are both this string. GetAccessoryFieldByRadioField and
        /// GetRadioFieldByAccessoryField therefore map it to itself, and a query filtered on a
        /// group name never selects that row.
        /// </summary>
        public const string VolumeControlMinimumAudioVolume = "RadProfAlertTonesMinimumAudioVolume_A8517";

        public const string VolumeControlMinimumAudioVolumeAPX3000 = "RadProfAlertTonesMinimumAudioVolume_A85171";

        /// <summary>
        /// Radio-side AGC output for transmit, paired with
        /// MicrophoneTXSettingsAGCGainControlOutputAccessory. The gain-sensitivity presets write 0
        /// for NORMAL and 6 for LOUDOUTPUT. The other two choices have no row for it, so applying
        /// them leaves the field as it was.
        /// </summary>
        public const string AGCTXGainControlOutput = "RadProfAudioSettingsOutput_A8679";

        /// <summary>
        /// Radio-side Securenet treble, partner of
        /// SpeakerRXSettingsSSecurenetHighFrequencyBandAccessory, with the same preset numbers as
        /// the analog and digital treble fields: 0, 6, 0 and -6 across NORMAL, TREBLEBOOST, LOWCUT
        /// and REDUCEFEEDBACK.
        /// </summary>
        public const string TrebleControlSecurenetTrebleControl = "RadProfAudioSettingsSecurenet_A9097";

        /// <summary>
        /// Accessory-side Securenet AGC switch: true under NORMAL and LOUDOUTPUT, false under
        /// NOISEOPTIMIZE and REDUCEFEEDBACK. It mirrors InternalMicGainInternalMicSecurenetAGC row
        /// for row.
        /// </summary>
        public const string ExternalMicGainExternalMicSecurenetAGC = "RadProfAudioSettingsSecurenetAGC2_A9098";

        public const string ExternalMicGainExternalMicSecurenetAGCAPX3000 = "RadProfAudioSettingsSecurenetAGC2_A90981";

        /// <summary>
        /// Internal Securenet AGC switch, written in all four gain-sensitivity choices alongside
        /// the analog and digital AGC switches, which receive the same value.
        /// </summary>
        public const string InternalMicGainInternalMicSecurenetAGC = "RadProfAudioSettingsSecurenetAGC1_A9099";

        /// <summary>
        /// Internal Securenet fixed gain: -6 under NOISEOPTIMIZE and -9 under REDUCEFEEDBACK,
        /// matching the analog and digital internal fixed gains in those rows.
        /// </summary>
        public const string InternalMicGainInternalMicSecurenetFixedGain = "RadProfAudioSettingsSecurenetFixedGain1_A9100";

        public const string ExternalMicGainExternalMicSecurenetFixedGain = "RadProfAudioSettingsSecurenetFixedGain2_A9101";

        public const string ExternalMicGainExternalMicSecurenetFixedGainAPX3000 = "RadProfAudioSettingsSecurenetFixedGain2_A91011";

        /// <summary>
        /// Radio-side AGC total for transmit, paired with
        /// MicrophoneTXSettingsAGCGainControlTotalAccessory. It gets 6 under NORMAL and 9 under
        /// LOUDOUTPUT, and has no rows for the other gain choices.
        /// </summary>
        public const string AGCTXGainControlTotal = "RadProfAudioSettingsTotal_A9394";

        /// <summary>
        /// Internal custom noise reduction switch. Each of the five noise reduction choices (OFF,
        /// NORMAL, AGGRESSIVE, EXTREME, AUTO) writes false to it and to its accessory partner.
        /// </summary>
        public const string NoiseReductionCustomInternalMicNoiseReductionEnable = "RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294";

        public const string NoiseReductionCustomExternalMicNoiseReductionEnable = "RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294";

        public const string NoiseReductionCustomExternalMicNoiseReductionEnableAPX3000 = "RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A222941";

        /// <summary>
        /// Radio-side digital/analog balance switch: false under NORMAL and LOUDOUTPUT, true under
        /// NOISEOPTIMIZE and REDUCEFEEDBACK. It therefore changes with the AGC switches but always
        /// takes the opposite value.
        /// </summary>
        public const string TxDigitalAnalogBalance = "RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715";

        public const string MicHWAGC = "RadioProfilesAudioSettingsMicHWAGC_A37722";

        /// <summary>
        /// Internal background noise level. Each noise reduction choice maps to the list key of the
        /// same name, except EXTREME, which maps to ID_XTREME1_SIDED; the external level follows
        /// the same pattern.
        /// </summary>
        public const string NoiseReductionInternalMicBackgroundNoiseReductionLevel = "RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292";

        public const string NoiseReductionExternalMicBackgroundNoiseReductionLevel = "RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291";

        public const string NoiseReductionExternalMicBackgroundNoiseReductionLevelAPX3000 = "RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A222911";

        /// <summary>
        /// Internal wind noise level: OFF writes ID_OFF and NORMAL writes ID_NORMAL. AGGRESSIVE,
        /// EXTREME and AUTO also write ID_NORMAL.
        /// </summary>
        public const string NoiseReductionInternalMicWindNoiseReductionLevel = "RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194";

        /// <summary>
        /// Accessory-side wind noise level, with the same preset pattern as the internal one.
        /// CreateMappingTableForDisabledWindNoiseReduction rewrites this field's values, so its
        /// accessory value depends on which cached table a caller receives.
        /// </summary>
        public const string NoiseReductionExternalMicWindNoiseReductionLevel = "RadProfExternalMicWindNoiseReductionLevelSelection_A21511";

        public const string NoiseReductionExternalMicWindNoiseReductionLevelAPX3000 = "RadProfExternalMicWindNoiseReductionLevelSelection_A215111";

        /// <summary>
        /// Internal analog AGC switch: true under NORMAL and LOUDOUTPUT, false under NOISEOPTIMIZE
        /// and REDUCEFEEDBACK, the two choices that write fixed gains instead.
        /// </summary>
        public const string InternalMicGainInternalMicAnalogAGC = "RadProfAudioSettingsAnalogAGC1_A7440";

        public const string InternalMicGainInternalMicDigitalAGC = "RadProfAudioSettingsDigitalAGC1_A7854";

        public const string ExternalMicGainExternalMicAnalogAGC = "RadProfAudioSettingsAnalogAGC2_A7439";

        public const string ExternalMicGainExternalMicAnalogAGCAPX3000 = "RadProfAudioSettingsAnalogAGC2_A74391";

        /// <summary>
        /// Accessory-side digital AGC switch, partner of InternalMicGainInternalMicDigitalAGC in
        /// every gain-sensitivity choice. Its suffixed variant follows.
        /// </summary>
        public const string ExternalMicGainExternalMicDigitalAGC = "RadProfAudioSettingsDigitalAGC2_A7853";

        public const string ExternalMicGainExternalMicDigitalAGCAPX3000 = "RadProfAudioSettingsDigitalAGC2_A78531";

        public const string NoiseReductionCustomGlobalNoiseReductionEnable = "RadProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174";

        public const string VolumeControlMaximumAudioVolume = "RadProfAudioSettingsMaximumAudioVolume_A19577";

        public const string VolumeControlMaximumAudioVolumeAPX3000 = "RadProfAudioSettingsMaximumAudioVolume_A195771";

        public const string ExternalMicSourceMode = "RadProfLabtoolExternalMicSourceMode_A21548";

        public const string ExternalMicSourceModeAPX3000 = "RadProfLabtoolExternalMicSourceMode_A215481";

        public const string ExternalMicDirectivityMode = "RadProfAudioSettingsExternalMicDirectivityMode_A21549";

        public const string ExternalMicDirectivityModeAPX3000 = "RadProfAudioSettingsExternalMicDirectivityMode_A215491";

        public const string ExternalMicWindNoiseReductionMode = "RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550";

        public const string ExternalMicWindNoiseReductionModeAPX3000 = "RadProfAudioSettingsExternalMicWindNoiseReductionMode_A215501";

        public const string InternalMicSourceMode = "RadProfAudioSettingsInternalMicSourceMode_A22193";

        public const string InternalMicDirectivityMode = "RadProfAudioSettingsInternalMicDirectivityMode_A22195";

        public const string InternalMicBackgroundNoiseReductionMode = "RadProfAudioSettingsInternalMicOtherNoiseMode_A22196";

        public const string InternalMicWindNoiseReductionMode = "RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197";

        public const string CustomAudioInternalMicNoiseReductionProfileSelection = "RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312";

        public const string CustomAudioExternalMicNoiseReductionProfileSelection = "RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314";

        public const string CustomAudioExternalMicNoiseReductionProfileSelectionAPX3000 = "RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A223141";

        public const string ExternalMicBackgroundNoiseReductionMode = "RadProfAudioSettingsExternalMicOtherNoiseMode_A21551";

        public const string ExternalMicBackgroundNoiseReductionModeAPX3000 = "RadProfAudioSettingsExternalMicOtherNoiseMode_A215511";

        public const string SecurenetBassControl = "RadProfLabtoolSecurenetBassControl_A19508";

        public const string DigitalBassControl = "RadProfLabtoolDigitalBassControl_A19507";

        /// <summary>
        /// Radio-side analog bass, partner of SpeakerRXSettingsAnalogLowFrequencyBandAccessory in
        /// all four speaker choices: 0 for NORMAL and TREBLEBOOST, -9 for LOWCUT, -6 for
        /// REDUCEFEEDBACK. Every row pairs it with that same accessory field, so
        /// GetAccessoryFieldByRadioField can take the first matching row and still return the right
        /// partner.
        /// </summary>
        public const string AnalogBassControl = "RadProfLabtoolAnalogBassControl_A19506";

        /// <summary>
        /// One of six shared-row names that map to themselves on both sides. With no group in their
        /// rows, GetGroupSettingField finds no group for them and IsMatchGroupSettingValue returns
        /// false.
        /// </summary>
        public const string AlertToneVolumeOffsetdB = "RadProfAlertTonesAlertToneVolumeOffsetdB_A7427";

        public const string AlertToneVolumeOffsetdBAPX3000 = "RadProfAlertTonesAlertToneVolumeOffsetdB_A74271";

        public const string MinimumAlertToneVolume = "RadProfAlertTonesMinimumAlertToneVolume_A8521";

        public const string MinimumAlertToneVolumeAPX3000 = "RadProfAlertTonesMinimumAlertToneVolume_A85211";

        public const string MaximumAlertToneVolume = "RadProfAudioSettingsMaximumAlertToneVolume_A21368";

        public const string MaximumAlertToneVolumeAPX3000 = "RadProfAudioSettingsMaximumAlertToneVolume_A213681";

        /// <summary>
        /// The numeric tail of this name has no letter before it. Lookups compare whole strings, so
        /// the exact text matters; the variant below is again this string followed by suffix.
        /// </summary>
        public const string BluetoothMicGainLevel = "RadProfAudioSettingsBluetoothMicGainLevel_41989";

        public const string BluetoothMicGainLevelAPX3000 = "RadProfAudioSettingsBluetoothMicGainLevel_419891";

        /// <summary>
        /// Internal PASS alarm filter switch. The noise reduction presets write true only for
        /// EXTREME and AUTO, and false for OFF, NORMAL and AGGRESSIVE; ExternalMicPASSAlarmFilter
        /// receives the same value in each row.
        /// </summary>
        public const string InternalMicPASSAlarmFilter = "RadProfAudioSettingsIntMicPassAlarmFilter_A42382";

        public const string ExternalMicPASSAlarmFilter = "RadProfAudioSettingsExternalMicPassAlarmFilter_A42386";

        public const string ExternalMicPASSAlarmFilterAPX3000 = "RadProfAudioSettingsExternalMicPassAlarmFilter_A423861";

        public const string RadioSAMMode = "RadProfCustomSettingsRadioSAMMode_42672";

        public const string RadioMicAutoMode = "RadProfCustomSettingsRadioMicAutoMode_42673";

        public const string AccessoryMicAutoMode = "RadProfCustomSettingsAccessoryMicAutoMode_42674";

        public const string AccessoryMicAutoModeAPX3000 = "RadProfCustomSettingsAccessoryMicAutoMode_426741";

        public const string RadioMicOverloadComp = "RadProfCustomSettingsRadioMicOverloadComp_42675";

        #region Radio - Micropone TX Setting

        /// <summary>
        /// Name of the radio-side noise reduction group field. ApplyGroupSettingValue matches a
        /// triggering field's name against this text and then writes the custom enable, background
        /// level, wind level and PASS filter fields under the same parent.
        /// </summary>
        public const string GroupSettingRadio = "NoiseReductionGroupSettingRadio_42584";

        /// <summary>
        /// Accessory-side counterpart of GroupSettingRadio. GetAccessoryFieldByRadioField maps the
        /// radio group name to this one because its first search looks at the group columns before
        /// the field columns.
        /// </summary>
        public const string MicrophoneTXSettingsNoiseReductionGroupSettingAccessory = "NoiseReductionGroupSettingAccessory_42585";

        /// <summary>
        /// The group name plus suffix. Example: a field with this name is set to the ID_OFF key and
        /// triggers ApplyGroupSettingValue. The name is in GetAllAPX3000AccessoryFieldsName, so the
        /// last character is stripped and the OFF rows of NoiseReductionGroupSettingAccessory_42585
        /// are found. Siblings such as the external custom enable name plus "1" are then set to
        /// false.
        /// </summary>
        public const string MicrophoneTXSettingsNoiseReductionGroupSettingAccessoryAPX3000 = "NoiseReductionGroupSettingAccessory_425851";

        /// <summary>
        /// Radio-side gain sensitivity group. NORMAL and LOUDOUTPUT write the three AGC switches,
        /// AGC output, AGC total and balance. NOISEOPTIMIZE and REDUCEFEEDBACK write the three AGC
        /// switches, the three fixed gains and balance.
        /// </summary>
        public const string MicrophoneTXSettingsGainSensitivityGroupSettingRadio = "GainSensitivityGroupSettingRadio_42608";

        /// <summary>
        /// Accessory-side gain sensitivity group. GetRadioFieldByAccessoryField tries group columns
        /// first, so this name maps back to GainSensitivityGroupSettingRadio_42608 rather than to a
        /// field.
        /// </summary>
        public const string MicrophoneTXSettingsGainSensitivityGroupSettingAccessory = "GainSensitivityGroupSettingAccessory_42610";

        public const string MicrophoneTXSettingsGainSensitivityGroupSettingAccessoryAPX3000 = "GainSensitivityGroupSettingAccessory_426101";

        public const string MicrophoneTXSettingsAGCGainControlOutputAccessory = "AGCGainControlOutputAccessory_42644";

        public const string MicrophoneTXSettingsAGCGainControlOutputAccessoryAPX3000 = "AGCGainControlOutputAccessory_426441";

        public const string MicrophoneTXSettingsAGCGainControlTotalAccessory = "AGCGainControlTotalAccessory_42645";

        public const string MicrophoneTXSettingsAGCGainControlTotalAccessoryAPX3000 = "AGCGainControlTotalAccessory_426451";

        public const string MicrophoneTXSettingsDigitalAnalogBalanceAccessory = "RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661";

        public const string MicrophoneTXSettingsDigitalAnalogBalanceAccessoryAPX3000 = "RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_426611";

        /// <summary>
        /// Radio-side microphone equalization group. Its text ends in _42613, while the speaker
        /// group further down ends in _42604. The filters compare whole strings, so neither group
        /// picks up the other's rows.
        /// </summary>
        public const string MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingRadio = "AudioEqualizationGroupSettingRadio_42613";

        public const string MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingAccessory = "AudioEqualizationGroupSettingAccessory_42614";

        public const string MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingAccessoryAPX3000 = "AudioEqualizationGroupSettingAccessory_426141";

        /// <summary>
        /// Radio-side microphone low band: 0 for NORMAL and TREBLEBOOST, -9 for LOWCUT, -3 for XTS.
        /// The high band gets 6 for TREBLEBOOST and XTS, and the mid band is 0 in every choice.
        /// </summary>
        public const string MicrophoneTXSettingsLowFrequencyBandRadio = "LowFrequencyBandRadio_42638";

        public const string MicrophoneTXSettingsLowFrequencyBandAccessory = "LowFrequencyBandAccessory_42639";

        public const string MicrophoneTXSettingsLowFrequencyBandAccessoryAPX3000 = "LowFrequencyBandAccessory_426391";

        public const string MicrophoneTXSettingsMidFrequencyBandRadio = "MidFrequencyBandRadio_42640";

        public const string MicrophoneTXSettingsMidFrequencyBandAccessory = "MidFrequencyBandAccessory_42641";

        public const string MicrophoneTXSettingsMidFrequencyBandAccessoryAPX3000 = "MidFrequencyBandAccessory_426411";

        public const string MicrophoneTXSettingsHighFrequencyBandRadio = "HighFrequencyBandRadio_42642";

        public const string MicrophoneTXSettingsHighFrequencyBandAccessory = "HighFrequencyBandAccessory_42643";

        public const string MicrophoneTXSettingsHighFrequencyBandAccessoryAPX3000 = "HighFrequencyBandAccessory_426431";

        #endregion

        #region Speaker - Speaker RX Setting

        /// <summary>
        /// Radio-side speaker equalization group. Each of its four choices has nine rows, one per
        /// bass, mid and treble field on the analog, digital and Securenet paths.
        /// </summary>
        public const string SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio = "AudioEqualizationGroupSettingRadio_42604";

        public const string SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory = "AudioEqualizationGroupSettingAccessory_42605";

        public const string SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessoryAPX3000 = "AudioEqualizationGroupSettingAccessory_426051";

        public const string SpeakerRXSettingsAnalogLowFrequencyBandAccessory = "AnalogLowFrequencyBandAccessory_42647";

        public const string SpeakerRXSettingsAnalogLowFrequencyBandAccessoryAPX3000 = "AnalogLowFrequencyBandAccessory_426471";

        /// <summary>
        /// Analog speaker mid band; every speaker preset writes 0 to it. Mid bands pair radio and
        /// accessory mid fields directly, while low and high bands pair the bass and treble
        /// controls with accessory band fields.
        /// </summary>
        public const string SpeakerRXSettingsAnalogMidFrequencyBandRadio = "AnalogMidFrequencyBandRadio_42648";

        public const string SpeakerRXSettingsAnalogMidFrequencyBandAccessory = "AnalogMidFrequencyBandAccessory_42649";

        public const string SpeakerRXSettingsAnalogMidFrequencyBandAccessoryAPX3000 = "AnalogMidFrequencyBandAccessory_426491";

        public const string SpeakerRXSettingsAnalogHighFrequencyBandAccessory = "AnalogHighFrequencyBandAccessory_42650";

        public const string SpeakerRXSettingsAnalogHighFrequencyBandAccessoryAPX3000 = "AnalogHighFrequencyBandAccessory_426501";

        public const string SpeakerRXSettingsDigitalLowFrequencyBandAccessory = "DigitalLowFrequencyBandAccessory_42652";

        public const string SpeakerRXSettingsDigitalLowFrequencyBandAccessoryAPX3000 = "DigitalLowFrequencyBandAccessory_426521";

        public const string SpeakerRXSettingsDigitalMidFrequencyBandRadio = "DigitalMidFrequencyBandRadio_42653";

        public const string SpeakerRXSettingsDigitalMidFrequencyBandAccessory = "DigitalMidFrequencyBandAccessory_42654";

        public const string SpeakerRXSettingsDigitalMidFrequencyBandAccessoryAPX3000 = "DigitalMidFrequencyBandAccessory_426541";

        public const string SpeakerRXSettingsDigitalHighFrequencyBandAccessory = "DigitalHighFrequencyBandAccessory_42655";

        public const string SpeakerRXSettingsDigitalHighFrequencyBandAccessoryAPX3000 = "DigitalHighFrequencyBandAccessory_426551";

        public const string SpeakerRXSettingsSecurenetLowFrequencyBandAccessory = "SecurenetLowFrequencyBandAccessory_42657";

        public const string SpeakerRXSettingsSecurenetLowFrequencyBandAccessoryAPX3000 = "SecurenetLowFrequencyBandAccessory_426571";

        public const string SpeakerRXSettingsSecurenetMidFrequencyBandRadio = "SecurenetMidFrequencyBandRadio_42658";

        public const string SpeakerRXSettingsSecurenetMidFrequencyBandAccessory = "SecurenetMidFrequencyBandAccessory_42659";

        public const string SpeakerRXSettingsSecurenetMidFrequencyBandAccessoryAPX3000 = "SecurenetMidFrequencyBandAccessory_426591";

        /// <summary>
        /// Accessory partner of TrebleControlSecurenetTrebleControl in the speaker rows; the stored
        /// text is SecurenetHighFrequencyBandAccessory_42660.
        /// </summary>
        public const string SpeakerRXSettingsSSecurenetHighFrequencyBandAccessory = "SecurenetHighFrequencyBandAccessory_42660";

        public const string SpeakerRXSettingsSSecurenetHighFrequencyBandAccessoryAPX3000 = "SecurenetHighFrequencyBandAccessory_426601";

        /// <summary>
        /// Receive AGC names carry no numeric tail. They are still used as plain keys in the
        /// mapping rows, with the internal names on the radio side.
        /// </summary>
        public const string SpeakerRXSettingsReceiveAGCGroupSettingInternal = "ReceiveAGCGroupSettingInternal";

        public const string SpeakerRXSettingsReceiveAGCEnableInternal = "ReceiveAGCEnableInternal";

        public const string SpeakerRXSettingsReceiveAGCGainControlOutputInternal = "ReceiveAGCGainControlOutputInternal";

        /// <summary>
        /// Internal receive AGC total: 15 under NORMAL, 21 under EXTENDED, and 0 under CUSTOM and
        /// OFF. The matching output field is 0 in all four choices.
        /// </summary>
        public const string SpeakerRXSettingsReceiveAGCGainControlTotalInternal = "ReceiveAGCGainControlTotalInternal";

        /// <summary>
        /// Accessory-side receive AGC group. GetAllAPX3000AccessoryFieldsName still appends suffix
        /// to it, producing ReceiveAGCGroupSettingAccessory1 even though no constant here holds
        /// that text.
        /// </summary>
        public const string SpeakerRXSettingsReceiveAGCGroupSettingAccessory = "ReceiveAGCGroupSettingAccessory";

        public const string SpeakerRXSettingsReceiveAGCEnableAccessory = "ReceiveAGCEnableAccessory";

        public const string SpeakerRXSettingsReceiveAGCGainControlOutputAccessory = "ReceiveAGCGainControlOutputAccessory";

        public const string SpeakerRXSettingsReceiveAGCGainControlTotalAccessory = "ReceiveAGCGainControlTotalAccessory";

        #endregion

        /// <summary>
        /// Declare APX7000 SYSTEM-Profile-Setting Constant, for searching for FieldSetting
        /// Need to be sync with BL.RFProject\Source\Consts\BL.Consts.Consts\Consts\FieldNames.cs
        /// </summary>
        public const string PermanentTopDisplayBacklight = "RadProfPermanentTopDisplayBacklight";

        /// <summary>
        /// use to declare the variable for the group item mapping for profile nodes and accesories nodes
        /// </summary>
        private static DataTable mappingTable;

        /// <summary>
        /// Cache for the table variant whose external wind noise values are rewritten, kept apart
        /// from mappingTable so both variants can exist together. Each field is filled the first
        /// time GetMappingTable needs that variant. It is then returned as the same DataTable
        /// instance, so changes one caller makes to it are seen by every later caller.
        /// </summary>
        private static DataTable mappingTableWindNoiseReduction;

        /// <summary>
        /// Gets the mapping table.
        /// </summary>
        /// <param name="randomActualNode">Use any node of actual radio as param.</param>
        /// <returns>
        /// A data table of the mappings.
        /// </returns>
        public static DataTable GetMappingTable(INode randomActualNode = null)
        {
            // Stays null when no node is passed, which selects the default table.
            // GetAllAccessoryFieldsName calls without a node and so always reads the default
            // variant.
            IBoolField disableWindReductionForAccessoriesField = null;
            if (randomActualNode != null)
            {
                // Reads the first record of the top-level record set named VirtualRadioOptions,
                // reached from the node, and fetches a named option from it. If what comes back is
                // not an IBoolField, the as cast gives null and the default table is used.
                disableWindReductionForAccessoriesField = randomActualNode.GetRecSetOfTopLevel("VirtualRadioOptions")[0].GetField("RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548") as IBoolField;
            }

            // Only an option that is present and true selects the rewritten variant. A missing
            // option and a false one both fall through to the default table.
            if (disableWindReductionForAccessoriesField != null && disableWindReductionForAccessoriesField.Value)
            {
                // Built on first use and reused afterwards. Nothing in this class resets either
                // cache, so the rewritten values stay as first built.
                if (mappingTableWindNoiseReduction == null)
                {
                    mappingTableWindNoiseReduction = CreateMappingTableForDisabledWindNoiseReduction();
                }

                return mappingTableWindNoiseReduction;
            }
            else
            {
                // The default variant is likewise built once on demand. Both branches return a
                // shared instance, not a copy.
                if (mappingTable == null)
                {
                    mappingTable = CreateMappingTable();
                }

                return mappingTable;
            }
        }

        /// <summary>
        /// Gets the Accessory Field by the corresponding Radio Field name.
        /// </summary>
        /// <param name="RadioFieldName">The Radio Field name.</param>
        /// <returns>The Accessory Field corresponding to the Radio Field name.</returns>
        public static string GetAccessoryFieldByRadioField(string RadioFieldName, INode randomActualNode = null)
        {
            // The two table variants hold the same names and differ only in one value column, so
            // the name returned here does not depend on the node. The node still decides which
            // cache gets built.
            var table = GetMappingTable(randomActualNode);
            string accessoryName = string.Empty;
            // First treats the input as a radio group name. The name is spliced into the filter
            // inside single quotes, so it must not contain a quote of its own. A null name formats
            // as an empty literal and matches nothing.
            var rows = table.Select(string.Format(CultureInfo.InvariantCulture, "GroupSettingRadioName = '{0}'", RadioFieldName));

            // Every row of one radio group carries the same accessory group name, so the first row
            // is enough. Example: NoiseReductionGroupSettingRadio_42584 returns
            // NoiseReductionGroupSettingAccessory_42585.
            if (rows.Length != 0)
            {
                accessoryName = rows[0]["GroupSettingAccessoryName"] as string;
            }

            // Falls back to a field-name search when no group row matched. Example:
            // RadProfLabtoolAnalogBassControl_A19506 matches no group, then matches the speaker
            // rows and returns AnalogLowFrequencyBandAccessory_42647.
            if (string.IsNullOrEmpty(accessoryName))
            {
                rows = table.Select(string.Format(CultureInfo.InvariantCulture, "RadioFieldName = '{0}'", RadioFieldName));
                if (rows.Length != 0)
                {
                    accessoryName = rows[0]["AccessoryFieldName"] as string;
                }
            }

            // Returns an empty string when neither search matches. A shared-row name such as
            // MaximumAlertToneVolume comes back unchanged, because both sides of its row hold the
            // same text.
            return accessoryName;
        }

        /// <summary>
        /// Gets the Radio Field by the corresponding Accessory Field name.
        /// </summary>
        /// <param name="AccessoryFieldName">The Accessory Field name.</param>
        /// <returns>The Radio Field corresponding to the Accessory Field name.</returns>
        public static string GetRadioFieldByAccessoryField(string AccessoryFieldName, INode randomActualNode = null)
        {
            // Mirror of GetAccessoryFieldByRadioField: the same variant choice and the same
            // two-stage search, with the roles of the radio and accessory columns swapped.
            var table = GetMappingTable(randomActualNode);
            string accessoryName = string.Empty;
            // Group names are tried first, so passing GainSensitivityGroupSettingAccessory_42610
            // returns GainSensitivityGroupSettingRadio_42608.
            var rows = table.Select(string.Format(CultureInfo.InvariantCulture, "GroupSettingAccessoryName = '{0}'", AccessoryFieldName));

            if (rows.Length != 0)
            {
                accessoryName = rows[0]["GroupSettingRadioName"] as string;
            }

            if (string.IsNullOrEmpty(accessoryName))
            {
                // Field fallback. Example: AnalogMidFrequencyBandAccessory_42649 returns
                // AnalogMidFrequencyBandRadio_42648. A suffixed accessory name matches no row in
                // either search, so the result stays empty.
                rows = table.Select(string.Format(CultureInfo.InvariantCulture, "AccessoryFieldName = '{0}'", AccessoryFieldName));
                if (rows.Length != 0)
                {
                    accessoryName = rows[0]["RadioFieldName"] as string;
                }
            }

            return accessoryName;
        }

        /// <summary>
        /// Gets the mapping item array.
        /// </summary>
        /// <returns>An array of the mapping items.</returns>
        public static MappingItem[] GetMappingItemArray()
        {
            // Each call builds a new array of new MappingItem objects. A caller may change the
            // items it gets back without touching the cached tables or later arrays, and
            // CreateMappingTableForDisabledWindNoiseReduction depends on this.
            return InitializeMappingItemArray();
        }

        /// <summary>
        /// Initialize an array of MappingItem objects.
        /// The variable is used for mapping the radio profile nodes and accessory profile nodes for the combobox group item.
        /// </summary>
        /// <returns>An array of MappingItem objects.</returns>
        private static MappingItem[] InitializeMappingItemArray()
        {
            // Each entry couples a radio group field and one of its list keys with a radio field
            // and the value that choice gives it, followed by the same four items on the accessory
            // side. Entries come in blocks: noise reduction (five choices of four rows), gain
            // sensitivity, microphone equalization (four choices of three rows), speaker
            // equalization (four choices of nine rows) and receive AGC (four choices of two rows).
            // Six shared rows with no group close the array.
            MappingItem[] mappings = new MappingItem[]
            {
                new MappingItem(
                    GroupSettingRadio,
                    NoiseReductionGroupSettingRadio_42584_Lov.ID_OFF.Key,
                    NoiseReductionCustomInternalMicNoiseReductionEnable,
                    false,
                    MicrophoneTXSettingsNoiseReductionGroupSettingAccessory,
                    NoiseReductionGroupSettingAccessory_42585_Lov.ID_OFF.Key,
                    NoiseReductionCustomExternalMicNoiseReductionEnable,
                    false,
                    false),
                new MappingItem(
                    GroupSettingRadio,
                    NoiseReductionGroupSettingRadio_42584_Lov.ID_OFF.Key,
                    NoiseReductionInternalMicBackgroundNoiseReductionLevel,
                    RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_Lov.ID_OFF.Key,
                    MicrophoneTXSettingsNoiseReductionGroupSettingAccessory,
                    NoiseReductionGroupSettingAccessory_42585_Lov.ID_OFF.Key,
                    NoiseReductionExternalMicBackgroundNoiseReductionLevel,
                    RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_OFF.Key,
                    false),
                new MappingItem(
                    GroupSettingRadio,
                    NoiseReductionGroupSettingRadio_42584_Lov.ID_OFF.Key,
                    NoiseReductionInternalMicWindNoiseReductionLevel,
                    RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Lov.ID_OFF.Key,
                    MicrophoneTXSettingsNoiseReductionGroupSettingAccessory,
                    NoiseReductionGroupSettingAccessory_42585_Lov.ID_OFF.Key,
                    NoiseReductionExternalMicWindNoiseReductionLevel,
                    RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_OFF.Key,
                    false),
                new MappingItem(
                    GroupSettingRadio,
                    NoiseReductionGroupSettingRadio_42584_Lov.ID_OFF.Key,
                    InternalMicPASSAlarmFilter,
                    false,
                    MicrophoneTXSettingsNoiseReductionGroupSettingAccessory,
                    NoiseReductionGroupSettingAccessory_42585_Lov.ID_OFF.Key,
                    ExternalMicPASSAlarmFilter,
                    false,
                    false),
                new MappingItem(
                    GroupSettingRadio,
                    NoiseReductionGroupSettingRadio_42584_Lov.ID_NORMAL.Key,
                    NoiseReductionCustomInternalMicNoiseReductionEnable,
                    false,
                    MicrophoneTXSettingsNoiseReductionGroupSettingAccessory,
                    NoiseReductionGroupSettingAccessory_42585_Lov.ID_NORMAL.Key,
                    NoiseReductionCustomExternalMicNoiseReductionEnable,
                    false,
                    false),
                new MappingItem(
                    GroupSettingRadio,
                    NoiseReductionGroupSettingRadio_42584_Lov.ID_NORMAL.Key,
                    NoiseReductionInternalMicBackgroundNoiseReductionLevel,
                    RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_Lov.ID_NORMAL.Key,
                    MicrophoneTXSettingsNoiseReductionGroupSettingAccessory,
                    NoiseReductionGroupSettingAccessory_42585_Lov.ID_NORMAL.Key,
                    NoiseReductionExternalMicBackgroundNoiseReductionLevel,
                    RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_NORMAL.Key,
                    false),
                new MappingItem(
                    GroupSettingRadio,
                    NoiseReductionGroupSettingRadio_42584_Lov.ID_NORMAL.Key,
                    NoiseReductionInternalMicWindNoiseReductionLevel,
                    RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Lov.ID_NORMAL.Key,
                    MicrophoneTXSettingsNoiseReductionGroupSettingAccessory,
                    NoiseReductionGroupSettingAccessory_42585_Lov.ID_NORMAL.Key,
                    NoiseReductionExternalMicWindNoiseReductionLevel,
                    RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_NORMAL.Key,
                    false),
                new MappingItem(
                    GroupSettingRadio,
                    NoiseReductionGroupSettingRadio_42584_Lov.ID_NORMAL.Key,
                    InternalMicPASSAlarmFilter,
                    false,
                    MicrophoneTXSettingsNoiseReductionGroupSettingAccessory,
                    NoiseReductionGroupSettingAccessory_42585_Lov.ID_NORMAL.Key,
                    ExternalMicPASSAlarmFilter,
                    false,
                    false),

                new MappingItem(
                    GroupSettingRadio,
                    NoiseReductionGroupSettingRadio_42584_Lov.ID_AGGRESSIVE.Key,
                    NoiseReductionCustomInternalMicNoiseReductionEnable,
                    false,
                    MicrophoneTXSettingsNoiseReductionGroupSettingAccessory,
                    NoiseReductionGroupSettingAccessory_42585_Lov.ID_AGGRESSIVE.Key,
                    NoiseReductionCustomExternalMicNoiseReductionEnable,
                    false,
                    false),
                new MappingItem(
                    GroupSettingRadio,
                    NoiseReductionGroupSettingRadio_42584_Lov.ID_AGGRESSIVE.Key,
                    NoiseReductionInternalMicBackgroundNoiseReductionLevel,
                    RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_Lov.ID_AGGRESSIVE.Key,
                    MicrophoneTXSettingsNoiseReductionGroupSettingAccessory,
                    NoiseReductionGroupSettingAccessory_42585_Lov.ID_AGGRESSIVE.Key,
                    NoiseReductionExternalMicBackgroundNoiseReductionLevel,
                    RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_AGGRESSIVE.Key,
                    false),
                new MappingItem(
                    GroupSettingRadio,
                    NoiseReductionGroupSettingRadio_42584_Lov.ID_AGGRESSIVE.Key,
                    NoiseReductionInternalMicWindNoiseReductionLevel,
                    RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Lov.ID_NORMAL.Key,
                    MicrophoneTXSettingsNoiseReductionGroupSettingAccessory,
                    NoiseReductionGroupSettingAccessory_42585_Lov.ID_AGGRESSIVE.Key,
                    NoiseReductionExternalMicWindNoiseReductionLevel,
                    RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_NORMAL.Key,
                    false),
                new MappingItem(
                    GroupSettingRadio,
                    NoiseReductionGroupSettingRadio_42584_Lov.ID_AGGRESSIVE.Key,
                    InternalMicPASSAlarmFilter,
                    false,
                    MicrophoneTXSettingsNoiseReductionGroupSettingAccessory,
                    NoiseReductionGroupSettingAccessory_42585_Lov.ID_AGGRESSIVE.Key,
                    ExternalMicPASSAlarmFilter,
                    false,
                    false),

                new MappingItem(
                    GroupSettingRadio,
                    NoiseReductionGroupSettingRadio_42584_Lov.ID_EXTREME.Key,
                    NoiseReductionCustomInternalMicNoiseReductionEnable,
                    false,
                    MicrophoneTXSettingsNoiseReductionGroupSettingAccessory,
                    NoiseReductionGroupSettingAccessory_42585_Lov.ID_EXTREME.Key,
                    NoiseReductionCustomExternalMicNoiseReductionEnable,
                    false,
                    false),
                new MappingItem(
                    GroupSettingRadio,
                    NoiseReductionGroupSettingRadio_42584_Lov.ID_EXTREME.Key,
                    NoiseReductionInternalMicBackgroundNoiseReductionLevel,
                    RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_Lov.ID_XTREME1_SIDED.Key,
                    MicrophoneTXSettingsNoiseReductionGroupSettingAccessory,
                    NoiseReductionGroupSettingAccessory_42585_Lov.ID_EXTREME.Key,
                    NoiseReductionExternalMicBackgroundNoiseReductionLevel,
                    RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_XTREME1_SIDED.Key,
                    false),
                new MappingItem(
                    GroupSettingRadio,
                    NoiseReductionGroupSettingRadio_42584_Lov.ID_EXTREME.Key,
                    NoiseReductionInternalMicWindNoiseReductionLevel,
                    RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Lov.ID_NORMAL.Key,
                    MicrophoneTXSettingsNoiseReductionGroupSettingAccessory,
                    NoiseReductionGroupSettingAccessory_42585_Lov.ID_EXTREME.Key,
                    NoiseReductionExternalMicWindNoiseReductionLevel,
                    RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_NORMAL.Key,
                    false),
                new MappingItem(
                    GroupSettingRadio,
                    NoiseReductionGroupSettingRadio_42584_Lov.ID_EXTREME.Key,
                    InternalMicPASSAlarmFilter,
                    true,
                    MicrophoneTXSettingsNoiseReductionGroupSettingAccessory,
                    NoiseReductionGroupSettingAccessory_42585_Lov.ID_EXTREME.Key,
                    ExternalMicPASSAlarmFilter,
                    true,
                    false),
                new MappingItem(
                    GroupSettingRadio,
                    NoiseReductionGroupSettingRadio_42584_Lov.ID_AUTO.Key,
                    NoiseReductionCustomInternalMicNoiseReductionEnable,
                    false,
                    MicrophoneTXSettingsNoiseReductionGroupSettingAccessory,
                    NoiseReductionGroupSettingAccessory_42585_Lov.ID_AUTO.Key,
                    NoiseReductionCustomExternalMicNoiseReductionEnable,
                    false,
                    false),
                new MappingItem(
                    GroupSettingRadio,
                    NoiseReductionGroupSettingRadio_42584_Lov.ID_AUTO.Key,
                    NoiseReductionInternalMicBackgroundNoiseReductionLevel,
                    RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_Lov.ID_AUTO.Key,
                    MicrophoneTXSettingsNoiseReductionGroupSettingAccessory,
                    NoiseReductionGroupSettingAccessory_42585_Lov.ID_AUTO.Key,
                    NoiseReductionExternalMicBackgroundNoiseReductionLevel,
                    RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_AUTO.Key,
                    false),
                new MappingItem(
                    GroupSettingRadio,
                    NoiseReductionGroupSettingRadio_42584_Lov.ID_AUTO.Key,
                    NoiseReductionInternalMicWindNoiseReductionLevel,
                    RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Lov.ID_NORMAL.Key,
                    MicrophoneTXSettingsNoiseReductionGroupSettingAccessory,
                    NoiseReductionGroupSettingAccessory_42585_Lov.ID_AUTO.Key,
                    NoiseReductionExternalMicWindNoiseReductionLevel,
                    RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_NORMAL.Key,
                    false),
                new MappingItem(
                    GroupSettingRadio,
                    NoiseReductionGroupSettingRadio_42584_Lov.ID_AUTO.Key,
                    InternalMicPASSAlarmFilter,
                    true,
                    MicrophoneTXSettingsNoiseReductionGroupSettingAccessory,
                    NoiseReductionGroupSettingAccessory_42585_Lov.ID_AUTO.Key,
                    ExternalMicPASSAlarmFilter,
                    true,
                    false),

                // Microphone Gain Sensitivity
                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_NORMAL.Key,
                    InternalMicGainInternalMicAnalogAGC,
                    true,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_NORMAL.Key,
                    ExternalMicGainExternalMicAnalogAGC,
                    true,
                    true),
                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_NORMAL.Key,
                    InternalMicGainInternalMicDigitalAGC,
                    true,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_NORMAL.Key,
                    ExternalMicGainExternalMicDigitalAGC,
                    true,
                    true),
                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_NORMAL.Key,
                    InternalMicGainInternalMicSecurenetAGC,
                    true,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_NORMAL.Key,
                    ExternalMicGainExternalMicSecurenetAGC,
                    true,
                    true),
                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_NORMAL.Key,
                    AGCTXGainControlOutput,
                    0,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_NORMAL.Key,
                    MicrophoneTXSettingsAGCGainControlOutputAccessory,
                    0,
                    true,
                    true),
                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_NORMAL.Key,
                    AGCTXGainControlTotal,
                    6,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_NORMAL.Key,
                    MicrophoneTXSettingsAGCGainControlTotalAccessory,
                    6,
                    true,
                    true),
                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_NORMAL.Key,
                    TxDigitalAnalogBalance,
                    false,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_NORMAL.Key,
                    MicrophoneTXSettingsDigitalAnalogBalanceAccessory,
                    false,
                    true,
                    true),

                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_NOISEOPTIMIZE.Key,
                    InternalMicGainInternalMicAnalogAGC,
                    false,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_NOISEOPTIMIZE.Key,
                    ExternalMicGainExternalMicAnalogAGC,
                    false,
                    true),
                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_NOISEOPTIMIZE.Key,
                    InternalMicGainInternalMicDigitalAGC,
                    false,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_NOISEOPTIMIZE.Key,
                    ExternalMicGainExternalMicDigitalAGC,
                    false,
                    true),
                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_NOISEOPTIMIZE.Key,
                    InternalMicGainInternalMicSecurenetAGC,
                    false,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_NOISEOPTIMIZE.Key,
                    ExternalMicGainExternalMicSecurenetAGC,
                    false,
                    true),
                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_NOISEOPTIMIZE.Key,
                    InternalMicGainInternalMicAnalogFixedGain,
                    -6,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_NOISEOPTIMIZE.Key,
                    ExternalMicGainExternalMicAnalogFixedGain,
                    -6,
                    true),
                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_NOISEOPTIMIZE.Key,
                    InternalMicGainInternalMicDigitalFixedGain,
                    -6,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_NOISEOPTIMIZE.Key,
                    ExternalMicGainExternalMicDigitalFixedGain,
                    -6,
                    true),
                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_NOISEOPTIMIZE.Key,
                    InternalMicGainInternalMicSecurenetFixedGain,
                    -6,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_NOISEOPTIMIZE.Key,
                    ExternalMicGainExternalMicSecurenetFixedGain,
                    -6,
                    true),
                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_NOISEOPTIMIZE.Key,
                    TxDigitalAnalogBalance,
                    true,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_NOISEOPTIMIZE.Key,
                    MicrophoneTXSettingsDigitalAnalogBalanceAccessory,
                    true,
                    true,
                    true),

                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_LOUDOUTPUT.Key,
                    InternalMicGainInternalMicAnalogAGC,
                    true,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_LOUDOUTPUT.Key,
                    ExternalMicGainExternalMicAnalogAGC,
                    true,
                    true),
                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_LOUDOUTPUT.Key,
                    InternalMicGainInternalMicDigitalAGC,
                    true,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_LOUDOUTPUT.Key,
                    ExternalMicGainExternalMicDigitalAGC,
                    true,
                    true),
                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_LOUDOUTPUT.Key,
                    InternalMicGainInternalMicSecurenetAGC,
                    true,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_LOUDOUTPUT.Key,
                    ExternalMicGainExternalMicSecurenetAGC,
                    true,
                    true),
                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_LOUDOUTPUT.Key,
                    AGCTXGainControlOutput,
                    6,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_LOUDOUTPUT.Key,
                    MicrophoneTXSettingsAGCGainControlOutputAccessory,
                    6,
                    true,
                    true),
                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_LOUDOUTPUT.Key,
                    AGCTXGainControlTotal,
                    9,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_LOUDOUTPUT.Key,
                    MicrophoneTXSettingsAGCGainControlTotalAccessory,
                    9,
                    true,
                    true),
                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_LOUDOUTPUT.Key,
                    TxDigitalAnalogBalance,
                    false,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_LOUDOUTPUT.Key,
                    MicrophoneTXSettingsDigitalAnalogBalanceAccessory,
                    false,
                    true,
                    true),

                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_REDUCEFEEDBACK.Key,
                    InternalMicGainInternalMicAnalogAGC,
                    false,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_REDUCEFEEDBACK.Key,
                    ExternalMicGainExternalMicAnalogAGC,
                    false,
                    true),
                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_REDUCEFEEDBACK.Key,
                    InternalMicGainInternalMicDigitalAGC,
                    false,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_REDUCEFEEDBACK.Key,
                    ExternalMicGainExternalMicDigitalAGC,
                    false,
                    true),
                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_REDUCEFEEDBACK.Key,
                    InternalMicGainInternalMicSecurenetAGC,
                    false,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_REDUCEFEEDBACK.Key,
                    ExternalMicGainExternalMicSecurenetAGC,
                    false,
                    true),
                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_REDUCEFEEDBACK.Key,
                    InternalMicGainInternalMicAnalogFixedGain,
                    -9,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_REDUCEFEEDBACK.Key,
                    ExternalMicGainExternalMicAnalogFixedGain,
                    -12,
                    true),
                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_REDUCEFEEDBACK.Key,
                    InternalMicGainInternalMicDigitalFixedGain,
                    -9,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_REDUCEFEEDBACK.Key,
                    ExternalMicGainExternalMicDigitalFixedGain,
                    -12,
                    true),
                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_REDUCEFEEDBACK.Key,
                    InternalMicGainInternalMicSecurenetFixedGain,
                    -9,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_REDUCEFEEDBACK.Key,
                    ExternalMicGainExternalMicSecurenetFixedGain,
                    -12,
                    true),
                new MappingItem(
                    MicrophoneTXSettingsGainSensitivityGroupSettingRadio,
                    GainSensitivityGroupSettingRadio_42608_Lov.ID_REDUCEFEEDBACK.Key,
                    TxDigitalAnalogBalance,
                    true,
                    MicrophoneTXSettingsGainSensitivityGroupSettingAccessory,
                    GainSensitivityGroupSettingAccessory_42610_Lov.ID_REDUCEFEEDBACK.Key,
                    MicrophoneTXSettingsDigitalAnalogBalanceAccessory,
                    true,
                    true,
                    true),

                // Microphone Equalization
                new MappingItem(
                    MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42613_Lov.ID_NORMAL.Key,
                    MicrophoneTXSettingsLowFrequencyBandRadio,
                    0,
                    MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42614_Lov.ID_NORMAL.Key,
                    MicrophoneTXSettingsLowFrequencyBandAccessory,
                    0,
                    false),
                new MappingItem(
                    MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42613_Lov.ID_NORMAL.Key,
                    MicrophoneTXSettingsMidFrequencyBandRadio,
                    0,
                    MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42614_Lov.ID_NORMAL.Key,
                    MicrophoneTXSettingsMidFrequencyBandAccessory,
                    0,
                    false),
                new MappingItem(
                    MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42613_Lov.ID_NORMAL.Key,
                    MicrophoneTXSettingsHighFrequencyBandRadio,
                    0,
                    MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42614_Lov.ID_NORMAL.Key,
                    MicrophoneTXSettingsHighFrequencyBandAccessory,
                    0,
                    false),

                new MappingItem(
                    MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42613_Lov.ID_TREBLEBOOST.Key,
                    MicrophoneTXSettingsLowFrequencyBandRadio,
                    0,
                    MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42614_Lov.ID_TREBLEBOOST.Key,
                    MicrophoneTXSettingsLowFrequencyBandAccessory,
                    0,
                    false),
                new MappingItem(
                    MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42613_Lov.ID_TREBLEBOOST.Key,
                    MicrophoneTXSettingsMidFrequencyBandRadio,
                    0,
                    MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42614_Lov.ID_TREBLEBOOST.Key,
                    MicrophoneTXSettingsMidFrequencyBandAccessory,
                    0,
                    false),
                new MappingItem(
                    MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42613_Lov.ID_TREBLEBOOST.Key,
                    MicrophoneTXSettingsHighFrequencyBandRadio,
                    6,
                    MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42614_Lov.ID_TREBLEBOOST.Key,
                    MicrophoneTXSettingsHighFrequencyBandAccessory,
                    6,
                    false),
                new MappingItem(
                    MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42613_Lov.ID_LOWCUT.Key,
                    MicrophoneTXSettingsLowFrequencyBandRadio,
                    -9,
                    MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42614_Lov.ID_LOWCUT.Key,
                    MicrophoneTXSettingsLowFrequencyBandAccessory,
                    -9,
                    false),
                new MappingItem(
                    MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42613_Lov.ID_LOWCUT.Key,
                    MicrophoneTXSettingsMidFrequencyBandRadio,
                    0,
                    MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42614_Lov.ID_LOWCUT.Key,
                    MicrophoneTXSettingsMidFrequencyBandAccessory,
                    0,
                    false),
                new MappingItem(
                    MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42613_Lov.ID_LOWCUT.Key,
                    MicrophoneTXSettingsHighFrequencyBandRadio,
                    0,
                    MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42614_Lov.ID_LOWCUT.Key,
                    MicrophoneTXSettingsHighFrequencyBandAccessory,
                    0,
                    false),

                new MappingItem(
                    MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42613_Lov.ID_XTS.Key,
                    MicrophoneTXSettingsLowFrequencyBandRadio,
                    -3,
                    MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42614_Lov.ID_XTS.Key,
                    MicrophoneTXSettingsLowFrequencyBandAccessory,
                    -3,
                    false),
                new MappingItem(
                    MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42613_Lov.ID_XTS.Key,
                    MicrophoneTXSettingsMidFrequencyBandRadio,
                    0,
                    MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42614_Lov.ID_XTS.Key,
                    MicrophoneTXSettingsMidFrequencyBandAccessory,
                    0,
                    false),
                new MappingItem(
                    MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42613_Lov.ID_XTS.Key,
                    MicrophoneTXSettingsHighFrequencyBandRadio,
                    6,
                    MicrophoneTXSettingsMicrophoneAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42614_Lov.ID_XTS.Key,
                    MicrophoneTXSettingsHighFrequencyBandAccessory,
                    6,
                    false),

                // Speaker Equalization
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_NORMAL.Key,
                    AnalogBassControl,
                    0,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_NORMAL.Key,
                    SpeakerRXSettingsAnalogLowFrequencyBandAccessory,
                    0,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_NORMAL.Key,
                    SpeakerRXSettingsAnalogMidFrequencyBandRadio,
                    0,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_NORMAL.Key,
                    SpeakerRXSettingsAnalogMidFrequencyBandAccessory,
                    0,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_NORMAL.Key,
                    TrebleControlAnalogTrebleControl,
                    0,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_NORMAL.Key,
                    SpeakerRXSettingsAnalogHighFrequencyBandAccessory,
                    0,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_NORMAL.Key,
                    DigitalBassControl,
                    0,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_NORMAL.Key,
                    SpeakerRXSettingsDigitalLowFrequencyBandAccessory,
                    0,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_NORMAL.Key,
                    SpeakerRXSettingsDigitalMidFrequencyBandRadio,
                    0,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_NORMAL.Key,
                    SpeakerRXSettingsDigitalMidFrequencyBandAccessory,
                    0,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_NORMAL.Key,
                    TrebleControlDigitalTrebleControl,
                    0,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_NORMAL.Key,
                    SpeakerRXSettingsDigitalHighFrequencyBandAccessory,
                    0,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_NORMAL.Key,
                    SecurenetBassControl,
                    0,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_NORMAL.Key,
                    SpeakerRXSettingsSecurenetLowFrequencyBandAccessory,
                    0,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_NORMAL.Key,
                    SpeakerRXSettingsSecurenetMidFrequencyBandRadio,
                    0,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_NORMAL.Key,
                    SpeakerRXSettingsSecurenetMidFrequencyBandAccessory,
                    0,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_NORMAL.Key,
                    TrebleControlSecurenetTrebleControl,
                    0,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_NORMAL.Key,
                    SpeakerRXSettingsSSecurenetHighFrequencyBandAccessory,
                    0,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_TREBLEBOOST.Key,
                    AnalogBassControl,
                    0,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_TREBLEBOOST.Key,
                    SpeakerRXSettingsAnalogLowFrequencyBandAccessory,
                    0,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_TREBLEBOOST.Key,
                    SpeakerRXSettingsAnalogMidFrequencyBandRadio,
                    0,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_TREBLEBOOST.Key,
                    SpeakerRXSettingsAnalogMidFrequencyBandAccessory,
                    0,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_TREBLEBOOST.Key,
                    TrebleControlAnalogTrebleControl,
                    6,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_TREBLEBOOST.Key,
                    SpeakerRXSettingsAnalogHighFrequencyBandAccessory,
                    6,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_TREBLEBOOST.Key,
                    DigitalBassControl,
                    0,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_TREBLEBOOST.Key,
                    SpeakerRXSettingsDigitalLowFrequencyBandAccessory,
                    0,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_TREBLEBOOST.Key,
                    SpeakerRXSettingsDigitalMidFrequencyBandRadio,
                    0,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_TREBLEBOOST.Key,
                    SpeakerRXSettingsDigitalMidFrequencyBandAccessory,
                    0,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_TREBLEBOOST.Key,
                    TrebleControlDigitalTrebleControl,
                    6,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_TREBLEBOOST.Key,
                    SpeakerRXSettingsDigitalHighFrequencyBandAccessory,
                    6,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_TREBLEBOOST.Key,
                    SecurenetBassControl,
                    0,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_TREBLEBOOST.Key,
                    SpeakerRXSettingsSecurenetLowFrequencyBandAccessory,
                    0,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_TREBLEBOOST.Key,
                    SpeakerRXSettingsSecurenetMidFrequencyBandRadio,
                    0,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_TREBLEBOOST.Key,
                    SpeakerRXSettingsSecurenetMidFrequencyBandAccessory,
                    0,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_TREBLEBOOST.Key,
                    TrebleControlSecurenetTrebleControl,
                    6,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_TREBLEBOOST.Key,
                    SpeakerRXSettingsSSecurenetHighFrequencyBandAccessory,
                    6,
                    true,
                    true),

                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_LOWCUT.Key,
                    AnalogBassControl,
                    -9,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_LOWCUT.Key,
                    SpeakerRXSettingsAnalogLowFrequencyBandAccessory,
                    -9,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_LOWCUT.Key,
                    SpeakerRXSettingsAnalogMidFrequencyBandRadio,
                    0,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_LOWCUT.Key,
                    SpeakerRXSettingsAnalogMidFrequencyBandAccessory,
                    0,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_LOWCUT.Key,
                    TrebleControlAnalogTrebleControl,
                    0,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_LOWCUT.Key,
                    SpeakerRXSettingsAnalogHighFrequencyBandAccessory,
                    0,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_LOWCUT.Key,
                    DigitalBassControl,
                    -9,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_LOWCUT.Key,
                    SpeakerRXSettingsDigitalLowFrequencyBandAccessory,
                    -9,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_LOWCUT.Key,
                    SpeakerRXSettingsDigitalMidFrequencyBandRadio,
                    0,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_LOWCUT.Key,
                    SpeakerRXSettingsDigitalMidFrequencyBandAccessory,
                    0,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_LOWCUT.Key,
                    TrebleControlDigitalTrebleControl,
                    0,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_LOWCUT.Key,
                    SpeakerRXSettingsDigitalHighFrequencyBandAccessory,
                    0,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_LOWCUT.Key,
                    SecurenetBassControl,
                    -9,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_LOWCUT.Key,
                    SpeakerRXSettingsSecurenetLowFrequencyBandAccessory,
                    -9,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_LOWCUT.Key,
                    SpeakerRXSettingsSecurenetMidFrequencyBandRadio,
                    0,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_LOWCUT.Key,
                    SpeakerRXSettingsSecurenetMidFrequencyBandAccessory,
                    0,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_LOWCUT.Key,
                    TrebleControlSecurenetTrebleControl,
                    0,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_LOWCUT.Key,
                    SpeakerRXSettingsSSecurenetHighFrequencyBandAccessory,
                    0,
                    true,
                    true),

                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_REDUCEFEEDBACK.Key,
                    AnalogBassControl,
                    -6,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_REDUCEFEEDBACK.Key,
                    SpeakerRXSettingsAnalogLowFrequencyBandAccessory,
                    -6,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_REDUCEFEEDBACK.Key,
                    SpeakerRXSettingsAnalogMidFrequencyBandRadio,
                    0,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_REDUCEFEEDBACK.Key,
                    SpeakerRXSettingsAnalogMidFrequencyBandAccessory,
                    0,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_REDUCEFEEDBACK.Key,
                    TrebleControlAnalogTrebleControl,
                    -6,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_REDUCEFEEDBACK.Key,
                    SpeakerRXSettingsAnalogHighFrequencyBandAccessory,
                    -6,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_REDUCEFEEDBACK.Key,
                    DigitalBassControl,
                    -6,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_REDUCEFEEDBACK.Key,
                    SpeakerRXSettingsDigitalLowFrequencyBandAccessory,
                    -6,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_REDUCEFEEDBACK.Key,
                    SpeakerRXSettingsDigitalMidFrequencyBandRadio,
                    0,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_REDUCEFEEDBACK.Key,
                    SpeakerRXSettingsDigitalMidFrequencyBandAccessory,
                    0,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_REDUCEFEEDBACK.Key,
                    TrebleControlDigitalTrebleControl,
                    -6,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_REDUCEFEEDBACK.Key,
                    SpeakerRXSettingsDigitalHighFrequencyBandAccessory,
                    -6,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_REDUCEFEEDBACK.Key,
                    SecurenetBassControl,
                    -6,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_REDUCEFEEDBACK.Key,
                    SpeakerRXSettingsSecurenetLowFrequencyBandAccessory,
                    -6,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_REDUCEFEEDBACK.Key,
                    SpeakerRXSettingsSecurenetMidFrequencyBandRadio,
                    0,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_REDUCEFEEDBACK.Key,
                    SpeakerRXSettingsSecurenetMidFrequencyBandAccessory,
                    0,
                    true),
                new MappingItem(
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingRadio,
                    AudioEqualizationGroupSettingRadio_42604_Lov.ID_REDUCEFEEDBACK.Key,
                    TrebleControlSecurenetTrebleControl,
                    -6,
                    SpeakerRXSettingsSpeakerAudioEqualizationGroupSettingAccessory,
                    AudioEqualizationGroupSettingAccessory_42605_Lov.ID_REDUCEFEEDBACK.Key,
                    SpeakerRXSettingsSSecurenetHighFrequencyBandAccessory,
                    -6,
                    true,
                    true),

                new MappingItem(
                    SpeakerRXSettingsReceiveAGCGroupSettingInternal,
                    ReceiveAGCGroupSettingInternal_Lov.ID_NORMAL.Key,
                    SpeakerRXSettingsReceiveAGCGainControlOutputInternal,
                    0,
                    SpeakerRXSettingsReceiveAGCGroupSettingAccessory,
                    ReceiveAGCGroupSettingAccessory_Lov.ID_NORMAL.Key,
                    SpeakerRXSettingsReceiveAGCGainControlOutputAccessory,
                    0,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsReceiveAGCGroupSettingInternal,
                    ReceiveAGCGroupSettingInternal_Lov.ID_NORMAL.Key,
                    SpeakerRXSettingsReceiveAGCGainControlTotalInternal,
                    15,
                    SpeakerRXSettingsReceiveAGCGroupSettingAccessory,
                    ReceiveAGCGroupSettingAccessory_Lov.ID_NORMAL.Key,
                    SpeakerRXSettingsReceiveAGCGainControlTotalAccessory,
                    15,
                    true,
                    true),

                new MappingItem(
                    SpeakerRXSettingsReceiveAGCGroupSettingInternal,
                    ReceiveAGCGroupSettingInternal_Lov.ID_CUSTOM.Key,
                    SpeakerRXSettingsReceiveAGCGainControlOutputInternal,
                    0,
                    SpeakerRXSettingsReceiveAGCGroupSettingAccessory,
                    ReceiveAGCGroupSettingAccessory_Lov.ID_CUSTOM.Key,
                    SpeakerRXSettingsReceiveAGCGainControlOutputAccessory,
                    0,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsReceiveAGCGroupSettingInternal,
                    ReceiveAGCGroupSettingInternal_Lov.ID_CUSTOM.Key,
                    SpeakerRXSettingsReceiveAGCGainControlTotalInternal,
                    0,
                    SpeakerRXSettingsReceiveAGCGroupSettingAccessory,
                    ReceiveAGCGroupSettingAccessory_Lov.ID_CUSTOM.Key,
                    SpeakerRXSettingsReceiveAGCGainControlTotalAccessory,
                    0,
                    true,
                    true),

                new MappingItem(
                    SpeakerRXSettingsReceiveAGCGroupSettingInternal,
                    ReceiveAGCGroupSettingInternal_Lov.ID_EXTENDED.Key,
                    SpeakerRXSettingsReceiveAGCGainControlOutputInternal,
                    0,
                    SpeakerRXSettingsReceiveAGCGroupSettingAccessory,
                    ReceiveAGCGroupSettingAccessory_Lov.ID_EXTENDED.Key,
                    SpeakerRXSettingsReceiveAGCGainControlOutputAccessory,
                    0,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsReceiveAGCGroupSettingInternal,
                    ReceiveAGCGroupSettingInternal_Lov.ID_EXTENDED.Key,
                    SpeakerRXSettingsReceiveAGCGainControlTotalInternal,
                    21,
                    SpeakerRXSettingsReceiveAGCGroupSettingAccessory,
                    ReceiveAGCGroupSettingAccessory_Lov.ID_EXTENDED.Key,
                    SpeakerRXSettingsReceiveAGCGainControlTotalAccessory,
                    21,
                    true,
                    true),

                new MappingItem(
                    SpeakerRXSettingsReceiveAGCGroupSettingInternal,
                    ReceiveAGCGroupSettingInternal_Lov.ID_OFF.Key,
                    SpeakerRXSettingsReceiveAGCGainControlOutputInternal,
                    0,
                    SpeakerRXSettingsReceiveAGCGroupSettingAccessory,
                    ReceiveAGCGroupSettingAccessory_Lov.ID_OFF.Key,
                    SpeakerRXSettingsReceiveAGCGainControlOutputAccessory,
                    0,
                    true,
                    true),
                new MappingItem(
                    SpeakerRXSettingsReceiveAGCGroupSettingInternal,
                    ReceiveAGCGroupSettingInternal_Lov.ID_OFF.Key,
                    SpeakerRXSettingsReceiveAGCGainControlTotalInternal,
                    0,
                    SpeakerRXSettingsReceiveAGCGroupSettingAccessory,
                    ReceiveAGCGroupSettingAccessory_Lov.ID_OFF.Key,
                    SpeakerRXSettingsReceiveAGCGainControlTotalAccessory,
                    0,
                    true,
                    true),

                // The mapping used for the advanced node in radio profile which is shared.
                // But for the labtools, it is not located in the labtool audio setting node.
                new MappingItem(
                    null, 
                    null, 
                    MaximumAlertToneVolume,
                    null, 
                    null, 
                    null, 
                    MaximumAlertToneVolume, 
                    null, 
                    false),
                new MappingItem(
                    null, 
                    null, 
                    MinimumAlertToneVolume,
                    null, 
                    null, 
                    null, 
                    MinimumAlertToneVolume, 
                    null, 
                    false),
                new MappingItem(
                    null, 
                    null, 
                    BluetoothMicGainLevel,
                    null, 
                    null, 
                    null, 
                    BluetoothMicGainLevel, 
                    null, 
                    false),
                new MappingItem(
                    null, 
                    null, 
                    AlertToneVolumeOffsetdB,
                    null, 
                    null, 
                    null, 
                    AlertToneVolumeOffsetdB, 
                    null, 
                    false),
                new MappingItem(
                    null, 
                    null, 
                    VolumeControlMaximumAudioVolume,
                    null, 
                    null, 
                    null, 
                    VolumeControlMaximumAudioVolume, 
                    null, 
                    false),
                new MappingItem(
                    null, 
                    null, 
                    VolumeControlMinimumAudioVolume,
                    null, 
                    null, 
                    null, 
                    VolumeControlMinimumAudioVolume, 
                    null, 
                    false)
            };

            // The array goes to the caller directly; because a fresh one is built on every call,
            // no two callers hold the same array.
            return mappings;
        }

        /// <summary>
        /// Creates the mapping table.
        /// </summary>
        /// <returns>A datatable of the mapping items.</returns>
        private static DataTable CreateMappingTable()
        {
            // Starts from an empty table with the fixed column layout and adds one row per mapping
            // item in array order. Row order therefore follows the order of the entries in
            // InitializeMappingItemArray.
            DataTable table = FillMappingTable();
            foreach (MappingItem item in GetMappingItemArray())
            {
                // NewRow gives a row with this table's schema without attaching it; ToDataRow
                // fills it and Rows.Add attaches it. A row created by a different table's NewRow
                // would make Rows.Add throw, which is why each row comes from this table.
                table.Rows.Add(item.ToDataRow(table.NewRow()));
            }

            // GetMappingTable stores this instance in mappingTable and hands the same object to
            // every later caller of the default variant.
            return table;
        }

        /// <summary>
        /// Creates the mapping table for disabled wind noise reductions
        /// </summary>
        private static DataTable CreateMappingTableForDisabledWindNoiseReduction()
        {
            // Builds the variant GetMappingTable returns when the VirtualRadioOptions boolean is
            // true. It has the same rows as the default, with one accessory value changed before
            // the rows are copied.
            DataTable table = FillMappingTable();
            // Works on a fresh array from GetMappingItemArray, so the edits below never reach the
            // default table or the items it was built from.
            var array = GetMappingItemArray();
            foreach (MappingItem item in array)
            {
                // Matches the five noise reduction rows, one per choice, whose accessory field is
                // the external wind noise level. The radio-side value in those rows is left as it
                // was.
                if (item.AccessoryFieldName == NoiseReductionExternalMicWindNoiseReductionLevel)
                {
                    // Every choice's external wind level becomes the ID_OFF key of
                    // RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.
                    // For example, the AGGRESSIVE row previously carried the ID_NORMAL key of the
                    // wind list.
                    item.AccessoryFieldValue = RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_OFF.Key;
                }
            }
                
            // Copies the rows only after every edit is done, in the same order as
            // CreateMappingTable, so both variants line up row for row.
            foreach (MappingItem item in array)
            {
                table.Rows.Add(item.ToDataRow(table.NewRow()));
            }

            return table;
        }

        /// <summary>
        /// Creates the empty table used by both builders: twelve columns, with names typed as
        /// String and values typed as Object, because preset values mix booleans, integers and list
        /// keys.
        /// </summary>
        private static DataTable FillMappingTable()
        {
            using (DataTable table = new DataTable())
            {
                // The invariant locale makes string comparisons inside Select filters independent
                // of the machine's culture settings.
                table.Locale = CultureInfo.InvariantCulture;
                // These column names are the literals used in every Select filter and row indexer
                // in this class. Renaming one here without changing those strings makes the
                // filters and indexers fail.
                table.Columns.Add("GroupSettingRadioName", Type.GetType("System.String"));
                // Value columns hold whatever object the mapping item stores.
                // IsMatchGroupSettingValue later compares them with Equals, so the stored type and
                // the field's value type must agree for a match.
                table.Columns.Add("GroupSettingRadioValue", Type.GetType("System.Object"));
                table.Columns.Add("GroupSettingRadioResetValue", Type.GetType("System.Object"));
                table.Columns.Add("RadioFieldName", Type.GetType("System.String"));
                table.Columns.Add("RadioFieldValue", Type.GetType("System.Object"));
                table.Columns.Add("GroupSettingAccessoryName", Type.GetType("System.String"));
                table.Columns.Add("GroupSettingAccessoryValue", Type.GetType("System.Object"));
                table.Columns.Add("GroupSettingAccessoryResetValue", Type.GetType("System.Object"));
                table.Columns.Add("AccessoryFieldName", Type.GetType("System.String"));
                table.Columns.Add("AccessoryFieldValue", Type.GetType("System.Object"));
                table.Columns.Add("NeedSyncDataWhenBasic", Type.GetType("System.Boolean"));

                // note: group specified by IsSeparatedField won't check the field's dependency rule in share radio profile trigger
                table.Columns.Add("IsSeparatedField", Type.GetType("System.Boolean"));

                return table;
            }
        }

        /// <summary>
        /// Gets all the accessroy fields name in mapping table.
        /// </summary>
        /// <returns>A list of the accessory fields name.</returns>
        public static IList<string> GetAllAccessoryFieldsName()
        {
            // Collects accessory field and accessory group names from the default table. The
            // wind-noise variant has the same names, so calling without a node does not change the
            // result.
            IList<string> fieldsName = new List<string>();
            // Select with no filter returns every row, including the shared rows. The same names
            // repeat across many rows, and the Contains checks keep each name once, in the order
            // first seen.
            foreach (DataRow row in GetMappingTable().Select())
            {
                string fieldName = row["AccessoryFieldName"] as string;
                if (!fieldsName.Contains(fieldName))
                {
                    fieldsName.Add(fieldName);
                }

                // Group names go into the same list, so it mixes groups such as
                // NoiseReductionGroupSettingAccessory_42585 with plain fields. Shared rows have no
                // accessory group, so this step also contributes whatever empty value those rows
                // read back as.
                fieldName = row["GroupSettingAccessoryName"] as string;
                if (!fieldsName.Contains(fieldName))
                {
                    fieldsName.Add(fieldName);
                }
            }

            return fieldsName;
        }

        /// <summary>
        /// Gets all the accessory fields name with suffix "1" in mapping table for APX3000.
        /// </summary>
        /// <returns>A list of the accessory fields name.</returns>
        public static IList<string> GetAllAPX3000AccessoryFieldsName()
        {
            // Derives the variant names from the base list instead of listing the constants, so a
            // name counts as a variant only if its base is a mapping-table name. Example:
            // AGCGainControlTotalAccessory_42645 gives AGCGainControlTotalAccessory_426451, equal
            // to MicrophoneTXSettingsAGCGainControlTotalAccessoryAPX3000.
            IList<string> fieldsName = new List<string>();
            foreach (var fieldName in GetAllAccessoryFieldsName())
            {
                // Appends without checking that such a field exists, so receive AGC names gain a
                // "1" too. A null base becomes just the suffix, since concatenating null with a
                // string yields that string.
                fieldsName.Add(fieldName + RadioProfilesSet.suffix);
            }

            return fieldsName;
        }

        /// <summary>
        /// Gets the accessory fields name in mapping table belongs to IsSeparatedField group.
        /// </summary>
        /// <param name="randomActualNode">Use any node of actual radio as param.</param>
        /// <returns>A list of the accessory fields name.</returns>
        public static IList<string> GetSeparatedAccessoryFieldsName(INode randomActualNode = null)
        {
            // Gathers accessory field names from rows whose IsSeparatedField flag is true, using
            // the table variant chosen by the given node.
            IList<string> fieldsName = new List<string>();
            foreach (DataRow row in GetMappingTable(randomActualNode).Select())
            {
                // Convert.ToBoolean converts the stored flag with the invariant culture. A flag
                // stored as DBNull would make it throw InvalidCastException.
                var isSeparateField = Convert.ToBoolean(
                    row["IsSeparatedField"],
                    CultureInfo.InvariantCulture);

                if (isSeparateField)
                {
                    // Only the field column is collected here, not the accessory group name as in
                    // GetAllAccessoryFieldsName.
                    string fieldName = row["AccessoryFieldName"] as string;
                    if (!fieldsName.Contains(fieldName))
                    {
                        fieldsName.Add(fieldName);
                    }
                }
            }

            return fieldsName;
        }

        /// <summary>
        /// Gets the radio fields name in mapping table belongs to IsSeparatedField group.
        /// </summary>
        /// <param name="randomActualNode">Use any node of actual radio as param.</param>
        /// <returns>A list of the radio fields name.</returns>
        public static IList<string> GetSeparatedRadioFieldsName(INode randomActualNode = null)
        {
            // Radio-side twin of GetSeparatedAccessoryFieldsName. It reads RadioFieldName from the
            // same flagged rows, and a field that appears under several choices is listed once.
            IList<string> fieldsName = new List<string>();
            foreach (DataRow row in GetMappingTable(randomActualNode).Select())
            {
                var isSeparateField = Convert.ToBoolean(
                    row["IsSeparatedField"],
                    CultureInfo.InvariantCulture);

                if (isSeparateField)
                {
                    string fieldName = row["RadioFieldName"] as string;
                    if (!fieldsName.Contains(fieldName))
                    {
                        fieldsName.Add(fieldName);
                    }
                }
            }

            return fieldsName;
        }

        /// <summary>
        /// Applies the group setting value.
        /// </summary>
        /// <param name="table">The table to be used.</param>
        /// <param name="trigger">This is the value of the trigger node/field.</param>
        public static void ApplyGroupSettingValue(DataTable table, INode trigger)
        {
            // Only a field trigger is handled; any other node, or null, returns at once without
            // changing anything.
            IField setting = trigger as IField;

            if (setting == null)
            {
                return;
            }

            // Selects the preset rows for the trigger as a radio group, putting its name and
            // current value into the filter as quoted literals; a null value formats as an empty
            // literal. Example: GainSensitivityGroupSettingRadio_42608 set to the LOUDOUTPUT key
            // picks six rows.
            var rows = table.Select(string.Format(CultureInfo.InvariantCulture, "GroupSettingRadioName = '{0}' and GroupSettingRadioValue = '{1}'", setting.Name, setting.GetFieldValue()));

            if (rows.Length != 0)
            {
                foreach (DataRow row in rows)
                {
                    string radioFieldName = row["RadioFieldName"] as string;
                    if (radioFieldName != null)
                    {
                        // Targets are looked up among the trigger's siblings through its Parent,
                        // so a preset only reaches fields under the same parent node. A missing
                        // child, or one that is not a field, is skipped.
                        IField field = setting.Parent.GetChild(radioFieldName) as IField;
                        if (field != null)
                        {
                            // Writes the stored value as is. In the LOUDOUTPUT example this sets
                            // AGC output to 6, AGC total to 9, the three AGC switches to true and
                            // balance to false.
                            field.SetFieldValue(row["RadioFieldValue"]);
                        }
                    }
                }
            }

            // Runs the same pass as an accessory group. Both passes always run, but radio and
            // accessory group names never coincide in the table, so at most one of them finds
            // rows.
            rows = table.Select(string.Format(CultureInfo.InvariantCulture, "GroupSettingAccessoryName = '{0}' and GroupSettingAccessoryValue = '{1}'", setting.Name, setting.GetFieldValue()));
            if (rows.Length != 0)
            {
                foreach (DataRow row in rows)
                {
                    string accessoryFieldName = row["AccessoryFieldName"] as string;
                    if (accessoryFieldName != null)
                    {
                        // Same sibling lookup as the radio pass, this time by accessory field
                        // name.
                        IField field = setting.Parent.GetChild(accessoryFieldName) as IField;
                        if (field != null)
                        {
                            field.SetFieldValue(row["AccessoryFieldValue"]);
                        }
                    }
                }
            }

            // Handles suffixed group names, which the two passes above cannot match. The check
            // builds the variant list from the default table on every call, regardless of the
            // table argument.
            if (GetAllAPX3000AccessoryFieldsName().Contains(setting.Name))
            {
                // Strips suffix.Length characters to get the base group name and selects that
                // group's rows for the current value. For example,
                // AudioEqualizationGroupSettingAccessory_426141 becomes
                // AudioEqualizationGroupSettingAccessory_42614.
                rows = table.Select(string.Format(
                    CultureInfo.InvariantCulture,
                    "GroupSettingAccessoryName = '{0}' and GroupSettingAccessoryValue = '{1}'",
                    setting.Name.Substring(0, setting.Name.Length - RadioProfilesSet.suffix.Length),
                    setting.GetFieldValue()));

                if (rows.Length != 0)
                {
                    foreach (DataRow row in rows)
                    {
                        string accessoryFieldName = row["AccessoryFieldName"] as string;
                        if (accessoryFieldName != null)
                        {
                            // Writes to the suffixed sibling. Under TREBLEBOOST, for instance,
                            // LowFrequencyBandAccessory_42639 becomes
                            // LowFrequencyBandAccessory_426391 and gets 0, while
                            // HighFrequencyBandAccessory_426431 gets 6.
                            IField field = setting.Parent.GetChild(accessoryFieldName + RadioProfilesSet.suffix) as IField;
                            if (field != null)
                            {
                                field.SetFieldValue(row["AccessoryFieldValue"]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the name of the group setting for specified field.
        /// </summary>
        /// <param name="FieldName">Specify field name.</param>
        /// <param name="randomActualNode">Use any node of actual radio as param.</param>
        /// <returns>Name of the group setting to which the field belongs.</returns>
        public static string GetGroupSettingField(string FieldName, INode randomActualNode = null)
        {
            // Finds the group field that governs a field by trying radio rows, then accessory
            // rows, then the suffixed form. The node picks the table variant, but group names are
            // identical in both.
            var table = GetMappingTable(randomActualNode);
            string groupName = string.Empty;

            // A radio field returns its radio group. Example:
            // RadProfAudioSettingsAnalogFixedGain1_A7442 appears only in gain rows and yields
            // GainSensitivityGroupSettingRadio_42608.
            var rows = table.Select(string.Format(CultureInfo.InvariantCulture, "RadioFieldName = '{0}'", FieldName));
            if (rows.Length != 0)
            {
                // Shared rows have no group, so a field such as MaximumAlertToneVolume gets an
                // empty group here and moves on to the next search.
                groupName = rows[0]["GroupSettingRadioName"] as string;
            }

            if (string.IsNullOrEmpty(groupName))
            {
                // Accessory fields come next and return the accessory group.
                rows = table.Select(string.Format(CultureInfo.InvariantCulture, "AccessoryFieldName = '{0}'", FieldName));
                if (rows.Length != 0)
                {
                    groupName = rows[0]["GroupSettingAccessoryName"] as string;
                }
            }

            if (string.IsNullOrEmpty(groupName))
            {
                // Last try: drop the final suffix.Length characters and search the accessory
                // fields again. Example: RadProfAudioSettingsAnalogAGC2_A74391 becomes
                // RadProfAudioSettingsAnalogAGC2_A7439, which matches the gain rows. An empty name
                // makes Substring throw ArgumentOutOfRangeException, and a null name throws
                // NullReferenceException on Length.
                rows = table.Select(string.Format(CultureInfo.InvariantCulture, "AccessoryFieldName = '{0}'", FieldName.Substring(0, FieldName.Length - RadioProfilesSet.suffix.Length)));
                if (rows.Length != 0)
                {
                    groupName = rows[0]["GroupSettingAccessoryName"] as string;
                    // Re-adds the suffix so the caller gets the suffixed group; the example above
                    // yields GainSensitivityGroupSettingAccessory_426101. A shared field ends with
                    // no group and comes back null or empty.
                    groupName += RadioProfilesSet.suffix;
                }
            }

            return groupName;
        }

        /// <summary>
        /// Determines whether the field value matches the group setting value.
        /// </summary>
        /// <param name="table">The table to be checked.</param>
        /// <param name="self">The field to be checked.</param>
        /// <returns>A boolean value indicates whether the field value matches the group setting value.</returns>
        public static bool IsMatchGroupSettingValue(DataTable table, INode self, object value)
        {
            // Answers whether a value agrees with the preset that the field's group currently
            // selects. A node that is not a field returns false.
            IField field = self as IField;
            if (field == null)
            {
                return false;
            }

            // The field itself is passed as the node, so the variant choice comes from the field's
            // own radio.
            string name = GetGroupSettingField(self.Name, field);

            // No governing group, as with the shared fields, counts as not matching.
            if (string.IsNullOrEmpty(name))
            {
                return false;
            }

            // The group field is looked up as a sibling under the same parent. Its name and
            // current value drive the same three passes ApplyGroupSettingValue uses.
            IField setting = field.Parent.GetChild(name) as IField;

            // Radio pass: the first row for the current choice that names this field decides the
            // answer on its own; rows for other fields are skipped.
            var rows = table.Select(string.Format(CultureInfo.InvariantCulture, "GroupSettingRadioName = '{0}' and GroupSettingRadioValue = '{1}'", setting.Name, setting.GetFieldValue()));

            if (rows.Length != 0)
            {
                foreach (DataRow row in rows)
                {
                    string radioFieldName = row["RadioFieldName"] as string;
                    if (radioFieldName != null && radioFieldName == field.Name)
                    {
                        // Equals on boxed values: an int 6 matches a stored int 6 but not a long 6
                        // or the string "6". A null value throws NullReferenceException once a
                        // matching row is reached.
                        if (value.Equals(row["RadioFieldValue"]))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }

            // Accessory pass, reached only when the radio pass found no row for this field. As in
            // ApplyGroupSettingValue, only one of the two group columns can hold this name.
            rows = table.Select(string.Format(CultureInfo.InvariantCulture, "GroupSettingAccessoryName = '{0}' and GroupSettingAccessoryValue = '{1}'", setting.Name, setting.GetFieldValue()));
            if (rows.Length != 0)
            {
                foreach (DataRow row in rows)
                {
                    string accessoryFieldName = row["AccessoryFieldName"] as string;
                    if (accessoryFieldName != null && accessoryFieldName == field.Name)
                    {
                        if (value.Equals(row["AccessoryFieldValue"]))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }

            // Suffixed group names: the base group's rows are used, and a row counts when its
            // accessory field plus suffix equals this field's name.
            if (GetAllAPX3000AccessoryFieldsName().Contains(setting.Name))
            {
                rows = table.Select(string.Format(
                    CultureInfo.InvariantCulture,
                    "GroupSettingAccessoryName = '{0}' and GroupSettingAccessoryValue = '{1}'",
                    setting.Name.Substring(0, setting.Name.Length - RadioProfilesSet.suffix.Length),
                    setting.GetFieldValue()));

                if (rows.Length != 0)
                {
                    foreach (DataRow row in rows)
                    {
                        string accessoryFieldName = row["AccessoryFieldName"] as string;
                        // Example: DigitalHighFrequencyBandAccessory_426551 under the suffixed
                        // speaker group set to TREBLEBOOST matches only a value of 6.
                        if (accessoryFieldName != null && (accessoryFieldName + RadioProfilesSet.suffix) == field.Name)
                        {
                            if (value.Equals(row["AccessoryFieldValue"]))
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            // No row for the current choice names this field, so it is unconstrained and counts as
            // a match. For example, the analog fixed gain under the NORMAL gain choice has no row,
            // so any value passes.
            return true;
        }

        /// <summary>
        /// Determines whether the field value matches the group setting value.
        /// </summary>
        /// <param name="table">The table to be checked.</param>
        /// <param name="self">The field to be checked.</param>
        /// <returns>A boolean value indicates whether the field value matches the group setting value.</returns>
        public static bool IsMatchGroupSettingValue(DataTable table, INode self)
        {
            // Uses the field's current value. A node that is not an IField makes the as cast null,
            // and this call then throws NullReferenceException, whereas the three-argument
            // overload returns false.
            return IsMatchGroupSettingValue(table, self, (self as IField).GetFieldValue());
        }
    }
}
