/*
 * Rule methods for radio profile records, each bound by HostNode attributes to one or more node
 * ids and a rule kind. Applicable and Editable rules return whether a field is shown or
 * changeable, Valid and Valid_ItemValue rules check a value and report an error code through
 * INodeInteraction when it fails, and the value-setter methods write or refresh field values.
 * Rules read neighbouring fields of the same record through GetSibling or Parent.GetChild, and the
 * class has no fields, so each result depends only on the current state of those fields. Many
 * rules come in pairs, one over NodeNames ids and one over RadioProfilesSet ids that mostly end in
 * an extra 1, applying the same logic to a second set of fields. The group-setting rules at the
 * end rely on the RadioProfilesSet mapping table: they first read each mapped field, then ask
 * RadioProfilesSet whether a field agrees with its group setting, or apply group values.
 */
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.Consts;
using System.Data;

namespace ASTRO.RadioFeatures.Constraints.RadioProfiles
{
    /// <summary>
    /// Marks the static class under the name RadioProfiles at entity constraint level. With no
    /// fields of its own, every method below works only from the INode it is handed and that node's
    /// parent and siblings.
    /// </summary>
    [ConstraintSettingClass("RadioProfiles", ConstraintLevel.EntityConstraint)]
    public static class RadioProfiles_Internal
    {
        #region Applicability rules
        /// <summary>
        /// Shows the external-mic wind noise reduction level only while the custom external-mic
        /// noise-reduction flag is off, so turning the custom flag on hides the level selection;
        /// ConCustomAccMicNoiseReductionEnableIsEnabled below applies the opposite condition to the
        /// custom fields.
        /// </summary>
        [HostNode("Applicable", NodeNames.RadProfExternalMicWindNoiseReductionLevelSelection_A21511)]
        public static bool conCustomExternalMicNoiseReductionEnableDisabled(INode self)
        {
            // Precondition: the sibling must exist and be an IBoolField. The as-cast yields null
            // otherwise, and reading Value on the next line would then throw a
            // NullReferenceException.
            IBoolField customController = self.GetSibling(NodeNames.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294) as IBoolField;
            return !customController.Value;
        }


        /// <summary>
        /// Same rule over the second id set, but bound to both the general and the wind level
        /// selections, so both lists hide together whenever that set's custom external-mic flag is
        /// on.
        /// </summary>
        [HostNode("Applicable", RadioProfilesSet.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A222911)]
        [HostNode("Applicable", RadioProfilesSet.RadProfExternalMicWindNoiseReductionLevelSelection_A215111)]
        public static bool conCustomExternalMicNoiseReductionEnableDisabledAPX3000(INode self)
        {
            IBoolField customController = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A222941) as IBoolField;
            return !customController.Value;
        }

        /// <summary>
        /// Internal-mic counterpart of the first rule: the wind level selection is applicable only
        /// while the internal custom noise-reduction flag is off. The internal flag member shares
        /// its numeric suffix with the external one but is a distinct constant.
        /// </summary>
        [HostNode("Applicable", NodeNames.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194)]
        public static bool conCustomInternalMicNoiseReductionEnableDisabled(INode self)
        {
            IBoolField customController = self.GetSibling(NodeNames.RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294) as IBoolField;
            return !customController.Value;
        }


        /// <summary>
        /// The output and total fields apply when any of the six AGC flags (channel 1 and channel 2
        /// for each of the three audio modes) is on. With all six off both fields are hidden; with
        /// only DigitalAGC2 on the result is true.
        /// </summary>
        [HostNode("Applicable", NodeNames.RadProfAudioSettingsOutput_A8679)]
        [HostNode("Applicable", NodeNames.RadProfAudioSettingsTotal_A9394)]
        [ProductCPVersion(Version = "-13.01.00")]
        public static bool ConIsAGCOutputIsEnable(INode self)
        {
            IBoolField analogAGC1 = self.GetSibling(NodeNames.RadProfAudioSettingsAnalogAGC1_A7440) as IBoolField;
            IBoolField securenetAGC1 = self.GetSibling(NodeNames.RadProfAudioSettingsSecurenetAGC1_A9099) as IBoolField;
            IBoolField digitalAGC1 = self.GetSibling(NodeNames.RadProfAudioSettingsDigitalAGC1_A7854) as IBoolField;
            IBoolField analogAGC2 = self.GetSibling(NodeNames.RadProfAudioSettingsAnalogAGC2_A7439) as IBoolField;
            IBoolField securenetAGC2 = self.GetSibling(NodeNames.RadProfAudioSettingsSecurenetAGC2_A9098) as IBoolField;
            IBoolField digitalAGC2 = self.GetSibling(NodeNames.RadProfAudioSettingsDigitalAGC2_A7853) as IBoolField;

            // All six lookups run before this line, but || stops at the first true flag, so a
            // missing sibling only throws when evaluation actually reaches its Value. Reordering
            // the terms does not change the result, only which siblings get dereferenced.
            return analogAGC1.Value || securenetAGC1.Value || digitalAGC1.Value || analogAGC2.Value || securenetAGC2.Value || digitalAGC2.Value;
        }

        #endregion

        #region Valid Rule
        //---------------------------------------------------
        #region Must Be Greater Than Or Equal To

