/*
 * Decides which radio-profile audio, alert-tone and lighting settings are valid, applicable or
 * editable, and fills dependent fields whenever a grouped preset selection changes. The bool
 * methods read field values on the section passed as `self` and, through `RefRadioWide` and
 * `RefDisplayAndMenu`, on radio-wide and display settings. The void setters never write a field
 * themselves. They append `ModifyDataTask` entries to the `ContainerTask` they are given, so every
 * change they make is applied and undone together with that task. When the radio-wide audio
 * configuration level reads 0, the radio and accessory copies of several groups and values are
 * kept in step: each setter queues the matching change for its twin and, for group selections,
 * calls the twin's setter.
 */
using CommonResources;
using System;
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    /// <summary>
    /// Every member takes the feature section as `IAcpFeatureSection` and casts it to the concrete
    /// section it expects, such as `AudioSettings`, `AlertTones`, `General` or
    /// `LabtoolRAD_PROF_CDA`. A direct cast throws `InvalidCastException` for the wrong section
    /// type. An `as` cast gives null, so a member access on it then throws
    /// `NullReferenceException`. Most predicates return plain booleans. The extra `int index`
    /// parameter, where present, is the position of a list option being tested, and the methods
    /// with a `ContainerTask` parameter are value setters.
    /// </summary>
    public static class RadioProfilesConstraints
    {

        ///<summary>
        ///This is ###General### Radio Profiles Constraint which is applicable to RADIO WIDE ANALOG AGC CHANNEL 1 - A7440 parameter
        ///</summary>
        internal static bool ConRadWideIntAnlgDisabled(IAcpFeatureSection self)
        {
            // True only while analog AGC channel 1 is switched off, so the dependent setting
            // counts as disabled exactly when that AGC flag is false.
            return !((self as AudioSettings).RadProfAudioSettingsAnalogAGC1_A7440.Value);
        }
        ///<summary>
        ///This is ###General### Radio Profiles Constraint which is applicable to RADIO WIDE SECURENET CHANNEL 1 - A9099 parameter
        ///</summary>
        internal static bool ConRadWideIntSecrntDisabled(IAcpFeatureSection self)
        {
            // True only while the Securenet AGC channel 1 flag is off. Same pattern as the analog
            // check above, for the Securenet mode.
            return !((self as AudioSettings).RadProfAudioSettingsSecurenetAGC1_A9099.Value);
        }
        ///<summary>
        ///This is ###General### Radio Profiles Constraint which is applicable to RADIO WIDE DIGITAL CHANNEL 1 - A7854 parameter
        ///</summary>
        internal static bool ConRadWideIntDgtlDisabled(IAcpFeatureSection self)
        {
            // True only while digital AGC channel 1 is off. Together with the two checks above,
            // each channel 1 mode has its own negation.
            return !((self as AudioSettings).RadProfAudioSettingsDigitalAGC1_A7854.Value);
        }
        ///<summary>
        ///This is ###General### Radio Profiles Constraint which is applicable to RADIO WIDE ANALOG AGC CHANNEL 2 - A7439 parameter
        ///</summary>
        internal static bool ConRadWideExtAnlgIsDisable(IAcpFeatureSection self)
        {
            // First of the three channel 2 negations. It is true while analog AGC channel 2 is
            // off.
            return !((self as AudioSettings).RadProfAudioSettingsAnalogAGC2_A7439.Value);
        }
        ///<summary>
        ///This is ###General### Radio Profiles Constraint which is applicable to RADIO WIDE SECURENET CHANNEL 2 - A9098 parameter
        ///</summary>
        internal static bool ConRadWideExtSecrntDisabled(IAcpFeatureSection self)
        {
            // True while Securenet AGC channel 2 is off.
            return !((self as AudioSettings).RadProfAudioSettingsSecurenetAGC2_A9098.Value);
        }
        ///<summary>
        ///This is ###General### Radio Profiles Constraint which is applicable to RADIO WIDE DIGITAL CHANNEL 2 - A7853 parameter
        ///</summary>
        internal static bool ConRadWideExtDgtlDisabled(IAcpFeatureSection self)
        {
            // True while digital AGC channel 2 is off. The six methods differ only in which AGC
            // flag they negate.
            return !((self as AudioSettings).RadProfAudioSettingsDigitalAGC2_A7853.Value);
        }

        /// <summary>
        /// Reports whether any relevant AGC flag is on, which is what enables the AGC output
        /// setting. At configuration level 1 only the three channel 1 flags count. For example,
        /// channel 1 all off and channel 2 analog on gives false. At any other level all six flags
        /// count, so the same inputs give true.
        /// </summary>
        internal static bool ConIsAGCOutputIsEnable(IAcpFeatureSection self)
        {
            AudioSettings parent = (AudioSettings) self;
            var rhm = parent.RadProfAudioSettingsAnalogAGC1_A7440;
            var rsn = parent.RadProfAudioSettingsSecurenetAGC1_A9099;
            var rdc = parent.RadProfAudioSettingsDigitalAGC1_A7854;
            // The early return keeps channel 2 flags out of the result at level 1, where
            // `conIsAGCOutputAccessoryIsEnable` further down covers channel 2 on its own.
            if (parent.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 1)
                return rhm.Value || rsn.Value || rdc.Value;
            var ehm = parent.RadProfAudioSettingsAnalogAGC2_A7439;
            var esn = parent.RadProfAudioSettingsSecurenetAGC2_A9098;
            var edc = parent.RadProfAudioSettingsDigitalAGC2_A7853;
            return rhm.Value || rsn.Value || rdc.Value || ehm.Value || esn.Value || edc.Value;
        }

        ///<summary>
        ///This is ###General### Radio Profiles Constraint which is applicable to ALERT TONE INHIBIT - A7863 parameter
        ///</summary>
        internal static bool ConAlertToneInhIsEnabled(IAcpFeatureSection self)
        {
            // Reads the radio-wide alert tones flag through `RefRadioWide`, not a field of this
            // section. The result is true exactly when that radio-wide flag is false.
            return !((self as AlertTones).RefRadioWide.AlertTones.RadProfAlertTonesAlertTones_A7428.Value);
        }

        /// <summary>
        /// Range rule between two volumes on the alert tones section.
        /// </summary>
        internal static bool conIsMaxAlertToneVolGreaterThanOrEqualToMinAlertToneVol(IAcpFeatureSection self)
        {
            AlertTones parent = (AlertTones)self;

            // Equal values pass. Maximum 5 with minimum 5 gives true, and maximum 3 with minimum 4
            // gives false. Both fields are compared as their current `Value`, with no clamping.
            return parent.RadProfAudioSettingsMaximumAlertToneVolume_A21368.Value >= parent.RadProfAlertTonesMinimumAlertToneVolume_A8521.Value;
        }

        /// <summary>
        /// Same maximum-versus-minimum rule for audio volume, evaluated on `AudioSettings`.
        /// </summary>
        internal static bool conIsMaxAudioVolGreaterThanOrEqualToMinAudioVol(IAcpFeatureSection self)
        {
            AudioSettings parent = (AudioSettings)self;

            // The minimum field is read from `AudioSettings` even though its name carries the
            // AlertTones prefix. The comparison is inclusive, so equal maximum and minimum is
            // accepted.
            return parent.RadProfAudioSettingsMaximumAudioVolume_A19577.Value >= parent.RadProfAlertTonesMinimumAudioVolume_A8517.Value;
        }

        /// <summary>
        /// True only when custom internal mic noise reduction is off and the internal general noise
        /// reduction level is outside 5 through 8.
        /// </summary>
        internal static bool conCustomInternalMicNoiseReductionEnabled(IAcpFeatureSection self)
        {
            AudioSettings parent = (AudioSettings)self;

            bool ConValueCheck1 = parent.RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.Value;

            // Inclusive range test. Level 5 or 8 sets the flag, and 4 or 9 does not. The ternary
            // just returns the same boolean as the comparison.
            bool ConValueCheck2 = parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Value >= 5 && parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Value <= 8 ? true : false;

            // Worked cases: custom off with level 3 gives true, custom off with level 6 gives
            // false, and custom on gives false at any level.
            return !(ConValueCheck1 || ConValueCheck2);
        }

        internal static bool conCustomInternalMicNoiseReductionEnableDisabled(IAcpFeatureSection self)
        {
            // True while the custom internal mic noise reduction flag is off.
            return !((self as AudioSettings).RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.Value);
        }

        internal static bool conCustomExternalMicNoiseReductionEnableDisabled(IAcpFeatureSection self)
        {
            // Same negation for the custom external mic flag, a separate member of `AudioSettings`
            // from the internal one checked above.
            return !((self as AudioSettings).RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.Value);
        }

        internal static bool conCustomIntelligentExternalMicNoiseReductionEnableDisabled(IAcpFeatureSection self)
        {
            // Returns false for every section and every field state. It does not read `self` at
            // all.
            return false;
        }

        /// <summary>
        /// Decides whether list option `index` of the internal mic wind level may be chosen, based
        /// on the internal general noise reduction level. Off portable units every option is
        /// allowed. On portable units index 0 is valid when the general level is 0 or 5 through 8,
        /// indices 1 and 2 are valid when the general level is 1 through 4, and indices 3 and above
        /// are never valid.
        /// </summary>
        internal static bool ConIsIntMicNoiseReduLevelSeleValidforWind(IAcpFeatureSection self, int index)
        {
            // The portable check comes from the shared `ConstraintHelper.UtilityMack` helper, not
            // from this section. So the same profile data can validate differently depending on
            // the product the helper reports.
            if (ConstraintHelper.UtilityMack.IsPortable())
            {
                AudioSettings parent = (AudioSettings)self;
                // Example: general level 6 makes index 0 valid and indices 1 and 2 invalid. This
                // matches the setters below, which force wind level 0 whenever the general level
                // is 5 through 8.
                bool winlevel0 = (index == 0) && ((parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Value == 0) || (parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Value == 5) || (parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Value == 6) || (parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Value == 7) || (parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Value == 8));
                // Example: general level 2 makes indices 1 and 2 valid and index 0 invalid, so a
                // nonzero general level requires a nonzero wind level.
                bool winlevel1_2 = ((index == 1) || (index == 2)) && ((parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Value == 1) || (parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Value == 2) || (parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Value == 3) || (parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Value == 4));
                return winlevel0 || winlevel1_2;
            }

            return true;
        }

        /// <summary>
        /// Validity of external mic wind option `index` against the external general level. Off
        /// portable units every index is valid. On portable units the radio-wide labtool flag that
        /// disables wind reduction for accessories takes precedence and leaves only index 0 valid.
        /// </summary>
        internal static bool ConIsExtMicWindNoiseReduLevelSeleValidforWind(IAcpFeatureSection self, int index)
        {
            if (ConstraintHelper.UtilityMack.IsPortable())
            {
                AudioSettings parent = (AudioSettings)self;
                // Without that flag, index 0 pairs with general level 0 and any nonzero index
                // pairs with any nonzero general level. General 0 with index 2 gives false, and
                // general 3 with index 2 gives true.
                bool winlevel0 = ((parent.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.Value == 0) && (index == 0)) || ((parent.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.Value != 0) && (index != 0));
                bool isDisable = parent.RefRadioWide.Labtool.RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.Value;
                if(isDisable)
                {
                    // With accessory wind reduction disabled, the general level is ignored
                    // entirely: index 0 is valid and every other index is not.
                    return (index == 0);
                }
                return winlevel0;
            }

            return true;
        }

        /// <summary>
        /// Reads the radio-wide Bluetooth enable flag directly. Nothing on this section affects the
        /// result.
        /// </summary>
        internal static bool ConBluetoothEnableIsEnabled(IAcpFeatureSection self)
        {
            AudioSettings parent = (AudioSettings)self;
            return (parent.RefRadioWide.Bluetooth.RadWideBluetoothBluetoothEnable_A37028.Value);
        }

        /// <summary>
        /// The reverse of the internal wind check above: it tests whether general level option
        /// `index` fits the current internal wind level held in `priorityField`. On portable units
        /// wind 0 admits indices 0 and 5 through 8, wind 1 or 2 admits indices 1 through 4, and any
        /// other wind value admits none.
        /// </summary>
        internal static bool ConIsIntMicNoiseReduLevelSeleValidforBackground(IAcpFeatureSection self, int index)
        {
            AudioSettings parent = (AudioSettings)self;
            AcpListField priorityField = parent.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194;
            // Each branch below pairs one index with the wind values that allow it. Order does not
            // matter because every branch returns true and the fall-through returns false.
            if(ConstraintHelper.UtilityMack.IsPortable())
            {
                // Indices 5 through 8 are the levels the setters pair with wind 0, so they are
                // only offered while wind is 0.
                if ((index == 5) && ((priorityField.Value == 0)))
                {
                    return true;
                }
                if ((index == 6) && ((priorityField.Value == 0)))
                {
                    return true;
                }
                if ((index == 7) && ((priorityField.Value == 0)))
                {
                    return true;
                }
                if ((index == 8) && ((priorityField.Value == 0)))
                {
                    return true;
                }
                // Index 3 shares the wind 1 or 2 rule with indices 1, 2 and 4, which are checked
                // further down.
                if ((index == 3) && ((priorityField.Value == 1) || (priorityField.Value == 2)))
                {
                    return true;
                }
                if ((index == 0) && ((priorityField.Value == 0)))
                {
                    return true;
                }
                if ((index == 1) && ((priorityField.Value == 1) || (priorityField.Value == 2)))
                {
                    return true;
                }
                if ((index == 2) && ((priorityField.Value == 2) || (priorityField.Value == 1)))
                {
                    return true;
                }
                if ((index == 4) && ((priorityField.Value == 2) || (priorityField.Value == 1)))
                {
                    return true;
                }
                // Reached for any index/wind pair not listed, including indices above 8 and wind
                // values other than 0, 1 or 2.
                return false;
            }

            // Off portable units the only restriction is that general level 0 needs wind level 0.
            // With wind 1, index 0 gives false and every other index gives true.
            if ((index == 0) && (priorityField.Value != 0))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// External mic version of the background check, reading the accessory wind level field and
        /// the radio-wide accessory-wind-disable flag. On portable units with the flag set, every
        /// index is valid while wind is 0 and none is valid otherwise. With the flag clear, wind 0
        /// admits only index 0, and wind 1 or 2 admits indices 1 through 4.
        /// </summary>
        internal static bool ConIsExtMicWindNoiseReduLevelSeleValidforBackground(IAcpFeatureSection self, int index)
        {
            AudioSettings parent = (AudioSettings)self;
            AcpListField externalMicWindLevelField = parent.RadProfExternalMicWindNoiseReductionLevelSelection_A21511;
            bool isDisable = parent.RefRadioWide.Labtool.RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.Value;
            if(ConstraintHelper.UtilityMack.IsPortable())
            {
                // This returns before `index` is looked at, so with accessory wind reduction
                // disabled and wind at 0, all general levels become selectable.
                if (isDisable && externalMicWindLevelField.Value == 0)
                {
                    return true;
                }
                if (isDisable == false)
                {

                    if ((index == 3) && ((externalMicWindLevelField.Value == 1) || (externalMicWindLevelField.Value == 2)))
                    {
                        return true;
                    }
                    if ((index == 0) && ((externalMicWindLevelField.Value == 0)))
                    {
                        return true;
                    }
                    if ((index == 1) && ((externalMicWindLevelField.Value == 1) || (externalMicWindLevelField.Value == 2)))
                    {
                        return true;
                    }
                    if ((index == 2) && ((externalMicWindLevelField.Value == 1) || (externalMicWindLevelField.Value == 2)))
                    {
                        return true;
                    }
                    if ((index == 4) && ((externalMicWindLevelField.Value == 1) || (externalMicWindLevelField.Value == 2)))
                    {
                        return true;
                    }
                    // Wind values other than 0, 1 or 2, and indices 5 and above, land here as
                    // invalid.
                    return false;
                }
                // Reached only when the disable flag is set and wind is nonzero, a combination
                // that the accessory group setter avoids by queuing wind 0 whenever the flag is
                // set.
                return false;
            }

            // Off portable units the rule is the same as for the internal mic: general level 0
            // requires wind 0, and everything else is allowed.
            if ((index == 0) && (externalMicWindLevelField.Value != 0))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Intelligent accessory variant. The section and its wind field are read with `as` and
        /// null-conditional access, so the wind field can be null here. On portable units with
        /// accessory wind reduction disabled, any index is valid while that field is present and 0.
        /// With the flag clear, only index 1 is valid, and only when the wind field is present and
        /// 0. Every other case is invalid.
        /// </summary>
        internal static bool ConIsExtMicWindNoiseReduLevelSeleValidforBackgroundIntelligentAccessory(IAcpFeatureSection self, int index)
        {
            AudioSettings parent = self as AudioSettings;
            AcpListField externalMicWindLevelField = (self as AudioSettings)?.RadProfIntelligentExternalMicWindNoiseReductionLevelSelection;
            bool isDisable = (bool)parent?.RefRadioWide?.Labtool?.RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548;
            if(ConstraintHelper.UtilityMack.IsPortable())
            {
                if (isDisable && (externalMicWindLevelField != null) && (externalMicWindLevelField.Value == 0))
                {
                    return true;
                }
                if (isDisable == false)
                {
                    // On portable units with the flag clear, index 1 is the single allowed index.
                    // All others fall to the false at the end of this block.
                    if ((index == 1))
                    {
                        if (externalMicWindLevelField == null)
                        {
                            return false;
                        }
                        if ((externalMicWindLevelField.Value == 0))
                        {
                            return true;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            // Off portable units only index 1 is constrained. It needs a present wind field
            // holding 0, and every other index returns true even when the field is null.
            if ((index == 1))
            {
                if ((externalMicWindLevelField == null) || (externalMicWindLevelField.Value != 0))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Keeps the profile's Tx digital-analog balance (A37715) from being on together with an
        /// active AGC. A flag marked `HiddenStatic` is treated as off. When balance is off, the
        /// result is always true.
        /// </summary>
        internal static bool conNoDigAnBalAndAGCChannelEnabled(IAcpFeatureSection self)
        {
            AudioSettings parent = (AudioSettings)self;
            AcpField<bool> rhm = parent.RadProfAudioSettingsAnalogAGC1_A7440;
            AcpField<bool> rdc = parent.RadProfAudioSettingsDigitalAGC1_A7854;
            AcpField<bool> rdma = parent.RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715;
            // At configuration level 0 the radio and accessory sides are kept in step, so the
            // channel 2 analog and digital AGC flags must also be off. They get no hidden
            // exemption.
            if (parent.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 0)
            {
                if (rdma.Value)
                {
                    // Example at level 0 with balance on: channel 1 analog on but hidden, channel
                    // 1 digital off, and both channel 2 flags off gives true. Turning on channel 2
                    // digital makes it false.
                    if ((!rhm.Value || rhm.HiddenStatic) && (!rdc.Value || rdc.HiddenStatic) && !parent.RadProfAudioSettingsAnalogAGC2_A7439.Value && !parent.RadProfAudioSettingsDigitalAGC2_A7853.Value)
                    {
                        return true;
                    }
                    return false;
                }
                return true;
            }
            // At any other level only channel 1 analog and digital are checked. Securenet AGC
            // flags are never part of this rule.
            return !rdma.Value || ((!rhm.Value || rhm.HiddenStatic) && (!rdc.Value || rdc.HiddenStatic));
        }

        /// <summary>
        /// True when the radio-wide labtool digital-analog balance list is on value 2. It is the
        /// same test as `conDigitalAnalogBanlanceAccessoryApplicable` further down.
        /// </summary>
        internal static bool conDigAnBalSetToPerProfile(IAcpFeatureSection self)
        {
            AudioSettings parent = (AudioSettings)self;
            return parent.RefRadioWide.DigitalAudioOptions.RadWideLabtoolDigitalAnalogBalance_A7851.Value == 2;
        }

        /// <summary>
        /// Tx Digital Analog Balance can be configurable either in Radio WIde AGC Channel 1 OR Radio Profiles AGC Channel 1.
        /// </summary>
        internal static bool conIntAnaAGCRadWideRadProfTxDigAnaBalMutExclusive(IAcpFeatureSection self)
        {
            // Analog AGC channel 1 may be on only if the balance is not claimed elsewhere. The
            // result is true when the flag is off or hidden, or when the radio-wide balance
            // selection is not 1 and the profile Tx balance is off.
            AudioSettings parentObj = (AudioSettings)self;
            AcpField<bool> RadProfAudioSettingsAnalogAGC1_A7440 = parentObj.RadProfAudioSettingsAnalogAGC1_A7440;
            AcpListField digitalAnlgBlnc_s = parentObj.RefRadioWide.DigitalAudioOptions.RadWideLabtoolDigitalAnalogBalance_A7851;
            // Recomputes the radio-wide list field's validity before its value is read, so that
            // field is refreshed every time this constraint is evaluated.
            digitalAnlgBlnc_s.CalculateValidity();
            // Example: AGC on and visible, radio-wide balance 2, profile balance off gives true.
            // Changing radio-wide balance to 1 gives false.
            return !RadProfAudioSettingsAnalogAGC1_A7440.Value || RadProfAudioSettingsAnalogAGC1_A7440.HiddenStatic || ((digitalAnlgBlnc_s.Value != 1) && !parentObj.RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715.Value);
        }

        /// <summary>
        /// Tx Digital Analog Balance can be configurable either in Radio WIde AGC Channel 1 OR Radio Profiles AGC Channel 1.
        /// </summary>
        internal static bool conIntDigAGCRadWideRadProfTxDigAnaBalMutExclusive(IAcpFeatureSection self)
        {
            // Digital AGC channel 1 counterpart of the rule above, with the same hidden exemption
            // and the same refresh of the radio-wide field.
            AudioSettings parentObj = (AudioSettings)self;
            AcpField<bool> RadProfAudioSettingsDigitalAGC1_A7854 = parentObj.RadProfAudioSettingsDigitalAGC1_A7854;
            AcpListField digitalAnlgBlnc_s = parentObj.RefRadioWide.DigitalAudioOptions.RadWideLabtoolDigitalAnalogBalance_A7851;
            digitalAnlgBlnc_s.CalculateValidity();
            return !RadProfAudioSettingsDigitalAGC1_A7854.Value || RadProfAudioSettingsDigitalAGC1_A7854.HiddenStatic || ((digitalAnlgBlnc_s.Value != 1) && !parentObj.RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715.Value);
        }
        /// <summary>
        /// Tx Digital Analog Balance can be configurable either in Radio WIde Ext AGC  OR Radio Profiles AGC Channel 2.
        /// </summary>
        internal static bool conExtAnaAGCRadWideRadProfTxDigAnaBalMutExclusive(IAcpFeatureSection self)
        {
            // Channel 2 analog AGC version, which has no `HiddenStatic` exemption. The profile
            // balance flag it checks depends on the configuration level.
            AudioSettings parentObj = (AudioSettings)self;
            AcpField<bool> RadProfAudioSettingsAnalogAGC2_A7439 = parentObj.RadProfAudioSettingsAnalogAGC2_A7439;
            AcpListField digitalAnlgBlnc_s = parentObj.RefRadioWide.DigitalAudioOptions.RadWideLabtoolDigitalAnalogBalance_A7851;
            digitalAnlgBlnc_s.CalculateValidity();
            // At level 1 the radio and accessory are configured separately, so the accessory's own
            // balance flag (42661) is the one that conflicts with channel 2 AGC.
            if (parentObj.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 1)
                return !RadProfAudioSettingsAnalogAGC2_A7439.Value || ((digitalAnlgBlnc_s.Value != 1) && !parentObj.RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.Value);
            // At other levels the shared Tx balance flag is used. At level 0 that flag is mirrored
            // with the accessory flag by the setters below, so both hold the same value.
            return !RadProfAudioSettingsAnalogAGC2_A7439.Value || ((digitalAnlgBlnc_s.Value != 1) && !parentObj.RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715.Value);
        }

        /// <summary>
        /// Tx Digital Analog Balance can be configurable either in Radio WIde Ext AGC  OR Radio Profiles AGC Channel 2.
        /// </summary>
        internal static bool conExtDigAGCRadWideRadProfTxDigAnaBalMutExclusive(IAcpFeatureSection self)
        {
            // Channel 2 digital AGC version of the same rule: the accessory balance flag at level
            // 1, the Tx balance flag otherwise.
            AudioSettings parentObj = (AudioSettings)self;
            AcpField<bool> RadProfAudioSettingsDigitalAGC2_A7853 = parentObj.RadProfAudioSettingsDigitalAGC2_A7853;
            AcpListField digitalAnlgBlnc_s = parentObj.RefRadioWide.DigitalAudioOptions.RadWideLabtoolDigitalAnalogBalance_A7851;
            digitalAnlgBlnc_s.CalculateValidity();
            if (parentObj.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 1)
                return !RadProfAudioSettingsDigitalAGC2_A7853.Value || ((digitalAnlgBlnc_s.Value != 1) && !parentObj.RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.Value);
            return !RadProfAudioSettingsDigitalAGC2_A7853.Value || ((digitalAnlgBlnc_s.Value != 1) && !parentObj.RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715.Value);
        }


        /// <summary>
        /// Night-vision mode and a permanent front display backlight cannot both be on. Every other
        /// combination passes.
        /// </summary>
        internal static bool ConNVGEnabledAndPermanentFrDisplayBackLightEnabled(IAcpFeatureSection self)
        {
            General general = (General)self;
            return (!general.RadProfNVGEnable_A41615.Value || !general.PermanentFrontDisplayBacklight_A22337.Value);
        }

        /// <summary>
        /// With night vision enabled, the permanent Tx/Rx LED disable must be on. With night vision
        /// off, the result is always true.
        /// </summary>
        internal static bool ConNVGEnabledAndPermanentDisableTxRxLEDEn(IAcpFeatureSection self)
        {
            General general = (General)self;
            return (!general.RadProfNVGEnable_A41615.Value || general.RadProfPermanentDisableTxRxLED_A41609.Value);
        }

        /// <summary>
        /// Night vision and the general disable-lights flag cannot both be on.
        /// </summary>
        internal static bool ConNVGEnabledAndDisableLightEn(IAcpFeatureSection self)
        {
            General general = (General)self;
            return (!general.RadProfNVGEnable_A41615.Value || !general.RadProfGeneralDisableLights_A7866.Value);
        }

        /// <summary>
        /// The emergency alert notification disable flag must be on whenever night vision is on or
        /// the display menu's top-light-colour-per-channel option is on. Only when both of those
        /// are off is the disable flag free. This reads a second section through
        /// `RefDisplayAndMenu`.
        /// </summary>
        internal static bool ConNVGEnabledAndDisableEmerNotifyEn(IAcpFeatureSection self)
        {
            General general = (General)self;
            return ((!general.RadProfNVGEnable_A41615.Value && !general.RefDisplayAndMenu.Advanced.DisplMenuAdvancedTopLightColorPerChannel_A43171.Value) || general.RadProfGeneralDisableEmergencyAlertsNotification_A19570.Value);
        }

        /// <summary>
        /// Same rule as the emergency version, applied to the critical alert notification disable
        /// flag.
        /// </summary>
        internal static bool ConNVGEnabledAndDisableCriticalNotifyEn(IAcpFeatureSection self)
        {
            General general = (General)self;
            return ((!general.RadProfNVGEnable_A41615.Value && !general.RefDisplayAndMenu.Advanced.DisplMenuAdvancedTopLightColorPerChannel_A43171.Value) || general.RadProfGeneralDisableCriticalAlertsNotification_A19571.Value);
        }
        /// <summary>
        /// Same rule again, for the call alert notification disable flag.
        /// </summary>
        internal static bool ConNVGEnabledAndDisableCallNotifyEn(IAcpFeatureSection self)
        {
            General general = (General)self;
            return ((!general.RadProfNVGEnable_A41615.Value && ! general.RefDisplayAndMenu.Advanced.DisplMenuAdvancedTopLightColorPerChannel_A43171.Value)|| general.RadProfGeneralDisableCallAlertsNotification_A19572.Value);
        }

        /// <summary>
        /// The permanent Tx/Rx LED disable applies only while the general disable-lights flag is
        /// off.
        /// </summary>
        internal static bool conPermanentDisableTxRxLEDIsApplicable(IAcpFeatureSection self)
        {
            General general = (General)self;
            return !general.RadProfGeneralDisableLights_A7866.Value;
        }

        /// <summary>
        /// The internal mic pass alarm filter is applicable only when custom noise reduction is
        /// off, general and wind levels are not both 0, and the general level is outside 5 through
        /// 8.
        /// </summary>
        internal static bool conIsMicPassAlramFilterApplicable(IAcpFeatureSection self)
        {
            AudioSettings parent = (AudioSettings)self;
            bool ConValueCheck1 = parent.RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.Value;
            // Both levels at 0 matches the state that the radio group setter queues for group
            // value 1. In that state the filter is not applicable, and that setter also queues the
            // filter off.
            bool ConValueCheck2 = ((parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Value == 0) && (parent.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.Value == 0)) ? true : false; ;
            bool ConValueCheck3 = (parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Value == 5 || parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Value == 6 || parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Value == 7 || parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Value == 8) ? true : false;

            // Example: custom off, general 2, wind 1 gives true. General 7 with any wind gives
            // false.
            return !(ConValueCheck1 || ConValueCheck2 || ConValueCheck3);
        }

        /// <summary>
        /// External mic version. Unlike the internal check, it has no exclusion for general levels
        /// 5 through 8, so only the custom flag and the both-zero case make it inapplicable.
        /// </summary>
        internal static bool conIsExtPassAlramFilterApplicable(IAcpFeatureSection self)
        {
            AudioSettings parent = (AudioSettings)self;
            bool ConValueCheck1 = parent.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.Value;
            bool ConValueCheck2 = ((parent.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.Value == 0) && (parent.RadProfExternalMicWindNoiseReductionLevelSelection_A21511.Value == 0)) ? true : false;

            return !(ConValueCheck1 || ConValueCheck2);
        }

        /// <summary>
        /// Intelligent accessory version. It returns false only when the general level is 1, 6, 7
        /// or 8 and the wind level is 0. If the section or either field is null, the lifted
        /// comparisons are false, so the result is true.
        /// </summary>
        internal static bool conIsExtPassAlarmFilterIntelligentAsseccoryApplicable(IAcpFeatureSection self)
        {
            AudioSettings parent = self as AudioSettings;
            bool ConValueCheck1 = (parent?.RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection?.Value == 1 || parent?.RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection?.Value == 6 || parent?.RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection?.Value == 7 || parent?.RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection?.Value == 8) ? true : false;
            bool ConValueCheck2 = (parent?.RadProfIntelligentExternalMicWindNoiseReductionLevelSelection?.Value == 0) ? true : false;

            return ! (ConValueCheck1 && ConValueCheck2);
        }

        /// <summary>
        /// Turns the internal mic noise reduction group choice into individual fields by queuing
        /// tasks. Values 0 to 3 and 5 queue custom off, a general level, a wind level and the pass
        /// alarm filter. Values 6 to 9 queue only general levels 5 to 8 with wind 0. Value 4, and
        /// any value not listed, queues nothing, and 4 is the value for which
        /// `conNoiseReductionRadioGroupFieldsEditability` makes the individual fields editable.
        /// </summary>
        internal static void ConNoiseReductionRadioGroupSettingValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            AudioSettings parent = (AudioSettings)self;
            AcpListField noiseReductionGroupField = parent.NoiseReductionGroupSettingRadio_42584;
            // Value 1 queues general 0, wind 0 and filter off. This is the both-zero state in
            // which `conIsMicPassAlramFilterApplicable` reports the filter as not applicable.
            if (noiseReductionGroupField.Value == 1)
            {
                task.AddTask(new ModifyDataTask<bool>(parent.RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294, false));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292, 0));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194, 0));
                task.AddTask(new ModifyDataTask<bool>(parent.RadProfAudioSettingsIntMicPassAlarmFilter_A42382, false));
            }
            else if (noiseReductionGroupField.Value == 0)
            {
                task.AddTask(new ModifyDataTask<bool>(parent.RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294, false));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292, 1));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194, 1));
                task.AddTask(new ModifyDataTask<bool>(parent.RadProfAudioSettingsIntMicPassAlarmFilter_A42382, false));
            }
            else if (noiseReductionGroupField.Value == 2)
            {
                task.AddTask(new ModifyDataTask<bool>(parent.RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294, false));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292, 2));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194, 1));
                task.AddTask(new ModifyDataTask<bool>(parent.RadProfAudioSettingsIntMicPassAlarmFilter_A42382, false));
            }
            else if (noiseReductionGroupField.Value == 3)
            {
                task.AddTask(new ModifyDataTask<bool>(parent.RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294, false));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292, 3));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194, 1));
                // Groups 3 and 5 are the only radio groups that turn the pass alarm filter on.
                task.AddTask(new ModifyDataTask<bool>(parent.RadProfAudioSettingsIntMicPassAlarmFilter_A42382, true));
            }
            else if (noiseReductionGroupField.Value == 5)//Transportable
            {
                task.AddTask(new ModifyDataTask<bool>(parent.RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294, false));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292, 4));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194, 1));
                task.AddTask(new ModifyDataTask<bool>(parent.RadProfAudioSettingsIntMicPassAlarmFilter_A42382, true));
            }
            else if (noiseReductionGroupField.Value == 6)//Dispatch
            {
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292, 5));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194, 0));
            }
            else if (noiseReductionGroupField.Value == 7)//Dispatchenhance
            {
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292, 6));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194, 0));
            }
            else if (noiseReductionGroupField.Value == 8)//Dispatchmore
            {
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292, 7));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194, 0));
            }
            else if (noiseReductionGroupField.Value == 9)//Dispatchmax
            {
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292, 8));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194, 0));
            }
        }

        /// <summary>
        /// When the internal general level is 5 through 8, queues wind level 0 to match the
        /// portable validity rules. Other levels queue nothing, so the wind level is left as it is.
        /// </summary>
        internal static void conNoiseReductionRadioBackgroundNoiseReductionRadioValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            AudioSettings parent = (AudioSettings)self;
            AcpListField genNoiseField = parent.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292;
            if (genNoiseField.Value == 5)
            {
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194, 0));
            }
            else if (genNoiseField.Value == 6)
            {
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194, 0));
            }
            else if (genNoiseField.Value == 7)
            {
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194, 0));
            }
            else if(genNoiseField.Value == 8)
            {
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194, 0));
            }
        }

        /// <summary>
        /// Plain read of the custom internal mic noise reduction flag, used where the applicability
        /// is the flag itself.
        /// </summary>
        internal static bool conCustomRadioMicNoiseReductionEnableIsEnabled(IAcpFeatureSection self)
        {
            return (self as AudioSettings).RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.Value;
        }

        /// <summary>
        /// Plain read of the custom external mic noise reduction flag.
        /// </summary>
        internal static bool conCustomAccMicNoiseReductionEnableIsEnabled(IAcpFeatureSection self)
        {
            return (self as AudioSettings).RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.Value;
        }

        /// <summary>
        /// Accessory version of the noise reduction group setter, covering groups 0 to 3 and 5.
        /// When the radio-wide labtool flag disables accessory wind reduction, every group that
        /// would queue wind 1 queues wind 0 instead. Groups 4 and 6 and above queue nothing.
        /// </summary>
        internal static void conNoiseReductionAccessoryGroupSettingValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            AudioSettings parent = (AudioSettings)self;
            AcpListField noiseReductionGroupField = parent.NoiseReductionGroupSettingAccessory_42585;
            // The flag is read once, before any task is queued, so every branch sees the same
            // value.
            bool isDisable = parent.RefRadioWide.Labtool.RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.Value;
            if (noiseReductionGroupField.Value == 1)
            {
                task.AddTask(new ModifyDataTask<bool>(parent.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294, false));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291, 0));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfExternalMicWindNoiseReductionLevelSelection_A21511, 0));
                task.AddTask(new ModifyDataTask<bool>(parent.RadProfAudioSettingsExternalMicPassAlarmFilter_A42386, false));
            }
            else if (noiseReductionGroupField.Value == 0)
            {
                task.AddTask(new ModifyDataTask<bool>(parent.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294, false));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291, 1));
                // Queuing wind 0 under the disable flag keeps the result inside the only state
                // `ConIsExtMicWindNoiseReduLevelSeleValidforBackground` accepts while that flag is
                // set.
                if (!isDisable)
                {
                    task.AddTask(new ModifyDataTask<int>(parent.RadProfExternalMicWindNoiseReductionLevelSelection_A21511, 1));
                }
                else
                {
                    task.AddTask(new ModifyDataTask<int>(parent.RadProfExternalMicWindNoiseReductionLevelSelection_A21511, 0));

                }
                task.AddTask(new ModifyDataTask<bool>(parent.RadProfAudioSettingsExternalMicPassAlarmFilter_A42386, false));
            }
            else if (noiseReductionGroupField.Value == 2)
            {
                task.AddTask(new ModifyDataTask<bool>(parent.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294, false));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291, 2));
                if (!isDisable)
                {
                    task.AddTask(new ModifyDataTask<int>(parent.RadProfExternalMicWindNoiseReductionLevelSelection_A21511, 1));
                }
                else
                {
                    task.AddTask(new ModifyDataTask<int>(parent.RadProfExternalMicWindNoiseReductionLevelSelection_A21511, 0));

                }
                task.AddTask(new ModifyDataTask<bool>(parent.RadProfAudioSettingsExternalMicPassAlarmFilter_A42386, false));
            }
            else if (noiseReductionGroupField.Value == 3)
            {
                task.AddTask(new ModifyDataTask<bool>(parent.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294, false));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291, 3));
                if (!isDisable)
                {
                    task.AddTask(new ModifyDataTask<int>(parent.RadProfExternalMicWindNoiseReductionLevelSelection_A21511, 1));
                }
                else
                {
                    task.AddTask(new ModifyDataTask<int>(parent.RadProfExternalMicWindNoiseReductionLevelSelection_A21511, 0));

                }
                // As on the radio side, only groups 3 and 5 queue the external pass alarm filter
                // on.
                task.AddTask(new ModifyDataTask<bool>(parent.RadProfAudioSettingsExternalMicPassAlarmFilter_A42386, true));
            }
            else if (noiseReductionGroupField.Value == 5)//Transportable
            {
                task.AddTask(new ModifyDataTask<bool>(parent.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294, false));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291, 4));
                if (!isDisable)
                {
                    task.AddTask(new ModifyDataTask<int>(parent.RadProfExternalMicWindNoiseReductionLevelSelection_A21511, 1));
                }

                else
                {
                    task.AddTask(new ModifyDataTask<int>(parent.RadProfExternalMicWindNoiseReductionLevelSelection_A21511, 0));

                }
                task.AddTask(new ModifyDataTask<bool>(parent.RadProfAudioSettingsExternalMicPassAlarmFilter_A42386, true));
            }
        }

        /// <summary>
        /// Intelligent accessory group setter. Groups 0 to 4 queue the same general level number,
        /// group 5 queues level 5 with the pass alarm filter on, and groups 7, 8 and 9 queue levels
        /// 6, 7 and 8. Every other branch turns the filter off. Group 6, the value that
        /// `conNoiseReductionIntelligentAccessoryGroupFieldsEditability` treats as editable, queues
        /// no level.
        /// </summary>
        internal static void ConNoiseReductionIntelligentAccessoryGroupSettingValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            AudioSettings self_A27991 = self as AudioSettings;

            // Every branch re-checks `noiseReductionGroupField` for null. A null group field skips
            // all of them.
            AcpListField noiseReductionGroupField = self_A27991?.NoiseReductionGroupSettingIntelligentAccessory;
            if (noiseReductionGroupField != null && noiseReductionGroupField.Value == 1)
            {
                task.AddTask(new ModifyDataTask<int>(self_A27991?.RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection, 1));
                task.AddTask(new ModifyDataTask<bool>(self_A27991?.RadProfAudioSettingsIntelligentExternalMicPassAlarmFilter, false));
            }
            else if (noiseReductionGroupField != null && noiseReductionGroupField.Value == 2)
            {
                task.AddTask(new ModifyDataTask<int>(self_A27991?.RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection, 2));
                task.AddTask(new ModifyDataTask<bool>(self_A27991?.RadProfAudioSettingsIntelligentExternalMicPassAlarmFilter, false));
            }
            else if (noiseReductionGroupField != null && noiseReductionGroupField.Value == 3)
            {
                task.AddTask(new ModifyDataTask<int>(self_A27991?.RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection, 3));
                task.AddTask(new ModifyDataTask<bool>(self_A27991?.RadProfAudioSettingsIntelligentExternalMicPassAlarmFilter, false));
            }
            else if (noiseReductionGroupField != null && noiseReductionGroupField.Value == 5)//Transportable
            {
                task.AddTask(new ModifyDataTask<int>(self_A27991?.RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection, 5));
                task.AddTask(new ModifyDataTask<bool>(self_A27991?.RadProfAudioSettingsIntelligentExternalMicPassAlarmFilter, true));
            }
            else if (noiseReductionGroupField != null && noiseReductionGroupField.Value == 4)
            {
                task.AddTask(new ModifyDataTask<int>(self_A27991?.RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection, 4));
                task.AddTask(new ModifyDataTask<bool>(self_A27991?.RadProfAudioSettingsIntelligentExternalMicPassAlarmFilter, false));
            }
            else if (noiseReductionGroupField != null && noiseReductionGroupField.Value == 7)//Dispatch
            {
                task.AddTask(new ModifyDataTask<int>(self_A27991?.RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection, 6));
                task.AddTask(new ModifyDataTask<bool>(self_A27991?.RadProfAudioSettingsIntelligentExternalMicPassAlarmFilter, false));
            }
            else if (noiseReductionGroupField != null && noiseReductionGroupField.Value == 8)//Dispatchenhance
            {
                task.AddTask(new ModifyDataTask<int>(self_A27991?.RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection, 7));
                task.AddTask(new ModifyDataTask<bool>(self_A27991?.RadProfAudioSettingsIntelligentExternalMicPassAlarmFilter, false));
            }
            else if (noiseReductionGroupField != null && noiseReductionGroupField.Value == 9)//Dispatchmore
            {
                task.AddTask(new ModifyDataTask<int>(self_A27991?.RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection, 8));
                task.AddTask(new ModifyDataTask<bool>(self_A27991?.RadProfAudioSettingsIntelligentExternalMicPassAlarmFilter, false));
            }
            else if (noiseReductionGroupField != null && noiseReductionGroupField.Value == 0)
            {
                task.AddTask(new ModifyDataTask<int>(self_A27991?.RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection, 0));
                task.AddTask(new ModifyDataTask<bool>(self_A27991?.RadProfAudioSettingsIntelligentExternalMicPassAlarmFilter, false));
            }
            // Queued after the branches and outside them, so wind level 0 is queued for every
            // group value, including 6 and a null group field.
            task.AddTask(new ModifyDataTask<int>(self_A27991?.RadProfIntelligentExternalMicWindNoiseReductionLevelSelection, 0));
        }
        /// <summary>
        /// Gain sensitivity group for the radio side. Groups 0 and 2 turn the channel 1 AGC flags
        /// on, queue AGC output/total of 0/6 or 6/9, and turn balance off. Groups 1 and 3 turn AGC
        /// off, queue fixed gains of -6 or -9, and turn the Tx balance on. Group 4, the value
        /// `conGainSensitivityGroupRadioFieldsEditability` treats as editable, queues only the
        /// mirroring step.
        /// </summary>
        internal static void conGainSensitivityRadioGroupSettingValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            AudioSettings parent = (AudioSettings)self;
            AcpListField GroupRadioSetting = parent.GainSensitivityGroupSettingRadio_42608;
            AcpListField GroupAccessorySetting = parent.GainSensitivityGroupSettingAccessory_42610;
            AcpField<bool> RadProfAudioSettingsAnalogAGC1_A7440 = parent.RadProfAudioSettingsAnalogAGC1_A7440;
            AcpField<bool> RadProfAudioSettingsDigitalAGC1_A7854 = parent.RadProfAudioSettingsDigitalAGC1_A7854;
            AcpField<bool> RadProfAudioSettingsSecurenetAGC1_A9099 = parent.RadProfAudioSettingsSecurenetAGC1_A9099;
            AcpRangeField<int, string> RadProfAudioSettingsAnalogFixedGain1_A7442= parent.RadProfAudioSettingsAnalogFixedGain1_A7442;
            AcpRangeField<int, string> RadProfAudioSettingsDigitalFixedGain1_A7856 = parent.RadProfAudioSettingsDigitalFixedGain1_A7856;
            AcpRangeField<int, string> RadProfAudioSettingsSecurenetFixedGain1_A9100 = parent.RadProfAudioSettingsSecurenetFixedGain1_A9100;
            AcpField<bool> RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715 = parent.RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715;
            AcpRangeField<int, string> RadProfAudioSettingsOutput_A8679 = parent.RadProfAudioSettingsOutput_A8679;
            AcpRangeField<int, string> RadProfAudioSettingsTotal_A9394 = parent.RadProfAudioSettingsTotal_A9394;
            if (GroupRadioSetting.Value == 0)
            {
                task.AddTask(new ModifyDataTask<bool>(RadProfAudioSettingsAnalogAGC1_A7440, true));
                task.AddTask(new ModifyDataTask<bool>(RadProfAudioSettingsDigitalAGC1_A7854, true));
                task.AddTask(new ModifyDataTask<bool>(RadProfAudioSettingsSecurenetAGC1_A9099, true));
                task.AddTask(new ModifyDataTask<int>(RadProfAudioSettingsOutput_A8679, 0));
                task.AddTask(new ModifyDataTask<int>(RadProfAudioSettingsTotal_A9394, 6));
                task.AddTask(new ModifyDataTask<bool>(RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715, false));
            }
            else if (GroupRadioSetting.Value == 1)
            {
                task.AddTask(new ModifyDataTask<bool>(RadProfAudioSettingsAnalogAGC1_A7440, false));
                task.AddTask(new ModifyDataTask<bool>(RadProfAudioSettingsDigitalAGC1_A7854, false));
                task.AddTask(new ModifyDataTask<bool>(RadProfAudioSettingsSecurenetAGC1_A9099, false));
                task.AddTask(new ModifyDataTask<int>(RadProfAudioSettingsAnalogFixedGain1_A7442, -6));
                task.AddTask(new ModifyDataTask<int>(RadProfAudioSettingsDigitalFixedGain1_A7856, -6));
                task.AddTask(new ModifyDataTask<int>(RadProfAudioSettingsSecurenetFixedGain1_A9100, -6));
                task.AddTask(new ModifyDataTask<bool>(RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715, true));
            }
            else if (GroupRadioSetting.Value == 2)
            {
                task.AddTask(new ModifyDataTask<bool>(RadProfAudioSettingsAnalogAGC1_A7440, true));
                task.AddTask(new ModifyDataTask<bool>(RadProfAudioSettingsDigitalAGC1_A7854, true));
                task.AddTask(new ModifyDataTask<bool>(RadProfAudioSettingsSecurenetAGC1_A9099, true));
                task.AddTask(new ModifyDataTask<int>(RadProfAudioSettingsOutput_A8679, 6));
                task.AddTask(new ModifyDataTask<int>(RadProfAudioSettingsTotal_A9394, 9));
                task.AddTask(new ModifyDataTask<bool>(RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715, false));
            }
            else if (GroupRadioSetting.Value == 3)
            {
                task.AddTask(new ModifyDataTask<bool>(RadProfAudioSettingsAnalogAGC1_A7440, false));
                task.AddTask(new ModifyDataTask<bool>(RadProfAudioSettingsDigitalAGC1_A7854, false));
                task.AddTask(new ModifyDataTask<bool>(RadProfAudioSettingsSecurenetAGC1_A9099, false));
                task.AddTask(new ModifyDataTask<int>(RadProfAudioSettingsAnalogFixedGain1_A7442, -9));
                task.AddTask(new ModifyDataTask<int>(RadProfAudioSettingsDigitalFixedGain1_A7856, -9));
                task.AddTask(new ModifyDataTask<int>(RadProfAudioSettingsSecurenetFixedGain1_A9100, -9));
                task.AddTask(new ModifyDataTask<bool>(RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715, true));
            }
            // At configuration level 0 the accessory group follows the radio group. The new
            // accessory value is queued, and then the accessory setter queues its field values.
            // That setter mirrors back only while the two group values it reads still differ, so
            // the pair stops once both read the same value.
            if ((parent.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 0) && (GroupRadioSetting.Value != GroupAccessorySetting.Value))
            {
                task.AddTask(new ModifyDataTask<int>(GroupAccessorySetting, GroupRadioSetting.Value));
                conGainSensitivityAccessoryGroupSettingValueSetter(self, task);
            }
        }
        /// <summary>
        /// Accessory twin of the gain sensitivity setter, writing the channel 2 AGC flags, the
        /// accessory AGC output/total (0/6 or 6/9) and the accessory balance flag. Group 1 queues
        /// fixed gains of -6, and group 3 queues -12 instead of the radio side's -9.
        /// </summary>
        internal static void conGainSensitivityAccessoryGroupSettingValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            AudioSettings parent = (AudioSettings)self;
            AcpListField GroupRadioSetting = parent.GainSensitivityGroupSettingRadio_42608;
            AcpListField GroupAccessorySetting = parent.GainSensitivityGroupSettingAccessory_42610;
            AcpField<bool> RadProfAudioSettingsAnalogAGC2_A7439 = parent.RadProfAudioSettingsAnalogAGC2_A7439;
            AcpField<bool> RadProfAudioSettingsDigitalAGC2_A7853 = parent.RadProfAudioSettingsDigitalAGC2_A7853;
            AcpField<bool> RadProfAudioSettingsSecurenetAGC2_A9098 = parent.RadProfAudioSettingsSecurenetAGC2_A9098;
            AcpRangeField<int, string> RadProfAudioSettingsAnalogFixedGain2_A7441 = parent.RadProfAudioSettingsAnalogFixedGain2_A7441;
            AcpRangeField<int, string> RadProfAudioSettingsDigitalFixedGain2_A7855 = parent.RadProfAudioSettingsDigitalFixedGain2_A7855;
            AcpRangeField<int, string> RadProfAudioSettingsSecurenetFixedGain2_A9101 = parent.RadProfAudioSettingsSecurenetFixedGain2_A9101;
            AcpField<bool> RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661 = parent.RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661;
            AcpRangeField<int, int> AGCGainControlOutputAccessory_42644 = parent.AGCGainControlOutputAccessory_42644;
            AcpRangeField<int, int> AGCGainControlTotalAccessory_42645 = parent.AGCGainControlTotalAccessory_42645;
            if (GroupAccessorySetting.Value == 0)
            {
                task.AddTask(new ModifyDataTask<bool>(RadProfAudioSettingsAnalogAGC2_A7439, true));
                task.AddTask(new ModifyDataTask<bool>(RadProfAudioSettingsDigitalAGC2_A7853, true));
                task.AddTask(new ModifyDataTask<bool>(RadProfAudioSettingsSecurenetAGC2_A9098, true));
                task.AddTask(new ModifyDataTask<int>(AGCGainControlOutputAccessory_42644, 0));
                task.AddTask(new ModifyDataTask<int>(AGCGainControlTotalAccessory_42645, 6));
                task.AddTask(new ModifyDataTask<bool>(RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661, false));
            }
            else if (GroupAccessorySetting.Value == 1)
            {
                task.AddTask(new ModifyDataTask<bool>(RadProfAudioSettingsAnalogAGC2_A7439, false));
                task.AddTask(new ModifyDataTask<bool>(RadProfAudioSettingsDigitalAGC2_A7853, false));
                task.AddTask(new ModifyDataTask<bool>(RadProfAudioSettingsSecurenetAGC2_A9098, false));
                task.AddTask(new ModifyDataTask<int>(RadProfAudioSettingsAnalogFixedGain2_A7441, -6));
                task.AddTask(new ModifyDataTask<int>(RadProfAudioSettingsDigitalFixedGain2_A7855, -6));
                task.AddTask(new ModifyDataTask<int>(RadProfAudioSettingsSecurenetFixedGain2_A9101, -6));
                task.AddTask(new ModifyDataTask<bool>(RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661, true));
            }
            else if (GroupAccessorySetting.Value == 2)
            {
                task.AddTask(new ModifyDataTask<bool>(RadProfAudioSettingsAnalogAGC2_A7439, true));
                task.AddTask(new ModifyDataTask<bool>(RadProfAudioSettingsDigitalAGC2_A7853, true));
                task.AddTask(new ModifyDataTask<bool>(RadProfAudioSettingsSecurenetAGC2_A9098, true));
                task.AddTask(new ModifyDataTask<int>(AGCGainControlOutputAccessory_42644, 6));
                task.AddTask(new ModifyDataTask<int>(AGCGainControlTotalAccessory_42645, 9));
                task.AddTask(new ModifyDataTask<bool>(RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661, false));
            }
            else if (GroupAccessorySetting.Value == 3)
            {
                task.AddTask(new ModifyDataTask<bool>(RadProfAudioSettingsAnalogAGC2_A7439, false));
                task.AddTask(new ModifyDataTask<bool>(RadProfAudioSettingsDigitalAGC2_A7853, false));
                task.AddTask(new ModifyDataTask<bool>(RadProfAudioSettingsSecurenetAGC2_A9098, false));
                task.AddTask(new ModifyDataTask<int>(RadProfAudioSettingsAnalogFixedGain2_A7441, -12));
                task.AddTask(new ModifyDataTask<int>(RadProfAudioSettingsDigitalFixedGain2_A7855, -12));
                task.AddTask(new ModifyDataTask<int>(RadProfAudioSettingsSecurenetFixedGain2_A9101, -12));
                task.AddTask(new ModifyDataTask<bool>(RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661, true));
            }
            // Mirrors back into the radio group at level 0 under the same while-different rule, so
            // changing either side at that level drives both.
            if ((parent.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 0) && (GroupRadioSetting.Value != GroupAccessorySetting.Value))
            {
                task.AddTask(new ModifyDataTask<int>(GroupRadioSetting, GroupAccessorySetting.Value));
                conGainSensitivityRadioGroupSettingValueSetter(self, task);
            }
        }
        /// <summary>
        /// Microphone Tx equalization presets for the radio side. Group 0 is flat. Group 1 adds 6
        /// to the high band, group 2 puts -9 on the low band, and group 3 combines -3 low with +6
        /// high. Group 4 and other values queue nothing. This group has no radio/accessory
        /// mirroring.
        /// </summary>
        internal static void conAudioEqualizationRadioGroupSettingValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            AudioSettings parent = (AudioSettings)self;
            AcpListField GroupRadioSetting = parent.AudioEqualizationGroupSettingRadio_42613;
            if (GroupRadioSetting.Value == 0)
            {
                task.AddTask(new ModifyDataTask<int>(parent.LowFrequencyBandRadio_42638, 0));
                task.AddTask(new ModifyDataTask<int>(parent.MidFrequencyBandRadio_42640, 0));
                task.AddTask(new ModifyDataTask<int>(parent.HighFrequencyBandRadio_42642, 0));
            }
            else if (GroupRadioSetting.Value == 1)
            {
                task.AddTask(new ModifyDataTask<int>(parent.LowFrequencyBandRadio_42638, 0));
                task.AddTask(new ModifyDataTask<int>(parent.MidFrequencyBandRadio_42640, 0));
                task.AddTask(new ModifyDataTask<int>(parent.HighFrequencyBandRadio_42642, 6));
            }
            else if (GroupRadioSetting.Value == 2)
            {
                task.AddTask(new ModifyDataTask<int>(parent.LowFrequencyBandRadio_42638, -9));
                task.AddTask(new ModifyDataTask<int>(parent.MidFrequencyBandRadio_42640, 0));
                task.AddTask(new ModifyDataTask<int>(parent.HighFrequencyBandRadio_42642, 0));
            }
            else if (GroupRadioSetting.Value == 3)
            {
                task.AddTask(new ModifyDataTask<int>(parent.LowFrequencyBandRadio_42638, -3));
                task.AddTask(new ModifyDataTask<int>(parent.MidFrequencyBandRadio_42640, 0));
                task.AddTask(new ModifyDataTask<int>(parent.HighFrequencyBandRadio_42642, 6));
            }
        }
        /// <summary>
        /// Accessory twin of the Tx equalization presets, using the same four band tables on the
        /// accessory band fields.
        /// </summary>
        internal static void conAudioEqualizationAccessoryGroupSettingValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            AudioSettings parent = (AudioSettings)self;
            AcpListField GroupAccessorySetting = parent.AudioEqualizationGroupSettingAccessory_42614;
            if (GroupAccessorySetting.Value == 0)
            {
                task.AddTask(new ModifyDataTask<int>(parent.LowFrequencyBandAccessory_42639, 0));
                task.AddTask(new ModifyDataTask<int>(parent.MidFrequencyBandAccessory_42641, 0));
                task.AddTask(new ModifyDataTask<int>(parent.HighFrequencyBandAccessory_42643, 0));
            }
            else if (GroupAccessorySetting.Value == 1)
            {
                task.AddTask(new ModifyDataTask<int>(parent.LowFrequencyBandAccessory_42639, 0));
                task.AddTask(new ModifyDataTask<int>(parent.MidFrequencyBandAccessory_42641, 0));
                task.AddTask(new ModifyDataTask<int>(parent.HighFrequencyBandAccessory_42643, 6));
            }
            else if (GroupAccessorySetting.Value == 2)
            {
                task.AddTask(new ModifyDataTask<int>(parent.LowFrequencyBandAccessory_42639, -9));
                task.AddTask(new ModifyDataTask<int>(parent.MidFrequencyBandAccessory_42641, 0));
                task.AddTask(new ModifyDataTask<int>(parent.HighFrequencyBandAccessory_42643, 0));
            }
            else if (GroupAccessorySetting.Value == 3)
            {
                task.AddTask(new ModifyDataTask<int>(parent.LowFrequencyBandAccessory_42639, -3));
                task.AddTask(new ModifyDataTask<int>(parent.MidFrequencyBandAccessory_42641, 0));
                task.AddTask(new ModifyDataTask<int>(parent.HighFrequencyBandAccessory_42643, 6));
            }
        }
        /// <summary>
        /// Speaker Rx equalization presets for the accessory side. They are applied to the low, mid
        /// and high bands of the analog, digital and Securenet modes, nine fields per group. Group
        /// 3 is -6 low and -6 high here, unlike the Tx preset 3. At level 0 the radio group then
        /// follows, as with gain sensitivity.
        /// </summary>
        internal static void conSpeakerRXSettingsAudioEqualizationAccessoryGroupSettingValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            AudioSettings parent = (AudioSettings)self;
            AcpListField GroupAccessorySetting = parent.AudioEqualizationGroupSettingAccessory_42605;
            AcpListField GroupRadioSetting = parent.AudioEqualizationGroupSettingRadio_42604;
            if (GroupAccessorySetting.Value == 0)
            {
                task.AddTask(new ModifyDataTask<int>(parent.AnalogLowFrequencyBandAccessory_42647, 0));
                task.AddTask(new ModifyDataTask<int>(parent.AnalogMidFrequencyBandAccessory_42649, 0));
                task.AddTask(new ModifyDataTask<int>(parent.AnalogHighFrequencyBandAccessory_42650, 0));
                task.AddTask(new ModifyDataTask<int>(parent.DigitalLowFrequencyBandAccessory_42652, 0));
                task.AddTask(new ModifyDataTask<int>(parent.DigitalMidFrequencyBandAccessory_42654, 0));
                task.AddTask(new ModifyDataTask<int>(parent.DigitalHighFrequencyBandAccessory_42655, 0));
                task.AddTask(new ModifyDataTask<int>(parent.SecurenetLowFrequencyBandAccessory_42657, 0));
                task.AddTask(new ModifyDataTask<int>(parent.SecurenetMidFrequencyBandAccessory_42659, 0));
                task.AddTask(new ModifyDataTask<int>(parent.SecurenetHighFrequencyBandAccessory_42660, 0));
            }
            else if (GroupAccessorySetting.Value == 1)
            {
                task.AddTask(new ModifyDataTask<int>(parent.AnalogLowFrequencyBandAccessory_42647, 0));
                task.AddTask(new ModifyDataTask<int>(parent.AnalogMidFrequencyBandAccessory_42649, 0));
                task.AddTask(new ModifyDataTask<int>(parent.AnalogHighFrequencyBandAccessory_42650, 6));
                task.AddTask(new ModifyDataTask<int>(parent.DigitalLowFrequencyBandAccessory_42652, 0));
                task.AddTask(new ModifyDataTask<int>(parent.DigitalMidFrequencyBandAccessory_42654, 0));
                task.AddTask(new ModifyDataTask<int>(parent.DigitalHighFrequencyBandAccessory_42655, 6));
                task.AddTask(new ModifyDataTask<int>(parent.SecurenetLowFrequencyBandAccessory_42657, 0));
                task.AddTask(new ModifyDataTask<int>(parent.SecurenetMidFrequencyBandAccessory_42659, 0));
                task.AddTask(new ModifyDataTask<int>(parent.SecurenetHighFrequencyBandAccessory_42660, 6));
            }
            else if (GroupAccessorySetting.Value == 2)
            {
                task.AddTask(new ModifyDataTask<int>(parent.AnalogLowFrequencyBandAccessory_42647, -9));
                task.AddTask(new ModifyDataTask<int>(parent.AnalogMidFrequencyBandAccessory_42649, 0));
                task.AddTask(new ModifyDataTask<int>(parent.AnalogHighFrequencyBandAccessory_42650, 0));
                task.AddTask(new ModifyDataTask<int>(parent.DigitalLowFrequencyBandAccessory_42652, -9));
                task.AddTask(new ModifyDataTask<int>(parent.DigitalMidFrequencyBandAccessory_42654, 0));
                task.AddTask(new ModifyDataTask<int>(parent.DigitalHighFrequencyBandAccessory_42655, 0));
                task.AddTask(new ModifyDataTask<int>(parent.SecurenetLowFrequencyBandAccessory_42657, -9));
                task.AddTask(new ModifyDataTask<int>(parent.SecurenetMidFrequencyBandAccessory_42659, 0));
                task.AddTask(new ModifyDataTask<int>(parent.SecurenetHighFrequencyBandAccessory_42660, 0));
            }
            else if (GroupAccessorySetting.Value == 3)
            {
                task.AddTask(new ModifyDataTask<int>(parent.AnalogLowFrequencyBandAccessory_42647, -6));
                task.AddTask(new ModifyDataTask<int>(parent.AnalogMidFrequencyBandAccessory_42649, 0));
                task.AddTask(new ModifyDataTask<int>(parent.AnalogHighFrequencyBandAccessory_42650, -6));
                task.AddTask(new ModifyDataTask<int>(parent.DigitalLowFrequencyBandAccessory_42652, -6));
                task.AddTask(new ModifyDataTask<int>(parent.DigitalMidFrequencyBandAccessory_42654, 0));
                task.AddTask(new ModifyDataTask<int>(parent.DigitalHighFrequencyBandAccessory_42655, -6));
                task.AddTask(new ModifyDataTask<int>(parent.SecurenetLowFrequencyBandAccessory_42657, -6));
                task.AddTask(new ModifyDataTask<int>(parent.SecurenetMidFrequencyBandAccessory_42659, 0));
                task.AddTask(new ModifyDataTask<int>(parent.SecurenetHighFrequencyBandAccessory_42660, -6));
            }

            // The radio setter called here mirrors back under the same while-different rule, which
            // stops the pair once both groups read the same value.
            if ((parent.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 0) && (GroupRadioSetting.Value != GroupAccessorySetting.Value))
            {
                task.AddTask(new ModifyDataTask<int>(GroupRadioSetting, GroupAccessorySetting.Value));
                conSpeakerRXSettingsAudioEqualizationRadioGroupSettingValueSetter(self, task);
            }
        }
        /// <summary>
        /// Radio-side speaker Rx equalization. The bass values live on the labtool section, so the
        /// first sibling section whose exact runtime type is `LabtoolRAD_PROF_CDA` is looked up.
        /// The high bands are the A7438, A7850 and A9097 fields, which the high-band setters below
        /// mirror into the accessory high bands.
        /// </summary>
        internal static void conSpeakerRXSettingsAudioEqualizationRadioGroupSettingValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            AudioSettings parent = (AudioSettings)self;
            AcpListField GroupAccessorySetting = parent.AudioEqualizationGroupSettingAccessory_42605;
            AcpListField GroupRadioSetting = parent.AudioEqualizationGroupSettingRadio_42604;
            LabtoolRAD_PROF_CDA accessoryPager = null;
            // `GetType() ==` matches only that exact type, not derived types. If no such sibling
            // exists, `accessoryPager` stays null and every bass write below is skipped, while the
            // mid and high values are still queued.
            foreach (var acpFeature in parent.Parent.FeatureSectionsCollection)
            {
                if (acpFeature.GetType() == typeof(LabtoolRAD_PROF_CDA))
                {
                    accessoryPager = acpFeature as LabtoolRAD_PROF_CDA;
                    break;
                }
            }
            if (parent == null)
            {
                parent = (AudioSettings)self;
            }

            // The group tables match the accessory setter: 0 flat, 1 high +6, 2 low -9, 3 low -6
            // and high -6.
            if (GroupRadioSetting.Value == 0)
            {
                if (accessoryPager != null)
                {
                    task.AddTask(new ModifyDataTask<int>(accessoryPager.RadProfLabtoolAnalogBassControl_A19506, 0));
                }

                task.AddTask(new ModifyDataTask<int>(parent.AnalogMidFrequencyBandRadio_42648, 0));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsAnalog_A7438, 0));

                if (accessoryPager != null)
                {
                    task.AddTask(new ModifyDataTask<int>(accessoryPager.RadProfLabtoolDigitalBassControl_A19507, 0));
                }

                task.AddTask(new ModifyDataTask<int>(parent.DigitalMidFrequencyBandRadio_42653, 0));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsDigital_A7850, 0));

                if (accessoryPager != null)
                {
                    task.AddTask(new ModifyDataTask<int>(accessoryPager.RadProfLabtoolSecurenetBassControl_A19508, 0));
                }

                task.AddTask(new ModifyDataTask<int>(parent.SecurenetMidFrequencyBandRadio_42658, 0));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsSecurenet_A9097, 0));
            }
            else if (GroupRadioSetting.Value == 1)
            {
                if (accessoryPager != null)
                {
                    task.AddTask(new ModifyDataTask<int>(accessoryPager.RadProfLabtoolAnalogBassControl_A19506, 0));
                }

                task.AddTask(new ModifyDataTask<int>(parent.AnalogMidFrequencyBandRadio_42648, 0));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsAnalog_A7438, 6));

                if (accessoryPager != null)
                {
                    task.AddTask(new ModifyDataTask<int>(accessoryPager.RadProfLabtoolDigitalBassControl_A19507, 0));
                }

                task.AddTask(new ModifyDataTask<int>(parent.DigitalMidFrequencyBandRadio_42653, 0));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsDigital_A7850, 6));

                if (accessoryPager != null)
                {
                    task.AddTask(new ModifyDataTask<int>(accessoryPager.RadProfLabtoolSecurenetBassControl_A19508, 0));
                }

                task.AddTask(new ModifyDataTask<int>(parent.SecurenetMidFrequencyBandRadio_42658, 0));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsSecurenet_A9097, 6));
            }
            else if (GroupRadioSetting.Value == 2)
            {
                if (accessoryPager != null)
                {
                    task.AddTask(new ModifyDataTask<int>(accessoryPager.RadProfLabtoolAnalogBassControl_A19506, -9));
                }

                task.AddTask(new ModifyDataTask<int>(parent.AnalogMidFrequencyBandRadio_42648, 0));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsAnalog_A7438, 0));

                if (accessoryPager != null)
                {
                    task.AddTask(new ModifyDataTask<int>(accessoryPager.RadProfLabtoolDigitalBassControl_A19507, -9));
                }

                task.AddTask(new ModifyDataTask<int>(parent.DigitalMidFrequencyBandRadio_42653, 0));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsDigital_A7850, 0));

                if (accessoryPager != null)
                {
                    task.AddTask(new ModifyDataTask<int>(accessoryPager.RadProfLabtoolSecurenetBassControl_A19508, -9));
                }

                task.AddTask(new ModifyDataTask<int>(parent.SecurenetMidFrequencyBandRadio_42658, 0));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsSecurenet_A9097, 0));
            }
            else if (GroupRadioSetting.Value == 3)
            {
                if (accessoryPager != null)
                {
                    task.AddTask(new ModifyDataTask<int>(accessoryPager.RadProfLabtoolAnalogBassControl_A19506, -6));
                }

                task.AddTask(new ModifyDataTask<int>(parent.AnalogMidFrequencyBandRadio_42648, 0));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsAnalog_A7438, -6));

                if (accessoryPager != null)
                {
                    task.AddTask(new ModifyDataTask<int>(accessoryPager.RadProfLabtoolDigitalBassControl_A19507, -6));
                }

                task.AddTask(new ModifyDataTask<int>(parent.DigitalMidFrequencyBandRadio_42653, 0));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsDigital_A7850, -6));

                if (accessoryPager != null)
                {
                    task.AddTask(new ModifyDataTask<int>(accessoryPager.RadProfLabtoolSecurenetBassControl_A19508, -6));
                }

                task.AddTask(new ModifyDataTask<int>(parent.SecurenetMidFrequencyBandRadio_42658, 0));
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsSecurenet_A9097, -6));
            }

            // At level 0 the accessory group follows the radio group, and its setter is called so
            // the accessory bands match.
            if ((parent.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 0) && (GroupRadioSetting.Value != GroupAccessorySetting.Value))
            {
                task.AddTask(new ModifyDataTask<int>(GroupAccessorySetting, GroupRadioSetting.Value));
                conSpeakerRXSettingsAudioEqualizationAccessoryGroupSettingValueSetter(self, task);
            }
        }


        /// <summary>
        /// Receive AGC presets for the internal side. Every group queues output 0. Total is 15 for
        /// group 0, 21 for group 1 and 0 for groups 2 and 3. Only the internal output and total are
        /// written, even though the accessory fields are also fetched.
        /// </summary>
        internal static void conGainControlRadioGroupSettingValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            AudioSettings parent = (AudioSettings)self;
            AcpListField GroupRadioSetting = parent.ReceiveAGCGroupSettingInternal_42615;
            AcpRangeField<int, int> ReceiveAGCGainControlOutputInternal_42745 = parent.ReceiveAGCGainControlOutputInternal_42745;
            AcpRangeField<int, int> ReceiveAGCGainControlOutputAccessory_42746 = parent.ReceiveAGCGainControlOutputAccessory_42746;
            AcpRangeField<int, int> ReceiveAGCGainControlTotalInternal_42741 = parent.ReceiveAGCGainControlTotalInternal_42741;
            AcpRangeField<int, int> ReceiveAGCGainControlTotalAccessory_42742 = parent.ReceiveAGCGainControlTotalAccessory_42742;

            if (GroupRadioSetting.Value == 0)
            {
                task.AddTask(new ModifyDataTask<int>(ReceiveAGCGainControlOutputInternal_42745, 0));
                task.AddTask(new ModifyDataTask<int>(ReceiveAGCGainControlTotalInternal_42741, 15));
            }
            else if (GroupRadioSetting.Value == 1)
            {
                task.AddTask(new ModifyDataTask<int>(ReceiveAGCGainControlOutputInternal_42745, 0));
                task.AddTask(new ModifyDataTask<int>(ReceiveAGCGainControlTotalInternal_42741, 21)); 
            }
            else if (GroupRadioSetting.Value == 2)
            {
                task.AddTask(new ModifyDataTask<int>(ReceiveAGCGainControlOutputInternal_42745, 0));
                task.AddTask(new ModifyDataTask<int>(ReceiveAGCGainControlTotalInternal_42741, 0));  
            }
            else if (GroupRadioSetting.Value == 3)
            {
                task.AddTask(new ModifyDataTask<int>(ReceiveAGCGainControlOutputInternal_42745, 0));
                task.AddTask(new ModifyDataTask<int>(ReceiveAGCGainControlTotalInternal_42741, 0));  
            }
        }

        /// <summary>
        /// Accessory receive AGC presets with the same table (totals 15, 21, 0, 0). Despite their
        /// names, the two locals hold the accessory output (42746) and accessory total (42742)
        /// fields, so only accessory values are written.
        /// </summary>
        internal static void conGainControlAccessoryGroupSettingValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            AudioSettings parent = (AudioSettings)self;
            AcpListField GroupRadioSetting = parent.ReceiveAGCGroupSettingAccessory_42616;
            AcpRangeField<int, int> ReceiveAGCGainControlOutputInternal_42745 = parent.ReceiveAGCGainControlOutputAccessory_42746;
            AcpRangeField<int, int> ReceiveAGCGainControlTotalInternal_42741 = parent.ReceiveAGCGainControlTotalAccessory_42742;

            if (GroupRadioSetting.Value == 0)
            {
                task.AddTask(new ModifyDataTask<int>(ReceiveAGCGainControlOutputInternal_42745, 0));
                task.AddTask(new ModifyDataTask<int>(ReceiveAGCGainControlTotalInternal_42741, 15));
            }
            else if (GroupRadioSetting.Value == 1)
            {
                task.AddTask(new ModifyDataTask<int>(ReceiveAGCGainControlOutputInternal_42745, 0));
                task.AddTask(new ModifyDataTask<int>(ReceiveAGCGainControlTotalInternal_42741, 21));
            }
            else if (GroupRadioSetting.Value == 2)
            {
                task.AddTask(new ModifyDataTask<int>(ReceiveAGCGainControlOutputInternal_42745, 0));
                task.AddTask(new ModifyDataTask<int>(ReceiveAGCGainControlTotalInternal_42741, 0));
            }
            else if (GroupRadioSetting.Value == 3)
            {
                task.AddTask(new ModifyDataTask<int>(ReceiveAGCGainControlOutputInternal_42745, 0));
                task.AddTask(new ModifyDataTask<int>(ReceiveAGCGainControlTotalInternal_42741, 0));
            }
        }

        /// <summary>
        /// Radio noise reduction fields are editable only when the radio group holds 4, the custom
        /// value that the group setter leaves alone. It accepts either an `AudioSettings` section
        /// or a labtool section. For the latter, the exact-type `AudioSettings` sibling is found
        /// first.
        /// </summary>
        internal static bool conNoiseReductionRadioGroupFieldsEditability(IAcpFeatureSection self)
        {
            AudioSettings parent = null;
            LabtoolRAD_PROF_CDA accessoryPager = self as LabtoolRAD_PROF_CDA;
            if (accessoryPager != null)
            {
                foreach (var acpFeature in accessoryPager.Parent.FeatureSectionsCollection)
                {
                    if (acpFeature.GetType() == typeof(AudioSettings))
                    {
                        parent = acpFeature as AudioSettings;
                        break;
                    }
                }
            }
            // Falls back to `self` when no labtool section was given or no sibling was found. A
            // section of any other type gives false.
            if (parent == null)
            {
                parent = self as AudioSettings;
            }
            if (parent != null && parent.NoiseReductionGroupSettingRadio_42584.Value == 4)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same lookup as the radio version, but editable when the accessory noise reduction group
        /// holds 4.
        /// </summary>
        internal static bool conNoiseReductionAccessoryGroupFieldsEditability(IAcpFeatureSection self)
        {
            AudioSettings parent = null;
            LabtoolRAD_PROF_CDA accessoryPager = self as LabtoolRAD_PROF_CDA;
            if (accessoryPager != null)
            {
                foreach (var acpFeature in accessoryPager.Parent.FeatureSectionsCollection)
                {
                    if (acpFeature.GetType() == typeof(AudioSettings))
                    {
                        parent = acpFeature as AudioSettings;
                        break;
                    }
                }
            }
            if (parent == null)
            {
                parent = self as AudioSettings;
            }
            if (parent != null && parent.NoiseReductionGroupSettingAccessory_42585.Value == 4)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same lookup. For the intelligent accessory the custom value is 6, matching the only
        /// group the intelligent setter skips. A null group field gives false.
        /// </summary>
        internal static bool conNoiseReductionIntelligentAccessoryGroupFieldsEditability(IAcpFeatureSection self)
        {
            AudioSettings parent = null;
            LabtoolRAD_PROF_CDA accessoryPager = self as LabtoolRAD_PROF_CDA;

            if (accessoryPager != null)
            {
                foreach (var acpFeature in accessoryPager.Parent.FeatureSectionsCollection)
                {
                    if (acpFeature.GetType() == typeof(AudioSettings))
                    {
                        parent = acpFeature as AudioSettings;
                        break;
                    }
                }
            }
            if (parent == null)
            {
                parent = self as AudioSettings;
            }
            if (parent != null)
            {
                if (parent?.NoiseReductionGroupSettingIntelligentAccessory?.Value == 6)
                { 
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Editable only at gain sensitivity radio group 4, which the radio gain setter leaves
        /// unset. A section that is not `AudioSettings` gives false.
        /// </summary>
        internal static bool conGainSensitivityGroupRadioFieldsEditability(IAcpFeatureSection self)
        {
            AudioSettings parent = self as AudioSettings;
            if (parent != null && parent.GainSensitivityGroupSettingRadio_42608.Value == 4)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Accessory counterpart: editable only at accessory gain group 4.
        /// </summary>
        internal static bool conGainSensitivityGroupAccessoryFieldsEditability(IAcpFeatureSection self)
        {
            AudioSettings parent = self as AudioSettings;
            if (parent != null && parent.GainSensitivityGroupSettingAccessory_42610.Value == 4)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Microphone Tx equalization radio bands are editable only at group 4.
        /// </summary>
        internal static bool conMicrophoneTXSettingsAudioEqualizationGroupSettingRadioFieldsEditability(IAcpFeatureSection self)
        {
            AudioSettings parent = self as AudioSettings;
            if (parent != null && parent.AudioEqualizationGroupSettingRadio_42613.Value == 4)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Microphone Tx equalization accessory bands are editable only at group 4.
        /// </summary>
        internal static bool conMicrophoneTXSettingsAudioEqualizationGroupSettingAccessoryFieldsEditability(IAcpFeatureSection self)
        {
            AudioSettings parent = self as AudioSettings;
            if (parent != null && parent.AudioEqualizationGroupSettingAccessory_42614.Value == 4)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Speaker Rx radio bands are editable at group 4. It uses the labtool-to-`AudioSettings`
        /// lookup because the bass fields live on the labtool section.
        /// </summary>
        internal static bool conSpeakerRXSettingsAudioEqualizationGroupSettingRadioFieldsEditability(IAcpFeatureSection self)
        {
            AudioSettings parent = null;
            LabtoolRAD_PROF_CDA accessoryPager = self as LabtoolRAD_PROF_CDA;
            if (accessoryPager != null)
            {
                foreach (var acpFeature in accessoryPager.Parent.FeatureSectionsCollection)
                {
                    if (acpFeature.GetType() == typeof(AudioSettings))
                    {
                        parent = acpFeature as AudioSettings;
                        break;
                    }
                }
            }
            if (parent == null)
            {
                parent = self as AudioSettings;
            }
            if (parent != null && parent.AudioEqualizationGroupSettingRadio_42604.Value == 4)
            {
                return true;
            }
            return false;        
        }
        /// <summary>
        /// Speaker Rx accessory bands are editable at group 4. It takes `AudioSettings` directly,
        /// with no lookup.
        /// </summary>
        internal static bool conSpeakerRXSettingsAudioEqualizationGroupSettingAccessoryFieldsEditability(IAcpFeatureSection self)
        {
            AudioSettings parent = self as AudioSettings;
            if (parent != null && parent.AudioEqualizationGroupSettingAccessory_42605.Value == 4)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Validity of the accessory digital-analog balance. At level 0 the two balance flags are
        /// mirrored, so it defers to the Tx balance field's own freshly recomputed validity. At
        /// other levels it is valid when the accessory balance is off or both channel 2 analog and
        /// digital AGC are off.
        /// </summary>
        internal static bool conDigitalAnalogBalanceAccessoryValidity(IAcpFeatureSection self)
        {
            AudioSettings parent = (AudioSettings)self;
            AcpField<bool> RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715 = parent.RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715;
            if (parent.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 0)
            {
                RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715.CalculateValidity();
                return RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715.Valid;
            }
            return !parent.RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.Value || (!parent.RadProfAudioSettingsAnalogAGC2_A7439.Value && !parent.RadProfAudioSettingsDigitalAGC2_A7853.Value);
        }

        /// <summary>
        /// Reaches the `AudioSettings` section through the parent `RadioProfiles` object, so it
        /// gives the same answer for whichever sibling section is passed.
        /// </summary>
        internal static bool conCustomNoiseReductionProfileSelectionRadioApplicability(IAcpFeatureSection self)
        {
            return (self.Parent as RadioProfiles).AudioSettings.RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.Value;
        }

        /// <summary>
        /// Same parent lookup, returning the custom external mic noise reduction flag.
        /// </summary>
        internal static bool conCustomNoiseReductionProfileSelectionAccessoryApplicability(IAcpFeatureSection self)
        {
            return (self.Parent as RadioProfiles).AudioSettings.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.Value;
        }

        /// <summary>
        /// True when any channel 2 AGC flag is on. This is the accessory-side counterpart of the
        /// level-1 branch in `ConIsAGCOutputIsEnable`.
        /// </summary>
        internal static bool conIsAGCOutputAccessoryIsEnable(IAcpFeatureSection self)
        {
            AudioSettings parent = (AudioSettings)self;
            var ehm = parent.RadProfAudioSettingsAnalogAGC2_A7439;
            var esn = parent.RadProfAudioSettingsSecurenetAGC2_A9098;
            var edc = parent.RadProfAudioSettingsDigitalAGC2_A7853;
            return ehm.Value || esn.Value || edc.Value;
        }

        /// <summary>
        /// True at configuration level 1, the level at which the radio and accessory settings are
        /// not mirrored. It reads through the parent `RadioProfiles`.
        /// </summary>
        internal static bool conIsAudioConfigurationLevelEnhanced(IAcpFeatureSection self)
        {
            return (self.Parent as RadioProfiles).AudioSettings.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 1;
        }

        ///<summary>
        ///This is ###General### Radio Profiles Constraint which is applicable to RADIO WIDE LABTOOL DIGITAL ANALOG BALANCE - A7851 parameter
        ///</summary>
        internal static bool conDigitalAnalogBanlanceAccessoryApplicable(IAcpFeatureSection self)
        {
            // The same test as `conDigAnBalSetToPerProfile`: radio-wide labtool balance equal to
            // 2.
            AudioSettings parent = (AudioSettings)self;

            return parent.RefRadioWide.DigitalAudioOptions.RadWideLabtoolDigitalAnalogBalance_A7851.Value == 2;
        }
        /// <summary>
        /// At level 0, copies the radio AGC output value into the accessory output field. At other
        /// levels it does nothing. The value copied is the one current when the setter runs.
        /// </summary>
        internal static void conAGCGainControlOutputRadioValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            AudioSettings parent = (AudioSettings)self;
            if (parent.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 0)
            {
                task.AddTask(new ModifyDataTask<int>(parent.AGCGainControlOutputAccessory_42644, parent.RadProfAudioSettingsOutput_A8679.Value));
            }
        }
        /// <summary>
        /// Reverse direction: the accessory output is copied into the radio output at level 0. Each
        /// value has one setter per side, so an edit on either side reaches the other.
        /// </summary>
        internal static void conAGCGainControlOutputAccessoryValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            AudioSettings parent = (AudioSettings)self;
            if (parent.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 0)
            {
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsOutput_A8679, parent.AGCGainControlOutputAccessory_42644.Value));
            }
        }
        /// <summary>
        /// At level 0, copies the accessory AGC total into the radio total.
        /// </summary>
        internal static void conAGCGainControlTotalAccessoryValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            AudioSettings parent = (AudioSettings)self;
            if (parent.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 0)
            {
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsTotal_A9394, parent.AGCGainControlTotalAccessory_42645.Value));
            }
        }
        /// <summary>
        /// At level 0, copies the radio AGC total into the accessory total.
        /// </summary>
        internal static void conAGCGainControlTotalRadioValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            AudioSettings parent = (AudioSettings)self;
            if (parent.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 0)
            {
                task.AddTask(new ModifyDataTask<int>(parent.AGCGainControlTotalAccessory_42645, parent.RadProfAudioSettingsTotal_A9394.Value));
            }
        }
        /// <summary>
        /// At level 0, copies the accessory balance flag into the Tx balance flag. This is the
        /// mirroring that lets `conDigitalAnalogBalanceAccessoryValidity` defer to the Tx flag at
        /// that level.
        /// </summary>
        internal static void conDigitalAnalogBalanceAccessoryValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            AudioSettings parent = (AudioSettings)self;
            if (parent.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 0)
            {
                task.AddTask(new ModifyDataTask<bool>(parent.RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715, parent.RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.Value));
            }
        }
        /// <summary>
        /// At level 0, copies the Tx balance flag into the accessory balance flag.
        /// </summary>
        internal static void conDigitalAnalogBalanceRadioValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            AudioSettings parent = (AudioSettings)self;
            if (parent.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 0)
            {
                task.AddTask(new ModifyDataTask<bool>(parent.RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661, parent.RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715.Value));
            }
        }
        /// <summary>
        /// At level 0, copies the radio analog high band (A7438) into the accessory analog high
        /// band.
        /// </summary>
        internal static void conAnalogHighFrequencyBandRadioValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            AudioSettings parent = (AudioSettings)self;
            if (parent.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 0)
            {
                task.AddTask(new ModifyDataTask<int>(parent.AnalogHighFrequencyBandAccessory_42650, parent.RadProfAudioSettingsAnalog_A7438.Value));
            }
        }
        /// <summary>
        /// At level 0, copies the radio digital high band (A7850) into the accessory digital high
        /// band.
        /// </summary>
        internal static void conDigitalHighFrequencyBandRadioValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            AudioSettings parent = (AudioSettings)self;
            if (parent.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 0)
            {
                task.AddTask(new ModifyDataTask<int>(parent.DigitalHighFrequencyBandAccessory_42655, parent.RadProfAudioSettingsDigital_A7850.Value));
            }
        }
        /// <summary>
        /// At level 0, copies the radio Securenet high band (A9097) into the accessory Securenet
        /// high band.
        /// </summary>
        internal static void conSecurenetHighFrequencyBandRadioValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            AudioSettings parent = (AudioSettings)self;
            if (parent.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 0)
            {
                task.AddTask(new ModifyDataTask<int>(parent.SecurenetHighFrequencyBandAccessory_42660, parent.RadProfAudioSettingsSecurenet_A9097.Value));
            }
        }

        /// <summary>
        /// Reverse copies start here: at level 0 the accessory analog high band is copied into
        /// A7438.
        /// </summary>
        internal static void conAnalogHighFrequencyBandAccessoryValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            AudioSettings parent = (AudioSettings)self;
            if (parent.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 0)
            {
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsAnalog_A7438, parent.AnalogHighFrequencyBandAccessory_42650.Value));
            }
        }
        /// <summary>
        /// At level 0, copies the accessory digital high band into A7850.
        /// </summary>
        internal static void conDigitalHighFrequencyBandAccessoryValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            AudioSettings parent = (AudioSettings)self;
            if (parent.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 0)
            {
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsDigital_A7850, parent.DigitalHighFrequencyBandAccessory_42655.Value));
            }
        }
        /// <summary>
        /// At level 0, copies the accessory Securenet high band into A9097.
        /// </summary>
        internal static void conSecurenetHighFrequencyBandAccessoryValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            AudioSettings parent = (AudioSettings)self;
            if (parent.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 0)
            {
                task.AddTask(new ModifyDataTask<int>(parent.RadProfAudioSettingsSecurenet_A9097, parent.SecurenetHighFrequencyBandAccessory_42660.Value));
            }
        }

        /// <summary>
        /// True at configuration level 1, or when the helper reports one specific product model id,
        /// matched by exact, case-sensitive string equality.
        /// </summary>
        internal static bool conIsAudioConfigurationLevelEnhancedOrAPX3000(IAcpFeatureSection self)
        {
            return ((self as AudioSettings).RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 1 || ConstraintHelper.UtilityMack.ProductModelId.Equals("APX3000"));
        }

        /// <summary>
        /// The accessory AGC output is editable only in custom gain group 4, and only under the
        /// same level-1-or-model condition as above.
        /// </summary>
        internal static bool conGainSensitivityAGCGainControlOutputAccessoryEditability(IAcpFeatureSection self)
        {
            AudioSettings parent = self as AudioSettings;
            if (parent != null && parent.GainSensitivityGroupSettingAccessory_42610.Value == 4)
            {
                if (parent.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 1 || ConstraintHelper.UtilityMack.ProductModelId.Equals("APX3000"))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Accessory speaker high bands are editable only in custom group 4, and only at level 1 or
        /// on that model.
        /// </summary>
        internal static bool conSpeakerRXSettingsAudioEqualizationHighFrequencyBandAccessoryFieldsEditability(IAcpFeatureSection self)
        {
            AudioSettings parent = self as AudioSettings;
            if (parent != null && parent.AudioEqualizationGroupSettingAccessory_42605.Value == 4)
            {
                if (parent.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 1 || ConstraintHelper.UtilityMack.ProductModelId.Equals("APX3000"))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Accessory wind level is editable only in custom noise reduction group 4 with the
        /// radio-wide accessory-wind-disable flag clear. It uses the labtool-to-`AudioSettings`
        /// lookup and gives false when no `AudioSettings` can be found.
        /// </summary>
        internal static bool conWindNoiseReductionLevelAccessoryEditability(IAcpFeatureSection self)
        {
            AudioSettings parent = null;
            LabtoolRAD_PROF_CDA accessoryPager = self as LabtoolRAD_PROF_CDA;
            if (accessoryPager != null)
            {
                foreach (var acpFeature in accessoryPager.Parent.FeatureSectionsCollection)
                {
                    if (acpFeature.GetType() == typeof(AudioSettings))
                    {
                        parent = acpFeature as AudioSettings;
                        break;
                    }
                }
            }
            if (parent == null)
            {
                parent = self as AudioSettings;
            }
            if(parent != null)
            {
                bool isDisable = parent.RefRadioWide.Labtool.RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.Value;
                if (parent.NoiseReductionGroupSettingAccessory_42585.Value == 4 && isDisable == false)
                {
                    return true;
                }
                return false;
            }
            return false;
        }



        /// <summary>
        /// Internal receive AGC fields are editable only in receive group 3 at configuration level
        /// 1. At level 0 they stay locked even in group 3.
        /// </summary>
        internal static bool conGainControlGroupSettingRadioFieldsEditability(IAcpFeatureSection self)
        {
            AudioSettings parent = self as AudioSettings;
            if (parent != null && (parent.ReceiveAGCGroupSettingInternal_42615.Value == 3 && parent.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 1))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The internal receive AGC total is enabled for every group except 2. Group 2 is one of
        /// the groups for which the receive setter queues a total of 0.
        /// </summary>
        internal static bool ConIsReceiveAGCGainControlTotalIsEnable(IAcpFeatureSection self)
        {
            return (((AudioSettings)self).ReceiveAGCGroupSettingInternal_42615.Value == 2) ? false : true;
        }

        /// <summary>
        /// Accessory receive AGC fields are editable only in accessory group 3 at level 1.
        /// </summary>
        internal static bool conGainControlGroupSettingAccessoryFieldsEditability(IAcpFeatureSection self)
        {
            AudioSettings parent = self as AudioSettings;
            if (parent != null && (parent.ReceiveAGCGroupSettingAccessory_42616.Value == 3 && parent.RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 1))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The accessory receive AGC total is enabled unless the accessory receive group is 2.
        /// </summary>
        internal static bool ConIsReceiveAGCGainControlTotalAccessoryIsEnable(IAcpFeatureSection self)
        {
            return (((AudioSettings)self).ReceiveAGCGroupSettingAccessory_42616.Value == 2) ? false : true;
        }
    }
}
