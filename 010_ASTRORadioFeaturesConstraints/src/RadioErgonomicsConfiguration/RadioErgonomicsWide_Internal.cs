namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    using System;
    using BL.Core.Interface;
    using BL.Constructor.Attribute;
    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.Server.EntityModel;

    using ASTRO.RadioFeatures.Consts;
    using ConstraintLevel = BL.Core.Interface.ConstraintLevel;

    /// <summary>
    /// <para>Contains all the constraints for class: RadioErgonomicsWide</para>
    /// </summary>
    [ConstraintSettingClassAttribute("RadioErgonomicsWide", ConstraintLevel.Container)]
    public static class RadioErgonomicsWide_Internal
    {
        /// <summary>
        /// Each error code below is sent by exactly one check in this class, so a reported code
        /// identifies the rule that failed.
        /// </summary>
        private const CPSErrorCodes ErrLongKeypressDuration = (CPSErrorCodes)113000101;
        private const CPSErrorCodes ErrEmergencyLongKeypressDuration = (CPSErrorCodes)113000201;
        private const CPSErrorCodes ErrManualToneAirhorn = (CPSErrorCodes)113000301;
        private const CPSErrorCodes ErrMulChTxAudioRouting = (CPSErrorCodes)113000401;
        private const CPSErrorCodes ErrCableLengthRecord = (CPSErrorCodes)113000502;
        private const CPSErrorCodes ErrOneControlHead = (CPSErrorCodes)113001101;
        private const CPSErrorCodes ErrTwoControlHeads = (CPSErrorCodes)113001102;
        private const CPSErrorCodes ErrThreeOrFourControlHeads = (CPSErrorCodes)113001104;

        /// <summary>
        /// The node ConRadWideHomeModSelIsEnabled is hosted to the below entities.
        /// 1. Applicable for the node RadErgoWideHomeModeZone_A9691.
        /// 2. Applicable for the node HomeModeChannel.
        /// </summary>
        [HostNode("Applicable", "RadErgoWideHomeModeZone_A9691")]
        [HostNode("Applicable", "HomeModeChannel")]
        public static bool ConRadWideHomeModSelIsEnabled(INode self)
        {
            // The sibling must exist and be a bool field. Otherwise the as cast yields null and
            // reading Value throws a NullReferenceException.
            var home = self.GetSibling("RadErgoWideHomeModeHomeModeSelection_A8202") as IBoolField;
            return home.Value;
        }

        /// <summary>
        /// The node conMultiControlHeadIsEnabled is hosted to the below entitiy.
        /// Applicable for the node RadErgoWideControlHeadMultipleControlHeadStyle_A8561.
        /// </summary>
        [HostNode("Applicable", "RadErgoWideControlHeadMultipleControlHeadStyle_A8561")]
        public static bool conMultiControlHeadIsEnabled(INode self)
        {
            // The control head style applies only while multiple control heads is enabled.
            return (self.GetSibling("RadErgoWideControlHeadMultiControlHead_A8550") as IBoolField).Value;
        }

        /// <summary>
        /// The node ConRadWideLongPressDurIsValid is hosted to the below entity.
        /// Valid for the node RadErgoWideAdvancedLongKeypressDurationms_A8450.
        /// </summary>
        [HostNode("Valid", "RadErgoWideAdvancedLongKeypressDurationms_A8450")]
        public static bool ConRadWideLongPressDurIsValid(INode self)
        {
            int lpd = (self.GetSibling("RadErgoWideAdvancedLongKeypressDurationms_A8450") as IIntegerField).Value;
            int spd = (self.GetSibling("RadErgoWideAdvancedShortKeypressDurationms_A9125") as IIntegerField).Value;
            // The long press must be strictly longer than the short press. For example, 600
            // against 500 is valid, while 500 against 500 sends ErrLongKeypressDuration.
            if (lpd > spd)
            {
                return true;
            }

            self.SendInvalidError(ErrLongKeypressDuration);
            return false;
        }

        /// <summary>
        /// The node conIsLongKeypressDurEmergencyValid is hosted to the below entity.
        /// Valid for the node RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.
        /// </summary>
        [HostNode("Valid", "RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451")]
        public static bool conIsLongKeypressDurEmergencyValid(INode self)
        {
            int lpd = (self.GetSibling("RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451") as IIntegerField).Value;
            int spd = (self.GetSibling("RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126") as IIntegerField).Value;
            // Zero is accepted before the comparison, so 0 skips the longer-than-short rule. For
            // example, long 0 with short 500 is valid.
            if (lpd == 0)
            {
                return true;
            }

            // The comparison is strictly greater. Long 500 with short 500 is rejected, and long
            // 501 with short 500 passes.
            if (lpd > spd)
            {
                return true;
            }

            self.SendInvalidError(ErrEmergencyLongKeypressDuration);
            return false;
        }

        /// <summary>
        /// The node conZoneBankOperationIsEnhanced is hosted to the below entity.
        /// Applicable for the node RadErgoWideAdvancedNumberofZoneBanks_A37256.
        /// </summary>
        [HostNode("Applicable", "RadErgoWideAdvancedNumberofZoneBanks_A37256")]
        public static bool conZoneBankOperationIsEnhanced(INode self)
        {
            // The number of zone banks applies only for the Enhanced zone bank operation. Any
            // other operation makes it not applicable.
            return (self.GetSibling("RadErgoWideAdvancedZoneBankOperation_A37543") as IListField).Value == RadErgoWideAdvancedZoneBankOperation_A37543_Lov.ID_ENHANCED.Key;
        }

        /// <summary>
        /// The node conFixedVolumeIsEn is hosted to the below entity.
        /// Applicable for the node RadErgoWideAdvancedFixedVolumeLevel_A37219.
        /// </summary>
        [HostNode("Applicable", "RadErgoWideAdvancedFixedVolumeLevel_A37219")]
        public static bool conFixedVolumeIsEn(INode self)
        {
            // The fixed volume level applies only while fixed volume is enabled.
            return (self.GetSibling("RadErgoWideAdvancedFixedVolumeEnable_A37218") as IBoolField).Value;
        }

        /// <summary>
        /// The node ConManualToneIndexValid is hosted to the below entity.
        /// Valid_ItemValue for the node RadErgoWidePASirenManualTone_A8464.
        /// </summary>
        [HostNode("Valid_ItemValue", "RadErgoWidePASirenManualTone_A8464")]
        public static bool ConManualToneIndexValid(INode self, string value)
        {
            var siren = self.GetSibling("RadErgoWidePASirenSirenOperation_A9139") as IListField;
            var hilo = self.GetSibling("RadErgoWidePASirenHiLoAirhornTones_A8200") as IBoolField;
            // Only the airhorn choice is checked. It is rejected only when Siren/PA is selected
            // and HiLo airhorn tones are off. Under every other siren operation it is accepted.
            if (value == RadErgoWidePASirenManualTone_A8464_Lov.ID_AIRHORN_1.Key)
            {
                if (siren.Value == RadErgoWidePASirenSirenOperation_A9139_Lov.ID_SIRENPA_1.Key && !hilo.Value)
                {
                    self.SendInvalidError(ErrManualToneAirhorn);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The node conMulCHTxAudioRootingValid is hosted to the below entity.
        /// Valid for the node RadErgoWideControlHeadMulCHTxAudioRouting_A38459.
        /// </summary>
        [HostNode("Valid", "RadErgoWideControlHeadMulCHTxAudioRouting_A38459")]
        public static bool conMulCHTxAudioRootingValid(INode self)
        {
            // The hosted node is the routing flag itself, read as a bool field.
            var Audio = self as IBoolField;
            var mch = self.GetSibling("RadErgoWideControlHeadMultiControlHead_A8550") as IBoolField;
            var mchstyle = self.GetSibling("RadErgoWideControlHeadMultipleControlHeadStyle_A8561") as IListField;
            // && binds tighter than ||. The routing is valid when it is off, or when multiple
            // control heads are enabled with the all-active style. Routing on with any other
            // style, or with multiple control heads off, is rejected.
            if (!Audio.Value || mch.Value && mchstyle.Value == RadErgoWideControlHeadMultipleControlHeadStyle_A8561_Lov.ID_ALLACTIVE.Key)
            {
                return true;
            }
            else
            {
                self.SendInvalidError(ErrMulChTxAudioRouting);
                return false;
            }
        }

        /// <summary>
        /// The node conSetSirenPASystemLookupAndSirenPAOnly_SirenHiLoAirhornTones is hosted to the below entity.
        /// PassiveValueSetter for the node RadErgoWidePASirenHiLoAirhornTones_A8200.
        /// </summary>
        [HostNode("PassiveValueSetter", "RadErgoWidePASirenHiLoAirhornTones_A8200")]
        public static void conSetSirenPASystemLookupAndSirenPAOnly_SirenHiLoAirhornTones(INode self)
        {
            var siren = self.GetSibling("RadErgoWidePASirenSirenOperation_A9139") as IListField;
            if (siren.Value == RadErgoWidePASirenSirenOperation_A9139_Lov.ID_DISABLED.Key)
            {
                (self as IBoolField).Value = false;
            }
            else if (siren.Value == RadErgoWidePASirenSirenOperation_A9139_Lov.ID_PAONLY.Key)
            {
                (self as IBoolField).Value = false;
            }

            // Any siren operation other than Siren/PA clears the flag here, so after this setter
            // runs the HiLo airhorn flag can stay true only while Siren/PA is selected. This
            // includes the disabled and PA-only cases handled just above.
            var isSirenPA = siren.Value == RadErgoWidePASirenSirenOperation_A9139_Lov.ID_SIRENPA_1.Key;
            if (!isSirenPA)
            {
                (self as IBoolField).Value = false;
            }
        }

        /// <summary>
        /// The node ConCHVIPInputSourceValidWhenCableLengthEnable is hosted to the below entities.
        /// 1. Valid_Record for the node RadErgoWideControlHeadTransceiverVolumeControl_A9405.
        /// 2. Valid_Record for the node RadErgoWideControlHeadControlHeadVIPInputSource_A7724.
        /// 3. Valid_Record for the node RadErgoWideControlHeadRemoteMicSource_A8930.
        /// 4. Valid_Record for the node RadErgoWideControlHeadTransceiverDEKDimControl_A9404.
        /// </summary>
        [HostNode("Valid_Record", "RadErgoWideControlHeadTransceiverVolumeControl_A9405")]
        [HostNode("Valid_Record", "RadErgoWideControlHeadControlHeadVIPInputSource_A7724")]
        [ProductCPVersion(Version = "12.00.00")]
        [HostNode("Valid_Record", "RadErgoWideControlHeadRemoteMicSource_A8930")]
        [HostNode("Valid_Record", "RadErgoWideControlHeadTransceiverDEKDimControl_A9404")]
        public static bool ConCHVIPInputSourceValidWhenCableLengthEnable(INode self, IRecord record)
        {
            IListField aggregateCableField = self.GetSibling("RadErgoWideControlHeadAggregateCableLength_A38456") as IListField;
            // Only records 2 and 3 are checked. Every other record number passes whatever the
            // cable length is.
            if (record.RecNum == 2 || record.RecNum == 3)
            {
                // When the aggregate cable length is over 40 m, records 2 and 3 are rejected for
                // all four hosted nodes. Any other cable length accepts them.
                if (aggregateCableField.Value == RadErgoWideControlHeadAggregateCableLength_A38456_Lov.ID_GREATERTHAN40M131FT.Key)
                {
                    self.SendInvalidError(ErrCableLengthRecord);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// The node ConHornAndLightIsEnabled is hosted to the below entities.
        /// 1. Applicable for the node RadErgoWideHornandLightsAlarmRearmOption_A7423.
        /// 2. Applicable for the node RadErgoWideHornandLightsPermanentHornLights_A8697.
        /// 3. Applicable for the node RadErgoWideHornAndLightsTwoAlarmOption_A9510.
        /// 4. Applicable for the node RadErgoWideHornandLightsExternalAlarmDelaysec_A7984.
        /// 5. Applicable for the node RadErgoWideHornandLightsHornDurationsec_A8207.
        /// 6. Applicable for the node RadErgoWideHornandLightsLightDurationsec_A8430.
        /// </summary>
        [HostNode("Applicable", "RadErgoWideHornandLightsAlarmRearmOption_A7423")]
        [HostNode("Applicable", "RadErgoWideHornandLightsPermanentHornLights_A8697")]
        [HostNode("Applicable", "RadErgoWideHornAndLightsTwoAlarmOption_A9510")]
        [HostNode("Applicable", "RadErgoWideHornandLightsExternalAlarmDelaysec_A7984")]
        [HostNode("Applicable", "RadErgoWideHornandLightsHornDurationsec_A8207")]
        [HostNode("Applicable", "RadErgoWideHornandLightsLightDurationsec_A8430")]
        public static bool ConHornAndLightIsEnabled(INode self)
        {
            // All six horn-and-lights settings follow the single horns-and-lights enable flag.
            return (self.GetSibling("RadErgoWideHornandLightsHornLights_A8206") as IBoolField).Value;
        }

        /// <summary>
        /// The node ConTwoAlarmOptIsDisabledAndHornAndLightIsEnabled is hosted to the below entity.
        /// Applicable for the node RadErgoWideHornandLightsAlarmType_A7424.
        /// </summary>
        [HostNode("Applicable", "RadErgoWideHornandLightsAlarmType_A7424")]
        public static bool ConTwoAlarmOptIsDisabledAndHornAndLightIsEnabled(INode self)
        {
            var hornLightOpt = self.GetSibling("RadErgoWideHornandLightsHornLights_A8206") as IBoolField;
            var twoAlarmOpt = self.GetSibling("RadErgoWideHornAndLightsTwoAlarmOption_A9510") as IBoolField;

            // Alarm type applies only while horns and lights are enabled and the two-alarm option
            // is off. Turning on the two-alarm option hides it.
            return hornLightOpt.Value && !twoAlarmOpt.Value;
        }

        /// <summary>
        /// The node ConPaOnlyDisplayChoice is hosted to the below entities.
        /// 1. Applicable for the node RadErgoWidePASirenSirenPAAfterReset_A9140.
        /// 2. Applicable for the node RadErgoWidePASirenPAIgnitionSense_A8683.
        /// 3. Applicable for the node RadErgoWidePASirenExternalRadioIgnition_A7992.
        /// 4. Applicable for the node RadErgoWidePASirenOptionsAudioMuting_A8623.
        /// 5. Applicable for the node RadErgoWidePASirenDefaultPAVolumeLevel_A7812.
        /// </summary>
        [HostNode("Applicable", "RadErgoWidePASirenSirenPAAfterReset_A9140")]
        [HostNode("Applicable", "RadErgoWidePASirenPAIgnitionSense_A8683")]
        [HostNode("Applicable", "RadErgoWidePASirenExternalRadioIgnition_A7992")]
        [HostNode("Applicable", "RadErgoWidePASirenOptionsAudioMuting_A8623")]
        [HostNode("Applicable", "RadErgoWidePASirenDefaultPAVolumeLevel_A7812")]
        public static bool ConPaOnlyDisplayChoice(INode self)
        {
            var siren = self.GetSibling("RadErgoWidePASirenSirenOperation_A9139") as IListField;
            // The PA settings apply under both PA-only and Siren/PA. The siren-specific settings
            // further down apply only under Siren/PA.
            return siren.Value == RadErgoWidePASirenSirenOperation_A9139_Lov.ID_PAONLY.Key || siren.Value == RadErgoWidePASirenSirenOperation_A9139_Lov.ID_SIRENPA_1.Key;
        }

        /// <summary>
        /// The node ConSirenPaDisplayChoice is hosted to the below entities.
        /// 1. Applicable for the node RadErgoWidePASirenHiLoAirhornTones_A8200.
        /// 2. Applicable for the node RadErgoWidePASirenSirenIgnitionSense_A9138.
        /// 3. Applicable for the node RadErgoWidePASirenManualTone_A8464.
        /// 4. Editable for the node RadErgoWidePASirenHiLoAirhornTones_A8200.
        /// </summary>
        [HostNode("Applicable", "RadErgoWidePASirenHiLoAirhornTones_A8200")]
        [HostNode("Applicable", "RadErgoWidePASirenSirenIgnitionSense_A9138")]
        [HostNode("Applicable", "RadErgoWidePASirenManualTone_A8464")]
        [HostNode("Editable", "RadErgoWidePASirenHiLoAirhornTones_A8200")]
        public static bool ConSirenPaDisplayChoice(INode self)
        {
            var siren = self.GetSibling("RadErgoWidePASirenSirenOperation_A9139") as IListField;
            // This result also drives editability of the HiLo airhorn flag. It matches the passive
            // setter, which forces that flag false outside Siren/PA.
            return siren.Value == RadErgoWidePASirenSirenOperation_A9139_Lov.ID_SIRENPA_1.Key;
        }

        /// <summary>
        /// The node ConMchNumCtrlHeadsValid is hosted to the below entity.
        /// Valid_ItemValue for the node RadErgoWideControlHeadExpectedNumofControlHeads_A7982.
        /// </summary>
        [HostNode("Valid_ItemValue", "RadErgoWideControlHeadExpectedNumofControlHeads_A7982")]
        public static bool ConMchNumCtrlHeadsValid(INode self, string value)
        {
            var mch = self.GetSibling("RadErgoWideControlHeadMultiControlHead_A8550") as IBoolField;
            // A value matching none of 1 to 4 keeps this false, so it is rejected without any
            // error code being sent.
            var result = false;
            // One head is valid only with multiple control heads disabled, and two heads only with
            // it enabled, so these two values are mutually exclusive for any setting of that flag.
            if (value == RadErgoWideControlHeadExpectedNumofControlHeads_A7982_Lov.ID_1.Key)
            {
                result = !mch.Value;
                if (!result)
                {
                    self.SendInvalidError(ErrOneControlHead);
                }
            }
            else if (value == RadErgoWideControlHeadExpectedNumofControlHeads_A7982_Lov.ID_2.Key)
            {
                result = mch.Value;
                if (!result)
                {
                    self.SendInvalidError(ErrTwoControlHeads);
                }
            }
            else if (value == RadErgoWideControlHeadExpectedNumofControlHeads_A7982_Lov.ID_3.Key || value == RadErgoWideControlHeadExpectedNumofControlHeads_A7982_Lov.ID_4.Key)
            {
                // Three or four heads need all three conditions: multiple control heads enabled,
                // the all-active style, and the up-to-40 m cable length. Any other cable length
                // value fails, not only the over-40 m one.
                result = mch.Value && (self.GetSibling("RadErgoWideControlHeadMultipleControlHeadStyle_A8561") as IListField).Value == RadErgoWideControlHeadMultipleControlHeadStyle_A8561_Lov.ID_ALLACTIVE.Key
                    && (self.GetSibling("RadErgoWideControlHeadAggregateCableLength_A38456") as IListField).Value == RadErgoWideControlHeadAggregateCableLength_A38456_Lov.ID_UPTO40M131FT.Key;
                if (!result)
                {
                    self.SendInvalidError(ErrThreeOrFourControlHeads);
                }
            }

            return result;
        }
    }
}
