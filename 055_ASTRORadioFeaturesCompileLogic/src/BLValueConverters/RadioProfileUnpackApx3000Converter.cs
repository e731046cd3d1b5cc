/*
 * Unpack-only converter registered for many radio profile audio and accessory fields. Each of
 * these fields gets its value copied from a sibling field instead of being decoded from the
 * codeplug. Every registered name ends in 1, and the sibling is normally the field whose name
 * lacks that final character. For codeplugs older than 13.01.00, a shortened name found in the
 * separated accessory list is redirected to the radio field that RadioProfilesSet maps it to. If
 * no sibling is found, the field is left as it was.
 */
using System.Collections.Generic;
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    [BLValueConverter("RadioProfiles", "NoiseReductionGroupSettingAccessory_425851", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A222941", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A222911", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "RadProfExternalMicWindNoiseReductionLevelSelection_A215111", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "RadProfAudioSettingsExternalMicPassAlarmFilter_A423861", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A223141", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "RadProfAudioSettingsExternalMicOtherNoiseMode_A215511", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "RadProfAudioSettingsExternalMicWindNoiseReductionMode_A215501", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "RadProfLabtoolExternalMicSourceMode_A215481", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "RadProfAudioSettingsExternalMicDirectivityMode_A215491", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "RadProfCustomSettingsAccessoryMicAutoMode_426741", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "GainSensitivityGroupSettingAccessory_426101", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "RadProfAudioSettingsAnalogAGC2_A74391", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "RadProfAudioSettingsDigitalAGC2_A78531", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "RadProfAudioSettingsSecurenetAGC2_A90981", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "AGCGainControlOutputAccessory_426441", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "AGCGainControlTotalAccessory_426451", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "RadProfAudioSettingsAnalogFixedGain2_A74411", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "RadProfAudioSettingsDigitalFixedGain2_A78551", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "RadProfAudioSettingsSecurenetFixedGain2_A91011", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_426611", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "RadProfAudioSettingsBluetoothMicGainLevel_419891", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "AudioEqualizationGroupSettingAccessory_426141", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "LowFrequencyBandAccessory_426391", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "MidFrequencyBandAccessory_426411", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "HighFrequencyBandAccessory_426431", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "RadProfAudioSettingsMaximumAudioVolume_A195771", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "RadProfAlertTonesMinimumAudioVolume_A85171", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "RadProfAlertTonesAlertToneVolumeOffsetdB_A74271", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "RadProfAlertTonesMinimumAlertToneVolume_A85211", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "RadProfAudioSettingsMaximumAlertToneVolume_A213681", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "AudioEqualizationGroupSettingAccessory_426051", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "AnalogLowFrequencyBandAccessory_426471", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "AnalogMidFrequencyBandAccessory_426491", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "AnalogHighFrequencyBandAccessory_426501", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "DigitalLowFrequencyBandAccessory_426521", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "DigitalMidFrequencyBandAccessory_426541", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "DigitalHighFrequencyBandAccessory_426551", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "SecurenetLowFrequencyBandAccessory_426571", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "SecurenetMidFrequencyBandAccessory_426591", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "SecurenetHighFrequencyBandAccessory_426601", ProductFamily.ASTRO)]
    public class RadioProfileUnpackApx3000Converter : UnpackOnlyConverter
    {
        // The field's own codeplug value is never read; only the sibling's current value matters.
        public override void UnPack(IField dlField)
        {
            IField data = dlField;
            // The document is reached through the field's parent and is used only for its codeplug
            // version.
            IBLDocument doc = dlField.Parent.Document;
            // Drops exactly one trailing character without checking it. For example,
            // "RadProfAudioSettingsAnalogAGC2_A74391" becomes
            // "RadProfAudioSettingsAnalogAGC2_A7439", the sibling to copy from.
            string fieldName = dlField.Name.Substring(0, dlField.Name.Length - ("1").Length);

            IField radioField = null;
            // The shortened-name sibling is the default source. The as cast yields null when it is
            // absent or not an IField, and the null check below then turns the method into a
            // no-op.
            radioField = dlField.GetSibling(fieldName) as IField;
            // The first character of CodeplugVersion is skipped before parsing. For example, a
            // version whose remaining text is 12.00.00 compares below 13.01.00 and takes the
            // remapping path, while 13.01.00 itself does not.
            if ((new BLVersion(doc.CodeplugVersion.Substring(1))).CompareTo(new BLVersion("13.01.00")) < 0)
            {
                IList<string> accessoryFieldNames = RadioProfilesSet.GetSeparatedAccessoryFieldsName(null);
                // Only names in the separated accessory list are redirected; other fields keep the
                // shortened-name sibling even on older codeplugs.
                if (accessoryFieldNames.Contains(fieldName))
                {
                    string radioFieldName = RadioProfilesSet.GetRadioFieldByAccessoryField(fieldName, null);
                    // This replaces the default source. If the mapped radio field is not a
                    // sibling, radioField becomes null and nothing is copied; the code does not
                    // fall back to the shortened-name sibling.
                    radioField = dlField.GetSibling(radioFieldName) as IField;
                }
            }
            if (radioField != null)
            {
                // Copies the sibling's value as a whole. The result is whatever that sibling holds
                // when this runs, so it depends on the sibling having been unpacked earlier.
                data.SetFieldValue(radioField.GetFieldValue());
            }
        }
    }
}
