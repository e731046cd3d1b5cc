/*
 * Builds the audio setting fields of the AudioSettings feature section from a list of field names
 * the caller supplies, then sets the section's own name, numeric id, display title and transfer
 * order. Init does all of the work. A setting is created only when AppInfoManager.DropOperation is
 * true, the list is non-null and the list holds that setting's exact name string. Each created
 * field gets this section as its owner, the same name string that was matched and a resource
 * title, and most also get a legacy title set. Each is then given a user-view category and its own
 * DataTransferOrder number.
 */
using AcpBusinessLayer;
using SeldeTro;
using Features.Converters;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    [Serializable()]
    public partial class AudioSettings : AcpBusinessLayer.FeatureSection
    {
        /// <summary>
        /// Overrides FeatureSection.Init. Each candidate setting is tested with
        /// producerFields.Contains against a literal name. On a match the backing field is replaced
        /// with a newly built instance, so calling Init a second time drops the objects and values
        /// from the first call. A name missing from the list leaves its field unassigned by this
        /// method. Duplicate entries in the list add nothing, because Contains only reports
        /// presence. List&lt;string&gt;.Contains uses the default string equality, which is
        /// case-sensitive, so "radProfAudioSettingsAnalog_A7438" with a lower-case first letter
        /// would not match the first block.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Both conditions guard the entire field-building block. If DropOperation is false or
            // producerFields is null, control goes straight to the section metadata at the end:
            // the call still completes but assigns no setting field. A non-null empty list has the
            // same effect, because every Contains test returns false.
            if (AppInfoManager.DropOperation &&
                producerFields != null)
            {
                //Analog Setting
                if (producerFields.Contains("RadProfAudioSettingsAnalog_A7438"))
                {
                    // The range fields in this first group are typed AcpRangeField<int, String>
                    // and take a new UnpackAndPackRangeTextBoxSpinnerFields instance as their
                    // second argument. Each block builds its own converter object instead of
                    // sharing one. The third argument passes this section as owner, the fourth
                    // repeats the exact string tested by Contains, and the last takes the legacy
                    // titles from the LegacyTitles member named after the same setting.
                    this.radProfAudioSettingsAnalog_A7438 = new AcpRangeField<int, String>(0, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "RadProfAudioSettingsAnalog_A7438", CommonResources.AcgResources.ID_TREBLECONTROLANALOGHIGHFREQUENCYBANDRADIO, LegacyTitles.RadProfAudioSettingsAnalog_A7438LegacyTitles);
                    // The view category is assigned after construction, so it overrides whatever
                    // the constructor set. This field goes in the Professional view, like most
                    // range fields in this method.
                    this.radProfAudioSettingsAnalog_A7438.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    // Every field gets its own literal DataTransferOrder, and the numbers do not
                    // follow the order of the blocks. This analog field gets 107, while the
                    // digital field built a few blocks later gets 27. Moving a block does not
                    // renumber anything; only editing the literal does.
                    this.radProfAudioSettingsAnalog_A7438.DataTransferOrder = 107;
                    // ShowHexValue is switched off on every range-type field built here. The bool,
                    // list and sparse LOV fields never set it.
                    this.radProfAudioSettingsAnalog_A7438.ShowHexValue = false;
                }
                // 2.3.1          20210603
                if (producerFields.Contains("RadProfAudioSettingsAnalogFixedGain2_A7441"))
                {
                    // The analog fixed-gain pair is built Gain2 first, yet the numbers run the
                    // other way: Gain2 gets 311 and Gain1 below gets 310. Reordering these blocks
                    // would not change that mapping.
                    this.radProfAudioSettingsAnalogFixedGain2_A7441 = new AcpRangeField<int, String>(0, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "RadProfAudioSettingsAnalogFixedGain2_A7441", CommonResources.AcgResources.ID_EXTERNALMICGAINANALOGFIXEDGAINACCESSORY, LegacyTitles.RadProfAudioSettingsAnalogFixedGain2_A7441LegacyTitles);
                    this.radProfAudioSettingsAnalogFixedGain2_A7441.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radProfAudioSettingsAnalogFixedGain2_A7441.DataTransferOrder = 311;
                    this.radProfAudioSettingsAnalogFixedGain2_A7441.ShowHexValue = false;
                }
                // 2.3.1          20210603
                if (producerFields.Contains("RadProfAudioSettingsAnalogFixedGain1_A7442"))
                {
                    // Same default of 0, converter type and Professional view as its Gain2
                    // sibling. Only the name, title resource, legacy titles and the number 310
                    // differ.
                    this.radProfAudioSettingsAnalogFixedGain1_A7442 = new AcpRangeField<int, String>(0, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "RadProfAudioSettingsAnalogFixedGain1_A7442", CommonResources.AcgResources.ID_INTERNALMICGAINANALOGFIXEDGAINRADIO, LegacyTitles.RadProfAudioSettingsAnalogFixedGain1_A7442LegacyTitles);
                    this.radProfAudioSettingsAnalogFixedGain1_A7442.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radProfAudioSettingsAnalogFixedGain1_A7442.DataTransferOrder = 310;
                    this.radProfAudioSettingsAnalogFixedGain1_A7442.ShowHexValue = false;
                }
                // Digital Setting
                if (producerFields.Contains("RadProfAudioSettingsDigital_A7850"))
                {
                    // Same construction pattern as the analog treble field at the top. Its number,
                    // 27, places it far below the other fields of this type, which sit at 107 or
                    // in the 300s.
                    this.radProfAudioSettingsDigital_A7850 = new AcpRangeField<int, String>(0, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "RadProfAudioSettingsDigital_A7850", CommonResources.AcgResources.ID_TREBLECONTROLDIGITALHIGHFREQUENCYBANDRADIO, LegacyTitles.RadProfAudioSettingsDigital_A7850LegacyTitles);
                    this.radProfAudioSettingsDigital_A7850.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radProfAudioSettingsDigital_A7850.DataTransferOrder = 27;
                    this.radProfAudioSettingsDigital_A7850.ShowHexValue = false;
                }
                // 2.3.1          20210603
                if (producerFields.Contains("RadProfAudioSettingsDigitalFixedGain2_A7855"))
                {
                    // The digital pair follows the analog pattern: Gain2 gets 313 here and Gain1
                    // below gets 312, one pair above the analog 311 and 310.
                    this.radProfAudioSettingsDigitalFixedGain2_A7855 = new AcpRangeField<int, String>(0, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "RadProfAudioSettingsDigitalFixedGain2_A7855", CommonResources.AcgResources.ID_EXTERNALMICGAINDIGITALFIXEDGAINACCESSORY, LegacyTitles.RadProfAudioSettingsDigitalFixedGain2_A7855LegacyTitles);
                    this.radProfAudioSettingsDigitalFixedGain2_A7855.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radProfAudioSettingsDigitalFixedGain2_A7855.DataTransferOrder = 313;
                    this.radProfAudioSettingsDigitalFixedGain2_A7855.ShowHexValue = false;
                }
                // 2.3.1          20210603
                if (producerFields.Contains("RadProfAudioSettingsDigitalFixedGain1_A7856"))
                {
                    // Completes the digital pair. 312 puts it just ahead of Gain2's 313 in numeric
                    // order, although it is built after it.
                    this.radProfAudioSettingsDigitalFixedGain1_A7856 = new AcpRangeField<int, String>(0, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "RadProfAudioSettingsDigitalFixedGain1_A7856", CommonResources.AcgResources.ID_INTERNALMICGAINDIGITALFIXEDGAINRADIO, LegacyTitles.RadProfAudioSettingsDigitalFixedGain1_A7856LegacyTitles);
                    this.radProfAudioSettingsDigitalFixedGain1_A7856.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radProfAudioSettingsDigitalFixedGain1_A7856.DataTransferOrder = 312;
                    this.radProfAudioSettingsDigitalFixedGain1_A7856.ShowHexValue = false;
                }
                if (producerFields.Contains("RadProfAlertTonesMinimumAudioVolume_A8517"))
                {
                    // AcpSimpleRangeField takes a different argument list from AcpRangeField. It
                    // starts with the default value, then owner, name and title, then two nulls
                    // and the integers 0 and 1. No converter object and no legacy titles are
                    // passed. This field starts at 0.
                    this.radProfAlertTonesMinimumAudioVolume_A8517 = new AcpSimpleRangeField(0, this, "RadProfAlertTonesMinimumAudioVolume_A8517",
                        CommonResources.AcgResources.ID_VOLUMECONTROLMINIMUMAUDIOVOLUME, null, null, 0, 1);
                    // This field uses the Consumer view rather than Professional. Its number, 6,
                    // is one of the lowest assigned in this method, next to the maximum volume
                    // field's 7.
                    this.radProfAlertTonesMinimumAudioVolume_A8517.DifferentiatedUserView = DifferentiatedUserViewType.Consumer;
                    this.radProfAlertTonesMinimumAudioVolume_A8517.DataTransferOrder = 6;
                    this.radProfAlertTonesMinimumAudioVolume_A8517.ShowHexValue = false;
                }
                if (producerFields.Contains("RadProfAudioSettingsRSMVoiceAmpVolume"))
                {
                    // Same AcpSimpleRangeField shape as the minimum volume field, with identical
                    // trailing null, null, 0, 1 arguments. The starting value is 175 instead of 0.
                    this.radProfAudioSettingsRSMVoiceAmpVolume = new AcpSimpleRangeField(175, this, "RadProfAudioSettingsRSMVoiceAmpVolume", CommonResources.AcgResources.ID_RSMVOICEAMPVOLUME, null, null, 0, 1);
                    this.radProfAudioSettingsRSMVoiceAmpVolume.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Consumer;//CR#2.67.4
                    // This field gets 331. The feedback suppression flag at the end of the method
                    // gets 330, so the two hold adjacent numbers, and changing one should be
                    // checked against the other.
                    this.radProfAudioSettingsRSMVoiceAmpVolume.DataTransferOrder = 331;//330 && 331 //Feature: 191817
                    this.radProfAudioSettingsRSMVoiceAmpVolume.ShowHexValue = false;
                }
                //2.39  //CR # 1.43.4, 1.47.1  20210802  added for limiter pritatro and supervisory
                if (producerFields.Contains("RadProfAudioSettingsOutput_A8679"))
                {
                    // Professional range field built with the usual converter. Its number, 323,
                    // falls in the 320–329 run that also holds the gain-control totals, the
                    // accessory output and the transmit frequency bands.
                    this.radProfAudioSettingsOutput_A8679 = new AcpRangeField<int, String>(0, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "RadProfAudioSettingsOutput_A8679", CommonResources.AcgResources.ID_AGCAGCGAINCONTROLOUTPUTRADIO, LegacyTitles.RadProfAudioSettingsOutput_A8679LegacyTitles);
                    this.radProfAudioSettingsOutput_A8679.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radProfAudioSettingsOutput_A8679.DataTransferOrder = 323;
                    this.radProfAudioSettingsOutput_A8679.ShowHexValue = false;
                }
                //CR 1.46.1 not in supervisory sheet in 0.03  20210720
                // Securenet
                if (producerFields.Contains("RadProfAudioSettingsSecurenet_A9097"))
                {
                    // Range field of the same kind as the analog and digital treble fields. Its
                    // number, 29, places it beside those low numbers instead of next to the
                    // Securenet gain fields in the 300s.
                    this.radProfAudioSettingsSecurenet_A9097 = new AcpRangeField<int, String>(0, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "RadProfAudioSettingsSecurenet_A9097", CommonResources.AcgResources.ID_TREBLECONTROLSECURENETHIGHFREQUENCYBANDRADIO, LegacyTitles.RadProfAudioSettingsSecurenet_A9097LegacyTitles);
                    this.radProfAudioSettingsSecurenet_A9097.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radProfAudioSettingsSecurenet_A9097.DataTransferOrder = 29;
                    this.radProfAudioSettingsSecurenet_A9097.ShowHexValue = false;
                }
                // CR 79552 - SECURENET FEATURE - MAIN SECURENET
                if (producerFields.Contains("RadProfAudioSettingsSecurenetAGC2_A9098"))
                {
                    // AcpField<bool> takes no converter. Its arguments are the default value,
                    // owner, name, title and legacy titles. This flag starts true, as do the other
                    // AGC flags in this method.
                    this.radProfAudioSettingsSecurenetAGC2_A9098 = new AcpField<bool>(true, this, "RadProfAudioSettingsSecurenetAGC2_A9098", CommonResources.AcgResources.ID_EXTERNALMICGAINSECURENETAGCACCESSORY, LegacyTitles.RadProfAudioSettingsSecurenetAGC2_A9098LegacyTitles);
                    this.radProfAudioSettingsSecurenetAGC2_A9098.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    // 305 for AGC2, with the AGC1 flag below at 304, again numbered against the
                    // block order.
                    this.radProfAudioSettingsSecurenetAGC2_A9098.DataTransferOrder = 305;
                }
                if (producerFields.Contains("RadProfAudioSettingsSecurenetAGC1_A9099"))
                {
                    // With its sibling, completes the 300–305 run of AGC flags. The analog and
                    // digital AGC flags built further down hold 300 to 303.
                    this.radProfAudioSettingsSecurenetAGC1_A9099 = new AcpField<bool>(true, this, "RadProfAudioSettingsSecurenetAGC1_A9099", CommonResources.AcgResources.ID_INTERNALMICGAINSECURENETAGCRADIO, LegacyTitles.RadProfAudioSettingsSecurenetAGC1_A9099LegacyTitles);
                    this.radProfAudioSettingsSecurenetAGC1_A9099.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radProfAudioSettingsSecurenetAGC1_A9099.DataTransferOrder = 304;
                }
                if (producerFields.Contains("RadProfAudioSettingsSecurenetFixedGain1_A9100"))
                {
                    // Here the Securenet fixed-gain pair is numbered in block order, Gain1 at 314
                    // and Gain2 at 315, unlike the analog and digital pairs above.
                    this.radProfAudioSettingsSecurenetFixedGain1_A9100 = new AcpRangeField<int, String>(0, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "RadProfAudioSettingsSecurenetFixedGain1_A9100", CommonResources.AcgResources.ID_INTERNALMICGAINSECURENETFIXEDGAINRADIO, LegacyTitles.RadProfAudioSettingsSecurenetFixedGain1_A9100LegacyTitles);
                    this.radProfAudioSettingsSecurenetFixedGain1_A9100.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radProfAudioSettingsSecurenetFixedGain1_A9100.DataTransferOrder = 314;
                    this.radProfAudioSettingsSecurenetFixedGain1_A9100.ShowHexValue = false;
                }
                if (producerFields.Contains("RadProfAudioSettingsSecurenetFixedGain2_A9101"))
                {
                    // Same construction as Gain1, with a default of 0 and the Professional view.
                    // Only the name, title, legacy titles and number differ.
                    this.radProfAudioSettingsSecurenetFixedGain2_A9101 = new AcpRangeField<int, String>(0, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "RadProfAudioSettingsSecurenetFixedGain2_A9101", CommonResources.AcgResources.ID_EXTERNALMICGAINSECURENETFIXEDGAINACCESSORY, LegacyTitles.RadProfAudioSettingsSecurenetFixedGain2_A9101LegacyTitles);
                    this.radProfAudioSettingsSecurenetFixedGain2_A9101.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radProfAudioSettingsSecurenetFixedGain2_A9101.DataTransferOrder = 315;
                    this.radProfAudioSettingsSecurenetFixedGain2_A9101.ShowHexValue = false;
                }
                if (producerFields.Contains("RadProfAudioSettingsTotal_A9394"))
                {
                    // Starts at 6 rather than 0, the only AcpRangeField<int, String> in this
                    // method with a non-zero default. The accessory total built later as
                    // AcpRangeField<int, int> also starts at 6.
                    this.radProfAudioSettingsTotal_A9394 = new AcpRangeField<int, String>(6, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "RadProfAudioSettingsTotal_A9394", CommonResources.AcgResources.ID_AGCAGCGAINCONTROLTOTALRADIO, LegacyTitles.RadProfAudioSettingsTotal_A9394LegacyTitles);
                    this.radProfAudioSettingsTotal_A9394.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radProfAudioSettingsTotal_A9394.DataTransferOrder = 320;
                    this.radProfAudioSettingsTotal_A9394.ShowHexValue = false;
                }
                //CR#1.21.1 start
                //FR 136372
                if (producerFields.Contains("RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294"))
                {
                    // This flag and the external-mic flag below both end in _A22294 but use
                    // different name strings. Each is therefore matched and created independently:
                    // a list holding only one of the names yields only that field. Both start
                    // false.
                    this.radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294 = new AcpField<bool>(false, this, "RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294", CommonResources.AcgResources.ID_NOISEREDUCTIONCUSTOMNOISEREDUCTIONRADIO, LegacyTitles.RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294LegacyTitles);
                    this.radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    // The internal and external custom enables take 24 and 25, just after the
                    // noise-reduction level selections at 20 to 23.
                    this.radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.DataTransferOrder = 24;  //For 3.09
                }
                //FR 142449
                if (producerFields.Contains("RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294"))
                {
                    // Built exactly like the internal-mic enable above, with the accessory title
                    // resource. It is numbered one above it.
                    this.radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294 = new AcpField<bool>(false, this, "RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294", CommonResources.AcgResources.ID_NOISEREDUCTIONCUSTOMNOISEREDUCTIONACCESSORY, LegacyTitles.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294LegacyTitles);
                    this.radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.DataTransferOrder = 25;  //For 3.09
                }
                //CR#1.21.1 end
                //CR#1.25.2 start
                //FR 142994
                if (producerFields.Contains("RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715"))
                {
                    // Bool starting false with legacy titles. 316 sits next to the 317 given to
                    // the accessory balance flag further down.
                    this.radioProfileAudioSettingsTxDigitalAnalogBalance_A37715 =
                        new AcpField<bool>(false, this, "RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715",
                        CommonResources.AcgResources.ID_DIGITALANALOGBALANCERADIO, LegacyTitles.RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715LegacyTitles);
                    this.radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.DataTransferOrder = 316;  //For 3.09
                }
                // 2.6.1          20210707
                if (producerFields.Contains("RadioProfilesAudioSettingsMicHWAGC_A37722"))
                {
                    // Built without a legacy titles argument, unlike the bool fields above it.
                    this.radioProfilesAudioSettingsMicHWAGC_A37722 = new AcpField<bool>(false, this, "RadioProfilesAudioSettingsMicHWAGC_A37722", CommonResources.AcgResources.ID_MICHWAGC);
                    this.radioProfilesAudioSettingsMicHWAGC_A37722.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Neither;
                    // A negative number paired with the Neither view. Only three fields here get
                    // -1: this one, the global noise-reduction enable and the feedback suppression
                    // time. All other fields get non-negative numbers, and apart from those three
                    // no two fields in this method share a number.
                    this.radioProfilesAudioSettingsMicHWAGC_A37722.DataTransferOrder = -1;  
                }
                //CR#1.25.2 end
                //FR 144640
                if (producerFields.Contains("RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292"))
                {
                    // AcpListField takes the initial value first, then owner, name, title, the LOV
                    // string table for its choices and the legacy titles. This general level
                    // starts at 1, as does the external-mic one below, while the intelligent
                    // accessory variant starts at 0.
                    this.radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292 =
                        new AcpListField(1, this, "RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292",
                        CommonResources.AcgResources.ID_NOISEREDUCTIONBACKGROUNDNOISEREDUCTIONLEVELRADIO, LOVs.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292LovStrs, LegacyTitles.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292LegacyTitles);
                    this.radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.DataTransferOrder = 23;  //For 3.09
                }
                //FR 143997
                if (producerFields.Contains("RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291"))
                {
                    // Same list construction as the internal-mic level, with accessory resources.
                    // Its number, 22, sits just below the internal level's 23.
                    this.radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291 =
                        new AcpListField(1, this, "RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291",
                        CommonResources.AcgResources.ID_NOISEREDUCTIONBACKGROUNDNOISEREDUCTIONLEVELACCESSORY, LOVs.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291LovStrs, LegacyTitles.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291LegacyTitles);
                    this.radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.DataTransferOrder = 22;  //For 3.09
                }
                //FR#1.24.1 Start
                //FR 145209
                if (producerFields.Contains("RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection"))
                {
                    // This name has no numeric suffix. Contains still needs the exact literal, and
                    // the LOVs and LegacyTitles members used here are named from the same base.
                    this.radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection =
                        new AcpListField(0, this, "RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection",
                        CommonResources.AcgResources.ID_NOISEREDUCTIONBACKGROUNDNOISEREDUCTIONLEVELINTELLIGENTACCESSORY, LOVs.RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelectionLovStrs,
                        LegacyTitles.RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelectionLegacyTitles);
                    this.radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    // 28 falls between the digital treble field at 27 and the Securenet treble
                    // field at 29, apart from the other level selections at 20 to 23.
                    this.radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection.DataTransferOrder = 28;//For 3.09
                }
                //FR#1.24.1 End
                //FR 144513
                if (producerFields.Contains("RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194"))
                {
                    // The internal wind level starts at 1, while the external and intelligent
                    // external wind levels below start at 0. The general levels above follow the
                    // same 1, 1, 0 split except for the external one, which starts at 1.
                    this.radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194 =
                        new AcpListField(1, this, "RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194",
                        CommonResources.AcgResources.ID_NOISEREDUCTIONWINDNOISEREDUCTIONLEVELRADIO, LOVs.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194LovStrs, LegacyTitles.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194LegacyTitles);
                    this.radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.DataTransferOrder = 21;//For 3.09
                }
                //FR 143511
                if (producerFields.Contains("RadProfExternalMicWindNoiseReductionLevelSelection_A21511"))
                {
                    // This name omits the AudioSettings part carried by its internal counterpart.
                    // It is matched exactly as written here, so the list must contain this form.
                    this.radProfExternalMicWindNoiseReductionLevelSelection_A21511 =
                        new AcpListField(0, this, "RadProfExternalMicWindNoiseReductionLevelSelection_A21511",
                        CommonResources.AcgResources.ID_NOISEREDUCTIONWINDNOISEREDUCTIONLEVELACCESSORY, LOVs.RadProfExternalMicWindNoiseReductionLevelSelection_A21511LovStrs, LegacyTitles.RadProfExternalMicWindNoiseReductionLevelSelection_A21511LegacyTitles);
                    this.radProfExternalMicWindNoiseReductionLevelSelection_A21511.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    // The external wind level gets 20, the lowest of the noise-reduction level
                    // numbers, just under the internal wind level's 21.
                    this.radProfExternalMicWindNoiseReductionLevelSelection_A21511.DataTransferOrder = 20;//For 3.09
                }
                //FR#1.24.1 Start
                //FR 145090
                if (producerFields.Contains("RadProfIntelligentExternalMicWindNoiseReductionLevelSelection"))
                {
                    // 31 is the highest of the noise-reduction list numbers and stands apart from
                    // 20 to 23 and 28.
                    this.radProfIntelligentExternalMicWindNoiseReductionLevelSelection =
                        new AcpListField(0, this, "RadProfIntelligentExternalMicWindNoiseReductionLevelSelection",
                        CommonResources.AcgResources.ID_NOISEREDUCTIONWINDNOISEREDUCTIONLEVELINTELLIGENTACCESSORY, LOVs.RadProfIntelligentExternalMicWindNoiseReductionLevelSelectionLovStrs,
                        LegacyTitles.RadProfIntelligentExternalMicWindNoiseReductionLevelSelectionLegacyTitles);
                    this.radProfIntelligentExternalMicWindNoiseReductionLevelSelection.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radProfIntelligentExternalMicWindNoiseReductionLevelSelection.DataTransferOrder = 31;//For 3.09
                }
                //FR#1.24.1 End
                // 2.3.1          20210603

                if (producerFields.Contains("RadProfAudioSettingsAnalogAGC1_A7440"))
                {
                    // The four AGC flags are built in the order analog AGC1, digital AGC1, analog
                    // AGC2, digital AGC2, but numbered 300, 302, 301 and 303. Each starts true,
                    // unlike the noise-reduction and balance flags, which start false.
                    this.radProfAudioSettingsAnalogAGC1_A7440 = new AcpField<bool>(true, this, "RadProfAudioSettingsAnalogAGC1_A7440", CommonResources.AcgResources.ID_INTERNALMICGAINANALOGAGCRADIO, LegacyTitles.RadProfAudioSettingsAnalogAGC1_A7440LegacyTitles);
                    this.radProfAudioSettingsAnalogAGC1_A7440.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radProfAudioSettingsAnalogAGC1_A7440.DataTransferOrder = 300;
                }
                // 2.3.1          20210603
                if (producerFields.Contains("RadProfAudioSettingsDigitalAGC1_A7854"))
                {
                    // Digital AGC1 takes 302, so it sorts after the analog AGC2 built in the next
                    // block.
                    this.radProfAudioSettingsDigitalAGC1_A7854 = new AcpField<bool>(true, this, "RadProfAudioSettingsDigitalAGC1_A7854", CommonResources.AcgResources.ID_INTERNALMICGAINDIGITALAGCRADIO, LegacyTitles.RadProfAudioSettingsDigitalAGC1_A7854LegacyTitles);
                    this.radProfAudioSettingsDigitalAGC1_A7854.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radProfAudioSettingsDigitalAGC1_A7854.DataTransferOrder = 302;
                }
                // 2.3.1          20210603
                if (producerFields.Contains("RadProfAudioSettingsAnalogAGC2_A7439"))
                {
                    // Analog AGC2 takes 301, between the two AGC1 flags.
                    this.radProfAudioSettingsAnalogAGC2_A7439 = new AcpField<bool>(true, this, "RadProfAudioSettingsAnalogAGC2_A7439", CommonResources.AcgResources.ID_EXTERNALMICGAINANALOGAGCACCESSORY, LegacyTitles.RadProfAudioSettingsAnalogAGC2_A7439LegacyTitles);
                    this.radProfAudioSettingsAnalogAGC2_A7439.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radProfAudioSettingsAnalogAGC2_A7439.DataTransferOrder = 301;
                }
                // 2.3.1          20210603
                if (producerFields.Contains("RadProfAudioSettingsDigitalAGC2_A7853"))
                {
                    // Digital AGC2 takes 303, closing the run just below the Securenet AGC flags
                    // at 304 and 305.
                    this.radProfAudioSettingsDigitalAGC2_A7853 = new AcpField<bool>(true, this, "RadProfAudioSettingsDigitalAGC2_A7853", CommonResources.AcgResources.ID_EXTERNALMICGAINDIGITALAGCACCESSORY, LegacyTitles.RadProfAudioSettingsDigitalAGC2_A7853LegacyTitles);
                    this.radProfAudioSettingsDigitalAGC2_A7853.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radProfAudioSettingsDigitalAGC2_A7853.DataTransferOrder = 303;
                }
                //2.19 GARLEVIK FOUND ISSUE REPORT(FIR) CR # <74012> Update for Noise Reduction FR 161836 2021 07 08
                if (producerFields.Contains("RadProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174"))
                {
                    // Built with only a title and no legacy titles. Like the hardware AGC flag, it
                    // gets the Neither view and -1.
                    this.radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174 =
                       new AcpField<bool>(false, this, "RadProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174",
                        CommonResources.AcgResources.ID_NOISEREDUCTIONCUSTOMGLOBALNOISEREDUCTIONENABLE);
                    this.radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174.DifferentiatedUserView = DifferentiatedUserViewType.Neither;
                    this.radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadProfAudioSettingsMaximumAudioVolume_A19577"))
                {
                    // A starting value of 255, the largest default passed in this method. The
                    // argument shape matches the other AcpSimpleRangeField volume fields.
                    this.radProfAudioSettingsMaximumAudioVolume_A19577 = new AcpSimpleRangeField(255, this, "RadProfAudioSettingsMaximumAudioVolume_A19577",
                        CommonResources.AcgResources.ID_VOLUMECONTROLMAXIMUMAUDIOVOLUME, null, null, 0, 1);
                    // One of three fields given the Both view here, together with the Bluetooth
                    // gain level and the feedback suppression flag.
                    this.radProfAudioSettingsMaximumAudioVolume_A19577.DifferentiatedUserView = DifferentiatedUserViewType.Both; //Feature 191817
                    this.radProfAudioSettingsMaximumAudioVolume_A19577.DataTransferOrder = 7;
                    this.radProfAudioSettingsMaximumAudioVolume_A19577.ShowHexValue = false;
                }
                //2.39  2.49
                if (producerFields.Contains("RadProfAudioSettingsBluetoothMicGainLevel_41989"))
                {
                    // AcpCustomRangeField takes the default, owner, name, title and two nulls,
                    // with no trailing integers. It starts at 0. Unlike the feedback suppression
                    // time field at the end, it gets no custom value entries.
                    this.radProfAudioSettingsBluetoothMicGainLevel_41989 = new AcpCustomRangeField(0, this, "RadProfAudioSettingsBluetoothMicGainLevel_41989",
                        CommonResources.AcgResources.ID_BLUETOOTHMICGAINLEVELDB, null, null);
                    this.radProfAudioSettingsBluetoothMicGainLevel_41989.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;//Feature 191817
                    this.radProfAudioSettingsBluetoothMicGainLevel_41989.DataTransferOrder = 59;
                    this.radProfAudioSettingsBluetoothMicGainLevel_41989.ShowHexValue = false;
                }
                //2.39
                if (producerFields.Contains("RadProfAudioSettingsIntMicPassAlarmFilter_A42382"))
                {
                    // The first of three pass-alarm filter flags, one each for the internal,
                    // external and intelligent external microphone names. Each starts false in the
                    // Professional view.
                    this.radProfAudioSettingsIntMicPassAlarmFilter_A42382 = new AcpField<bool>(false, this, "RadProfAudioSettingsIntMicPassAlarmFilter_A42382",
                       CommonResources.AcgResources.ID_NOISEREDUCTIONPASSALARMFILTERRADIO, LegacyTitles.RadProfAudioSettingsIntMicPassAlarmFilter_A42382LegacyTitles);
                    // The internal and external filters take 60 and 61, directly after the
                    // Bluetooth gain level's 59.
                    this.radProfAudioSettingsIntMicPassAlarmFilter_A42382.DifferentiatedUserView = DifferentiatedUserViewType.Professional;
                    this.radProfAudioSettingsIntMicPassAlarmFilter_A42382.DataTransferOrder = 60;
                }
                //2.39
                if (producerFields.Contains("RadProfAudioSettingsExternalMicPassAlarmFilter_A42386"))
                {
                    // Same construction as the internal filter, with the accessory title and
                    // legacy titles.
                    this.radProfAudioSettingsExternalMicPassAlarmFilter_A42386 = new AcpField<bool>(false, this, "RadProfAudioSettingsExternalMicPassAlarmFilter_A42386",
                       CommonResources.AcgResources.ID_NOISEREDUCTIONPASSALARMFILTERACCESSORY, LegacyTitles.RadProfAudioSettingsExternalMicPassAlarmFilter_A42386LegacyTitles);
                    this.radProfAudioSettingsExternalMicPassAlarmFilter_A42386.DifferentiatedUserView = DifferentiatedUserViewType.Professional;
                    this.radProfAudioSettingsExternalMicPassAlarmFilter_A42386.DataTransferOrder = 61;
                }
                //2.39
                if (producerFields.Contains("RadProfAudioSettingsIntelligentExternalMicPassAlarmFilter"))
                {
                    // The intelligent variant jumps to 66. Numbers 62 to 65 go to the SAM mode and
                    // microphone auto and overload list fields built later.
                    this.radProfAudioSettingsIntelligentExternalMicPassAlarmFilter = new AcpField<bool>(false, this, "RadProfAudioSettingsIntelligentExternalMicPassAlarmFilter",
                       CommonResources.AcgResources.ID_NOISEREDUCTIONPASSALARMFILTERINTELLIGENTACCESSORY, LegacyTitles.RadProfAudioSettingsIntelligentExternalMicPassAlarmFilterLegacyTitles);
                    this.radProfAudioSettingsIntelligentExternalMicPassAlarmFilter.DifferentiatedUserView = DifferentiatedUserViewType.Professional;
                    this.radProfAudioSettingsIntelligentExternalMicPassAlarmFilter.DataTransferOrder = 66;
                }
                // 2.10.3 Change to alignment with the expand of the LOV.
                if (producerFields.Contains("NoiseReductionGroupSettingRadio_42584"))
                 {
                    // AcpSparseLOVField inserts a ConstraintHelper.SparseConverter, built from an
                    // index table and an id table for this setting, before the usual owner, name,
                    // title and LOV strings. Each block builds its own converter, so no two sparse
                    // fields share one. The starting value is 0 and no legacy titles are passed.
                    this.noiseReductionGroupSettingRadio_42584 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexNoiseReductionGroupSettingRadio_42584LovStrs, LOVs.idNoiseReductionGroupSettingRadio_42584LovStrs), this, "NoiseReductionGroupSettingRadio_42584",
                        CommonResources.AcgResources.ID_MICROPHONETXSETTINGSNOISEREDUCTIONGROUPSETTINGRADIO, LOVs.NoiseReductionGroupSettingRadio_42584LovStrs);

                    // The three noise-reduction group settings are the Advanced-view fields with
                    // the lowest numbers, 1, 2 and 3. The section itself is also given
                    // DataTransferOrder 1 at the end, but that is set on the section object, not
                    // on this field.
                    this.noiseReductionGroupSettingRadio_42584.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    this.noiseReductionGroupSettingRadio_42584.DataTransferOrder = 1;
                 }
                if (producerFields.Contains("NoiseReductionGroupSettingAccessory_42585"))
                {
                    // Same sparse construction for the accessory name, with its own index, id and
                    // LOV tables.
                    this.noiseReductionGroupSettingAccessory_42585 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexNoiseReductionGroupSettingAccessory_42585LovStrs, LOVs.idNoiseReductionGroupSettingAccessory_42585LovStrs), this, "NoiseReductionGroupSettingAccessory_42585",
                        CommonResources.AcgResources.ID_MICROPHONETXSETTINGSNOISEREDUCTIONGROUPSETTINGACCESSORY, LOVs.NoiseReductionGroupSettingAccessory_42585LovStrs);

                    this.noiseReductionGroupSettingAccessory_42585.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    this.noiseReductionGroupSettingAccessory_42585.DataTransferOrder = 2;
                }

                if (producerFields.Contains("NoiseReductionGroupSettingIntelligentAccessory"))
                {
                    // The intelligent accessory name has no numeric suffix. Its index and id
                    // tables follow the same naming, and it takes 3.
                    this.noiseReductionGroupSettingIntelligentAccessory = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexNoiseReductionGroupSettingIntelligentAccessoryLovStrs, LOVs.idNoiseReductionGroupSettingIntelligentAccessoryLovStrs), this, "NoiseReductionGroupSettingIntelligentAccessory", CommonResources.AcgResources.ID_MICROPHONETXSETTINGSNOISEREDUCTIONGROUPSETTINGINTELLIGENTACCESSORY, LOVs.NoiseReductionGroupSettingIntelligentAccessoryLovStrs);
                    this.noiseReductionGroupSettingIntelligentAccessory.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
                    this.noiseReductionGroupSettingIntelligentAccessory.DataTransferOrder = 3;
                }

                if (producerFields.Contains("AudioEqualizationGroupSettingRadio_42604"))
                {
                    // The equalization list fields pass only LOV strings, with no legacy titles,
                    // and start at 0. The names ending 42604 and 42613 both begin
                    // AudioEqualizationGroupSettingRadio but are distinct strings. They fill
                    // different fields with different title resources: a speaker resource here and
                    // a microphone resource at 42613.
                    this.audioEqualizationGroupSettingRadio_42604 = new AcpListField(0, this, "AudioEqualizationGroupSettingRadio_42604", CommonResources.AcgResources.ID_SPEAKERRXSETTINGSSPEAKERAUDIOEQUALIZATIONGROUPSETTINGRADIO, LOVs.AudioEqualizationGroupSettingRadio_42604LovStrs);
                    // Consumer view. The speaker pair takes 26 and 108, and the microphone pair
                    // further down takes 205 and 206.
                    this.audioEqualizationGroupSettingRadio_42604.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Consumer;
                    this.audioEqualizationGroupSettingRadio_42604.DataTransferOrder = 26;//For 3.09
                }

                if (producerFields.Contains("AudioEqualizationGroupSettingAccessory_42605"))
                {
                    // Accessory speaker equalization, built like the radio one. Its number, 108,
                    // sits right after the analog treble field's 107.
                    this.audioEqualizationGroupSettingAccessory_42605 = new AcpListField(0, this, "AudioEqualizationGroupSettingAccessory_42605", CommonResources.AcgResources.ID_SPEAKERRXSETTINGSSPEAKERAUDIOEQUALIZATIONGROUPSETTINGACCESSORY, LOVs.AudioEqualizationGroupSettingAccessory_42605LovStrs);
                    this.audioEqualizationGroupSettingAccessory_42605.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Consumer;
                    this.audioEqualizationGroupSettingAccessory_42605.DataTransferOrder = 108;//For 3.09
                }
                if (producerFields.Contains("GainSensitivityGroupSettingRadio_42608"))
                {
                    // The gain sensitivity group settings share the Advanced view with the
                    // noise-reduction groups and take 203 and 204.
                    this.gainSensitivityGroupSettingRadio_42608 = new AcpListField(0, this, "GainSensitivityGroupSettingRadio_42608", CommonResources.AcgResources.ID_MICROPHONETXSETTINGSGAINSENSITIVITYGROUPSETTINGRADIO, LOVs.GainSensitivityGroupSettingRadio_42608LovStrs);
                    this.gainSensitivityGroupSettingRadio_42608.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    this.gainSensitivityGroupSettingRadio_42608.DataTransferOrder = 203;
                }
                if (producerFields.Contains("GainSensitivityGroupSettingAccessory_42610"))
                {
                    // Same list construction as the radio gain sensitivity field, with accessory
                    // resources and the next number.
                    this.gainSensitivityGroupSettingAccessory_42610 = new AcpListField(0, this, "GainSensitivityGroupSettingAccessory_42610", CommonResources.AcgResources.ID_MICROPHONETXSETTINGSGAINSENSITIVITYGROUPSETTINGACCESSORY, LOVs.GainSensitivityGroupSettingAccessory_42610LovStrs);
                    this.gainSensitivityGroupSettingAccessory_42610.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    this.gainSensitivityGroupSettingAccessory_42610.DataTransferOrder = 204;
                }

                if (producerFields.Contains("AudioEqualizationGroupSettingRadio_42613"))
                {
                    // Microphone equalization for the radio name, Consumer view, starting at 0 and
                    // numbered 205.
                    this.audioEqualizationGroupSettingRadio_42613 = new AcpListField(0, this, "AudioEqualizationGroupSettingRadio_42613", CommonResources.AcgResources.ID_MICROPHONETXSETTINGSMICROPHONEAUDIOEQUALIZATIONGROUPSETTINGRADIO, LOVs.AudioEqualizationGroupSettingRadio_42613LovStrs);
                    this.audioEqualizationGroupSettingRadio_42613.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Consumer;
                    this.audioEqualizationGroupSettingRadio_42613.DataTransferOrder = 205;//For 3.09
                }

                if (producerFields.Contains("AudioEqualizationGroupSettingAccessory_42614"))
                {
                    // Accessory counterpart at 206, immediately after the radio one.
                    this.audioEqualizationGroupSettingAccessory_42614 = new AcpListField(0, this, "AudioEqualizationGroupSettingAccessory_42614", CommonResources.AcgResources.ID_MICROPHONETXSETTINGSMICROPHONEAUDIOEQUALIZATIONGROUPSETTINGACCESSORY, LOVs.AudioEqualizationGroupSettingAccessory_42614LovStrs);
                    this.audioEqualizationGroupSettingAccessory_42614.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Consumer;
                    this.audioEqualizationGroupSettingAccessory_42614.DataTransferOrder = 206;//For 3.09
                }
                if (producerFields.Contains("LowFrequencyBandRadio_42638"))
                {
                    // From here on, range fields are AcpRangeField<int, int>. They pass null where
                    // the earlier ones pass a converter object and give no legacy titles. Each
                    // starts at 0 unless stated otherwise.
                    this.lowFrequencyBandRadio_42638 = new AcpRangeField<int, int>(0, null, this, "LowFrequencyBandRadio_42638", CommonResources.AcgResources.ID_MICROPHONETXSETTINGSLOWFREQUENCYBANDRADIO);
                    this.lowFrequencyBandRadio_42638.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.lowFrequencyBandRadio_42638.DataTransferOrder = 324;//For 3.09
                    // Same ShowHexValue setting as the this-qualified lines elsewhere. The
                    // unqualified name refers to the same field.
                    lowFrequencyBandRadio_42638.ShowHexValue = false;
                }
                if (producerFields.Contains("LowFrequencyBandAccessory_42639"))
                {
                    // The low, mid and high transmit bands are built radio then accessory and take
                    // 324 through 329 in block order.
                    this.lowFrequencyBandAccessory_42639 = new AcpRangeField<int, int>(0, null, this, "LowFrequencyBandAccessory_42639", CommonResources.AcgResources.ID_MICROPHONETXSETTINGSLOWFREQUENCYBANDACCESSORY);
                    this.lowFrequencyBandAccessory_42639.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.lowFrequencyBandAccessory_42639.DataTransferOrder = 325;//For 3.09
                    lowFrequencyBandAccessory_42639.ShowHexValue = false;
                }
                if (producerFields.Contains("MidFrequencyBandRadio_42640"))
                {
                    // Mid band for the radio name, numbered 326, between the low accessory and mid
                    // accessory fields.
                    this.midFrequencyBandRadio_42640 = new AcpRangeField<int, int>(0, null, this, "MidFrequencyBandRadio_42640", CommonResources.AcgResources.ID_MICROPHONETXSETTINGSMIDFREQUENCYBANDRADIO);
                    this.midFrequencyBandRadio_42640.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.midFrequencyBandRadio_42640.DataTransferOrder = 326;//For 3.09
                    midFrequencyBandRadio_42640.ShowHexValue = false;
                }
                if (producerFields.Contains("MidFrequencyBandAccessory_42641"))
                {
                    this.midFrequencyBandAccessory_42641 = new AcpRangeField<int, int>(0, null, this, "MidFrequencyBandAccessory_42641", CommonResources.AcgResources.ID_MICROPHONETXSETTINGSMIDFREQUENCYBANDACCESSORY);
                    this.midFrequencyBandAccessory_42641.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.midFrequencyBandAccessory_42641.DataTransferOrder = 327;//For 3.09
                    midFrequencyBandAccessory_42641.ShowHexValue = false;
                }
                if (producerFields.Contains("HighFrequencyBandRadio_42642"))
                {
                    // High band, radio then accessory, ending the transmit band run at 328 and
                    // 329.
                    this.highFrequencyBandRadio_42642 = new AcpRangeField<int, int>(0, null, this, "HighFrequencyBandRadio_42642", CommonResources.AcgResources.ID_MICROPHONETXSETTINGSHIGHFREQUENCYBANDRADIO);
                    this.highFrequencyBandRadio_42642.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.highFrequencyBandRadio_42642.DataTransferOrder = 328;//For 3.09
                    highFrequencyBandRadio_42642.ShowHexValue = false;
                }
                if (producerFields.Contains("HighFrequencyBandAccessory_42643"))
                {
                    this.highFrequencyBandAccessory_42643 = new AcpRangeField<int, int>(0, null, this, "HighFrequencyBandAccessory_42643", CommonResources.AcgResources.ID_MICROPHONETXSETTINGSHIGHFREQUENCYBANDACCESSORY);
                    this.highFrequencyBandAccessory_42643.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.highFrequencyBandAccessory_42643.DataTransferOrder = 329;//For 3.09
                    highFrequencyBandAccessory_42643.ShowHexValue = false;
                }
                if (producerFields.Contains("AGCGainControlOutputAccessory_42644"))
                {
                    // The accessory output gets 322 and the accessory total below gets 321. The
                    // radio total and output built earlier got 320 and 323, so the four
                    // gain-control fields fill 320 to 323.
                    this.aGCGainControlOutputAccessory_42644 = new AcpRangeField<int, int>(0, null, this, "AGCGainControlOutputAccessory_42644", CommonResources.AcgResources.ID_MICROPHONETXSETTINGSAGCGAINCONTROLOUTPUTACCESSORY);
                    this.aGCGainControlOutputAccessory_42644.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.aGCGainControlOutputAccessory_42644.DataTransferOrder = 322;//For 3.09
                    aGCGainControlOutputAccessory_42644.ShowHexValue = false;
                }
                if (producerFields.Contains("AGCGainControlTotalAccessory_42645"))
                {
                    // Starts at 6, matching the radio total built with the other range field type.
                    // Every other range field of this type starts at 0, except the receive totals
                    // at 15.
                    this.aGCGainControlTotalAccessory_42645 = new AcpRangeField<int, int>(6, null, this, "AGCGainControlTotalAccessory_42645", CommonResources.AcgResources.ID_MICROPHONETXSETTINGSAGCGAINCONTROLTOTALACCESSORY);
                    this.aGCGainControlTotalAccessory_42645.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.aGCGainControlTotalAccessory_42645.DataTransferOrder = 321;//For 3.09
                    aGCGainControlTotalAccessory_42645.ShowHexValue = false;
                }
                //2.3.1          20210603
                if (producerFields.Contains("AnalogLowFrequencyBandAccessory_42647"))
                {
                    // The speaker analog band group builds low accessory, mid radio, mid accessory
                    // and high accessory, numbered 179 to 182 in block order.
                    this.analogLowFrequencyBandAccessory_42647 = new AcpRangeField<int, int>(0, null, this, "AnalogLowFrequencyBandAccessory_42647", CommonResources.AcgResources.ID_SPEAKERRXSETTINGSANALOGLOWFREQUENCYBANDACCESSORY);
                    this.analogLowFrequencyBandAccessory_42647.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.analogLowFrequencyBandAccessory_42647.DataTransferOrder = 179;//For 3.09
                    analogLowFrequencyBandAccessory_42647.ShowHexValue = false;
                }
                if (producerFields.Contains("AnalogMidFrequencyBandRadio_42648"))
                {
                    // Mid band for the radio name, 180, the only radio entry in this analog group.
                    this.analogMidFrequencyBandRadio_42648 = new AcpRangeField<int, int>(0, null, this, "AnalogMidFrequencyBandRadio_42648", CommonResources.AcgResources.ID_SPEAKERRXSETTINGSANALOGMIDFREQUENCYBANDRADIO);
                    this.analogMidFrequencyBandRadio_42648.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.analogMidFrequencyBandRadio_42648.DataTransferOrder = 180;//For 3.09
                    analogMidFrequencyBandRadio_42648.ShowHexValue = false;
                }
                if (producerFields.Contains("AnalogMidFrequencyBandAccessory_42649"))
                {
                    this.analogMidFrequencyBandAccessory_42649 = new AcpRangeField<int, int>(0, null, this, "AnalogMidFrequencyBandAccessory_42649", CommonResources.AcgResources.ID_SPEAKERRXSETTINGSANALOGMIDFREQUENCYBANDACCESSORY);
                    this.analogMidFrequencyBandAccessory_42649.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.analogMidFrequencyBandAccessory_42649.DataTransferOrder = 181;//For 3.09
                    analogMidFrequencyBandAccessory_42649.ShowHexValue = false;
                }
                if (producerFields.Contains("AnalogHighFrequencyBandAccessory_42650"))
                {
                    // High accessory band closes the analog group at 182.
                    this.analogHighFrequencyBandAccessory_42650 = new AcpRangeField<int, int>(0, null, this, "AnalogHighFrequencyBandAccessory_42650", CommonResources.AcgResources.ID_SPEAKERRXSETTINGSANALOGHIGHFREQUENCYBANDACCESSORY);
                    this.analogHighFrequencyBandAccessory_42650.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.analogHighFrequencyBandAccessory_42650.DataTransferOrder = 182;//For 3.09
                    analogHighFrequencyBandAccessory_42650.ShowHexValue = false;
                }
                //2.3.1          20210603
                if (producerFields.Contains("DigitalLowFrequencyBandAccessory_42652"))
                {
                    // The digital group mirrors the analog one with the same four name patterns,
                    // numbered 184 to 187.
                    this.digitalLowFrequencyBandAccessory_42652 = new AcpRangeField<int, int>(0, null, this, "DigitalLowFrequencyBandAccessory_42652", CommonResources.AcgResources.ID_SPEAKERRXSETTINGSDIGITALLOWFREQUENCYBANDACCESSORY);
                    this.digitalLowFrequencyBandAccessory_42652.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.digitalLowFrequencyBandAccessory_42652.DataTransferOrder = 184;//For 3.09
                    digitalLowFrequencyBandAccessory_42652.ShowHexValue = false;
                }
                if (producerFields.Contains("DigitalMidFrequencyBandRadio_42653"))
                {
                    // Radio mid band for the digital group, numbered 185.
                    this.digitalMidFrequencyBandRadio_42653 = new AcpRangeField<int, int>(0, null, this, "DigitalMidFrequencyBandRadio_42653", CommonResources.AcgResources.ID_SPEAKERRXSETTINGSDIGITALMIDFREQUENCYBANDRADIO);
                    this.digitalMidFrequencyBandRadio_42653.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.digitalMidFrequencyBandRadio_42653.DataTransferOrder = 185;//For 3.09
                    digitalMidFrequencyBandRadio_42653.ShowHexValue = false;
                }
                if (producerFields.Contains("DigitalMidFrequencyBandAccessory_42654"))
                {
                    this.digitalMidFrequencyBandAccessory_42654 = new AcpRangeField<int, int>(0, null, this, "DigitalMidFrequencyBandAccessory_42654", CommonResources.AcgResources.ID_SPEAKERRXSETTINGSDIGITALMIDFREQUENCYBANDACCESSORY);
                    this.digitalMidFrequencyBandAccessory_42654.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.digitalMidFrequencyBandAccessory_42654.DataTransferOrder = 186;//For 3.09
                    digitalMidFrequencyBandAccessory_42654.ShowHexValue = false;
                }
                if (producerFields.Contains("DigitalHighFrequencyBandAccessory_42655"))
                {
                    // High accessory band closes the digital group at 187.
                    this.digitalHighFrequencyBandAccessory_42655 = new AcpRangeField<int, int>(0, null, this, "DigitalHighFrequencyBandAccessory_42655", CommonResources.AcgResources.ID_SPEAKERRXSETTINGSDIGITALHIGHFREQUENCYBANDACCESSORY);
                    this.digitalHighFrequencyBandAccessory_42655.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.digitalHighFrequencyBandAccessory_42655.DataTransferOrder = 187;//For 3.09
                    digitalHighFrequencyBandAccessory_42655.ShowHexValue = false;
                }
                // 2.3.1          20210603
                if (producerFields.Contains("SecurenetLowFrequencyBandAccessory_42657"))
                {
                    // The Securenet group mirrors it again, numbered 189 to 192.
                    this.securenetLowFrequencyBandAccessory_42657 = new AcpRangeField<int, int>(0, null, this, "SecurenetLowFrequencyBandAccessory_42657", CommonResources.AcgResources.ID_SPEAKERRXSETTINGSSECURENETLOWFREQUENCYBANDACCESSORY);
                    this.securenetLowFrequencyBandAccessory_42657.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.securenetLowFrequencyBandAccessory_42657.DataTransferOrder = 189;//For 3.09
                    securenetLowFrequencyBandAccessory_42657.ShowHexValue = false;
                }
                if (producerFields.Contains("SecurenetMidFrequencyBandRadio_42658"))
                {
                    // Radio mid band for the Securenet group, numbered 190.
                    this.securenetMidFrequencyBandRadio_42658 = new AcpRangeField<int, int>(0, null, this, "SecurenetMidFrequencyBandRadio_42658", CommonResources.AcgResources.ID_SPEAKERRXSETTINGSSECURENETMIDFREQUENCYBANDRADIO);
                    this.securenetMidFrequencyBandRadio_42658.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.securenetMidFrequencyBandRadio_42658.DataTransferOrder = 190;//For 3.09
                    securenetMidFrequencyBandRadio_42658.ShowHexValue = false;
                }
                if (producerFields.Contains("SecurenetMidFrequencyBandAccessory_42659"))
                {
                    this.securenetMidFrequencyBandAccessory_42659 = new AcpRangeField<int, int>(0, null, this, "SecurenetMidFrequencyBandAccessory_42659", CommonResources.AcgResources.ID_SPEAKERRXSETTINGSSECURENETMIDFREQUENCYBANDACCESSORY);
                    this.securenetMidFrequencyBandAccessory_42659.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.securenetMidFrequencyBandAccessory_42659.DataTransferOrder = 191;//For 3.09
                    securenetMidFrequencyBandAccessory_42659.ShowHexValue = false;
                }
                if (producerFields.Contains("SecurenetHighFrequencyBandAccessory_42660"))
                {
                    // High accessory band closes the Securenet group at 192.
                    this.securenetHighFrequencyBandAccessory_42660 = new AcpRangeField<int, int>(0, null, this, "SecurenetHighFrequencyBandAccessory_42660", CommonResources.AcgResources.ID_SPEAKERRXSETTINGSSECURENETHIGHFREQUENCYBANDACCESSORY);
                    this.securenetHighFrequencyBandAccessory_42660.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.securenetHighFrequencyBandAccessory_42660.DataTransferOrder = 192;//For 3.09
                    securenetHighFrequencyBandAccessory_42660.ShowHexValue = false;
                }
                //CR#1.25.2  start
                if (producerFields.Contains("RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661"))
                {
                    // Bool starting false, built without legacy titles. 317 follows the transmit
                    // balance flag's 316.
                    this.radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661 =
                        new AcpField<bool>(false, this, "RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661",
                        CommonResources.AcgResources.ID_MICROPHONETXSETTINGSDIGITALANALOGBALANCEACCESSORY);
                    this.radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.DataTransferOrder = 317;//For 3.09
                }
                //CR#1.25.2  end
                if (producerFields.Contains("RadProfCustomSettingsRadioSAMMode_42672"))
                {
                    // Starts at 2, the only list field in this method with a default above 1. 62
                    // begins the 62–65 run shared with the three microphone mode list fields
                    // below.
                    this.radProfCustomSettingsRadioSAMMode_42672 = new AcpListField(2, this, "RadProfCustomSettingsRadioSAMMode_42672", CommonResources.AcgResources.ID_MICROPHONETXSETTINGSSAMMODERADIO, LOVs.RadProfCustomSettingsRadioSAMMode_42672LovStrs);
                    this.radProfCustomSettingsRadioSAMMode_42672.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;  //Feature 191817
                    this.radProfCustomSettingsRadioSAMMode_42672.DataTransferOrder = 62;
                }
                // 2.3.1          20210603
                if (producerFields.Contains("RadProfCustomSettingsRadioMicAutoMode_42673"))
                {
                    // The radio and accessory auto-mode list fields both start at 1, in the
                    // Professional view.
                    this.radProfCustomSettingsRadioMicAutoMode_42673 = new AcpListField(1, this, "RadProfCustomSettingsRadioMicAutoMode_42673", CommonResources.AcgResources.ID_MICROPHONETXSETTINGSAUTOMODERADIO, LOVs.RadProfCustomSettingsRadioMicAutoMode_42673LovStrs);
                    this.radProfCustomSettingsRadioMicAutoMode_42673.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radProfCustomSettingsRadioMicAutoMode_42673.DataTransferOrder = 63;
                }
                if (producerFields.Contains("RadProfCustomSettingsAccessoryMicAutoMode_42674"))
                {
                    // The accessory auto mode takes 64, one above the radio auto mode.
                    this.radProfCustomSettingsAccessoryMicAutoMode_42674 = new AcpListField(1, this, "RadProfCustomSettingsAccessoryMicAutoMode_42674", CommonResources.AcgResources.ID_MICROPHONETXSETTINGSAUTOMODEACCESSORY, LOVs.RadProfCustomSettingsAccessoryMicAutoMode_42674LovStrs);
                    this.radProfCustomSettingsAccessoryMicAutoMode_42674.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radProfCustomSettingsAccessoryMicAutoMode_42674.DataTransferOrder = 64;
                }
                if (producerFields.Contains("RadProfCustomSettingsRadioMicOverloadComp_42675"))
                {
                    // Overload compensation starts at 0 and takes 65, the last number before the
                    // intelligent pass-alarm filter's 66.
                    this.radProfCustomSettingsRadioMicOverloadComp_42675 = new AcpListField(0, this, "RadProfCustomSettingsRadioMicOverloadComp_42675", CommonResources.AcgResources.ID_MICROPHONETXSETTINGSOVERLOADCOMPRADIO, LOVs.RadProfCustomSettingsRadioMicOverloadComp_42675LovStrs);
                    this.radProfCustomSettingsRadioMicOverloadComp_42675.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.radProfCustomSettingsRadioMicOverloadComp_42675.DataTransferOrder = 65;
                }
                //2.39.4
                if (producerFields.Contains("ReceiveAGCGainControlTotalInternal_42741"))
                {
                    // Unlike the other AcpRangeField<int, int> fields, this one passes three more
                    // integers after the title, 0, 24 and 1, and starts at 15 instead of 0. The
                    // accessory counterpart below repeats the same values.
                    this.receiveAGCGainControlTotalInternal_42741 = new AcpRangeField<int, int>(15, null, this, "ReceiveAGCGainControlTotalInternal_42741", CommonResources.AcgResources.ID_SPEAKERRXSETTINGSRECEIVEAGCGAINCONTROLTOTALRADIO,0,24,1);
                    this.receiveAGCGainControlTotalInternal_42741.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.receiveAGCGainControlTotalInternal_42741.DataTransferOrder = 196;
                    receiveAGCGainControlTotalInternal_42741.ShowHexValue = false;
                }
                //2.39.4
                if (producerFields.Contains("ReceiveAGCGainControlTotalAccessory_42742"))
                {
                    // Accessory receive total, built exactly like the internal one with the same
                    // 15 and 0, 24, 1, numbered 197.
                    this.receiveAGCGainControlTotalAccessory_42742 = new AcpRangeField<int, int>(15, null, this, "ReceiveAGCGainControlTotalAccessory_42742", CommonResources.AcgResources.ID_SPEAKERRXSETTINGSRECEIVEAGCGAINCONTROLTOTALACCESSORY,0,24,1);
                    this.receiveAGCGainControlTotalAccessory_42742.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.receiveAGCGainControlTotalAccessory_42742.DataTransferOrder = 197;
                    receiveAGCGainControlTotalAccessory_42742.ShowHexValue = false;
                }
                //2.39.4
                if (producerFields.Contains("ReceiveAGCGroupSettingInternal_42615"))
                {
                    // The receive AGC group list fields use the Advanced view, start at 0 and take
                    // 207 and 208.
                    this.receiveAGCGroupSettingInternal_42615 = new AcpListField(0, this, "ReceiveAGCGroupSettingInternal_42615", CommonResources.AcgResources.ID_SPEAKERRXSETTINGSRECEIVEAGCGAINGROUPSETTINGRADIO, LOVs.ReceiveAGCGroupSettingInternal_42615LovStrs);
                    this.receiveAGCGroupSettingInternal_42615.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    this.receiveAGCGroupSettingInternal_42615.DataTransferOrder = 207;
                }
                //2.39.4
                if (producerFields.Contains("ReceiveAGCGroupSettingAccessory_42616"))
                {
                    // Accessory group setting, same construction as the internal one, numbered
                    // 208.
                    this.receiveAGCGroupSettingAccessory_42616 = new AcpListField(0, this, "ReceiveAGCGroupSettingAccessory_42616", CommonResources.AcgResources.ID_SPEAKERRXSETTINGSRECEIVEAGCGAINGROUPSETTINGACCESSORY, LOVs.ReceiveAGCGroupSettingAccessory_42616LovStrs);
                    this.receiveAGCGroupSettingAccessory_42616.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    this.receiveAGCGroupSettingAccessory_42616.DataTransferOrder = 208;
                }
                //2.39.4
                if (producerFields.Contains("ReceiveAGCEnableInternal_42743"))
                {
                    // The Neither view, like the fields set to -1, yet this flag and its accessory
                    // twin keep the positive numbers 318 and 319.
                    this.receiveAGCEnableInternal_42743 = new AcpField<bool>(false, this, "ReceiveAGCEnableInternal_42743", CommonResources.AcgResources.ID_SPEAKERRXSETTINGSRECEIVEAGCENABLERADIO);
                    this.receiveAGCEnableInternal_42743.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Neither; //feature 191817
                    this.receiveAGCEnableInternal_42743.DataTransferOrder = 318;
                }
                //2.39.4
                if (producerFields.Contains("ReceiveAGCEnableAccessory_42744"))
                {
                    // Accessory receive enable, starting false, built without legacy titles like
                    // the internal one.
                    this.receiveAGCEnableAccessory_42744 = new AcpField<bool>(false, this, "ReceiveAGCEnableAccessory_42744", CommonResources.AcgResources.ID_SPEAKERRXSETTINGSRECEIVEAGCENABLEACCESSORY);
                    this.receiveAGCEnableAccessory_42744.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Neither; //feature 191817
                    this.receiveAGCEnableAccessory_42744.DataTransferOrder = 319;
                }
                //2.39.4
                if (producerFields.Contains("ReceiveAGCGainControlOutputInternal_42745"))
                {
                    // The output fields pass -12, 12 and 3 after the title, different from the 0,
                    // 24, 1 given to the receive totals. Both start at 0 and take 194 and 195.
                    this.receiveAGCGainControlOutputInternal_42745 = new AcpRangeField<int, int>(0, null, this, "ReceiveAGCGainControlOutputInternal_42745", CommonResources.AcgResources.ID_SPEAKERRXSETTINGSRECEIVEGCGAINCONTROLOUTPUTRADIO, -12, 12, 3);
                    this.receiveAGCGainControlOutputInternal_42745.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.receiveAGCGainControlOutputInternal_42745.DataTransferOrder = 194;
                    receiveAGCGainControlOutputInternal_42745.ShowHexValue = false;
                }
                //2.39.4
                if (producerFields.Contains("ReceiveAGCGainControlOutputAccessory_42746"))
                {
                    // Accessory output, identical to the internal one apart from name, title and
                    // the number 195.
                    this.receiveAGCGainControlOutputAccessory_42746 = new AcpRangeField<int, int>(0, null, this, "ReceiveAGCGainControlOutputAccessory_42746", CommonResources.AcgResources.ID_SPEAKERRXSETTINGSRECEIVEGCGAINCONTROLOUTPUTACCESSORY, -12, 12, 3);
                    this.receiveAGCGainControlOutputAccessory_42746.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Professional;
                    this.receiveAGCGainControlOutputAccessory_42746.DataTransferOrder = 195;
                    receiveAGCGainControlOutputAccessory_42746.ShowHexValue = false;
                }

                //2.36.1 (CR 44114 2021 01 15)  FR 162835
                if (producerFields.Contains("RadProfAudioSettingsFeedbackSupressionTime_A43793"))
                {
                    // AcpCustomRangeField built like the Bluetooth gain field, starting at 0.
                    this.radProfAudioSettingsFeedbackSupressionTime_A43793 = new AcpCustomRangeField(0, this, "RadProfAudioSettingsFeedbackSupressionTime_A43793", CommonResources.AcgResources.ID_ACOUSTICFEEDBACKSUPPRESSIONTIME, null, null);
                    this.radProfAudioSettingsFeedbackSupressionTime_A43793.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Neither; //1_11_0, CPS will no support this field per PLM and follows 2.3.1 behavior
                    // -1 with the Neither view, the same pairing as the hardware AGC flag and the
                    // global noise-reduction enable.
                    this.radProfAudioSettingsFeedbackSupressionTime_A43793.DataTransferOrder = -1;
                    // Registers a custom entry for value 0, labelled with the disabled resource
                    // string. 0 is also the starting value passed to the constructor, so a newly
                    // created field begins on that entry. The call has to follow construction,
                    // because it acts on the new instance.
                    radProfAudioSettingsFeedbackSupressionTime_A43793.AddCustomValue(0, CommonResources.AcgResources.ID_DISABLED);
                    this.radProfAudioSettingsFeedbackSupressionTime_A43793.ShowHexValue = false;
                }
                //CR44115 2.99.4
                if (producerFields.Contains("RadProfAudioSettingsFeedbackSupression"))
                {
                    // Bool starting false, built with only a title and no legacy titles, in the
                    // Both view.
                    this.radProfAudioSettingsFeedbackSupression = new AcpField<bool>(false, this, "RadProfAudioSettingsFeedbackSupression",
                        CommonResources.AcgResources.ID_Acoustic_Feedback_Suppression);
                    this.radProfAudioSettingsFeedbackSupression.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
                    // 330 sits directly below the 331 given to the RSM voice amp volume field.
                    this.radProfAudioSettingsFeedbackSupression.DataTransferOrder = 330;  //for 2.9 to 3.19
                }
            }

            // The section metadata is set outside the guarded block, so it is assigned on every
            // call, even when DropOperation is false or producerFields is null.
            FeatureSectionName = "Audio Settings";
            // A fixed numeric id for the section. Repeated calls set the same value.
            Id = 10188;
            // The display title comes from the resource table, while FeatureSectionName just above
            // is a literal string.
            UIName = CommonResources.AcgResources.ID_AUDIOSETTINGS;
            // The section's own DataTransferOrder, separate from the per-field numbers. It equals
            // the 1 given to the radio noise-reduction group field, but it is set on a different
            // object.
            DataTransferOrder = 1;
        }
    }
}
