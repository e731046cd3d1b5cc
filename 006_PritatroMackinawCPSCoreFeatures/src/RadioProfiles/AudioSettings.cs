/*
 * Builds the setting objects of a radio profile's audio section, then labels the section itself.
 * Init creates each field with this section as owner, a string key equal to the field name with a
 * capital first letter, an AcgResources entry, and either a numeric range, an on/off default or a
 * LOVs table. It then sets the new-UI expander and name, a DifferentiatedUserView level and a
 * DataTransferOrder number, and turns ShowHexValue off on most numeric fields. Settings come as
 * radio, accessory and sometimes intelligent-accessory siblings. Code that reads these fields
 * depends on Init having run, because this is where they are created.
 */
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public partial class AudioSettings : FeatureSection
    {
        /// <summary>
        /// Runs as one straight sequence with no branches, so every field is built on every call. A
        /// second call replaces each field with a fresh object carrying the defaults below, and
        /// drops any value the earlier object held. Each block keeps the same order: construct,
        /// then configure. A field must not be configured before its constructor line, because
        /// until then the reference is whatever it was before Init ran.
        /// </summary>
        public override void Init()
        {
            // Pattern for the converter-backed range fields. The arguments are: the leading value
            // 0, which lies inside the -12..12 pair; a converter instance; the owning section; the
            // key; the resource; the bounds; a trailing 1; and the legacy titles. A new converter
            // object is created for this field rather than shared with any other. The treble
            // fields use 1 as the trailing number, while the gain fields below use 3.
            radProfAudioSettingsAnalog_A7438 = new AcpRangeField<int, string>(0, new Features.Converters.UnpackAndPackRangeTextBoxSpinnerFields(), this, "RadProfAudioSettingsAnalog_A7438", AcgResources.ID_TREBLECONTROLANALOGHIGHFREQUENCYBANDRADIO, -12, 12, 1, LegacyTitles.RadProfAudioSettingsAnalog_A7438LegacyTitles);
            // The expander and name come from the NewExpanderAndTitles entry named after this same
            // key. Renaming the key therefore means renaming the matching entries in
            // NewExpanderAndTitles and LegacyTitles too.
            radProfAudioSettingsAnalog_A7438.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsAnalog_A7438NewExpanderAndTitles;
            // Every treble, fixed-gain and AGC field in this section gets FactoryView. The volume,
            // group-setting and equalization-choice fields get one of the customer view types
            // instead.
            radProfAudioSettingsAnalog_A7438.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            // Among the positive DataTransferOrder values assigned in this method, each one
            // appears only once. Values in use run from 1 up to 331. So a new field needs a number
            // that is not already taken. Here 107 sits directly before the speaker equalization
            // accessory choice at 108.
            radProfAudioSettingsAnalog_A7438.DataTransferOrder = 107;
            // Only the numeric range fields set ShowHexValue, and most of them set it to false.
            // The bool and list fields never touch this property.
            radProfAudioSettingsAnalog_A7438.ShowHexValue = false;

            // The external-mic gain for analog uses 3 as its trailing number instead of the
            // treble's 1. Both bounds, -12 and 12, are multiples of 3, and so is the leading 0.
            // Any new default placed here should stay on that same multiple-of-3 grid.
            radProfAudioSettingsAnalogFixedGain2_A7441 = new AcpRangeField<int, string>(0, new Features.Converters.UnpackAndPackRangeTextBoxSpinnerFields(), this, "RadProfAudioSettingsAnalogFixedGain2_A7441", AcgResources.ID_EXTERNALMICGAINANALOGFIXEDGAINACCESSORY, -12, 12, 3, LegacyTitles.RadProfAudioSettingsAnalogFixedGain2_A7441LegacyTitles);
            radProfAudioSettingsAnalogFixedGain2_A7441.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsAnalogFixedGain2_A7441NewExpanderAndTitles;
            radProfAudioSettingsAnalogFixedGain2_A7441.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            // The declaration order and the numbers disagree here. This Gain2 field is declared
            // first but gets 311, while Gain1 below gets 310. The numbers, not the position in the
            // source, set each field's place among its siblings.
            radProfAudioSettingsAnalogFixedGain2_A7441.DataTransferOrder = 311;
            radProfAudioSettingsAnalogFixedGain2_A7441.ShowHexValue = false;

            // The internal-mic analog fixed gain mirrors its external sibling in range, trailing 3
            // and default 0. Only the key, the resource, the titles and the number 310 differ.
            radProfAudioSettingsAnalogFixedGain1_A7442 = new AcpRangeField<int, string>(0, new Features.Converters.UnpackAndPackRangeTextBoxSpinnerFields(), this, "RadProfAudioSettingsAnalogFixedGain1_A7442", AcgResources.ID_INTERNALMICGAINANALOGFIXEDGAINRADIO, -12, 12, 3, LegacyTitles.RadProfAudioSettingsAnalogFixedGain1_A7442LegacyTitles);
            radProfAudioSettingsAnalogFixedGain1_A7442.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsAnalogFixedGain1_A7442NewExpanderAndTitles;
            radProfAudioSettingsAnalogFixedGain1_A7442.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfAudioSettingsAnalogFixedGain1_A7442.DataTransferOrder = 310;
            radProfAudioSettingsAnalogFixedGain1_A7442.ShowHexValue = false;

            // The digital treble control has the same shape as the analog one at 107, but its
            // number, 27, is far lower. This places it among the noise-reduction group numbers in
            // the 20s and away from its analog twin.
            radProfAudioSettingsDigital_A7850 = new AcpRangeField<int, string>(0, new Features.Converters.UnpackAndPackRangeTextBoxSpinnerFields(), this, "RadProfAudioSettingsDigital_A7850", AcgResources.ID_TREBLECONTROLDIGITALHIGHFREQUENCYBANDRADIO, -12, 12, 1, LegacyTitles.RadProfAudioSettingsDigital_A7850LegacyTitles);
            radProfAudioSettingsDigital_A7850.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsDigital_A7850NewExpanderAndTitles;
            radProfAudioSettingsDigital_A7850.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            // 27 lies between the speaker equalization radio choice at 26 and the intelligent
            // accessory background noise level at 28.
            radProfAudioSettingsDigital_A7850.DataTransferOrder = 27;
            radProfAudioSettingsDigital_A7850.ShowHexValue = false;

            // For the digital external-mic fixed gain, the numbers again run opposite to
            // declaration order: 313 here, 312 for Gain1.
            radProfAudioSettingsDigitalFixedGain2_A7855 = new AcpRangeField<int, string>(0, new Features.Converters.UnpackAndPackRangeTextBoxSpinnerFields(), this, "RadProfAudioSettingsDigitalFixedGain2_A7855", AcgResources.ID_EXTERNALMICGAINDIGITALFIXEDGAINACCESSORY, -12, 12, 3, LegacyTitles.RadProfAudioSettingsDigitalFixedGain2_A7855LegacyTitles);
            radProfAudioSettingsDigitalFixedGain2_A7855.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsDigitalFixedGain2_A7855NewExpanderAndTitles;
            radProfAudioSettingsDigitalFixedGain2_A7855.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfAudioSettingsDigitalFixedGain2_A7855.DataTransferOrder = 313;
            radProfAudioSettingsDigitalFixedGain2_A7855.ShowHexValue = false;

            // The digital internal-mic fixed gain, 312, continues the run 310 to 315 for the
            // analog, digital and Securenet fixed gains.
            radProfAudioSettingsDigitalFixedGain1_A7856 = new AcpRangeField<int, string>(0, new Features.Converters.UnpackAndPackRangeTextBoxSpinnerFields(), this, "RadProfAudioSettingsDigitalFixedGain1_A7856", AcgResources.ID_INTERNALMICGAINDIGITALFIXEDGAINRADIO, -12, 12, 3, LegacyTitles.RadProfAudioSettingsDigitalFixedGain1_A7856LegacyTitles);
            radProfAudioSettingsDigitalFixedGain1_A7856.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsDigitalFixedGain1_A7856NewExpanderAndTitles;
            radProfAudioSettingsDigitalFixedGain1_A7856.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfAudioSettingsDigitalFixedGain1_A7856.DataTransferOrder = 312;
            radProfAudioSettingsDigitalFixedGain1_A7856.ShowHexValue = false;

            // AcpSimpleRangeField takes neither a converter nor legacy titles, only a default,
            // owner, key, resource and bounds. The minimum volume starts at 0, the lower end of
            // 0..200. Its view is CustomerVisibleWritable, unlike the factory-only tuning fields
            // above.
            radProfAlertTonesMinimumAudioVolume_A8517 = new AcpSimpleRangeField(0, this, "RadProfAlertTonesMinimumAudioVolume_A8517", AcgResources.ID_VOLUMECONTROLMINIMUMAUDIOVOLUME, 0, 200);
            radProfAlertTonesMinimumAudioVolume_A8517.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAlertTonesMinimumAudioVolume_A8517NewExpanderAndTitles;
            radProfAlertTonesMinimumAudioVolume_A8517.DifferentiatedUserView = DifferentiatedUserViewType.CustomerVisibleWritable;
            // 6 puts the minimum volume right before the maximum volume at 7. Both sit just after
            // the three noise-reduction group settings at 1, 2 and 3.
            radProfAlertTonesMinimumAudioVolume_A8517.DataTransferOrder = 6;
            radProfAlertTonesMinimumAudioVolume_A8517.ShowHexValue = false;

            // The leading 175 lies inside 0..230, so this field does not start at either bound,
            // unlike the minimum and maximum volume fields. Its 331 is the highest
            // DataTransferOrder in this section.
            radProfAudioSettingsRSMVoiceAmpVolume = new AcpSimpleRangeField(175, this, "RadProfAudioSettingsRSMVoiceAmpVolume", AcgResources.ID_RSMVOICEAMPVOLUME, 0, 230);
            radProfAudioSettingsRSMVoiceAmpVolume.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsRSMVoiceAmpVolumeNewExpanderAndTitles;
            radProfAudioSettingsRSMVoiceAmpVolume.DifferentiatedUserView = DifferentiatedUserViewType.CustomerVisibleWritable;
            radProfAudioSettingsRSMVoiceAmpVolume.DataTransferOrder = 331;
            radProfAudioSettingsRSMVoiceAmpVolume.ShowHexValue = false;

            // The radio AGC output gain uses the gain layout: -12..12, trailing 3, default 0. Its
            // accessory counterpart, aGCGainControlOutputAccessory_42644, takes the next number
            // down, 322, against 323 here.
            radProfAudioSettingsOutput_A8679 = new AcpRangeField<int, string>(0, new Features.Converters.UnpackAndPackRangeTextBoxSpinnerFields(), this, "RadProfAudioSettingsOutput_A8679", AcgResources.ID_AGCAGCGAINCONTROLOUTPUTRADIO, -12, 12, 3, LegacyTitles.RadProfAudioSettingsOutput_A8679LegacyTitles);
            radProfAudioSettingsOutput_A8679.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsOutput_A8679NewExpanderAndTitles;
            radProfAudioSettingsOutput_A8679.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfAudioSettingsOutput_A8679.DataTransferOrder = 323;
            radProfAudioSettingsOutput_A8679.ShowHexValue = false;

            // The Securenet treble has the same layout as the analog and digital treble fields.
            // Its 29 follows directly after 28, the intelligent accessory background noise level.
            radProfAudioSettingsSecurenet_A9097 = new AcpRangeField<int, string>(0, new Features.Converters.UnpackAndPackRangeTextBoxSpinnerFields(), this, "RadProfAudioSettingsSecurenet_A9097", AcgResources.ID_TREBLECONTROLSECURENETHIGHFREQUENCYBANDRADIO, -12, 12, 1, LegacyTitles.RadProfAudioSettingsSecurenet_A9097LegacyTitles);
            radProfAudioSettingsSecurenet_A9097.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsSecurenet_A9097NewExpanderAndTitles;
            radProfAudioSettingsSecurenet_A9097.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfAudioSettingsSecurenet_A9097.DataTransferOrder = 29;
            radProfAudioSettingsSecurenet_A9097.ShowHexValue = false;

            // AcpField<bool> takes the starting state, owner, key, resource and titles, with no
            // bounds. All six AGC switches for analog, digital and Securenet start as true, while
            // the noise-reduction and balance switches start as false.
            radProfAudioSettingsSecurenetAGC2_A9098 = new AcpField<bool>(true, this, "RadProfAudioSettingsSecurenetAGC2_A9098", AcgResources.ID_EXTERNALMICGAINSECURENETAGCACCESSORY, LegacyTitles.RadProfAudioSettingsSecurenetAGC2_A9098LegacyTitles);
            radProfAudioSettingsSecurenetAGC2_A9098.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsSecurenetAGC2_A9098NewExpanderAndTitles;
            radProfAudioSettingsSecurenetAGC2_A9098.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            // The Securenet AGC pair uses 304 for AGC1 and 305 for AGC2, although AGC2 is declared
            // first. This completes the run of AGC switches from 300 to 305.
            radProfAudioSettingsSecurenetAGC2_A9098.DataTransferOrder = 305;

            radProfAudioSettingsSecurenetAGC1_A9099 = new AcpField<bool>(true, this, "RadProfAudioSettingsSecurenetAGC1_A9099", AcgResources.ID_INTERNALMICGAINSECURENETAGCRADIO, LegacyTitles.RadProfAudioSettingsSecurenetAGC1_A9099LegacyTitles);
            radProfAudioSettingsSecurenetAGC1_A9099.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsSecurenetAGC1_A9099NewExpanderAndTitles;
            radProfAudioSettingsSecurenetAGC1_A9099.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfAudioSettingsSecurenetAGC1_A9099.DataTransferOrder = 304;

            // Unlike the analog and digital pairs, here Gain1 is declared before Gain2. The
            // numbers still follow the same rule as before: 314 for Gain1 and 315 for Gain2.
            radProfAudioSettingsSecurenetFixedGain1_A9100 = new AcpRangeField<int, string>(0, new Features.Converters.UnpackAndPackRangeTextBoxSpinnerFields(), this, "RadProfAudioSettingsSecurenetFixedGain1_A9100", AcgResources.ID_INTERNALMICGAINSECURENETFIXEDGAINRADIO, -12, 12, 3, LegacyTitles.RadProfAudioSettingsSecurenetFixedGain1_A9100LegacyTitles);
            radProfAudioSettingsSecurenetFixedGain1_A9100.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsSecurenetFixedGain1_A9100NewExpanderAndTitles;
            radProfAudioSettingsSecurenetFixedGain1_A9100.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfAudioSettingsSecurenetFixedGain1_A9100.DataTransferOrder = 314;
            radProfAudioSettingsSecurenetFixedGain1_A9100.ShowHexValue = false;

            radProfAudioSettingsSecurenetFixedGain2_A9101 = new AcpRangeField<int, string>(0, new Features.Converters.UnpackAndPackRangeTextBoxSpinnerFields(), this, "RadProfAudioSettingsSecurenetFixedGain2_A9101", AcgResources.ID_EXTERNALMICGAINSECURENETFIXEDGAINACCESSORY, -12, 12, 3, LegacyTitles.RadProfAudioSettingsSecurenetFixedGain2_A9101LegacyTitles);
            radProfAudioSettingsSecurenetFixedGain2_A9101.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsSecurenetFixedGain2_A9101NewExpanderAndTitles;
            radProfAudioSettingsSecurenetFixedGain2_A9101.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfAudioSettingsSecurenetFixedGain2_A9101.DataTransferOrder = 315;
            radProfAudioSettingsSecurenetFixedGain2_A9101.ShowHexValue = false;

            // This is the only radio-side gain field whose leading value is 6 instead of 0. 6 is a
            // multiple of 3 inside -12..12, like the other values on this field's grid. The
            // accessory total, aGCGainControlTotalAccessory_42645, also starts at 6 and sits next
            // to it at 321.
            radProfAudioSettingsTotal_A9394 = new AcpRangeField<int, string>(6, new Features.Converters.UnpackAndPackRangeTextBoxSpinnerFields(), this, "RadProfAudioSettingsTotal_A9394", AcgResources.ID_AGCAGCGAINCONTROLTOTALRADIO, -12, 12, 3, LegacyTitles.RadProfAudioSettingsTotal_A9394LegacyTitles);
            radProfAudioSettingsTotal_A9394.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsTotal_A9394NewExpanderAndTitles;
            radProfAudioSettingsTotal_A9394.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfAudioSettingsTotal_A9394.DataTransferOrder = 320;
            radProfAudioSettingsTotal_A9394.ShowHexValue = false;

            // The custom noise-reduction switch for the internal mic starts off. Its number, 24,
            // places it among the noise-reduction level selections numbered 20 to 28.
            radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294 = new AcpField<bool>(false, this, "RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294", AcgResources.ID_NOISEREDUCTIONCUSTOMNOISEREDUCTIONRADIO, LegacyTitles.RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294LegacyTitles);
            radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294NewExpanderAndTitles;
            radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.DataTransferOrder = 24;

            // This key and the internal one share the same numeric suffix, and they differ only by
            // Ext versus Int. So the two keys stay distinct, and any rename must keep them that
            // way.
            radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294 = new AcpField<bool>(false, this, "RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294", AcgResources.ID_NOISEREDUCTIONCUSTOMNOISEREDUCTIONACCESSORY, LegacyTitles.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294LegacyTitles);
            radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294NewExpanderAndTitles;
            radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.DataTransferOrder = 25;

            // The transmit digital/analog balance switch starts off. Its 316 sits just before the
            // accessory balance switch,
            // radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661, at 317.
            radioProfileAudioSettingsTxDigitalAnalogBalance_A37715 = new AcpField<bool>(false, this, "RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715", AcgResources.ID_DIGITALANALOGBALANCERADIO, LegacyTitles.RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715LegacyTitles);
            radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.NewUiExpanderAndName = NewExpanderAndTitles.RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715NewExpanderAndTitles;
            radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.DataTransferOrder = 316;

            // This switch gets no NewUiExpanderAndName in this method, unlike most fields here.
            // Its view level is CustomerView, and its number, 330, sits just under the RSM voice
            // amp volume at 331.
            radProfAudioSettingsFeedbackSupression = new AcpField<bool>(false, this, "RadProfAudioSettingsFeedbackSupression", AcgResources.ID_Acoustic_Feedback_Suppression, LegacyTitles.RadProfAudioSettingsFeedbackSupressionLegacyTitles);
            radProfAudioSettingsFeedbackSupression.DifferentiatedUserView = DifferentiatedUserViewType.CustomerView;
            radProfAudioSettingsFeedbackSupression.DataTransferOrder = 330;

            // This field is built with the overload that takes no legacy titles, and it gets no
            // expander and name. It uses the Bluetooth view level. Its DataTransferOrder is -1,
            // the same as the custom global noise-reduction switch and the feedback suppression
            // time; these three are the only repeated number in the section.
            radioProfilesAudioSettingsMicHWAGC_A37722 = new AcpField<bool>(false, this, "RadioProfilesAudioSettingsMicHWAGC_A37722", AcgResources.ID_MICHWAGC);
            radioProfilesAudioSettingsMicHWAGC_A37722.DifferentiatedUserView = DifferentiatedUserViewType.Bluetooth;
            radioProfilesAudioSettingsMicHWAGC_A37722.DataTransferOrder = -1;

            // AcpListField takes the starting value, owner, key, resource, a LOVs table and
            // titles. The radio and external-mic background levels start at 1, while the
            // intelligent accessory one starts at 0. Any changed default must still be a value
            // that the matching LOVs table can hold.
            radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292 = new AcpListField(1, this, "RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292", AcgResources.ID_NOISEREDUCTIONBACKGROUNDNOISEREDUCTIONLEVELRADIO, LOVs.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292LovStrs, LegacyTitles.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292LegacyTitles);
            radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292NewExpanderAndTitles;
            radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.DataTransferOrder = 23;

            // The external-mic background noise level comes before the internal one in numbering,
            // 22 versus 23, even though it is declared after it.
            radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291 = new AcpListField(1, this, "RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291", AcgResources.ID_NOISEREDUCTIONBACKGROUNDNOISEREDUCTIONLEVELACCESSORY, LOVs.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291LovStrs, LegacyTitles.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291LegacyTitles);
            radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291NewExpanderAndTitles;
            radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.DataTransferOrder = 22;

            // The intelligent accessory background noise level starts at 0, not 1 like its radio
            // and external siblings. It uses 28.
            radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection = new AcpListField(0, this, "RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection", AcgResources.ID_NOISEREDUCTIONBACKGROUNDNOISEREDUCTIONLEVELINTELLIGENTACCESSORY, LOVs.RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelectionLovStrs, LegacyTitles.RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelectionLegacyTitles);
            radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelectionNewExpanderAndTitles;
            radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection.DataTransferOrder = 28;

            // The wind noise levels follow the same split as the background levels. The internal
            // mic starts at 1, while the external and intelligent accessory mics start at 0.
            radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194 = new AcpListField(1, this, "RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194", AcgResources.ID_NOISEREDUCTIONWINDNOISEREDUCTIONLEVELRADIO, LOVs.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194LovStrs, LegacyTitles.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194LegacyTitles);
            radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194NewExpanderAndTitles;
            radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.DataTransferOrder = 21;

            // The external-mic wind noise level takes 20, the lowest number in the 20s block. The
            // internal wind level follows at 21.
            radProfExternalMicWindNoiseReductionLevelSelection_A21511 = new AcpListField(0, this, "RadProfExternalMicWindNoiseReductionLevelSelection_A21511", AcgResources.ID_NOISEREDUCTIONWINDNOISEREDUCTIONLEVELACCESSORY, LOVs.RadProfExternalMicWindNoiseReductionLevelSelection_A21511LovStrs, LegacyTitles.RadProfExternalMicWindNoiseReductionLevelSelection_A21511LegacyTitles);
            radProfExternalMicWindNoiseReductionLevelSelection_A21511.NewUiExpanderAndName = NewExpanderAndTitles.RadProfExternalMicWindNoiseReductionLevelSelection_A21511NewExpanderAndTitles;
            radProfExternalMicWindNoiseReductionLevelSelection_A21511.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfExternalMicWindNoiseReductionLevelSelection_A21511.DataTransferOrder = 20;

            // The intelligent accessory wind noise level uses 31. Its background-level sibling
            // uses 28.
            radProfIntelligentExternalMicWindNoiseReductionLevelSelection = new AcpListField(0, this, "RadProfIntelligentExternalMicWindNoiseReductionLevelSelection", AcgResources.ID_NOISEREDUCTIONWINDNOISEREDUCTIONLEVELINTELLIGENTACCESSORY, LOVs.RadProfIntelligentExternalMicWindNoiseReductionLevelSelectionLovStrs, LegacyTitles.RadProfIntelligentExternalMicWindNoiseReductionLevelSelectionLegacyTitles);
            radProfIntelligentExternalMicWindNoiseReductionLevelSelection.NewUiExpanderAndName = NewExpanderAndTitles.RadProfIntelligentExternalMicWindNoiseReductionLevelSelectionNewExpanderAndTitles;
            radProfIntelligentExternalMicWindNoiseReductionLevelSelection.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfIntelligentExternalMicWindNoiseReductionLevelSelection.DataTransferOrder = 31;

            // The four analog and digital AGC switches are declared in the order analog AGC1,
            // digital AGC1, analog AGC2, digital AGC2. Their numbers run 300, 302, 301, 303, so by
            // number each analog switch comes before its digital twin.
            radProfAudioSettingsAnalogAGC1_A7440 = new AcpField<bool>(true, this, "RadProfAudioSettingsAnalogAGC1_A7440", AcgResources.ID_INTERNALMICGAINANALOGAGCRADIO, LegacyTitles.RadProfAudioSettingsAnalogAGC1_A7440LegacyTitles);
            radProfAudioSettingsAnalogAGC1_A7440.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsAnalogAGC1_A7440NewExpanderAndTitles;
            radProfAudioSettingsAnalogAGC1_A7440.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfAudioSettingsAnalogAGC1_A7440.DataTransferOrder = 300;

            radProfAudioSettingsDigitalAGC1_A7854 = new AcpField<bool>(true, this, "RadProfAudioSettingsDigitalAGC1_A7854", AcgResources.ID_INTERNALMICGAINDIGITALAGCRADIO, LegacyTitles.RadProfAudioSettingsDigitalAGC1_A7854LegacyTitles);
            radProfAudioSettingsDigitalAGC1_A7854.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsDigitalAGC1_A7854NewExpanderAndTitles;
            radProfAudioSettingsDigitalAGC1_A7854.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfAudioSettingsDigitalAGC1_A7854.DataTransferOrder = 302;

            radProfAudioSettingsAnalogAGC2_A7439 = new AcpField<bool>(true, this, "RadProfAudioSettingsAnalogAGC2_A7439", AcgResources.ID_EXTERNALMICGAINANALOGAGCACCESSORY, LegacyTitles.RadProfAudioSettingsAnalogAGC2_A7439LegacyTitles);
            radProfAudioSettingsAnalogAGC2_A7439.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsAnalogAGC2_A7439NewExpanderAndTitles;
            radProfAudioSettingsAnalogAGC2_A7439.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfAudioSettingsAnalogAGC2_A7439.DataTransferOrder = 301;

            radProfAudioSettingsDigitalAGC2_A7853 = new AcpField<bool>(true, this, "RadProfAudioSettingsDigitalAGC2_A7853", AcgResources.ID_EXTERNALMICGAINDIGITALAGCACCESSORY, LegacyTitles.RadProfAudioSettingsDigitalAGC2_A7853LegacyTitles);
            radProfAudioSettingsDigitalAGC2_A7853.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsDigitalAGC2_A7853NewExpanderAndTitles;
            radProfAudioSettingsDigitalAGC2_A7853.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfAudioSettingsDigitalAGC2_A7853.DataTransferOrder = 303;

            // This field uses the title-less overload and gets no expander. It has the Bluetooth
            // view level and the shared -1 number, like the hardware mic AGC switch above.
            radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174 = new AcpField<bool>(false, this, "RadProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174", AcgResources.ID_NOISEREDUCTIONCUSTOMGLOBALNOISEREDUCTIONENABLE);
            radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174.DifferentiatedUserView = DifferentiatedUserViewType.Bluetooth;
            radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174.DataTransferOrder = -1;

            // The maximum volume starts at its upper bound of 255, and its lower bound is 1, not 0
            // as for the minimum volume. Init sets the two volume fields up independently, and
            // their ranges overlap on 1..200.
            radProfAudioSettingsMaximumAudioVolume_A19577 = new AcpSimpleRangeField(255, this, "RadProfAudioSettingsMaximumAudioVolume_A19577", AcgResources.ID_VOLUMECONTROLMAXIMUMAUDIOVOLUME, 1, 255);
            radProfAudioSettingsMaximumAudioVolume_A19577.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsMaximumAudioVolume_A19577NewExpanderAndTitles;
            radProfAudioSettingsMaximumAudioVolume_A19577.DifferentiatedUserView = DifferentiatedUserViewType.CustomerView;
            radProfAudioSettingsMaximumAudioVolume_A19577.DataTransferOrder = 7;
            radProfAudioSettingsMaximumAudioVolume_A19577.ShowHexValue = false;

            // AcpCustomRangeField takes the default, owner, key, resource, bounds and a trailing
            // 3, with no converter or titles. No custom values are added to this one, unlike the
            // feedback suppression time at the end of Init. It uses CustomerView and 59, just
            // before the pass alarm filters at 60 and 61.
            radProfAudioSettingsBluetoothMicGainLevel_41989 = new AcpCustomRangeField(0, this, "RadProfAudioSettingsBluetoothMicGainLevel_41989", AcgResources.ID_BLUETOOTHMICGAINLEVELDB, -12, 12, 3);
            radProfAudioSettingsBluetoothMicGainLevel_41989.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsBluetoothMicGainLevel_41989NewExpanderAndTitles;
            radProfAudioSettingsBluetoothMicGainLevel_41989.DifferentiatedUserView = DifferentiatedUserViewType.CustomerView;
            radProfAudioSettingsBluetoothMicGainLevel_41989.DataTransferOrder = 59;
            radProfAudioSettingsBluetoothMicGainLevel_41989.ShowHexValue = false;

            // The pass alarm filter switches for the radio, external mic and intelligent accessory
            // all start off. They take 60, 61 and 66, with the four mic-mode list fields placed
            // between them at 62 to 65.
            radProfAudioSettingsIntMicPassAlarmFilter_A42382 = new AcpField<bool>(false, this, "RadProfAudioSettingsIntMicPassAlarmFilter_A42382", AcgResources.ID_NOISEREDUCTIONPASSALARMFILTERRADIO, LegacyTitles.RadProfAudioSettingsIntMicPassAlarmFilter_A42382LegacyTitles);
            radProfAudioSettingsIntMicPassAlarmFilter_A42382.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsIntMicPassAlarmFilter_A42382NewExpanderAndTitles;
            radProfAudioSettingsIntMicPassAlarmFilter_A42382.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfAudioSettingsIntMicPassAlarmFilter_A42382.DataTransferOrder = 60;


            // The external-mic pass alarm filter has the same layout as the radio one. Only its
            // key, resource, titles and the number 61 differ.
            radProfAudioSettingsExternalMicPassAlarmFilter_A42386 = new AcpField<bool>(false, this, "RadProfAudioSettingsExternalMicPassAlarmFilter_A42386", AcgResources.ID_NOISEREDUCTIONPASSALARMFILTERACCESSORY, LegacyTitles.RadProfAudioSettingsExternalMicPassAlarmFilter_A42386LegacyTitles);
            radProfAudioSettingsExternalMicPassAlarmFilter_A42386.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsExternalMicPassAlarmFilter_A42386NewExpanderAndTitles;
            radProfAudioSettingsExternalMicPassAlarmFilter_A42386.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfAudioSettingsExternalMicPassAlarmFilter_A42386.DataTransferOrder = 61;


            // The intelligent accessory pass alarm filter uses 66, right after the overload
            // compensation list at 65.
            radProfAudioSettingsIntelligentExternalMicPassAlarmFilter = new AcpField<bool>(false, this, "RadProfAudioSettingsIntelligentExternalMicPassAlarmFilter", AcgResources.ID_NOISEREDUCTIONPASSALARMFILTERINTELLIGENTACCESSORY, LegacyTitles.RadProfAudioSettingsIntelligentExternalMicPassAlarmFilterLegacyTitles);
            radProfAudioSettingsIntelligentExternalMicPassAlarmFilter.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsIntelligentExternalMicPassAlarmFilterNewExpanderAndTitles;
            radProfAudioSettingsIntelligentExternalMicPassAlarmFilter.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfAudioSettingsIntelligentExternalMicPassAlarmFilter.DataTransferOrder = 66;

            // AcpSparseLOVField gets a SparseConverter built from two LOVs tables, an index table
            // and an id table, for this setting alongside the display table. These tables must
            // stay in step with each other. The three noise-reduction group settings start at 0,
            // use CustomerVisible, and hold 1, 2 and 3, the lowest numbers in the section.
            noiseReductionGroupSettingRadio_42584 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexNoiseReductionGroupSettingRadio_42584LovStrs, LOVs.idNoiseReductionGroupSettingRadio_42584LovStrs), this, "NoiseReductionGroupSettingRadio_42584", AcgResources.ID_MICROPHONETXSETTINGSNOISEREDUCTIONGROUPSETTINGRADIO, LOVs.NoiseReductionGroupSettingRadio_42584LovStrs);
            noiseReductionGroupSettingRadio_42584.NewUiExpanderAndName = NewExpanderAndTitles.NoiseReductionGroupSettingRadio_42584NewExpanderAndTitles;
            noiseReductionGroupSettingRadio_42584.DifferentiatedUserView = DifferentiatedUserViewType.CustomerVisible;
            noiseReductionGroupSettingRadio_42584.DataTransferOrder = 1;

            // The accessory group setting follows the radio pattern exactly, with its own index,
            // id and display tables and the number 2.
            noiseReductionGroupSettingAccessory_42585 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexNoiseReductionGroupSettingAccessory_42585LovStrs, LOVs.idNoiseReductionGroupSettingAccessory_42585LovStrs), this, "NoiseReductionGroupSettingAccessory_42585", AcgResources.ID_MICROPHONETXSETTINGSNOISEREDUCTIONGROUPSETTINGACCESSORY, LOVs.NoiseReductionGroupSettingAccessory_42585LovStrs);
            noiseReductionGroupSettingAccessory_42585.NewUiExpanderAndName = NewExpanderAndTitles.NoiseReductionGroupSettingAccessory_42585NewExpanderAndTitles;
            noiseReductionGroupSettingAccessory_42585.DifferentiatedUserView = DifferentiatedUserViewType.CustomerVisible;
            noiseReductionGroupSettingAccessory_42585.DataTransferOrder = 2;

            // The intelligent accessory group setting takes 3. It closes the block from 1 to 3
            // that comes before the volume fields at 6 and 7.
            noiseReductionGroupSettingIntelligentAccessory = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexNoiseReductionGroupSettingIntelligentAccessoryLovStrs, LOVs.idNoiseReductionGroupSettingIntelligentAccessoryLovStrs), this, "NoiseReductionGroupSettingIntelligentAccessory", AcgResources.ID_MICROPHONETXSETTINGSNOISEREDUCTIONGROUPSETTINGINTELLIGENTACCESSORY, LOVs.NoiseReductionGroupSettingIntelligentAccessoryLovStrs);
            noiseReductionGroupSettingIntelligentAccessory.NewUiExpanderAndName = NewExpanderAndTitles.NoiseReductionGroupSettingIntelligentAccessoryNewExpanderAndTitles;
            noiseReductionGroupSettingIntelligentAccessory.DifferentiatedUserView = DifferentiatedUserViewType.CustomerVisible;
            noiseReductionGroupSettingIntelligentAccessory.DataTransferOrder = 3;

            // The equalization and gain-sensitivity group choices use the AcpListField overload
            // without legacy titles. They start at 0. The speaker equalization choices use
            // CustomerVisibleWritable, and the radio one takes 26.
            audioEqualizationGroupSettingRadio_42604 = new AcpListField(0, this, "AudioEqualizationGroupSettingRadio_42604", AcgResources.ID_SPEAKERRXSETTINGSSPEAKERAUDIOEQUALIZATIONGROUPSETTINGRADIO, LOVs.AudioEqualizationGroupSettingRadio_42604LovStrs);
            audioEqualizationGroupSettingRadio_42604.NewUiExpanderAndName = NewExpanderAndTitles.AudioEqualizationGroupSettingRadio_42604NewExpanderAndTitles;
            audioEqualizationGroupSettingRadio_42604.DifferentiatedUserView = DifferentiatedUserViewType.CustomerVisibleWritable;
            audioEqualizationGroupSettingRadio_42604.DataTransferOrder = 26;

            // The speaker equalization accessory choice takes 108, far from its radio sibling at
            // 26 and right after the analog treble at 107.
            audioEqualizationGroupSettingAccessory_42605 = new AcpListField(0, this,  "AudioEqualizationGroupSettingAccessory_42605", AcgResources.ID_SPEAKERRXSETTINGSSPEAKERAUDIOEQUALIZATIONGROUPSETTINGACCESSORY, LOVs.AudioEqualizationGroupSettingAccessory_42605LovStrs);
            audioEqualizationGroupSettingAccessory_42605.NewUiExpanderAndName = NewExpanderAndTitles.AudioEqualizationGroupSettingAccessory_42605NewExpanderAndTitles;
            audioEqualizationGroupSettingAccessory_42605.DifferentiatedUserView = DifferentiatedUserViewType.CustomerVisibleWritable;
            audioEqualizationGroupSettingAccessory_42605.DataTransferOrder = 108;

            // The gain sensitivity and microphone equalization choices take the consecutive block
            // 203 to 206. The receive AGC group settings continue it at 207 and 208.
            gainSensitivityGroupSettingRadio_42608 = new AcpListField(0, this, "GainSensitivityGroupSettingRadio_42608", AcgResources.ID_MICROPHONETXSETTINGSGAINSENSITIVITYGROUPSETTINGRADIO, LOVs.GainSensitivityGroupSettingRadio_42608LovStrs);
            gainSensitivityGroupSettingRadio_42608.NewUiExpanderAndName = NewExpanderAndTitles.GainSensitivityGroupSettingRadio_42608NewExpanderAndTitles;
            gainSensitivityGroupSettingRadio_42608.DifferentiatedUserView = DifferentiatedUserViewType.CustomerVisible;
            gainSensitivityGroupSettingRadio_42608.DataTransferOrder = 203;

            gainSensitivityGroupSettingAccessory_42610 = new AcpListField(0, this, "GainSensitivityGroupSettingAccessory_42610", AcgResources.ID_MICROPHONETXSETTINGSGAINSENSITIVITYGROUPSETTINGACCESSORY, LOVs.GainSensitivityGroupSettingAccessory_42610LovStrs);
            gainSensitivityGroupSettingAccessory_42610.NewUiExpanderAndName = NewExpanderAndTitles.GainSensitivityGroupSettingAccessory_42610NewExpanderAndTitles;
            gainSensitivityGroupSettingAccessory_42610.DifferentiatedUserView = DifferentiatedUserViewType.CustomerVisible;
            gainSensitivityGroupSettingAccessory_42610.DataTransferOrder = 204;

            // The microphone equalization choices are CustomerVisibleWritable, while the gain
            // sensitivity choices above them are only CustomerVisible.
            audioEqualizationGroupSettingRadio_42613 = new AcpListField(0, this, "AudioEqualizationGroupSettingRadio_42613", AcgResources.ID_MICROPHONETXSETTINGSMICROPHONEAUDIOEQUALIZATIONGROUPSETTINGRADIO, LOVs.AudioEqualizationGroupSettingRadio_42613LovStrs);
            audioEqualizationGroupSettingRadio_42613.NewUiExpanderAndName = NewExpanderAndTitles.AudioEqualizationGroupSettingRadio_42613NewExpanderAndTitles;
            audioEqualizationGroupSettingRadio_42613.DifferentiatedUserView = DifferentiatedUserViewType.CustomerVisibleWritable;
            audioEqualizationGroupSettingRadio_42613.DataTransferOrder = 205;

            audioEqualizationGroupSettingAccessory_42614 = new AcpListField(0, this, "AudioEqualizationGroupSettingAccessory_42614", AcgResources.ID_MICROPHONETXSETTINGSMICROPHONEAUDIOEQUALIZATIONGROUPSETTINGACCESSORY, LOVs.AudioEqualizationGroupSettingAccessory_42614LovStrs);
            audioEqualizationGroupSettingAccessory_42614.NewUiExpanderAndName = NewExpanderAndTitles.AudioEqualizationGroupSettingAccessory_42614NewExpanderAndTitles;
            audioEqualizationGroupSettingAccessory_42614.DifferentiatedUserView = DifferentiatedUserViewType.CustomerVisibleWritable;
            audioEqualizationGroupSettingAccessory_42614.DataTransferOrder = 206;

            // These range fields use AcpRangeField<int, int> with a null converter and no legacy
            // titles, unlike the <int, string> fields near the top. The six transmit band fields,
            // low, mid and high for radio and accessory, use -12..12 with a trailing 1 and the
            // numbers 324 to 329.
            lowFrequencyBandRadio_42638 = new AcpRangeField<int, int>(0, null, this, "LowFrequencyBandRadio_42638", AcgResources.ID_MICROPHONETXSETTINGSLOWFREQUENCYBANDRADIO, -12, 12, 1);
            lowFrequencyBandRadio_42638.NewUiExpanderAndName = NewExpanderAndTitles.LowFrequencyBandRadio_42638NewExpanderAndTitles;
            lowFrequencyBandRadio_42638.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            lowFrequencyBandRadio_42638.DataTransferOrder = 324;
            lowFrequencyBandRadio_42638.ShowHexValue = false;

            // The numbers alternate radio and accessory in each band: low 324 and 325, mid 326 and
            // 327, high 328 and 329.
            lowFrequencyBandAccessory_42639 = new AcpRangeField<int, int>(0, null, this, "LowFrequencyBandAccessory_42639", AcgResources.ID_MICROPHONETXSETTINGSLOWFREQUENCYBANDACCESSORY, -12, 12, 1);
            lowFrequencyBandAccessory_42639.NewUiExpanderAndName = NewExpanderAndTitles.LowFrequencyBandAccessory_42639NewExpanderAndTitles;
            lowFrequencyBandAccessory_42639.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            lowFrequencyBandAccessory_42639.DataTransferOrder = 325;
            lowFrequencyBandAccessory_42639.ShowHexValue = false;

            midFrequencyBandRadio_42640 = new AcpRangeField<int, int>(0, null, this, "MidFrequencyBandRadio_42640", AcgResources.ID_MICROPHONETXSETTINGSMIDFREQUENCYBANDRADIO, -12, 12, 1);
            midFrequencyBandRadio_42640.NewUiExpanderAndName = NewExpanderAndTitles.MidFrequencyBandRadio_42640NewExpanderAndTitles;
            midFrequencyBandRadio_42640.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            midFrequencyBandRadio_42640.DataTransferOrder = 326;
            midFrequencyBandRadio_42640.ShowHexValue = false;

            midFrequencyBandAccessory_42641 = new AcpRangeField<int, int>(0, null, this, "MidFrequencyBandAccessory_42641", AcgResources.ID_MICROPHONETXSETTINGSMIDFREQUENCYBANDACCESSORY, -12, 12, 1);
            midFrequencyBandAccessory_42641.NewUiExpanderAndName = NewExpanderAndTitles.MidFrequencyBandAccessory_42641NewExpanderAndTitles;
            midFrequencyBandAccessory_42641.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            midFrequencyBandAccessory_42641.DataTransferOrder = 327;
            midFrequencyBandAccessory_42641.ShowHexValue = false;

            highFrequencyBandRadio_42642 = new AcpRangeField<int, int>(0, null, this, "HighFrequencyBandRadio_42642", AcgResources.ID_MICROPHONETXSETTINGSHIGHFREQUENCYBANDRADIO, -12, 12, 1);
            highFrequencyBandRadio_42642.NewUiExpanderAndName = NewExpanderAndTitles.HighFrequencyBandRadio_42642NewExpanderAndTitles;
            highFrequencyBandRadio_42642.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            highFrequencyBandRadio_42642.DataTransferOrder = 328;
            highFrequencyBandRadio_42642.ShowHexValue = false;

            highFrequencyBandAccessory_42643 = new AcpRangeField<int, int>(0, null, this, "HighFrequencyBandAccessory_42643", AcgResources.ID_MICROPHONETXSETTINGSHIGHFREQUENCYBANDACCESSORY, -12, 12, 1);
            highFrequencyBandAccessory_42643.NewUiExpanderAndName = NewExpanderAndTitles.HighFrequencyBandAccessory_42643NewExpanderAndTitles;
            highFrequencyBandAccessory_42643.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            highFrequencyBandAccessory_42643.DataTransferOrder = 329;
            highFrequencyBandAccessory_42643.ShowHexValue = false;

            // The accessory AGC output matches the radio output at 323 in range, trailing 3 and
            // default 0. It takes 322.
            aGCGainControlOutputAccessory_42644 = new AcpRangeField<int, int>(0, null, this, "AGCGainControlOutputAccessory_42644", AcgResources.ID_MICROPHONETXSETTINGSAGCGAINCONTROLOUTPUTACCESSORY, -12, 12, 3);
            aGCGainControlOutputAccessory_42644.NewUiExpanderAndName = NewExpanderAndTitles.AGCGainControlOutputAccessory_42644NewExpanderAndTitles;
            aGCGainControlOutputAccessory_42644.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            aGCGainControlOutputAccessory_42644.DataTransferOrder = 322;
            aGCGainControlOutputAccessory_42644.ShowHexValue = false;

            // The accessory AGC total starts at 6, like the radio total at 320. The numbers run
            // total radio 320, total accessory 321, output accessory 322, output radio 323.
            aGCGainControlTotalAccessory_42645 = new AcpRangeField<int, int>(6, null, this, "AGCGainControlTotalAccessory_42645", AcgResources.ID_MICROPHONETXSETTINGSAGCGAINCONTROLTOTALACCESSORY, -12, 12, 3);
            aGCGainControlTotalAccessory_42645.NewUiExpanderAndName = NewExpanderAndTitles.AGCGainControlTotalAccessory_42645NewExpanderAndTitles;
            aGCGainControlTotalAccessory_42645.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            aGCGainControlTotalAccessory_42645.DataTransferOrder = 321;
            aGCGainControlTotalAccessory_42645.ShowHexValue = false;

            // The receive-side equalization band fields come in analog, digital and Securenet sets
            // numbered 179 to 182, 184 to 187 and 189 to 192. All of them are -12..12 with a
            // trailing 1 and default 0.
            analogLowFrequencyBandAccessory_42647 = new AcpRangeField<int, int>(0, null, this, "AnalogLowFrequencyBandAccessory_42647", AcgResources.ID_SPEAKERRXSETTINGSANALOGLOWFREQUENCYBANDACCESSORY, -12, 12, 1);
            analogLowFrequencyBandAccessory_42647.NewUiExpanderAndName = NewExpanderAndTitles.AnalogLowFrequencyBandAccessory_42647NewExpanderAndTitles;
            analogLowFrequencyBandAccessory_42647.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            analogLowFrequencyBandAccessory_42647.DataTransferOrder = 179;
            analogLowFrequencyBandAccessory_42647.ShowHexValue = false;

            // The analog mid band for the radio takes 180, between the accessory low band at 179
            // and the accessory mid band at 181.
            analogMidFrequencyBandRadio_42648 = new AcpRangeField<int, int>(0, null, this, "AnalogMidFrequencyBandRadio_42648", AcgResources.ID_SPEAKERRXSETTINGSANALOGMIDFREQUENCYBANDRADIO, -12, 12, 1);
            analogMidFrequencyBandRadio_42648.NewUiExpanderAndName = NewExpanderAndTitles.AnalogMidFrequencyBandRadio_42648NewExpanderAndTitles;
            analogMidFrequencyBandRadio_42648.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            analogMidFrequencyBandRadio_42648.DataTransferOrder = 180;
            analogMidFrequencyBandRadio_42648.ShowHexValue = false;

            analogMidFrequencyBandAccessory_42649 = new AcpRangeField<int, int>(0, null, this, "AnalogMidFrequencyBandAccessory_42649", AcgResources.ID_SPEAKERRXSETTINGSANALOGMIDFREQUENCYBANDACCESSORY, -12, 12, 1);
            analogMidFrequencyBandAccessory_42649.NewUiExpanderAndName = NewExpanderAndTitles.AnalogMidFrequencyBandAccessory_42649NewExpanderAndTitles;
            analogMidFrequencyBandAccessory_42649.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            analogMidFrequencyBandAccessory_42649.DataTransferOrder = 181;
            analogMidFrequencyBandAccessory_42649.ShowHexValue = false;

            analogHighFrequencyBandAccessory_42650 = new AcpRangeField<int, int>(0, null, this, "AnalogHighFrequencyBandAccessory_42650", AcgResources.ID_SPEAKERRXSETTINGSANALOGHIGHFREQUENCYBANDACCESSORY, -12, 12, 1);
            analogHighFrequencyBandAccessory_42650.NewUiExpanderAndName = NewExpanderAndTitles.AnalogHighFrequencyBandAccessory_42650NewExpanderAndTitles;
            analogHighFrequencyBandAccessory_42650.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            analogHighFrequencyBandAccessory_42650.DataTransferOrder = 182;
            analogHighFrequencyBandAccessory_42650.ShowHexValue = false;

            // The digital set repeats the analog layout. It uses the accessory low band, the radio
            // and accessory mid bands and the accessory high band, numbered 184 to 187.
            digitalLowFrequencyBandAccessory_42652 = new AcpRangeField<int, int>(0, null, this, "DigitalLowFrequencyBandAccessory_42652", AcgResources.ID_SPEAKERRXSETTINGSDIGITALLOWFREQUENCYBANDACCESSORY, -12, 12, 1);
            digitalLowFrequencyBandAccessory_42652.NewUiExpanderAndName = NewExpanderAndTitles.DigitalLowFrequencyBandAccessory_42652NewExpanderAndTitles;
            digitalLowFrequencyBandAccessory_42652.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            digitalLowFrequencyBandAccessory_42652.DataTransferOrder = 184;
            digitalLowFrequencyBandAccessory_42652.ShowHexValue = false;

            digitalMidFrequencyBandRadio_42653 = new AcpRangeField<int, int>(0, null, this, "DigitalMidFrequencyBandRadio_42653", AcgResources.ID_SPEAKERRXSETTINGSDIGITALMIDFREQUENCYBANDRADIO, -12, 12, 1);
            digitalMidFrequencyBandRadio_42653.NewUiExpanderAndName = NewExpanderAndTitles.DigitalMidFrequencyBandRadio_42653NewExpanderAndTitles;
            digitalMidFrequencyBandRadio_42653.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            digitalMidFrequencyBandRadio_42653.DataTransferOrder = 185;
            digitalMidFrequencyBandRadio_42653.ShowHexValue = false;

            digitalMidFrequencyBandAccessory_42654 = new AcpRangeField<int, int>(0, null, this, "DigitalMidFrequencyBandAccessory_42654", AcgResources.ID_SPEAKERRXSETTINGSDIGITALMIDFREQUENCYBANDACCESSORY, -12, 12, 1);
            digitalMidFrequencyBandAccessory_42654.NewUiExpanderAndName = NewExpanderAndTitles.DigitalMidFrequencyBandAccessory_42654NewExpanderAndTitles;
            digitalMidFrequencyBandAccessory_42654.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            digitalMidFrequencyBandAccessory_42654.DataTransferOrder = 186;
            digitalMidFrequencyBandAccessory_42654.ShowHexValue = false;

            digitalHighFrequencyBandAccessory_42655 = new AcpRangeField<int, int>(0, null, this, "DigitalHighFrequencyBandAccessory_42655", AcgResources.ID_SPEAKERRXSETTINGSDIGITALHIGHFREQUENCYBANDACCESSORY, -12, 12, 1);
            digitalHighFrequencyBandAccessory_42655.NewUiExpanderAndName = NewExpanderAndTitles.DigitalHighFrequencyBandAccessory_42655NewExpanderAndTitles;
            digitalHighFrequencyBandAccessory_42655.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            digitalHighFrequencyBandAccessory_42655.DataTransferOrder = 187;
            digitalHighFrequencyBandAccessory_42655.ShowHexValue = false;

            // The Securenet set uses the same four band roles again, numbered 189 to 192. It is
            // followed by the receive AGC output fields at 194 and 195.
            securenetLowFrequencyBandAccessory_42657 = new AcpRangeField<int, int>(0, null, this, "SecurenetLowFrequencyBandAccessory_42657", AcgResources.ID_SPEAKERRXSETTINGSSECURENETLOWFREQUENCYBANDACCESSORY, -12, 12, 1);
            securenetLowFrequencyBandAccessory_42657.NewUiExpanderAndName = NewExpanderAndTitles.SecurenetLowFrequencyBandAccessory_42657NewExpanderAndTitles;
            securenetLowFrequencyBandAccessory_42657.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            securenetLowFrequencyBandAccessory_42657.DataTransferOrder = 189;
            securenetLowFrequencyBandAccessory_42657.ShowHexValue = false;

            securenetMidFrequencyBandRadio_42658 = new AcpRangeField<int, int>(0, null, this, "SecurenetMidFrequencyBandRadio_42658", AcgResources.ID_SPEAKERRXSETTINGSSECURENETMIDFREQUENCYBANDRADIO, -12, 12, 1);
            securenetMidFrequencyBandRadio_42658.NewUiExpanderAndName = NewExpanderAndTitles.SecurenetMidFrequencyBandRadio_42658NewExpanderAndTitles;
            securenetMidFrequencyBandRadio_42658.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            securenetMidFrequencyBandRadio_42658.DataTransferOrder = 190;
            securenetMidFrequencyBandRadio_42658.ShowHexValue = false;

            securenetMidFrequencyBandAccessory_42659 = new AcpRangeField<int, int>(0, null, this, "SecurenetMidFrequencyBandAccessory_42659", AcgResources.ID_SPEAKERRXSETTINGSSECURENETMIDFREQUENCYBANDACCESSORY, -12, 12, 1);
            securenetMidFrequencyBandAccessory_42659.NewUiExpanderAndName = NewExpanderAndTitles.SecurenetMidFrequencyBandAccessory_42659NewExpanderAndTitles;
            securenetMidFrequencyBandAccessory_42659.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            securenetMidFrequencyBandAccessory_42659.DataTransferOrder = 191;
            securenetMidFrequencyBandAccessory_42659.ShowHexValue = false;

            securenetHighFrequencyBandAccessory_42660 = new AcpRangeField<int, int>(0, null, this, "SecurenetHighFrequencyBandAccessory_42660", AcgResources.ID_SPEAKERRXSETTINGSSECURENETHIGHFREQUENCYBANDACCESSORY, -12, 12, 1);
            securenetHighFrequencyBandAccessory_42660.NewUiExpanderAndName = NewExpanderAndTitles.SecurenetHighFrequencyBandAccessory_42660NewExpanderAndTitles;
            securenetHighFrequencyBandAccessory_42660.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            securenetHighFrequencyBandAccessory_42660.DataTransferOrder = 192;
            securenetHighFrequencyBandAccessory_42660.ShowHexValue = false;

            // The accessory balance switch uses the title-less overload and starts off. It pairs
            // by number with the transmit balance switch: 316 for the radio and 317 here.
            radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661 = new AcpField<bool>(false, this, "RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661", AcgResources.ID_MICROPHONETXSETTINGSDIGITALANALOGBALANCEACCESSORY);
            radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.NewUiExpanderAndName = NewExpanderAndTitles.RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661NewExpanderAndTitles;
            radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.DataTransferOrder = 317;

            // The SAM mode list starts at 2, the highest starting value of any list field here. It
            // must therefore stay valid for the entries in its LOVs table. It takes 62.
            radProfCustomSettingsRadioSAMMode_42672 = new AcpListField(2, this, "RadProfCustomSettingsRadioSAMMode_42672", AcgResources.ID_MICROPHONETXSETTINGSSAMMODERADIO, LOVs.RadProfCustomSettingsRadioSAMMode_42672LovStrs);
            radProfCustomSettingsRadioSAMMode_42672.NewUiExpanderAndName = NewExpanderAndTitles.RadProfCustomSettingsRadioSAMMode_42672NewExpanderAndTitles;
            radProfCustomSettingsRadioSAMMode_42672.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfCustomSettingsRadioSAMMode_42672.DataTransferOrder = 62;

            // The radio and accessory mic auto mode lists both start at 1. They take 63 and 64.
            radProfCustomSettingsRadioMicAutoMode_42673 = new AcpListField(1, this, "RadProfCustomSettingsRadioMicAutoMode_42673", AcgResources.ID_MICROPHONETXSETTINGSAUTOMODERADIO, LOVs.RadProfCustomSettingsRadioMicAutoMode_42673LovStrs);
            radProfCustomSettingsRadioMicAutoMode_42673.NewUiExpanderAndName = NewExpanderAndTitles.RadProfCustomSettingsRadioMicAutoMode_42673NewExpanderAndTitles;
            radProfCustomSettingsRadioMicAutoMode_42673.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfCustomSettingsRadioMicAutoMode_42673.DataTransferOrder = 63;

            radProfCustomSettingsAccessoryMicAutoMode_42674 = new AcpListField(1, this, "RadProfCustomSettingsAccessoryMicAutoMode_42674", AcgResources.ID_MICROPHONETXSETTINGSAUTOMODEACCESSORY, LOVs.RadProfCustomSettingsAccessoryMicAutoMode_42674LovStrs);
            radProfCustomSettingsAccessoryMicAutoMode_42674.NewUiExpanderAndName = NewExpanderAndTitles.RadProfCustomSettingsAccessoryMicAutoMode_42674NewExpanderAndTitles;
            radProfCustomSettingsAccessoryMicAutoMode_42674.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfCustomSettingsAccessoryMicAutoMode_42674.DataTransferOrder = 64;

            // The overload compensation list starts at 0 and takes 65, just before the intelligent
            // accessory pass alarm filter at 66.
            radProfCustomSettingsRadioMicOverloadComp_42675 = new AcpListField(0, this, "RadProfCustomSettingsRadioMicOverloadComp_42675", AcgResources.ID_MICROPHONETXSETTINGSOVERLOADCOMPRADIO, LOVs.RadProfCustomSettingsRadioMicOverloadComp_42675LovStrs);
            radProfCustomSettingsRadioMicOverloadComp_42675.NewUiExpanderAndName = NewExpanderAndTitles.RadProfCustomSettingsRadioMicOverloadComp_42675NewExpanderAndTitles;
            radProfCustomSettingsRadioMicOverloadComp_42675.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            radProfCustomSettingsRadioMicOverloadComp_42675.DataTransferOrder = 65;

            // The receive AGC totals use bounds 0..24 with a trailing 1 and start at 15, unlike
            // the -12..12 gain fields. They take 196 and 197.
            receiveAGCGainControlTotalInternal_42741 = new AcpRangeField<int, int>(15, null, this, "ReceiveAGCGainControlTotalInternal_42741", AcgResources.ID_SPEAKERRXSETTINGSRECEIVEAGCGAINCONTROLTOTALRADIO, 0, 24, 1);
            receiveAGCGainControlTotalInternal_42741.NewUiExpanderAndName = NewExpanderAndTitles.ReceiveAGCGainControlTotalInternal_42741NewExpanderAndTitles;
            receiveAGCGainControlTotalInternal_42741.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            receiveAGCGainControlTotalInternal_42741.DataTransferOrder = 196;

            // The accessory receive AGC total matches the internal one in range and default. It
            // also sets ShowHexValue to false.
            receiveAGCGainControlTotalAccessory_42742 = new AcpRangeField<int, int>(15, null, this, "ReceiveAGCGainControlTotalAccessory_42742", AcgResources.ID_SPEAKERRXSETTINGSRECEIVEAGCGAINCONTROLTOTALACCESSORY, 0, 24, 1);
            receiveAGCGainControlTotalAccessory_42742.NewUiExpanderAndName = NewExpanderAndTitles.ReceiveAGCGainControlTotalAccessory_42742NewExpanderAndTitles;
            receiveAGCGainControlTotalAccessory_42742.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            receiveAGCGainControlTotalAccessory_42742.DataTransferOrder = 197;
            receiveAGCGainControlTotalAccessory_42742.ShowHexValue = false;

            // The receive AGC group settings are CustomerVisible list fields that start at 0. They
            // close the block from 203 to 208 at 207 and 208.
            receiveAGCGroupSettingInternal_42615 = new AcpListField(0, this, "ReceiveAGCGroupSettingInternal_42615", AcgResources.ID_SPEAKERRXSETTINGSRECEIVEAGCGAINGROUPSETTINGRADIO, LOVs.ReceiveAGCGroupSettingInternal_42615LovStrs);
            receiveAGCGroupSettingInternal_42615.NewUiExpanderAndName = NewExpanderAndTitles.ReceiveAGCGroupSettingInternal_42615NewExpanderAndTitles;
            receiveAGCGroupSettingInternal_42615.DifferentiatedUserView = DifferentiatedUserViewType.CustomerVisible;
            receiveAGCGroupSettingInternal_42615.DataTransferOrder = 207;

            receiveAGCGroupSettingAccessory_42616 = new AcpListField(0, this, "ReceiveAGCGroupSettingAccessory_42616", AcgResources.ID_SPEAKERRXSETTINGSRECEIVEAGCGAINGROUPSETTINGACCESSORY, LOVs.ReceiveAGCGroupSettingAccessory_42616LovStrs);
            receiveAGCGroupSettingAccessory_42616.NewUiExpanderAndName = NewExpanderAndTitles.ReceiveAGCGroupSettingAccessory_42616NewExpanderAndTitles;
            receiveAGCGroupSettingAccessory_42616.DifferentiatedUserView = DifferentiatedUserViewType.CustomerVisible;
            receiveAGCGroupSettingAccessory_42616.DataTransferOrder = 208;

            // The receive AGC enable switches use the Bluetooth view level but hold the positive
            // numbers 318 and 319, so the Bluetooth level does not imply -1. Both start as true.
            receiveAGCEnableInternal_42743 = new AcpField<bool>(true, this, "ReceiveAGCEnableInternal_42743", AcgResources.ID_SPEAKERRXSETTINGSRECEIVEAGCENABLERADIO);
            receiveAGCEnableInternal_42743.NewUiExpanderAndName = NewExpanderAndTitles.ReceiveAGCEnableInternal_42743NewExpanderAndTitles;
            receiveAGCEnableInternal_42743.DifferentiatedUserView = DifferentiatedUserViewType.Bluetooth;
            receiveAGCEnableInternal_42743.DataTransferOrder = 318;

            receiveAGCEnableAccessory_42744 = new AcpField<bool>(true, this, "ReceiveAGCEnableAccessory_42744", AcgResources.ID_SPEAKERRXSETTINGSRECEIVEAGCENABLEACCESSORY);
            receiveAGCEnableAccessory_42744.NewUiExpanderAndName = NewExpanderAndTitles.ReceiveAGCEnableInternal_42743NewExpanderAndTitles;
            receiveAGCEnableAccessory_42744.DifferentiatedUserView = DifferentiatedUserViewType.Bluetooth;
            receiveAGCEnableAccessory_42744.DataTransferOrder = 319;

            // The receive AGC output gains use -12..12 with a trailing 3 and default 0. They take
            // 194 and 195, just before the receive AGC totals at 196 and 197.
            receiveAGCGainControlOutputInternal_42745 = new AcpRangeField<int, int>(0, null, this, "ReceiveAGCGainControlOutputInternal_42745", AcgResources.ID_SPEAKERRXSETTINGSRECEIVEGCGAINCONTROLOUTPUTRADIO, -12, 12, 3);
            receiveAGCGainControlOutputInternal_42745.NewUiExpanderAndName = NewExpanderAndTitles.ReceiveAGCGainControlOutputInternal_42745NewExpanderAndTitles;
            receiveAGCGainControlOutputInternal_42745.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            receiveAGCGainControlOutputInternal_42745.DataTransferOrder = 194;
            receiveAGCGainControlOutputInternal_42745.ShowHexValue = false;

            receiveAGCGainControlOutputAccessory_42746 = new AcpRangeField<int, int>(0, null, this, "ReceiveAGCGainControlOutputAccessory_42746", AcgResources.ID_SPEAKERRXSETTINGSRECEIVEGCGAINCONTROLOUTPUTACCESSORY, -12, 12, 3);
            receiveAGCGainControlOutputAccessory_42746.NewUiExpanderAndName = NewExpanderAndTitles.ReceiveAGCGainControlOutputAccessory_42746NewExpanderAndTitles;
            receiveAGCGainControlOutputAccessory_42746.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
            receiveAGCGainControlOutputAccessory_42746.DataTransferOrder = 195;

            aGCGainControlTotalAccessory_42645.ShowHexValue = false;

            // The feedback suppression time uses bounds 0..63 with a trailing 1 and starts at 0.
            // It has the Bluetooth view level and the shared -1 number. The custom label below is
            // attached to that same value, 0.
            radProfAudioSettingsFeedbackSupressionTime_A43793 = new AcpCustomRangeField(0, this, "RadProfAudioSettingsFeedbackSupressionTime_A43793", AcgResources.ID_ACOUSTICFEEDBACKSUPPRESSIONTIME, 0, 63, 1);
            radProfAudioSettingsFeedbackSupressionTime_A43793.DifferentiatedUserView = DifferentiatedUserViewType.Bluetooth;
            radProfAudioSettingsFeedbackSupressionTime_A43793.DataTransferOrder = -1;

            // AddCustomValue runs after construction and registers the ID_DISABLED resource for
            // value 0. 0 is both the lower bound and the starting value, so a fresh field starts
            // on the value that carries this label.
            radProfAudioSettingsFeedbackSupressionTime_A43793.AddCustomValue(0, AcgResources.ID_DISABLED);
            radProfAudioSettingsFeedbackSupressionTime_A43793.ShowHexValue = false;

            // The section's own name, Id, UI name and DataTransferOrder are assigned only after
            // every field exists. The section's DataTransferOrder of 1 belongs to the section
            // object, so it does not clash with the radio noise-reduction group field that also
            // holds 1.
            FeatureSectionName = "Audio Settings";
            Id = 10188;
            UIName = AcgResources.ID_AUDIOSETTINGS;
            DataTransferOrder = 1;
        }
    }
}
