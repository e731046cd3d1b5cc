/*
 * Four Pack-only converters for RadioProfiles fields (reference, list, bool and integer) share one
 * rule. When the virtual radio model record exists and its product model identifier field equals
 * 13, the CP value is taken from a sibling field named after this field plus "1", not from the
 * field itself. If that direct sibling is absent, the list, bool and integer variants also try an
 * accessory sibling mapped through RadioProfilesSet. All four fall back to their base class Pack
 * otherwise. UnPack is inherited unchanged, so the sibling is consulted only when packing.
 */
#region Using Directives
using System;
using ASTRO.RadioFeatures.Consts.Codeplug;
using BL.Core.Interface;
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core;
using BL.Utility;
using ASTRO.RadioFeatures.Consts;
using ProductFamily = Pritatro.CommonCPS.Server.EntityModel.ProductFamily;
#endregion

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    /// <summary>
    /// This converter is registered for a single composite item reference field, and its separated
    /// sibling must be a reference field as well.
    /// </summary>
    [BLValueConverter("RadioProfiles", "RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314", ProductFamily.ASTRO)]
    public class RadioProfileApx3000AndNoneApx3000ConverterOneBaseRefFieldConverter : OneBaseRefFieldConverter
    {
        /// <summary>
        /// When the model check passes, the sibling's selected record goes to the two-argument base
        /// Pack, so the CP reference follows whatever the sibling has selected. Otherwise the
        /// ordinary one-argument Pack runs.
        /// </summary>
        public override void Pack(IField dlField)
        {
            IRecord modelRecord = dlField.GetRadioIdentityModelOptionRecord(RadioIdentityModelNameTable.VirtualRadioModel);
            // The && short-circuits, so a missing model record gives false. When the record
            // exists, its identifier field must be an IIntegerField, or reading Value throws
            // NullReferenceException.
            bool isApx3000 = modelRecord != null &&
                (modelRecord.GetField(RadioIdentityRecordFieldNames.RadInfoLabtoolProductModelIdentifier_A37178) as IIntegerField).Value == 13;
            IRefField refField = dlField as IRefField;
            if (isApx3000 && refField != null)
            {
                //the selected record of the separated element is packed instead
                IRefField separatedField = dlField.GetSibling(dlField.Name + "1") as IRefField;
                // The sibling must exist as an IRefField whenever this branch runs, because its
                // SelRecord is read without a null check, unlike in the three converters below.
                base.Pack(refField, separatedField.SelRecord);
                // Returning here stops the one-argument base Pack from also running for this
                // field.
                return;
            }
            // Reached for other models, for a missing model record, or for a field that is not an
            // IRefField.
            base.Pack(dlField);
        }
    }

    /// <summary>
    /// Notes that LV need to use "LIST" label to float.
    /// </summary>
    [BLValueConverter("RadioProfiles", "NoiseReductionGroupSettingAccessory_42585", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfExternalMicWindNoiseReductionLevelSelection_A21511, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsExternalMicOtherNoiseMode_A21551, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfLabtoolExternalMicSourceMode_A21548, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsExternalMicDirectivityMode_A21549, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfCustomSettingsAccessoryMicAutoMode_42674, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "GainSensitivityGroupSettingAccessory_42610", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "AudioEqualizationGroupSettingAccessory_42614", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAlertTonesAlertToneVolumeOffsetdB_A7427, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.AudioEqualizationGroupSettingAccessory_42605, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "GainSensitivityGroupSettingRadio_42608", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "AudioEqualizationGroupSettingRadio_42604", ProductFamily.ASTRO)]
    public class RadioProfileApx3000AndNoneApx3000ConverterCPListConverter : CPListConverter
    {
        // Uses the same model check as the reference converter, but for list fields the sibling's
        // choice is translated to a CP code instead of being copied.
        public override void Pack(IField dlField)
        {
            IRecord radirecord = dlField.GetRadioIdentityModelOptionRecord(RadioIdentityModelNameTable.VirtualRadioModel);
            bool apx3000Model = false;
            if (radirecord != null &&
                (radirecord.GetField(RadioIdentityRecordFieldNames.RadInfoLabtoolProductModelIdentifier_A37178) as IIntegerField).Value == 13)
            {
                apx3000Model = true;
            }
            // Only the model 13 case reaches the sibling lookup; every other case goes straight to
            // base.Pack.
            if (apx3000Model)
            {
                //it will overwrite the cp value with the seperated element if the seperated element exist
                IListField field = dlField as IListField;
                if (field != null)
                {
                    // The direct sibling is tried first: for a field named X the sibling X1 is
                    // looked up, and a sibling of another field type gives null through the as
                    // cast.
                    IListField seperatedRefField = dlField.GetSibling(dlField.Name + "1") as IListField;
                    // This fallback is used only when X1 is missing and X is one of the separated
                    // radio field names. The accessory field mapped to X is found and its own "1"
                    // sibling is used, so X mapped to Y reads Y1.
                    if (seperatedRefField == null && RadioProfilesSet.GetSeparatedRadioFieldsName().Contains(dlField.Name))
                    {
                        //For this case, we have two cp lov to select the same radio lov
                        seperatedRefField = dlField.GetSibling(RadioProfilesSet.GetAccessoryFieldByRadioField(dlField.Name) + "1") as IListField;
                    }
                    if (seperatedRefField != null)
                    {
                        // The CP code comes from the sibling's own ValueChoiceMap, looked up by
                        // the sibling's string Value, so the sibling's choice list decides the
                        // code written into this field.
                        field.CPValue = seperatedRefField.ValueChoiceMap.FindCPValueByStringValue(seperatedRefField.Value);
                        // Returning here skips base.Pack, so this field's own value is not packed.
                        return;
                    }
                }
            }
            // Reached for other models, for non-list fields, or when neither sibling exists.
            base.Pack(dlField);
        }
    }

    /// <summary>
    /// Notes that LV need to use "BOOL" label to float.
    /// </summary>
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsExternalMicPassAlarmFilter_A42386, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsAnalogAGC2_A7439, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsDigitalAGC2_A7853, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsSecurenetAGC2_A9098, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsAnalogAGC1_A7440, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsDigitalAGC1_A7854, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsSecurenetAGC1_A9099, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715, ProductFamily.ASTRO)]
    public class RadioProfileApx3000AndNoneApx3000ConverterCPBoolConverter : CPBoolConverter
    {
        /// <summary>
        /// Follows the same flow as the list converter, for bool fields; the sibling's Value is
        /// copied straight into CPValue with no choice map lookup.
        /// </summary>
        public override void Pack(IField dlField)
        {
            IRecord radirecord = dlField.GetRadioIdentityModelOptionRecord(RadioIdentityModelNameTable.VirtualRadioModel);
            bool apx3000Model = false;
            if (radirecord != null &&
                (radirecord.GetField(RadioIdentityRecordFieldNames.RadInfoLabtoolProductModelIdentifier_A37178) as IIntegerField).Value == 13)
            {
                apx3000Model = true;
            }
            if (apx3000Model)
            {
                //it will overwrite the cp value with the seperated element if the seperated element exist
                IBoolField field = dlField as IBoolField;
                if (field != null)
                {
                    // The as cast yields null if X1 is absent or is not an IBoolField, and for
                    // separated radio fields that null triggers the accessory fallback below.
                    IBoolField seperatedRefField = dlField.GetSibling(dlField.Name + "1") as IBoolField;
                    if (seperatedRefField == null && RadioProfilesSet.GetSeparatedRadioFieldsName().Contains(dlField.Name))
                    {
                        //For this case, we have two cp lov to select the same radio lov
                        seperatedRefField = dlField.GetSibling(RadioProfilesSet.GetAccessoryFieldByRadioField(dlField.Name) + "1") as IBoolField;
                    }
                    if (seperatedRefField != null)
                    {
                        // The boolean is copied directly and the method returns, so base.Pack does
                        // not run for this field in this case.
                        field.CPValue = seperatedRefField.Value;
                        return;
                    }
                }
            }
            // Fallback for other models, for non-bool fields, or when no sibling is found.
            base.Pack(dlField);
        }
    }

    /// <summary>
    /// Notes that LV need to use "INT" label to float.
    /// </summary>
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsBluetoothMicGainLevel_41989, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfLabtoolAnalogBassControl_A19506, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.AnalogMidFrequencyBandRadio_42648, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsAnalogFixedGain1_A7442, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsDigitalFixedGain1_A7856, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsDigital_A7850, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfLabtoolDigitalBassControl_A19507, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.DigitalMidFrequencyBandRadio_42653, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsDigitalFixedGain2_A7855, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfLabtoolSecurenetBassControl_A19508, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.SecurenetMidFrequencyBandRadio_42658, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsSecurenetFixedGain1_A9100, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsSecurenetFixedGain2_A9101, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsMaximumAlertToneVolume_A21368, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAlertTonesMinimumAlertToneVolume_A8521, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsMaximumAudioVolume_A19577, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAlertTonesMinimumAudioVolume_A8517, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "AGCGainControlOutputAccessory_42644", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "AGCGainControlTotalAccessory_42645", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsAnalog_A7438, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsSecurenet_A9097, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.AnalogLowFrequencyBandAccessory_42647, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.AnalogMidFrequencyBandAccessory_42649, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.AnalogHighFrequencyBandAccessory_42650, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.DigitalLowFrequencyBandAccessory_42652, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.DigitalMidFrequencyBandAccessory_42654, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.DigitalHighFrequencyBandAccessory_42655, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.SecurenetLowFrequencyBandAccessory_42657, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.SecurenetMidFrequencyBandAccessory_42659, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.SecurenetHighFrequencyBandAccessory_42660, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsOutput_A8679, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsTotal_A9394, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", RadioProfileConstRecordNames.RadProfAudioSettingsAnalogFixedGain2_A7441, ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "LowFrequencyBandAccessory_42639", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "MidFrequencyBandAccessory_42641", ProductFamily.ASTRO)]
    [BLValueConverter("RadioProfiles", "HighFrequencyBandAccessory_42643", ProductFamily.ASTRO)]
    public class RadioProfileApx3000AndNoneApx3000ConverterCPIntegerConverter : CPNumericStepConverter
    {
        // Follows the same flow for numeric fields. In the sibling case the sibling's Value is
        // written to CPValue directly, without calling the CPNumericStepConverter base Pack.
        public override void Pack(IField dlField)
        {
            IRecord radirecord = dlField.GetRadioIdentityModelOptionRecord(RadioIdentityModelNameTable.VirtualRadioModel);
            bool apx3000Model = false;
            // Model identifier 13 is the only value that enables the sibling path; any other
            // value, or a missing record, leaves apx3000Model false.
            if (radirecord != null &&
                (radirecord.GetField(RadioIdentityRecordFieldNames.RadInfoLabtoolProductModelIdentifier_A37178) as IIntegerField).Value == 13)
            {
                apx3000Model = true;
            }
            if (apx3000Model)
            {
                //it will overwrite the cp value with the seperated element if the seperated element exist
                IIntegerField field = dlField as IIntegerField;
                // A field that is not an IIntegerField skips the sibling lookup and falls through
                // to base.Pack.
                if (field != null)
                {
                    IIntegerField seperatedRefField = dlField.GetSibling(dlField.Name + "1") as IIntegerField;
                    // The accessory fallback works as in the list converter and is tried only when
                    // X1 is missing and X is in the separated radio field names.
                    if (seperatedRefField == null && RadioProfilesSet.GetSeparatedRadioFieldsName().Contains(dlField.Name))
                    {
                        //For this case, we have two cp lov to select the same radio lov
                        seperatedRefField = dlField.GetSibling(RadioProfilesSet.GetAccessoryFieldByRadioField(dlField.Name) + "1") as IIntegerField;
                    }
                    if (seperatedRefField != null)
                    {
                        // The integer is copied as it is, so a sibling Value of 7 gives a CPValue
                        // of 7, with no step handling applied here.
                        field.CPValue = seperatedRefField.Value;
                        return;
                    }
                }
            }
            // The base numeric packing runs only when the sibling path was not taken.
            base.Pack(dlField);
        }
    } 
}