        [HostNode("Valid", NodeNames.RadProfAudioSettingsMaximumAlertToneVolume_A21368)]
        [HostNode("Valid", NodeNames.RadProfAlertTonesMinimumAlertToneVolume_A8521)]
        public static bool conIsMaxAlertToneVolGreaterThanOrEqualToMinAlertToneVol(INode self)
        {
            // Registered as Valid on both the maximum and the minimum alert tone volume, so
            // changing either end rechecks the pair. Both are read as siblings, whichever of the
            // two self happens to be.
            IIntegerField minAlertTone = self.GetSibling(NodeNames.RadProfAlertTonesMinimumAlertToneVolume_A8521) as IIntegerField;
            IIntegerField maxAlertTone = self.GetSibling(NodeNames.RadProfAudioSettingsMaximumAlertToneVolume_A21368) as IIntegerField;
            // Equal values pass: minimum 4, maximum 4 gives true. Minimum 6, maximum 5 gives
            // false, and the error below is reported on the field being validated, which may be
            // either end of the pair.
            bool result = maxAlertTone.Value >= minAlertTone.Value;
            if (!result)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.Must_Be_Greater_Than_Or_Equal_To_Min_Volume);
            }

            // The boolean is the verdict; the error report above is a side effect sent only when
            // the check fails, before the verdict is returned.
            return result;
        }


        /// <summary>
        /// Same maximum-versus-minimum alert tone check over the second id set, reporting the same
        /// error code.
        /// </summary>
        [HostNode("Valid", RadioProfilesSet.RadProfAudioSettingsMaximumAlertToneVolume_A213681)]
        [HostNode("Valid", RadioProfilesSet.RadProfAlertTonesMinimumAlertToneVolume_A85211)]
        public static bool conIsMaxAlertToneVolGreaterThanOrEqualToMinAlertToneVolAPX3000(INode self)
        {
            // Only the sibling ids differ from the method above; the comparison and the error code
            // are identical, so a change to the rule needs to be made in both places.
            IIntegerField minAlertTone = self.GetSibling(RadioProfilesSet.RadProfAlertTonesMinimumAlertToneVolume_A85211) as IIntegerField;
            IIntegerField maxAlertTone = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsMaximumAlertToneVolume_A213681) as IIntegerField;
            bool result = maxAlertTone.Value >= minAlertTone.Value;
            if (!result)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.Must_Be_Greater_Than_Or_Equal_To_Min_Volume);
            }

            return result;
        }


        /// <summary>
        /// Same pairing as the alert tone rule, applied to the minimum and maximum audio volume. It
        /// is bound to both fields and reports its own audio-volume error code.
        /// </summary>
        [HostNode("Valid", NodeNames.RadProfAlertTonesMinimumAudioVolume_A8517)]
        [HostNode("Valid", NodeNames.RadProfAudioSettingsMaximumAudioVolume_A19577)]
        public static bool conIsMaxAudioVolGreaterThanOrEqualToMinAudioVol(INode self)
        {
            IIntegerField minAudio = self.GetSibling(NodeNames.RadProfAlertTonesMinimumAudioVolume_A8517) as IIntegerField;
            IIntegerField maxAudio = self.GetSibling(NodeNames.RadProfAudioSettingsMaximumAudioVolume_A19577) as IIntegerField;
            // Example: minimum 3, maximum 10 passes; minimum 10, maximum 3 fails. Ties pass
            // because the comparison is >=.
            bool result = maxAudio.Value >= minAudio.Value;
            if (!result)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.Must_Be_Greater_Than_Or_Equal_To_Min_Audio_Volume);
            }

            return result;
        }

        /// <summary>
        /// Second-id-set copy of the audio volume check, with the same comparison and error code.
        /// </summary>
        [HostNode("Valid", RadioProfilesSet.RadProfAlertTonesMinimumAudioVolume_A85171)]
        [HostNode("Valid", RadioProfilesSet.RadProfAudioSettingsMaximumAudioVolume_A195771)]
        public static bool conIsMaxAudioVolGreaterThanOrEqualToMinAudioVolAPX3000(INode self)
        {
            IIntegerField minAudio = self.GetSibling(RadioProfilesSet.RadProfAlertTonesMinimumAudioVolume_A85171) as IIntegerField;
            IIntegerField maxAudio = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsMaximumAudioVolume_A195771) as IIntegerField;
            bool result = maxAudio.Value >= minAudio.Value;
            if (!result)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.Must_Be_Greater_Than_Or_Equal_To_Min_Audio_Volume);
            }

            return result;
        }
        #endregion
        //---------------------------------------------------

        [HostNode("Valid", NodeNames.RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661)]
        [HostNode("Valid", NodeNames.RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715)]
        [ProductCPVersion(Version = "-13.01.00")]
        public static bool conNoDigAnBalAndAGCChannelEnabled(INode self)
        {
            // self is cast to the balance flag itself, so this rule is only meaningful on the two
            // boolean balance fields it is bound to; any other node type gives null here.
            IBoolField digAnBalance = self as IBoolField;
            IBoolField analogAGC1 = self.GetSibling(NodeNames.RadProfAudioSettingsAnalogAGC1_A7440) as IBoolField;
            IBoolField digitalAGC1 = self.GetSibling(NodeNames.RadProfAudioSettingsDigitalAGC1_A7854) as IBoolField;
            IBoolField analogAGC2 = self.GetSibling(NodeNames.RadProfAudioSettingsAnalogAGC2_A7439) as IBoolField;
            IBoolField digitalAGC2 = self.GetSibling(NodeNames.RadProfAudioSettingsDigitalAGC2_A7853) as IBoolField;
            // Balance off always passes. Balance on passes only when all four analog and digital
            // AGC flags (channels 1 and 2) are off; the third mode's AGC flags are not read.
            // Example: balance true with AnalogAGC1 true fails.
            bool result = !digAnBalance.Value || (!analogAGC1.Value && !digitalAGC1.Value && !analogAGC2.Value && !digitalAGC2.Value);
            if (!result)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.At_Least_One_AGC_Channel_Should_Be_Enabled);
            }

            return result;
        }

        /// <summary>
        /// Second-id-set variant that is bound only to the accessory balance field and therefore
        /// checks just the channel 2 analog and digital AGC flags.
        /// </summary>
        [HostNode("Valid", NodeNames.RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_426611)]
        public static bool conNoDigAnBalAndAGCChannelEnabledAPX3000(INode self)
        {
            IBoolField digAnBalance = self as IBoolField;
            IBoolField analogAGC2 = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsAnalogAGC2_A74391) as IBoolField;
            IBoolField digitalAGC2 = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsDigitalAGC2_A78531) as IBoolField;
            // Example: balance true, AnalogAGC2 false, DigitalAGC2 true gives false and reports
            // the error; balance false gives true whatever the AGC flags hold.
            bool result = !digAnBalance.Value || (!analogAGC2.Value && !digitalAGC2.Value);
            if (!result)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.At_Least_One_AGC_Channel_Should_Be_Enabled);
            }

            return result;
        }

        /// <summary>
        /// Under NVG mode this flag is forced true: when the NVG enable sibling is on, the
        /// disable-call-alerts field must be true, and when NVG is off any value passes. This is
        /// the implication NVG implies flag.
        /// </summary>
        [HostNode("Valid", RadioProfilesSet.RadProfGeneralDisableCallAlertsNotification_A19572)]
        public static bool ConNVGEnabledAndDisableCallNotifyEn(INode self)
        {
            IBoolField thisField = self as IBoolField;
            IBoolField dependentField = self.GetSibling(RadioProfilesSet.RadProfNVGEnable_A41615) as IBoolField;
            // Truth table: NVG off passes either way; NVG on with flag true passes; NVG on with
            // flag false fails and reports the error.
            bool result = !dependentField.Value || thisField.Value;
            if (!result)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.Call_Alerts_Notification_Should_Be_Enabled_When_NVG_Mode_Enabled);
            }

            return result;
        }

        /// <summary>
        /// Same NVG implication for the critical alerts notification flag, with its own error code.
        /// </summary>
        [HostNode("Valid", RadioProfilesSet.RadProfGeneralDisableCriticalAlertsNotification_A19571)]
        public static bool ConNVGEnabledAndDisableCriticalNotifyEn(INode self)
        {
            IBoolField thisField = self as IBoolField;
            IBoolField dependentField = self.GetSibling(RadioProfilesSet.RadProfNVGEnable_A41615) as IBoolField;
            bool result = !dependentField.Value || thisField.Value;
            if (!result)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.Critical_Alerts_Notification_Should_Be_Enabled_When_NVG_Mode_Enabled);
            }

            return result;
        }

        /// <summary>
        /// Same NVG implication for the emergency alerts notification flag, with its own error
        /// code.
        /// </summary>
        [HostNode("Valid", RadioProfilesSet.RadProfGeneralDisableEmergencyAlertsNotification_A19570)]
        public static bool ConNVGEnabledAndDisableEmerNotifyEn(INode self)
        {
            IBoolField thisField = self as IBoolField;
            IBoolField dependentField = self.GetSibling(RadioProfilesSet.RadProfNVGEnable_A41615) as IBoolField;
            bool result = !dependentField.Value || thisField.Value;
            if (!result)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.Emer_Alerts_Notification_Should_Be_Enabled_When_NVG_Mode_Enabled);
            }

            return result;
        }

        /// <summary>
        /// NVG rule with the opposite polarity: when NVG is on the disable-lights flag must be
        /// false. NVG on with the flag true fails; NVG off allows anything.
        /// </summary>
        [HostNode("Valid", RadioProfilesSet.RadProfGeneralDisableLights_A7866)]
        public static bool ConNVGEnabledAndDisableLightEn(INode self)
        {
            IBoolField thisField = self as IBoolField;
            IBoolField dependentField = self.GetSibling(RadioProfilesSet.RadProfNVGEnable_A41615) as IBoolField;
            // Note the second operand is negated here, unlike the three alert rules above; the
            // backlight rule further down uses the same negated form.
            bool result = !dependentField.Value || !thisField.Value;
            if (!result)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.Lights_Should_Be_Disabled_When_NVG_Mode_Enabled);
            }

            return result;
        }

        /// <summary>
        /// Positive-polarity NVG rule again: with NVG on, the permanent Tx/Rx LED disable flag must
        /// be true.
        /// </summary>
        [HostNode("Valid", RadioProfilesSet.RadProfPermanentDisableTxRxLED_A41609)]
        public static bool ConNVGEnabledAndPermanentDisableTxRxLEDEn(INode self)
        {
            IBoolField thisField = self as IBoolField;
            IBoolField dependentField = self.GetSibling(RadioProfilesSet.RadProfNVGEnable_A41615) as IBoolField;
            bool result = !dependentField.Value || thisField.Value;
            if (!result)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.TXRX_LED_Should_Be_Enabled_When_NVG_Mode_Enabled);
            }

            return result;
        }

        /// <summary>
        /// Negated-polarity NVG rule: with NVG on, the permanent front display backlight flag must
        /// be false.
        /// </summary>
        [HostNode("Valid", RadioProfilesSet.PermanentFrontDisplayBacklight_A22337)]
        public static bool ConNVGEnabledAndPermanentFrDisplayBackLightEnabled(INode self)
        {
            IBoolField thisField = self as IBoolField;
            IBoolField dependentField = self.GetSibling(RadioProfilesSet.RadProfNVGEnable_A41615) as IBoolField;
            bool result = !dependentField.Value || !thisField.Value;
            if (!result)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.Front_Display_Backlight_Should_Be_Disabled_When_NVG_Mode_Enabled);
            }

            return result;
        }

        /// <summary>
        /// The permanent Tx/Rx LED disable option is applicable only while the disable-lights
        /// sibling is false; once lights are disabled this field is hidden.
        /// </summary>
        [HostNode("Applicable", NodeNames.RadProfPermanentDisableTxRxLED_A41609)]
        public static bool conPermanentDisableTxRxLEDIsApplicable(INode self)
        {
            IBoolField dependentField = self.GetSibling(NodeNames.RadProfGeneralDisableLights_A7866) as IBoolField;
            return !dependentField.Value;
        }

        /// <summary>
        /// Each fixed-gain field is applicable only while its paired AGC flag is off, so for every
        /// mode and channel either AGC or fixed gain is offered, never both. This one pairs analog
        /// fixed gain 2 with analog AGC 2.
        /// </summary>
        [HostNode("Applicable", RadioProfilesSet.RadProfAudioSettingsAnalogFixedGain2_A7441)]
        public static bool ConRadWideExtAnlgIsDisable(INode self)
        {
            IBoolField linkControl = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsAnalogAGC2_A7439) as IBoolField;
            return !linkControl.Value;
        }

        /// <summary>
        /// Same AGC-versus-fixed-gain pairing for analog channel 2 over the second id set.
        /// </summary>
        [HostNode("Applicable", RadioProfilesSet.RadProfAudioSettingsAnalogFixedGain2_A74411)]
        public static bool ConRadWideExtAnlgIsDisableAPX3000(INode self)
        {
            IBoolField linkControl = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsAnalogAGC2_A74391) as IBoolField;
            return !linkControl.Value;
        }

        /// <summary>
        /// Digital channel 2: the fixed gain is hidden while digital AGC 2 is on.
        /// </summary>
        [HostNode("Applicable", RadioProfilesSet.RadProfAudioSettingsDigitalFixedGain2_A7855)]
        public static bool ConRadWideExtDgtlDisabled(INode self)
        {
            IBoolField linkControl = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsDigitalAGC2_A7853) as IBoolField;
            return !linkControl.Value;
        }

        /// <summary>
        /// Digital channel 2 pairing over the second id set.
        /// </summary>
        [HostNode("Applicable", RadioProfilesSet.RadProfAudioSettingsDigitalFixedGain2_A78551)]
        public static bool ConRadWideExtDgtlDisabledAPX3000(INode self)
        {
            IBoolField linkControl = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsDigitalAGC2_A78531) as IBoolField;
            return !linkControl.Value;
        }

        /// <summary>
        /// Third mode, channel 2: its fixed gain is hidden while its AGC 2 flag is on.
        /// </summary>
        [HostNode("Applicable", RadioProfilesSet.RadProfAudioSettingsSecurenetFixedGain2_A9101)]
        public static bool ConRadWideExtSecrntDisabled(INode self)
        {
            IBoolField linkControl = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsSecurenetAGC2_A9098) as IBoolField;
            return !linkControl.Value;
        }

        /// <summary>
        /// Third mode, channel 2 pairing over the second id set.
        /// </summary>
        [HostNode("Applicable", RadioProfilesSet.RadProfAudioSettingsSecurenetFixedGain2_A91011)]
        public static bool ConRadWideExtSecrntDisabledAPX3000(INode self)
        {
            IBoolField linkControl = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsSecurenetAGC2_A90981) as IBoolField;
            return !linkControl.Value;
        }

        /// <summary>
        /// Analog channel 1: fixed gain applicable only while analog AGC 1 is off. The channel 1
        /// rules have no second-id-set twin.
        /// </summary>
        [HostNode("Applicable", RadioProfilesSet.RadProfAudioSettingsAnalogFixedGain1_A7442)]
        public static bool ConRadWideIntAnlgDisabled(INode self)
        {
            IBoolField linkControl = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsAnalogAGC1_A7440) as IBoolField;
            return !linkControl.Value;
        }

        /// <summary>
        /// Digital channel 1 pairing of fixed gain and AGC.
        /// </summary>
        [HostNode("Applicable", RadioProfilesSet.RadProfAudioSettingsDigitalFixedGain1_A7856)]
        public static bool ConRadWideIntDgtlDisabled(INode self)
        {
            IBoolField linkControl = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsDigitalAGC1_A7854) as IBoolField;
            return !linkControl.Value;
        }

        /// <summary>
        /// Third mode, channel 1 pairing of fixed gain and AGC.
        /// </summary>
        [HostNode("Applicable", RadioProfilesSet.RadProfAudioSettingsSecurenetFixedGain1_A9100)]
        public static bool ConRadWideIntSecrntDisabled(INode self)
        {
            IBoolField linkControl = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsSecurenetAGC1_A9099) as IBoolField;
            return !linkControl.Value;
        }

        /// <summary>
        /// Checks a candidate key for the external general noise-reduction list against the current
        /// wind level. OFF is accepted only when wind is OFF; XTREME1_SIDED, NORMAL and AGGRESSIVE
        /// only when wind is NORMAL or AGGRESSIVE; any other key, such as AUTO, fails.
        /// </summary>
        [ProductCPVersion(Version = "-14.00.00")]
        [HostNode("Valid_ItemValue", NodeNames.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291)]
        public static bool ConIsExtMicWindNoiseReduLevelSeleValidforBackground(INode self, string value)
        {
            IListField extMicWindNoiseReductionLevelSelection = self.GetSibling(NodeNames.RadProfExternalMicWindNoiseReductionLevelSelection_A21511) as IListField;
            // expected holds when wind is at either non-OFF level; the three non-OFF general keys
            // all share this condition.
            bool expected = extMicWindNoiseReductionLevelSelection.Value == RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_NORMAL.Key || extMicWindNoiseReductionLevelSelection.Value == RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_AGGRESSIVE.Key;
            // && binds tighter than ||, so each line is a self-contained key-and-condition pair.
            // Example: value NORMAL with wind OFF matches no pair and yields false.
            bool result = (value == RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_XTREME1_SIDED.Key) && expected ||
                           (value == RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_OFF.Key) && (extMicWindNoiseReductionLevelSelection.Value == RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_OFF.Key) ||
                           (value == RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_NORMAL.Key) && expected ||
                           (value == RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_AGGRESSIVE.Key) && expected;

            // The error is reported for the candidate value, so a list of items can be checked one
            // key at a time.
            if (!result)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.External_Microphone_Noise_Reduction_Level_Selection_Background_Not_Valid);
            }

            return result;
        }

        /// <summary>
        /// Same background check over the second id set; it still compares against the LOV key
        /// classes of the first set.
        /// </summary>
        [ProductCPVersion(Version = "-14.00.00")]
        [HostNode("Valid_ItemValue", RadioProfilesSet.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A222911)]
        public static bool ConIsExtMicWindNoiseReduLevelSeleValidforBackgroundAPX3000(INode self, string value)
        {
            IListField extMicWindNoiseReductionLevelSelection = self.GetSibling(RadioProfilesSet.RadProfExternalMicWindNoiseReductionLevelSelection_A215111) as IListField;
            bool expected = extMicWindNoiseReductionLevelSelection.Value == RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_NORMAL.Key || extMicWindNoiseReductionLevelSelection.Value == RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_AGGRESSIVE.Key;
            bool result = (value == RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_XTREME1_SIDED.Key) && expected ||
                           (value == RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_OFF.Key) && (extMicWindNoiseReductionLevelSelection.Value == RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_OFF.Key) ||
                           (value == RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_NORMAL.Key) && expected ||
                           (value == RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_AGGRESSIVE.Key) && expected;

            if (!result)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.External_Microphone_Noise_Reduction_Level_Selection_Background_Not_Valid);
            }

            return result;
        }

        /// <summary>
        /// Same field as the first background check but tagged with a different ProductCPVersion
        /// value. It additionally accepts AUTO under the same non-OFF wind condition and reports a
        /// distinct error code.
        /// </summary>
        [ProductCPVersion(Version ="14.00.00")]
        [HostNode("Valid_ItemValue", NodeNames.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291)]
        public static bool ConIsExtMicWindNoiseReduLevelSeleValidforBackground7155(INode self, string value)
        {
            IListField extMicWindNoiseReductionLevelSelection = self.GetSibling(NodeNames.RadProfExternalMicWindNoiseReductionLevelSelection_A21511) as IListField;
            bool expected = extMicWindNoiseReductionLevelSelection.Value == RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_NORMAL.Key || extMicWindNoiseReductionLevelSelection.Value == RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_AGGRESSIVE.Key;
            // Example: value AUTO with wind AGGRESSIVE passes; value AUTO with wind OFF fails,
            // since only OFF pairs with wind OFF.
            bool result = (value == RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_AUTO.Key) && expected
                          || (value == RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_XTREME1_SIDED.Key) && expected
                          || (value == RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_NORMAL.Key) && expected
                          || (value == RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_AGGRESSIVE.Key) && expected
                          || (value == RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_OFF.Key) && (extMicWindNoiseReductionLevelSelection.Value == RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_OFF.Key);
            if (!result)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.External_Microphone_Noise_Reduction_Level_Selection_Background_Not_Valid_Of_7155);
            }
            return result;
        }

        /// <summary>
        /// Second-id-set copy of the AUTO-accepting background check.
        /// </summary>
        [ProductCPVersion(Version = "14.00.00")]
        [HostNode("Valid_ItemValue", RadioProfilesSet.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A222911)]
        public static bool ConIsExtMicWindNoiseReduLevelSeleValidforBackground7155APX3000(INode self, string value)
        {
            IListField extMicWindNoiseReductionLevelSelection = self.GetSibling(RadioProfilesSet.RadProfExternalMicWindNoiseReductionLevelSelection_A215111) as IListField;
            bool expected = extMicWindNoiseReductionLevelSelection.Value == RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_NORMAL.Key || extMicWindNoiseReductionLevelSelection.Value == RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_AGGRESSIVE.Key;
            bool result = (value == RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_AUTO.Key) && expected
                          || (value == RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_XTREME1_SIDED.Key) && expected
                          || (value == RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_NORMAL.Key) && expected
                          || (value == RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_AGGRESSIVE.Key) && expected
                          || (value == RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_OFF.Key) && (extMicWindNoiseReductionLevelSelection.Value == RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_OFF.Key);
            if (!result)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.External_Microphone_Noise_Reduction_Level_Selection_Background_Not_Valid_Of_7155);
            }
            return result;
        }

        /// <summary>
        /// The custom accessory mic auto mode is applicable only while the custom external-mic flag
        /// is on, the inverse of the wind level applicability rule at the top, so the two sets
        /// alternate on one flag.
        /// </summary>
        [HostNode("Applicable", NodeNames.RadProfCustomSettingsAccessoryMicAutoMode_42674)]
        public static bool ConCustomAccMicNoiseReductionEnableIsEnabled(INode self)
        {
            IBoolField customController = self.GetSibling(NodeNames.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294) as IBoolField;
            return customController.Value;
        }

        /// <summary>
        /// Second-id-set copy, reading that set's custom external-mic flag.
        /// </summary>
        [HostNode("Applicable", RadioProfilesSet.RadProfCustomSettingsAccessoryMicAutoMode_426741)]
        public static bool ConCustomAccMicNoiseReductionEnableIsEnabledAPX3000(INode self)
        {
            IBoolField customController = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A222941) as IBoolField;
            return customController.Value;
        }

        /// <summary>
        /// The three custom radio-mic fields share one condition: they apply only while the
        /// internal custom noise-reduction flag is on.
        /// </summary>
        [HostNode("Applicable", NodeNames.RadProfCustomSettingsRadioMicAutoMode_42673)]
        [HostNode("Applicable", NodeNames.RadProfCustomSettingsRadioSAMMode_42672)]
        [HostNode("Applicable", NodeNames.RadProfCustomSettingsRadioMicOverloadComp_42675)]
        public static bool ConCustomRadioMicNoiseReductionEnableIsEnabled(INode self)
        {
            IBoolField customController = self.GetSibling(NodeNames.RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294) as IBoolField;
            return customController.Value;
        }

        /// <summary>
        /// External mic source, directivity, wind and other-noise modes apply while the external
        /// general noise-reduction level is anything but OFF. Example: level NORMAL shows them;
        /// level OFF hides all four.
        /// </summary>
        [HostNode("Applicable", NodeNames.RadProfLabtoolExternalMicSourceMode_A21548)]
        [ProductCPVersion(Version = "-13.01.00")]
        [HostNode("Applicable", NodeNames.RadProfAudioSettingsExternalMicDirectivityMode_A21549)]
        [HostNode("Applicable", NodeNames.RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550)]
        [HostNode("Applicable", NodeNames.RadProfAudioSettingsExternalMicOtherNoiseMode_A21551)]
        public static bool ConExternalNoiseReductionLevelIsNotOff(INode self)
        {
            IListField externalMicLevel = self.GetSibling(NodeNames.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291) as IListField;
            return externalMicLevel.Value != RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_OFF.Key;
        }

        /// <summary>
        /// Second-id-set copy of the not-OFF check, reading that set's general level but the first
        /// set's LOV key for OFF.
        /// </summary>
        [HostNode("Applicable", RadioProfilesSet.RadProfAudioSettingsExternalMicDirectivityMode_A215491)]
        [ProductCPVersion(Version = "-13.01.00")]
        [HostNode("Applicable", RadioProfilesSet.RadProfLabtoolExternalMicSourceMode_A215481)]
        [HostNode("Applicable", RadioProfilesSet.RadProfAudioSettingsExternalMicWindNoiseReductionMode_A215501)]
        [HostNode("Applicable", RadioProfilesSet.RadProfAudioSettingsExternalMicOtherNoiseMode_A215511)]
        public static bool ConExternalNoiseReductionLevelIsNotOffAPX3000(INode self)
        {
            IListField externalMicLevel = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A222911) as IListField;
            return externalMicLevel.Value != RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_OFF.Key;
        }

        /// <summary>
        /// Internal-mic counterpart: the four internal mode fields apply while the internal general
        /// level is not OFF.
        /// </summary>
        [ProductCPVersion(Version = "-13.01.00")]
        [HostNode("Applicable", NodeNames.RadProfAudioSettingsInternalMicSourceMode_A22193)]
        [HostNode("Applicable", NodeNames.RadProfAudioSettingsInternalMicDirectivityMode_A22195)]
        [HostNode("Applicable", NodeNames.RadProfAudioSettingsInternalMicOtherNoiseMode_A22196)]
        [HostNode("Applicable", NodeNames.RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197)]
        public static bool ConInternalNoiseReductionLevelIsNotOff(INode self)
        {
            IListField internalMicLevel = self.GetSibling(NodeNames.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292) as IListField;
            return internalMicLevel.Value != RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_Lov.ID_OFF.Key;
        }

        /// <summary>
        /// Shares four node ids with ConExternalNoiseReductionLevelIsNotOff but carries a different
        /// ProductCPVersion tag, and here applicability follows the custom external-mic flag
        /// instead of the level. It also covers the custom profile composite item.
        /// </summary>
        [HostNode("Applicable", NodeNames.RadProfLabtoolExternalMicSourceMode_A21548)]
        [ProductCPVersion(Version = "13.01.00")]
        [HostNode("Applicable", NodeNames.RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314)]
        [HostNode("Applicable", NodeNames.RadProfAudioSettingsExternalMicDirectivityMode_A21549)]
        [HostNode("Applicable", NodeNames.RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550)]
        [HostNode("Applicable", NodeNames.RadProfAudioSettingsExternalMicOtherNoiseMode_A21551)]
        public static bool ConCustomNoiseReductionProfileSelectionAccessoryApplicability(INode self)
        {
            IBoolField customController = self.GetSibling(NodeNames.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294) as IBoolField;
            return customController.Value;
        }

        /// <summary>
        /// Second-id-set copy, driven by that set's custom external-mic flag.
        /// </summary>
        [HostNode("Applicable", RadioProfilesSet.RadProfAudioSettingsExternalMicDirectivityMode_A215491)]
        [HostNode("Applicable", RadioProfilesSet.RadProfLabtoolExternalMicSourceMode_A215481)]
        [HostNode("Applicable", RadioProfilesSet.RadProfAudioSettingsExternalMicWindNoiseReductionMode_A215501)]
        [HostNode("Applicable", RadioProfilesSet.RadProfAudioSettingsExternalMicOtherNoiseMode_A215511)]
        [ProductCPVersion(Version = "13.01.00")]
        [HostNode("Applicable", RadioProfilesSet.RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A223141)]
        public static bool ConCustomNoiseReductionProfileSelectionAccessoryApplicabilityAPX3000(INode self)
        {
            IBoolField customController = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A222941) as IBoolField;
            return customController.Value;
        }

        /// <summary>
        /// Internal-mic version: the four internal mode fields and the custom profile composite
        /// item follow the internal custom flag under this ProductCPVersion tag.
        /// </summary>
        [HostNode("Applicable", RadioProfilesSet.RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197)]
        [HostNode("Applicable", RadioProfilesSet.RadProfAudioSettingsInternalMicSourceMode_A22193)]
        [HostNode("Applicable", RadioProfilesSet.RadProfAudioSettingsInternalMicDirectivityMode_A22195)]
        [HostNode("Applicable", RadioProfilesSet.RadProfAudioSettingsInternalMicOtherNoiseMode_A22196)]
        [HostNode("Applicable", RadioProfilesSet.RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312)]
        [ProductCPVersion(Version = "13.01.00")]
        public static bool ConCustomNoiseReductionProfileSelectionRadioApplicability(INode self)
        {
            IBoolField customController = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294) as IBoolField;
            return customController.Value;
        }


        /// <summary>
        /// Wind level and general level must be OFF together or non-OFF together. General OFF with
        /// candidate wind OFF passes; general NORMAL with wind OFF fails; general OFF with wind
        /// NORMAL fails; both non-OFF passes.
        /// </summary>
        [HostNode("Valid_ItemValue", RadioProfilesSet.RadProfExternalMicWindNoiseReductionLevelSelection_A21511)]
        public static bool ConIsExtMicWindNoiseReduLevelSeleValidforWind(INode self, string value)
        {
            IListField generalNoiseReductionLevelSelection = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291) as IListField;
            // The two negated clauses are the two mismatch cases; by De Morgan the result is true
            // exactly when both are OFF or neither is.
            bool result = !(generalNoiseReductionLevelSelection.Value != RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_OFF.Key && value == RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_OFF.Key)
                          && !(generalNoiseReductionLevelSelection.Value == RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_OFF.Key && value != RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_OFF.Key);
            if (!result)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.External_Microphone_Noise_Reduction_Level_Selection_Wind_Not_Valid);
            }
            return result;
        }

        /// <summary>
        /// Same both-or-neither rule bound to the other pair of wind and general ids.
        /// </summary>
        [HostNode("Valid_ItemValue", NodeNames.RadProfExternalMicWindNoiseReductionLevelSelection_A215111)]
        public static bool ConIsExtMicWindNoiseReduLevelSeleValidforWindAPX3000(INode self, string value)
        {
            IListField generalNoiseReductionLevelSelection = self.GetSibling(NodeNames.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A222911) as IListField;
            bool result = !(generalNoiseReductionLevelSelection.Value != RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_OFF.Key && value == RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_OFF.Key)
                          && !(generalNoiseReductionLevelSelection.Value == RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_OFF.Key && value != RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_OFF.Key);
            if (!result)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.External_Microphone_Noise_Reduction_Level_Selection_Wind_Not_Valid);
            }
            return result;
        }

        /// <summary>
        /// Internal background check with the same table as the external one, written as an if
        /// chain from a false start: OFF needs wind OFF, the three non-OFF keys need wind NORMAL or
        /// AGGRESSIVE.
        /// </summary>
        [ProductCPVersion(Version ="-14.00.00")]
        [HostNode("Valid_ItemValue", RadioProfilesSet.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292)]
        public static bool ConIsIntMicNoiseReduLevelSeleValidforBackground(INode self, string value)
        {
            // Starts false so any key not matched by a branch below, including AUTO, is rejected.
            bool result = false;

            IListField intMicWindNoiseReductionLevelSelection = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194) as IListField;

            // XTREME1_SIDED is accepted when the internal wind level is NORMAL or AGGRESSIVE.
            if (value == RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_Lov.ID_XTREME1_SIDED.Key
                    && (intMicWindNoiseReductionLevelSelection.Value == RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Lov.ID_NORMAL.Key || intMicWindNoiseReductionLevelSelection.Value == RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Lov.ID_AGGRESSIVE.Key))
            {
                result = true;
            }
            else if (value == RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_Lov.ID_OFF.Key
                    && intMicWindNoiseReductionLevelSelection.Value == RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Lov.ID_OFF.Key)
            {
                result = true;
            }
            else if (value == RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_Lov.ID_NORMAL.Key
                    && (intMicWindNoiseReductionLevelSelection.Value == RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Lov.ID_NORMAL.Key || intMicWindNoiseReductionLevelSelection.Value == RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Lov.ID_AGGRESSIVE.Key))
            {
                result = true;
            }
            else if (value == RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_Lov.ID_AGGRESSIVE.Key
                    && (intMicWindNoiseReductionLevelSelection.Value == RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Lov.ID_NORMAL.Key || intMicWindNoiseReductionLevelSelection.Value == RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Lov.ID_AGGRESSIVE.Key))
            {
                result = true;
            }

            // Single exit point for reporting: any combination left false by the chain gets the
            // internal background error.
            if (!result)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.Internal_Microphone_Noise_Reduction_Level_Selection_Background_Not_Valid);
            }
            return result;
        }

        /// <summary>
        /// Variant with a different ProductCPVersion tag that also accepts AUTO and returns from
        /// each branch directly instead of accumulating a flag.
        /// </summary>
        [ProductCPVersion(Version = "14.00.00")]
        [HostNode("Valid_ItemValue", NodeNames.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292)]
        public static bool ConIsIntMicNoiseReduLevelSeleValidforBackground7155(INode self, string value)
        {
            IListField intMicWindNoiseReductionLevelSelection = self.GetSibling(NodeNames.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194) as IListField;

            // Example: value AUTO with wind NORMAL returns true at once; with wind OFF it falls
            // through every branch to the error.
            if (value == RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_Lov.ID_AUTO.Key
                    && (intMicWindNoiseReductionLevelSelection.Value == RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Lov.ID_NORMAL.Key || intMicWindNoiseReductionLevelSelection.Value == RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Lov.ID_AGGRESSIVE.Key))
            {
                return true;
            }
            else if (value == RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_Lov.ID_XTREME1_SIDED.Key
                    && (intMicWindNoiseReductionLevelSelection.Value == RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Lov.ID_NORMAL.Key || intMicWindNoiseReductionLevelSelection.Value == RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Lov.ID_AGGRESSIVE.Key))
            {
                return true;
            }
            else if (value == RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_Lov.ID_OFF.Key
                    && intMicWindNoiseReductionLevelSelection.Value == RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Lov.ID_OFF.Key)
            {
                return true;
            }
            else if (value == RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_Lov.ID_NORMAL.Key
                    && (intMicWindNoiseReductionLevelSelection.Value == RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Lov.ID_NORMAL.Key || intMicWindNoiseReductionLevelSelection.Value == RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Lov.ID_AGGRESSIVE.Key))
            {
                return true;
            }
            else if (value == RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_Lov.ID_AGGRESSIVE.Key
                    && (intMicWindNoiseReductionLevelSelection.Value == RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Lov.ID_NORMAL.Key || intMicWindNoiseReductionLevelSelection.Value == RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Lov.ID_AGGRESSIVE.Key))
            {
                return true;
            }
            
            else
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.Internal_Microphone_Noise_Reduction_Level_Selection_Background_Not_Valid_Of_7155);
                return false;
            }

        }

        /// <summary>
        /// Internal both-or-neither rule: the wind level and the internal general level must be OFF
        /// together or non-OFF together.
        /// </summary>
        [HostNode("Valid_ItemValue", NodeNames.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194)]
        public static bool ConIsIntMicNoiseReduLevelSeleValidforWind(INode self, string value)
        {
            IListField generalNoiseReductionLevelSelection = self.GetSibling(NodeNames.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292) as IListField;
            // The keys compared here come from the external LOV classes, so the rule depends on
            // those OFF keys matching the ones stored in the internal fields.
            bool result = !(generalNoiseReductionLevelSelection.Value != RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_OFF.Key && value == RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_OFF.Key)
                          && !(generalNoiseReductionLevelSelection.Value == RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_OFF.Key && value != RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_OFF.Key);
            if (!result)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.Internal_Microphone_Noise_Reduction_Level_Selection_Wind_Not_Valid);
            }
            return result;
        }

        /// <summary>
        /// The internal pass alarm filter applies only when the custom internal flag is off and the
        /// general and wind levels are not both OFF.
        /// </summary>
        [HostNode("Applicable", RadioProfilesSet.RadProfAudioSettingsIntMicPassAlarmFilter_A42382)]
        public static bool conIsMicPassAlramFilterApplicable(INode self)
        {
            IBoolField customController = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294) as IBoolField;
            IListField generalNoiseReductionLevelSelection = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292) as IListField;
            IListField noiseReductionLevelSelection = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194) as IListField;

            // criteria is true only when both internal levels are OFF; one non-OFF level is enough
            // to clear it.
            bool criteria = generalNoiseReductionLevelSelection.Value == RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_Lov.ID_OFF.Key && noiseReductionLevelSelection.Value == RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Lov.ID_OFF.Key;

            // Example: custom off, general OFF, wind NORMAL gives true; custom on gives false
            // whatever the levels are.
            return !customController.Value && !criteria;
        }

        /// <summary>
        /// External pass alarm filter with the same rule over the external custom flag and external
        /// levels.
        /// </summary>
        [HostNode("Applicable", RadioProfilesSet.RadProfAudioSettingsExternalMicPassAlarmFilter_A42386)]
        public static bool conIsExtPassAlramFilterApplicable(INode self)
        {
            IBoolField customController = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294) as IBoolField;
            IListField generalNoiseReductionLevelSelection = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291) as IListField;
            IListField noiseReductionLevelSelection = self.GetSibling(RadioProfilesSet.RadProfExternalMicWindNoiseReductionLevelSelection_A21511) as IListField;

            bool criteria = generalNoiseReductionLevelSelection.Value == RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_OFF.Key && noiseReductionLevelSelection.Value == RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_OFF.Key;

            return !customController.Value && !criteria;
        }

        /// <summary>
        /// Second-id-set copy of the external pass alarm filter applicability.
        /// </summary>
        [HostNode("Applicable", RadioProfilesSet.RadProfAudioSettingsExternalMicPassAlarmFilter_A423861)]
        public static bool conIsAPX3000ExtPassAlramFilterApplicable(INode self)
        {
            IBoolField customController = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A222941) as IBoolField;
            IListField generalNoiseReductionLevelSelection = self.GetSibling(RadioProfilesSet.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A222911) as IListField;
            IListField noiseReductionLevelSelection = self.GetSibling(RadioProfilesSet.RadProfExternalMicWindNoiseReductionLevelSelection_A215111) as IListField;

            bool criteria = generalNoiseReductionLevelSelection.Value == RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_OFF.Key && noiseReductionLevelSelection.Value == RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Lov.ID_OFF.Key;

            return !customController.Value && !criteria;
        }

  
        /// <summary>
        /// These radio noise-reduction fields are editable only while the radio noise-reduction
        /// group setting is CUSTOM. The group setting is looked up as a child of self's parent, so
        /// it must sit in the same record as every bound field.
        /// </summary>
        [HostNode("Editable", RadioProfilesSet.RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294)]
        [HostNode("Editable", RadioProfilesSet.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194)]
        [ProductCPVersion(Version = "13.01.00")]
        [HostNode("Editable", NodeNames.RadProfAudioSettingsIntMicPassAlarmFilter_A42382)]
        public static bool conNoiseReductionRadioGroupFieldsEditability_Internal(INode self)
        {
            IListField noiseReductionGroupSetting = self.Parent.GetChild(NodeNames.NoiseReductionGroupSettingRadio_42584) as IListField;
            // The if and the two returns amount to returning the comparison; any group value other
            // than CUSTOM makes the field read-only.
            if (noiseReductionGroupSetting.Value == NoiseReductionGroupSettingRadio_42584_Lov.ID_CUSTOM.Key)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Accessory counterpart: these fields are editable only while the accessory
        /// noise-reduction group setting is CUSTOM.
        /// </summary>
        [HostNode("Editable", NodeNames.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294)]
        [ProductCPVersion(Version = "13.01.00")]
        [HostNode("Editable", NodeNames.RadProfExternalMicWindNoiseReductionLevelSelection_A21511)]
        [HostNode("Editable", NodeNames.RadProfAudioSettingsExternalMicPassAlarmFilter_A42386)]
        public static bool conNoiseReductionAccessoryGroupFieldsEditability_Internal(INode self)
        {
            IListField noiseReductionGroupSetting = self.Parent.GetChild(NodeNames.NoiseReductionGroupSettingAccessory_42585) as IListField;
            if (noiseReductionGroupSetting.Value == NoiseReductionGroupSettingAccessory_42585_Lov.ID_CUSTOM.Key)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Applicability that combines two conditions: the external general level is shown only
        /// when the accessory group setting is CUSTOM and the custom external flag is off. Any
        /// other group setting hides it without reading the flag.
        /// </summary>
        [HostNode("Applicable", NodeNames.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291)]
        public static bool conCustomExternalMicNoiseReductionEnableDisabled_1(INode self)
        {
            IListField noiseReductionGroupSetting = self.Parent.GetChild(NodeNames.NoiseReductionGroupSettingAccessory_42585) as IListField;
            if (noiseReductionGroupSetting.Value == NoiseReductionGroupSettingAccessory_42585_Lov.ID_CUSTOM.Key)
            {
                IBoolField customController = self.GetSibling(NodeNames.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294) as IBoolField;
                return !customController.Value;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Editability of the external general level follows the accessory group setting alone,
        /// separate from the applicability rule above.
        /// </summary>
        [HostNode("Editable", NodeNames.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291)]
        public static bool conNoiseReductionAccessoryGroupFieldsEditability_1_Internal(INode self)
        {
            IListField noiseReductionGroupSetting = self.Parent.GetChild(NodeNames.NoiseReductionGroupSettingAccessory_42585) as IListField;
            if (noiseReductionGroupSetting.Value == NoiseReductionGroupSettingAccessory_42585_Lov.ID_CUSTOM.Key)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Internal version of the two-condition applicability: the radio group setting must be
        /// CUSTOM and the internal custom flag off.
        /// </summary>
        [HostNode("Applicable", NodeNames.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292)]
        public static bool conCustomInternalMicNoiseReductionEnableDisabled_1(INode self)
        {
            IListField noiseReductionGroupSetting = self.Parent.GetChild(NodeNames.NoiseReductionGroupSettingRadio_42584) as IListField;
            if (noiseReductionGroupSetting.Value == NoiseReductionGroupSettingRadio_42584_Lov.ID_CUSTOM.Key)
            {
                IBoolField customController = self.GetSibling(NodeNames.RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294) as IBoolField;
                return !customController.Value;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// The internal general level is editable only while the radio noise-reduction group
        /// setting is CUSTOM.
        /// </summary>
        [HostNode("Editable", NodeNames.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292)]
        [ProductCPVersion(Version = "13.01.00")]
        public static bool conNoiseReductionRadioGroupFieldsEditability_1_Internal(INode self)
        {
            IListField noiseReductionGroupSetting = self.Parent.GetChild(NodeNames.NoiseReductionGroupSettingRadio_42584) as IListField;
            if (noiseReductionGroupSetting.Value == NoiseReductionGroupSettingRadio_42584_Lov.ID_CUSTOM.Key)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Second-id-set accessory noise-reduction editability, reading that set's group setting
        /// but the first set's CUSTOM key.
        /// </summary>
        [HostNode("Editable", RadioProfilesSet.RadProfAudioSettingsExternalMicPassAlarmFilter_A423861)]
        [HostNode("Editable", RadioProfilesSet.RadProfExternalMicWindNoiseReductionLevelSelection_A215111)]
        [ProductCPVersion(Version = "13.01.00")]
        [HostNode("Editable", RadioProfilesSet.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A222941)]
        [HostNode("Editable", RadioProfilesSet.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A222911)]
        public static bool conAPX3000NoiseReductionAccessoryGroupFieldsEditability_Internal(INode self)
        {
            IListField noiseReductionGroupSetting = self.Parent.GetChild(RadioProfilesSet.NoiseReductionGroupSettingAccessory_425851) as IListField;
            if (noiseReductionGroupSetting.Value == NoiseReductionGroupSettingAccessory_42585_Lov.ID_CUSTOM.Key)
            {
                return true;
            }

            return false;
        }


        

        /// <summary>
        /// Radio gain and AGC fields, including the Tx balance, are editable only while the radio
        /// gain-sensitivity group setting is CUSTOM.
        /// </summary>
        [HostNode("Editable", NodeNames.RadProfAudioSettingsOutput_A8679)]
        [ProductCPVersion(Version = "13.01.00")]
        [HostNode("Editable", NodeNames.RadProfAudioSettingsTotal_A9394)]
        [HostNode("Editable", NodeNames.RadProfAudioSettingsAnalogFixedGain1_A7442)]
        [HostNode("Editable", NodeNames.RadProfAudioSettingsAnalogAGC1_A7440)]
        [HostNode("Editable", NodeNames.RadProfAudioSettingsDigitalFixedGain1_A7856)]
        [HostNode("Editable", NodeNames.RadProfAudioSettingsDigitalAGC1_A7854)]
        [HostNode("Editable", NodeNames.RadProfAudioSettingsSecurenetAGC1_A9099)]
        [HostNode("Editable", NodeNames.RadProfAudioSettingsSecurenetFixedGain1_A9100)]
        [HostNode("Editable", NodeNames.RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715)]
        public static bool conGainSensitivityGroupRadioFieldsEditability_Internal(INode self)
        {
            IListField gainSensitivityGroupSetting = self.Parent.GetChild(NodeNames.GainSensitivityGroupSettingRadio_42608) as IListField;
            if (gainSensitivityGroupSetting.Value == GainSensitivityGroupSettingRadio_42608_Lov.ID_CUSTOM.Key)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Second-id-set accessory output, total and balance fields; it compares that set's
        /// accessory group setting with the CUSTOM key of the radio LOV class.
        /// </summary>
        [HostNode("Editable", NodeNames.AGCGainControlOutputAccessory_426441)]
        [HostNode("Editable", NodeNames.AGCGainControlTotalAccessory_426451)]
        [HostNode("Editable", NodeNames.RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_426611)]
        public static bool conGainSensitivityGroupRadioFieldsEditabilityAPX3000_Internal(INode self)
        {
            IListField gainSensitivityGroupSetting = self.Parent.GetChild(NodeNames.GainSensitivityGroupSettingAccessory_426101) as IListField;
            if (gainSensitivityGroupSetting.Value == GainSensitivityGroupSettingRadio_42608_Lov.ID_CUSTOM.Key)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Channel 2 gain and AGC fields are editable only while the accessory gain-sensitivity
        /// group setting is CUSTOM.
        /// </summary>
        [HostNode("Editable", NodeNames.RadProfAudioSettingsDigitalFixedGain2_A7855)]
        [HostNode("Editable", NodeNames.RadProfAudioSettingsSecurenetAGC2_A9098)]
        [HostNode("Editable", NodeNames.RadProfAudioSettingsAnalogFixedGain2_A7441)]
        [HostNode("Editable", NodeNames.RadProfAudioSettingsSecurenetFixedGain2_A9101)]
        [HostNode("Editable", NodeNames.RadProfAudioSettingsAnalogAGC2_A7439)]
        [ProductCPVersion(Version = "13.01.00")]
        [HostNode("Editable", NodeNames.RadProfAudioSettingsDigitalAGC2_A7853)]
        public static bool conGainSensitivityGroupAccessoryFieldsEditability_Internal(INode self)
        {
            IListField gainSensitivityGroupSetting = self.Parent.GetChild(NodeNames.GainSensitivityGroupSettingAccessory_42610) as IListField;
            if (gainSensitivityGroupSetting.Value == GainSensitivityGroupSettingAccessory_42610_Lov.ID_CUSTOM.Key)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Second-id-set copy of the channel 2 gain editability.
        /// </summary>
        [HostNode("Editable", RadioProfilesSet.RadProfAudioSettingsSecurenetFixedGain2_A91011)]
        [HostNode("Editable", RadioProfilesSet.RadProfAudioSettingsAnalogFixedGain2_A74411)]
        [ProductCPVersion(Version = "13.01.00")]
        [HostNode("Editable", RadioProfilesSet.RadProfAudioSettingsSecurenetAGC2_A90981)]
        [HostNode("Editable", RadioProfilesSet.RadProfAudioSettingsDigitalFixedGain2_A78551)]
        [HostNode("Editable", RadioProfilesSet.RadProfAudioSettingsAnalogAGC2_A74391)]
        [HostNode("Editable", RadioProfilesSet.RadProfAudioSettingsDigitalAGC2_A78531)]
        public static bool conGainSensitivityGroupAccessoryFieldsEditabilityAPX3000_Internal(INode self)
        {
            IListField gainSensitivityGroupSetting = self.Parent.GetChild(RadioProfilesSet.GainSensitivityGroupSettingAccessory_426101) as IListField;
            if (gainSensitivityGroupSetting.Value == GainSensitivityGroupSettingAccessory_42610_Lov.ID_CUSTOM.Key)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// The accessory AGC output and total fields apply when any of the three channel 2 AGC
        /// flags is on. Example: all three off hides them; only the third mode's AGC 2 on shows
        /// them.
        /// </summary>
        [HostNode("Applicable", NodeNames.AGCGainControlTotalAccessory_42645)]
        [HostNode("Applicable", NodeNames.AGCGainControlOutputAccessory_42644)]
        public static bool conIsAGCOutputAccessoryIsEnable_Internal(INode self)
        {
            IBoolField analogAGC = self.Parent.GetChild(NodeNames.RadProfAudioSettingsAnalogAGC2_A7439) as IBoolField;
            IBoolField securenetAGC = self.Parent.GetChild(NodeNames.RadProfAudioSettingsSecurenetAGC2_A9098) as IBoolField;
            IBoolField digitalAGC = self.Parent.GetChild(NodeNames.RadProfAudioSettingsDigitalAGC2_A7853) as IBoolField;
            return analogAGC.Value || securenetAGC.Value || digitalAGC.Value;
        }

        /// <summary>
        /// Second-id-set copy reading that set's three channel 2 AGC flags.
        /// </summary>
        [HostNode("Applicable", NodeNames.AGCGainControlOutputAccessory_426441)]
        [HostNode("Applicable", NodeNames.AGCGainControlTotalAccessory_426451)]
        public static bool conIsAGCOutputAccessoryIsEnableAPX3000_Internal(INode self)
        {
            IBoolField analogAGC = self.Parent.GetChild(RadioProfilesSet.RadProfAudioSettingsAnalogAGC2_A74391) as IBoolField;
            IBoolField securenetAGC = self.Parent.GetChild(RadioProfilesSet.RadProfAudioSettingsSecurenetAGC2_A90981) as IBoolField;
            IBoolField digitalAGC = self.Parent.GetChild(RadioProfilesSet.RadProfAudioSettingsDigitalAGC2_A78531) as IBoolField;
            return analogAGC.Value || securenetAGC.Value || digitalAGC.Value;
        }

        /// <summary>
        /// Microphone Tx equalization bands on the radio side are editable only while the radio
        /// equalization group setting is CUSTOM.
        /// </summary>
        [HostNode("Editable", NodeNames.HighFrequencyBandRadio_42642)]
        [HostNode("Editable", NodeNames.MidFrequencyBandRadio_42640)]
        [HostNode("Editable", NodeNames.LowFrequencyBandRadio_42638)]
        public static bool conMicrophoneTXSettingsAudioEqualizationGroupSettingRadioFieldsEditability_Internal(INode self)
        {
            IListField audioEqualizationGroupSetting = self.Parent.GetChild(NodeNames.AudioEqualizationGroupSettingRadio_42613) as IListField;
            return audioEqualizationGroupSetting.Value == AudioEqualizationGroupSettingRadio_42613_Lov.ID_CUSTOM.Key;
        }

        /// <summary>
        /// Accessory microphone Tx equalization bands follow the accessory equalization group
        /// setting.
        /// </summary>
        [HostNode("Editable", NodeNames.HighFrequencyBandAccessory_42643)]
        [HostNode("Editable", NodeNames.LowFrequencyBandAccessory_42639)]
        [HostNode("Editable", NodeNames.MidFrequencyBandAccessory_42641)]
        public static bool conMicrophoneTXSettingsAudioEqualizationGroupSettingAccessoryFieldsEditability_Internal(INode self)
        {
            IListField audioEqualizationGroupSetting = self.Parent.GetChild(NodeNames.AudioEqualizationGroupSettingAccessory_42614) as IListField;
            return audioEqualizationGroupSetting.Value == AudioEqualizationGroupSettingAccessory_42614_Lov.ID_CUSTOM.Key;
        }

        /// <summary>
        /// Second-id-set copy of the accessory Tx equalization editability.
        /// </summary>
        [HostNode("Editable", RadioProfilesSet.LowFrequencyBandAccessory_426391)]
        [HostNode("Editable", RadioProfilesSet.HighFrequencyBandAccessory_426431)]
        [HostNode("Editable", RadioProfilesSet.MidFrequencyBandAccessory_426411)]
        public static bool conMicrophoneTXSettingsAudioEqualizationGroupSettingAccessoryFieldsEditabilityAPX3000_Internal(INode self)
        {
            IListField audioEqualizationGroupSetting = self.Parent.GetChild(RadioProfilesSet.AudioEqualizationGroupSettingAccessory_426141) as IListField;
            return audioEqualizationGroupSetting.Value == AudioEqualizationGroupSettingAccessory_42614_Lov.ID_CUSTOM.Key;
        }

        /// <summary>
        /// Speaker Rx mid bands and the analog bass control are editable only while the radio Rx
        /// equalization group setting is CUSTOM.
        /// </summary>
        [HostNode("Editable", RadioProfilesSet.RadProfLabtoolAnalogBassControl_A19506)]
        [HostNode("Editable", RadioProfilesSet.SecurenetMidFrequencyBandRadio_42658)]
        [HostNode("Editable", RadioProfilesSet.AnalogMidFrequencyBandRadio_42648)]
        [HostNode("Editable", RadioProfilesSet.DigitalMidFrequencyBandRadio_42653)]
        public static bool conSpeakerRXSettingsAudioEqualizationGroupSettingRadioFieldsEditability_Internal(INode self)
        {
            IListField audioEqualizationGroupSetting = self.Parent.GetChild(RadioProfilesSet.AudioEqualizationGroupSettingRadio_42604) as IListField;
            return audioEqualizationGroupSetting.Value == AudioEqualizationGroupSettingRadio_42604_Lov.ID_CUSTOM.Key;
        }

        /// <summary>
        /// Same Rx equalization condition for the remaining bass controls and per-mode fields,
        /// under a ProductCPVersion tag.
        /// </summary>
        [HostNode("Editable", RadioProfilesSet.RadProfLabtoolDigitalBassControl_A19507)]
        [ProductCPVersion(Version = "13.01.00")]
        [HostNode("Editable", RadioProfilesSet.RadProfAudioSettingsAnalog_A7438)]
        [HostNode("Editable", RadioProfilesSet.RadProfAudioSettingsDigital_A7850)]
        [HostNode("Editable", RadioProfilesSet.RadProfLabtoolSecurenetBassControl_A19508)]
        [HostNode("Editable", RadioProfilesSet.RadProfAudioSettingsSecurenet_A9097)]
        public static bool conSpeakerRXSettingsAudioEqualizationGroupSettingRadioFieldsEditability_ForLegacy_Internal(INode self)
        {
            IListField audioEqualizationGroupSetting = self.Parent.GetChild(RadioProfilesSet.AudioEqualizationGroupSettingRadio_42604) as IListField;
            return audioEqualizationGroupSetting.Value == AudioEqualizationGroupSettingRadio_42604_Lov.ID_CUSTOM.Key;
        }

        /// <summary>
        /// Second-id-set high bands; reads that set's accessory Rx group setting but compares with
        /// the radio LOV's CUSTOM key.
        /// </summary>
        [ProductCPVersion(Version = "13.01.00")]
        [HostNode("Editable", RadioProfilesSet.DigitalHighFrequencyBandAccessory_426551)]
        [HostNode("Editable", RadioProfilesSet.AnalogHighFrequencyBandAccessory_426501)]
        [HostNode("Editable", RadioProfilesSet.SecurenetHighFrequencyBandAccessory_426601)]
        public static bool conSpeakerRXSettingsAudioEqualizationGroupSettingRadioFieldsEditabilityAPX3000_ForLegacy_Internal(INode self)
        {
            IListField audioEqualizationGroupSetting = self.Parent.GetChild(RadioProfilesSet.AudioEqualizationGroupSettingAccessory_426051) as IListField;
            return audioEqualizationGroupSetting.Value == AudioEqualizationGroupSettingRadio_42604_Lov.ID_CUSTOM.Key;
        }


        /// <summary>
        /// Accessory Rx low and mid bands follow the accessory Rx equalization group setting.
        /// </summary>
        [HostNode("Editable", NodeNames.AnalogLowFrequencyBandAccessory_42647)]
        [HostNode("Editable", NodeNames.SecurenetMidFrequencyBandAccessory_42659)]
        [HostNode("Editable", NodeNames.AnalogMidFrequencyBandAccessory_42649)]
        [HostNode("Editable", NodeNames.DigitalLowFrequencyBandAccessory_42652)]
        [HostNode("Editable", NodeNames.DigitalMidFrequencyBandAccessory_42654)]
        [HostNode("Editable", NodeNames.SecurenetLowFrequencyBandAccessory_42657)]
        public static bool conSpeakerRXSettingsAudioEqualizationGroupSettingAccessoryFieldsEditability_Internal(INode self)
        {
            IListField audioEqualizationGroupSetting = self.Parent.GetChild(NodeNames.AudioEqualizationGroupSettingAccessory_42605) as IListField;
            return audioEqualizationGroupSetting.Value == AudioEqualizationGroupSettingAccessory_42605_Lov.ID_CUSTOM.Key;
        }

        /// <summary>
        /// Second-id-set copy of the accessory Rx band editability.
        /// </summary>
        [HostNode("Editable", RadioProfilesSet.SecurenetMidFrequencyBandAccessory_426591)]
        [HostNode("Editable", RadioProfilesSet.AnalogLowFrequencyBandAccessory_426471)]
        [HostNode("Editable", RadioProfilesSet.AnalogMidFrequencyBandAccessory_426491)]
        [HostNode("Editable", RadioProfilesSet.DigitalLowFrequencyBandAccessory_426521)]
        [HostNode("Editable", RadioProfilesSet.DigitalMidFrequencyBandAccessory_426541)]
        [HostNode("Editable", RadioProfilesSet.SecurenetLowFrequencyBandAccessory_426571)]
        public static bool conSpeakerRXSettingsAudioEqualizationGroupSettingAccessoryFieldsEditabilityAPX3000_Internal(INode self)
        {
            IListField audioEqualizationGroupSetting = self.Parent.GetChild(RadioProfilesSet.AudioEqualizationGroupSettingAccessory_426051) as IListField;
            return audioEqualizationGroupSetting.Value == AudioEqualizationGroupSettingAccessory_42605_Lov.ID_CUSTOM.Key;
        }

        /// <summary>
        /// Returns false for every listed node, so under this rule none of these group settings,
        /// bands or bass controls can be edited. Several of these ids also carry a group-setting
        /// editability rule above with different tags.
        /// </summary>
        [HostNode("Editable", NodeNames.HighFrequencyBandRadio_42642)]
        [HostNode("Editable", NodeNames.NoiseReductionGroupSettingRadio_42584)]
        [HostNode("Editable", NodeNames.NoiseReductionGroupSettingAccessory_42585)]
        [HostNode("Editable", NodeNames.GainSensitivityGroupSettingRadio_42608)]
        [HostNode("Editable", NodeNames.GainSensitivityGroupSettingAccessory_42610)]
        [HostNode("Editable", NodeNames.AGCGainControlOutputAccessory_42644)]
        [HostNode("Editable", NodeNames.AGCGainControlTotalAccessory_42645)]
        [HostNode("Editable", NodeNames.RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661)]
        [HostNode("Editable", NodeNames.AudioEqualizationGroupSettingRadio_42613)]
        [HostNode("Editable", NodeNames.AudioEqualizationGroupSettingAccessory_42614)]
        [HostNode("Editable", NodeNames.LowFrequencyBandRadio_42638)]
        [HostNode("Editable", NodeNames.LowFrequencyBandAccessory_42639)]
        [HostNode("Editable", NodeNames.MidFrequencyBandRadio_42640)]
        [HostNode("Editable", NodeNames.MidFrequencyBandAccessory_42641)]
        [HostNode("Editable", NodeNames.DigitalMidFrequencyBandAccessory_42654)]
        [ProductCPVersion(Version = "-13.01.00")]
        [HostNode("Editable", NodeNames.AudioEqualizationGroupSettingRadio_42604)]
        [HostNode("Editable", NodeNames.AudioEqualizationGroupSettingAccessory_42605)]
        [HostNode("Editable", NodeNames.AnalogLowFrequencyBandAccessory_42647)]
        [HostNode("Editable", NodeNames.AnalogMidFrequencyBandRadio_42648)]
        [HostNode("Editable", NodeNames.AnalogMidFrequencyBandAccessory_42649)]
        [HostNode("Editable", NodeNames.AnalogHighFrequencyBandAccessory_42650)]
        [HostNode("Editable", NodeNames.DigitalLowFrequencyBandAccessory_42652)]
        [HostNode("Editable", NodeNames.DigitalMidFrequencyBandRadio_42653)]
        [HostNode("Editable", NodeNames.HighFrequencyBandAccessory_42643)]
        [HostNode("Editable", NodeNames.DigitalHighFrequencyBandAccessory_42655)]
        [HostNode("Editable", NodeNames.SecurenetLowFrequencyBandAccessory_42657)]
        [HostNode("Editable", NodeNames.SecurenetMidFrequencyBandRadio_42658)]
        [HostNode("Editable", NodeNames.SecurenetMidFrequencyBandAccessory_42659)]
        [HostNode("Editable", NodeNames.SecurenetHighFrequencyBandAccessory_42660)]
        [HostNode("Editable", NodeNames.RadProfLabtoolSecurenetBassControl_A19508)]
        [HostNode("Editable", NodeNames.RadProfLabtoolDigitalBassControl_A19507)]
        [HostNode("Editable", NodeNames.RadProfLabtoolAnalogBassControl_A19506)]
        public static bool IsAlwaysUnEditable(INode self)
        {
            return false;
        }

        /// <summary>
        /// Disable-tones is made read-only for the product family and version in its tag; its value
        /// comes from the passive setter below instead of user input.
        /// </summary>
        [ProductCPVersion(Version = "14.00.00", Product = ProductFamily.PRITATRO_ENHANCED_P25)]
        [HostNode("Editable", RadioProfilesSet.RadProfGeneralDisableTones_A7870)]        
        public static bool IsDisableTonesEditable(INode self)
        {
            return false;
        }

        #endregion Applicability rules

        #region PassiveValueSetter

        /// <summary>
        /// Copies the disable-lights flag into disable-tones whenever this setter runs, so tones
        /// track lights: lights true makes tones true. Enforced is passed as false to the host.
        /// </summary>
        [ProductCPVersion(Version = "14.00.00", Product = ProductFamily.PRITATRO_ENHANCED_P25)]
        [HostNode("PassiveValueSetter", RadioProfilesSet.RadProfGeneralDisableTones_A7870, Enforced = false)]
        public static void conDisableTonesValueSetter_Internal(INode self)
        {
            IBoolField disableLights = self.Parent.GetChild(NodeNames.RadProfGeneralDisableLights_A7866) as IBoolField;
            IBoolField disableTones = self.Parent.GetChild(NodeNames.RadProfGeneralDisableTones_A7870) as IBoolField;
            // Both fields are fetched from the parent by NodeNames ids; each must exist as an
            // IBoolField or the assignment throws.
            disableTones.Value = disableLights.Value;
        }

        #endregion

        /// <summary>
        /// Active setter on the whole record: reads every mapped audio field first, then, when a
        /// triggering node is given, applies group-setting values from the mapping table. A null
        /// trigger only refreshes the reads.
        /// </summary>
        [HostNode("ActiveValueSetter", "Record")]
        public static void ConRadioProfileValueSetter(INode self, INode trigger)
        {
            DataTable mappingTable = RadioProfilesSet.GetMappingTable();
            // Runs before the group values are applied, so every mapped field has been read once
            // before any value is written.
            SetUpDependencyForAudioSettingFields(self);
            if (trigger != null) RadioProfilesSet.ApplyGroupSettingValue(mappingTable, trigger);
        }

        /// <summary>
        /// For each row of the mapping table, calls GetFieldValue on the radio group setting, radio
        /// field, accessory group setting and accessory field named in that row; the returned
        /// values are not kept.
        /// </summary>
        private static void SetUpDependencyForAudioSettingFields(INode Record)
        {
            string field;
            var node = default(IField);
            // The mapping table is fetched again here, separately from any table the caller
            // already holds.
            foreach (DataRow setRow in RadioProfilesSet.GetMappingTable().Rows)
            {
                field = setRow["GroupSettingRadioName"] as string;
                // A null column stops work on the row: a row with GroupSettingRadioName set but
                // RadioFieldName null touches only the first node, and the accessory columns are
                // never read.
                if (field == null) continue;
                node = Record.GetChild(field) as IField;
                // Names that match no child, or a child that is not an IField, are skipped without
                // error.
                if (node != null) node.GetFieldValue();
                field = setRow["RadioFieldName"] as string;
                if (field == null) continue;
                node = Record.GetChild(field) as IField;
                if (node != null) node.GetFieldValue();
                field = setRow["GroupSettingAccessoryName"] as string;
                if (field == null) continue;
                node = Record.GetChild(field) as IField;
                if (node != null) node.GetFieldValue();
                // The same name with 1 appended is tried as well, so an accessory name X also
                // reaches X1, matching the second id set.
                node = Record.GetChild(field + "1") as IField;
                if (node != null) node.GetFieldValue();
                field = setRow["AccessoryFieldName"] as string;
                if (field == null) continue;
                node = Record.GetChild(field) as IField;
                if (node != null) node.GetFieldValue();
                // Accessory field names get the same X and X1 pair of lookups as the accessory
                // group setting.
                node = Record.GetChild(field + "1") as IField;
                if (node != null) node.GetFieldValue();
            }
        }

        /// <summary>
        /// Every mapped bool or integer audio field, from both id sets, must hold the value its
        /// group setting defines. Bound as Valid to each of them, so a mismatch anywhere reports
        /// the same error code.
        /// </summary>
        [HostNode("Valid", NodeNames.RadProfAudioSettingsSecurenetFixedGain2_A9101)]
        [HostNode("Valid", RadioProfilesSet.RadProfAudioSettingsSecurenetFixedGain2_A91011)]
        [HostNode("Valid", NodeNames.RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715)]
        [ProductCPVersion(Version = "13.01.00")]
        [HostNode("Valid", NodeNames.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294)]
        [HostNode("Valid", RadioProfilesSet.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A222941)]
        [HostNode("Valid", RadioProfilesSet.RadProfAudioSettingsIntMicPassAlarmFilter_A42382)]
        [HostNode("Valid", RadioProfilesSet.RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294)]
        [HostNode("Valid", RadioProfilesSet.RadProfAudioSettingsExternalMicPassAlarmFilter_A42386)]
        [HostNode("Valid", RadioProfilesSet.RadProfAudioSettingsExternalMicPassAlarmFilter_A423861)]
        [HostNode("Valid", NodeNames.RadProfAudioSettingsAnalogAGC1_A7440)]
        [HostNode("Valid", NodeNames.RadProfAudioSettingsAnalogAGC2_A7439)]
        [HostNode("Valid", RadioProfilesSet.RadProfAudioSettingsAnalogAGC2_A74391)]
        [HostNode("Valid", NodeNames.RadProfAudioSettingsDigitalAGC1_A7854)]
        [HostNode("Valid", NodeNames.RadProfAudioSettingsDigitalAGC2_A7853)]
        [HostNode("Valid", RadioProfilesSet.RadProfAudioSettingsDigitalAGC2_A78531)]
        [HostNode("Valid", NodeNames.RadProfAudioSettingsSecurenetAGC1_A9099)]
        [HostNode("Valid", NodeNames.RadProfAudioSettingsSecurenetAGC2_A9098)]
        [HostNode("Valid", RadioProfilesSet.RadProfAudioSettingsSecurenetAGC2_A90981)]
        [HostNode("Valid", NodeNames.RadProfAudioSettingsOutput_A8679)]
        [HostNode("Valid", NodeNames.AGCGainControlOutputAccessory_42644)]
        [HostNode("Valid", NodeNames.AGCGainControlOutputAccessory_426441)]
        [HostNode("Valid", NodeNames.RadProfAudioSettingsTotal_A9394)]
        [HostNode("Valid", NodeNames.AGCGainControlTotalAccessory_42645)]
        [HostNode("Valid", NodeNames.AGCGainControlTotalAccessory_426451)]
        [HostNode("Valid", NodeNames.RadProfAudioSettingsAnalogFixedGain1_A7442)]
        [HostNode("Valid", NodeNames.RadProfAudioSettingsAnalogFixedGain2_A7441)]
        [HostNode("Valid", RadioProfilesSet.RadProfAudioSettingsAnalogFixedGain2_A74411)]
        [HostNode("Valid", NodeNames.RadProfAudioSettingsDigitalFixedGain1_A7856)]
        [HostNode("Valid", NodeNames.RadProfAudioSettingsDigitalFixedGain2_A7855)]
        [HostNode("Valid", RadioProfilesSet.RadProfAudioSettingsDigitalFixedGain2_A78551)]
        [HostNode("Valid", NodeNames.RadProfAudioSettingsSecurenetFixedGain1_A9100)]
        [HostNode("Valid", NodeNames.RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661)]
        [HostNode("Valid", RadioProfilesSet.RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_426611)]
        [HostNode("Valid", NodeNames.LowFrequencyBandRadio_42638)]
        [HostNode("Valid", NodeNames.LowFrequencyBandAccessory_42639)]
        [HostNode("Valid", NodeNames.LowFrequencyBandAccessory_426391)]
        [HostNode("Valid", NodeNames.MidFrequencyBandRadio_42640)]
        [HostNode("Valid", NodeNames.MidFrequencyBandAccessory_42641)]
        [HostNode("Valid", NodeNames.MidFrequencyBandAccessory_426411)]
        [HostNode("Valid", NodeNames.HighFrequencyBandRadio_42642)]
        [HostNode("Valid", NodeNames.HighFrequencyBandAccessory_42643)]
        [HostNode("Valid", RadioProfilesSet.HighFrequencyBandAccessory_426431)]
        [HostNode("Valid", NodeNames.RadProfLabtoolAnalogBassControl_A19506)]
        [HostNode("Valid", NodeNames.AnalogLowFrequencyBandAccessory_42647)]
        [HostNode("Valid", RadioProfilesSet.AnalogLowFrequencyBandAccessory_426471)]
        [HostNode("Valid", NodeNames.AnalogMidFrequencyBandRadio_42648)]
        [HostNode("Valid", NodeNames.AnalogMidFrequencyBandAccessory_42649)]
        [HostNode("Valid", RadioProfilesSet.AnalogMidFrequencyBandAccessory_426491)]
        [HostNode("Valid", NodeNames.RadProfAudioSettingsAnalog_A7438)]
        [HostNode("Valid", NodeNames.AnalogHighFrequencyBandAccessory_42650)]
        [HostNode("Valid", RadioProfilesSet.AnalogHighFrequencyBandAccessory_426501)]
        [HostNode("Valid", NodeNames.RadProfLabtoolDigitalBassControl_A19507)]
        [HostNode("Valid", NodeNames.DigitalLowFrequencyBandAccessory_42652)]
        [HostNode("Valid", RadioProfilesSet.DigitalLowFrequencyBandAccessory_426521)]
        [HostNode("Valid", NodeNames.DigitalMidFrequencyBandRadio_42653)]
        [HostNode("Valid", NodeNames.DigitalMidFrequencyBandAccessory_42654)]
        [HostNode("Valid", RadioProfilesSet.DigitalMidFrequencyBandAccessory_426541)]
        [HostNode("Valid", NodeNames.RadProfAudioSettingsDigital_A7850)]
        [HostNode("Valid", NodeNames.DigitalHighFrequencyBandAccessory_42655)]
        [HostNode("Valid", RadioProfilesSet.DigitalHighFrequencyBandAccessory_426551)]
        [HostNode("Valid", NodeNames.RadProfLabtoolSecurenetBassControl_A19508)]
        [HostNode("Valid", NodeNames.SecurenetLowFrequencyBandAccessory_42657)]
        [HostNode("Valid", RadioProfilesSet.SecurenetLowFrequencyBandAccessory_426571)]
        [HostNode("Valid", NodeNames.SecurenetMidFrequencyBandRadio_42658)]
        [HostNode("Valid", NodeNames.SecurenetMidFrequencyBandAccessory_42659)]
        [HostNode("Valid", RadioProfilesSet.SecurenetMidFrequencyBandAccessory_426591)]
        [HostNode("Valid", NodeNames.RadProfAudioSettingsSecurenet_A9097)]
        [HostNode("Valid", NodeNames.SecurenetHighFrequencyBandAccessory_42660)]
        [HostNode("Valid", RadioProfilesSet.SecurenetHighFrequencyBandAccessory_426601)]
        public static bool ConBoolOrIntegerFieldMatchTheGroupSettingDefinedValue(INode self)
        {
            INode thisNode = self.Parent;
            // Reads every mapped field of the parent record before comparing, the same step the
            // active setter performs before applying values.
            SetUpDependencyForAudioSettingFields(thisNode);

            if (self != null)
            {
                // RadioProfilesSet decides the match from the mapping table and the node; this
                // method only turns a false answer into the error report.
                bool expected = RadioProfilesSet.IsMatchGroupSettingValue(RadioProfilesSet.GetMappingTable(), self);
                if (!expected)
                {
                    ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.Field_Should_Have_Same_Value_Of_Its_Parent);
                    // A mismatch reports the error and returns false; a match returns true with no
                    // report.
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// List-field counterpart that checks a candidate value against the group-defined value;
        /// unlike the bool and integer rule it does not read the mapped fields first.
        /// </summary>
        [HostNode("Valid_ItemValue", NodeNames.RadProfExternalMicWindNoiseReductionLevelSelection_A215111)]
        [HostNode("Valid_ItemValue", NodeNames.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A222911)]
        [HostNode("Valid_ItemValue", NodeNames.RadProfExternalMicWindNoiseReductionLevelSelection_A21511)]
        [HostNode("Valid_ItemValue", NodeNames.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292)]
        [ProductCPVersion(Version = "13.01.00")]
        [HostNode("Valid_ItemValue", NodeNames.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194)]
        [HostNode("Valid_ItemValue", NodeNames.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291)]
        public static bool ConListFieldMatchTheGroupSettingDefinedValue(INode self, string value)
        {
            INode thisNode = self.Parent;

            if (self != null)
            {
                // The candidate value is passed through, so the check judges the proposed item
                // rather than the field's current value.
                bool expected = RadioProfilesSet.IsMatchGroupSettingValue(RadioProfilesSet.GetMappingTable(), self, value);
                if (!expected)
                {
                    ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.Field_Should_Have_Same_Value_Of_Its_Parent);
                    // Same error code as the bool and integer rule, so both kinds of mismatch look
                    // alike to the caller.
                    return false;
                }
                return true;
            }
            return false;
        }
    }
}
