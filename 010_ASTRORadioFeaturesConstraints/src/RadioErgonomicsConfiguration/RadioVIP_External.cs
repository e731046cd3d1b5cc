/*
 * Validates the radio VIP output and input feature lists and decides when the output list applies.
 * Each public method carries a host field, a product version range and referenced record sets, and
 * returns whether the proposed value, or the field's applicability, passes. The version-specific
 * output validators apply their own MOSCAD and TX-inhibit rules first, using the zero-based record
 * number of the row being edited. They then pass to ConRadioVIPOutputFeaturesSelectBase a flag
 * that admits extra values. That base routine makes each aux control unique across the VIP and
 * DEKVIP rows and applies a per-row whitelist.
 */
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;
using Common.RadioFeatures.Consts;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using System;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// Stateless holder of model-level constraint methods; every member is static and reads the
    /// node tree passed in as self, so calls can run in any order.
    /// </summary>
    [ConstraintSettingClassAttribute(RfIds.RadioVIP, ConstraintLevel.Model)]
    public static class RadioVIP_External
    {
        /// <summary>
        /// Versions up to 13.01.00: the output field applies only when there are no DEK boxes and
        /// the dual radio system is not the secondary application.
        /// </summary>
        [ProductCPVersionAttribute(Version = "-13.01.00")]
        [ReferSetAttribute("RadioWide")]
        [HostNode("Applicable", RadVipOutputFeature_A20947.String)]
        public static bool ConNumOfDekBoxesIs0ForR4(INode self)
        {
            return RadioVIP_Internal.IsNumberOfDekBoxesZero(self) && RadioErgoBase.ConDualRadioSystemIsNOTSecondaryApp(self);
        }

        /// <summary>
        /// From 13.01.00 the same rule holds, plus one more case: on a secondary-application radio
        /// the field still applies when its current value is TX inhibit status.
        /// </summary>
        [ProductCPVersionAttribute(Version = "13.01.00")]
        [HostNode("Applicable", RadVipOutputFeature_A20947.String)]
        [ReferSet("RadioWide")]
        public static bool ConNumOfDekBoxesIs0ForR4For715Q1_External(INode self)
        {
            // Because && binds tighter than ||, the second branch reads as (secondary app && value
            // is TX inhibit status); for example, a secondary app holding HORN yields false.
            return (RadioVIP_Internal.IsNumberOfDekBoxesZero(self) && RadioErgoBase.ConDualRadioSystemIsNOTSecondaryApp(self))
                || !RadioErgoBase.ConDualRadioSystemIsNOTSecondaryApp(self) && ((IListField)self).Value == RadVipOutputFeature_A20947_Lov.ID_TXINHIBITSTATUS.Key; //if Dual Radio is secondary app, should not display the ID
        }

        /// <summary>
        /// Oldest version: passes change as false, so neither VRM enabled nor TX inhibit status is
        /// in the base whitelist, and such a value is rejected on every row.
        /// </summary>
        [HostNode("Valid_ItemValue", RadVipOutputFeature_A20947.String)]
        [ReferSet("DEKVIP")]
        [ReferSet("EmergencyWide")]
        [ProductCPVersionAttribute(Version = "-12.01.00")]
        public static bool ConRadioVIPOutputFeaturesSelect(INode self, String value)
        {
            return ConRadioVIPOutputFeaturesSelectBase(self, value, false);
        }

        [ReferSet("DEKVIP")]
        [HostNode("Valid_ItemValue", RadVipOutputFeature_A20947.String)]
        [ProductCPVersionAttribute(Version = "12.01.00-13.01.00")]
        [ReferSet("EmergencyWide")]
        public static bool ConRadioVIPOutputFeaturesSelect_V1201(INode self, String value)
        {
            // Versions 12.01.00 to 13.01.00 add VRM enabled to the values the base routine accepts
            // on rows 0 to 4.
            bool change = value == RadVipOutputFeature_A20947_Lov.ID_VRMENABLED.Key;
            return ConRadioVIPOutputFeaturesSelectBase(self, value, change);
        }

        [ReferSet("RadioErgonomicsWide")]
        [ReferSet("DVRSWide")]
        [ReferSet("EmergencyWide")]
        [ReferSet("RadioWide")]
        [ProductCPVersionAttribute(Version = "13.01.00-14.00.00")]
        [HostNode("Valid_ItemValue", RadVipOutputFeature_A20947.String)]
        [ReferSet("DEKVIP")]
        public static bool ConRadioVIPOutputFeaturesSelect_For715Q1_External(INode self, String value)
        {
            // Both VRM enabled and TX inhibit status reach the base whitelist through this flag,
            // but TX inhibit status must first pass the hardware check below.
            bool change = value == RadVipOutputFeature_A20947_Lov.ID_VRMENABLED.Key;
            change |= value == RadVipOutputFeature_A20947_Lov.ID_TXINHIBITSTATUS.Key;

            // TX inhibit status is refused before the base checks run whenever dual radio,
            // consolette or DVRS hardware is enabled, so those checks are never reached for it.
            if (value == RadVipOutputFeature_A20947_Lov.ID_TXINHIBITSTATUS.Key)
            {
                if (RadioErgoBase.IsDualRadioOrConsoletteEnableOrDVRSHardwareEnable(self))
                {
                    self.SendInvalidError(SystemClass_PART1_CPS_ERROR_CODES.IDS_RADIOVIP_TX_INHIBIT_STATUS_WARNING);
                    return false;
                }
            }

            return ConRadioVIPOutputFeaturesSelectBase(self, value, change);
        }

        [ReferSet("DVRSWide")]
        [ReferSet("DEKVIP")]
        [ReferSet("EmergencyWide")]
        [ReferSet("RadioWide")]
        [ProductCPVersionAttribute(Version = "14.00.00-15.00.00")]
        [ReferSet("RadioErgonomicsWide")]
        [HostNode("Valid_ItemValue", RadVipOutputFeature_A20947.String)]
        public static bool ConRadioVIPOutputFeaturesSelect_For7155_External(INode self, String value)
        {
            bool change = value == RadVipOutputFeature_A20947_Lov.ID_VRMENABLED.Key;
            change |= value == RadVipOutputFeature_A20947_Lov.ID_TXINHIBITSTATUS.Key;

            // Reads the MOSCAD data enable flag from the first RadioErgonomicsWide record; the
            // code assumes that record exists and that the field is an IBoolField.
            IRecSet rs = self.GetRecSetOfTopLevel(RfIds.RadioErgonomicsWide);
            IBoolField radErgoWideMOSCADDataEnable_A8545 = rs[0].GetField(RfIds.RadErgoWideMOSCADDataEnable_A8545) as IBoolField;

            // The three clauses reduce to: value is MOSCAD CG, value is MOSCAD TX ECM, or MOSCAD
            // data is enabled. With data disabled, a plain value such as HORN skips this block.
            if (value == RadVipOutputFeature_A20947_Lov.ID_MOSCADCG.Key
                || value == RadVipOutputFeature_A20947_Lov.ID_MOSCADTXECM.Key
                || (value != RadVipOutputFeature_A20947_Lov.ID_MOSCADTXECM.Key && value != RadVipOutputFeature_A20947_Lov.ID_MOSCADCG.Key && radErgoWideMOSCADDataEnable_A8545.Value))
            {
                // RecNum is the row's position. With MOSCAD enabled, row 0 must hold MOSCAD CG and
                // row 1 MOSCAD TX ECM, and both rows return here without the base checks. Row 2
                // may not hold either MOSCAD value.
                int recOrder = (self.Parent as IRecord).RecNum;
                bool legal = false;
                switch (recOrder)
                {
                    case 0:
                        // Example: data enabled and value MOSCAD CG on row 0 gives legal. The same
                        // value with data disabled is rejected with the "first only" error.
                        legal = radErgoWideMOSCADDataEnable_A8545.Value && value == RadVipOutputFeature_A20947_Lov.ID_MOSCADCG.Key;
                        if (!legal)
                            self.SendInvalidError(SystemClass_PART3_CPS_ERROR_CODES.IDS_MOSCADCG_MUST_BEFIRSTONLY_WARNING);
                        return legal;
                    case 1:
                        legal = radErgoWideMOSCADDataEnable_A8545.Value && value == RadVipOutputFeature_A20947_Lov.ID_MOSCADTXECM.Key;
                        if (!legal)
                            self.SendInvalidError(SystemClass_PART3_CPS_ERROR_CODES.IDS_MOSCADTXECM_MUST_BE_SECONDONLY_WARNING);
                        return legal;
                    case 2:
                        if (value == RadVipOutputFeature_A20947_Lov.ID_MOSCADCG.Key
                            || value == RadVipOutputFeature_A20947_Lov.ID_MOSCADTXECM.Key)
                        {
                            self.SendInvalidError(SystemClass_PART3_CPS_ERROR_CODES.IDS_MOSCADCGANDTXECM_MUST_BEFIRSTSECONDONLY_WARNING);
                            return false;
                        }
                        // Row 2 with a non-MOSCAD value, and any row from 3 up, continue to the
                        // TX-inhibit and base checks.
                        break;
                }
            }

            if (value == RadVipOutputFeature_A20947_Lov.ID_TXINHIBITSTATUS.Key)
            {
                if (RadioErgoBase.IsDualRadioOrConsoletteEnableOrDVRSHardwareEnable(self))
                {
                    self.SendInvalidError(SystemClass_PART1_CPS_ERROR_CODES.IDS_RADIOVIP_TX_INHIBIT_STATUS_WARNING);
                    return false;
                }
            }

            // Reached only when the MOSCAD block did not return, so aux-control uniqueness and the
            // per-row whitelist apply here.
            return ConRadioVIPOutputFeaturesSelectBase(self, value, change);
        }

        [HostNode("Valid_ItemValue", RadVipOutputFeature_A20947.String)]
        [ReferSet("RadioErgonomicsWide")]
        [ReferSet("DVRSWide")]
        [ProductCPVersionAttribute(Version = "15.00.00")]
        [ReferSet("EmergencyWide")]
        [ReferSet("RadioWide")]
        public static bool ConRadioVIPOutputFeaturesSelect_For717_External(INode self, String value)
        {
            // From 15.00.00 the list has five governed rows (0 to 4). Row 4 is also tied to the
            // input feature on the same record.
            bool change = value == RadVipOutputFeature_A20947_Lov.ID_VRMENABLED.Key;
            change |= value == RadVipOutputFeature_A20947_Lov.ID_TXINHIBITSTATUS.Key;

            IRecSet rs = self.GetRecSetOfTopLevel(RfIds.RadioErgonomicsWide);
            IBoolField radErgoWideMOSCADDataEnable_A8545 = rs[0].GetField(RfIds.RadErgoWideMOSCADDataEnable_A8545) as IBoolField;

            // The row number is taken once and shared by the row-4 pairing check and the MOSCAD
            // switch.
            int recOrder = (self.Parent as IRecord).RecNum;

            // On row 4, a non-blank input feature forces the output to NULL. For example, an input
            // of TX inhibit with an output of HORN is rejected. A missing input field skips this
            // check.
            if (recOrder == 4)
            {
                IListField radVipInputFeature_A21329 = self.Parent.GetChild(RfIds.RadVipInputFeature_A21329) as IListField;
                if (radVipInputFeature_A21329 != null &&
                    radVipInputFeature_A21329.Value != RadVipInputFeature_A21329_Lov.ID_BLANK.Key &&
                    value != RadVipOutputFeature_A20947_Lov.ID_NULL.Key)
                {
                    self.SendInvalidError(SystemClass_PART4_CPS_ERROR_CODES.IDS_MUST_BE_SET_TO_BLANK);
                    return false;
                }
            }

            // Unlike the 14.00.00 variant, this uses the reduced condition directly; the outcome
            // is the same.
            if (value == RadVipOutputFeature_A20947_Lov.ID_MOSCADCG.Key
                || value == RadVipOutputFeature_A20947_Lov.ID_MOSCADTXECM.Key
                || radErgoWideMOSCADDataEnable_A8545.Value)
            {
                bool legal = false;
                switch (recOrder)
                {
                    case 0:
                        // Same row 0 and row 1 MOSCAD rules as before, but reported with a
                        // different error code.
                        legal = radErgoWideMOSCADDataEnable_A8545.Value && value == RadVipOutputFeature_A20947_Lov.ID_MOSCADCG.Key;
                        if (!legal)
                            self.SendInvalidError(SystemClass_PART4_CPS_ERROR_CODES.IDS_MOSCADCG_MUST_BEFIRST_WARNING);
                        return legal;
                    case 1:
                        legal = radErgoWideMOSCADDataEnable_A8545.Value && value == RadVipOutputFeature_A20947_Lov.ID_MOSCADTXECM.Key;
                        if (!legal)
                            self.SendInvalidError(SystemClass_PART4_CPS_ERROR_CODES.IDS_MOSCADTXECM_MUST_BE_SECONDONLY_WARNING);
                        return legal;
                    case 2:
                        if (value == RadVipOutputFeature_A20947_Lov.ID_MOSCADCG.Key
                            || value == RadVipOutputFeature_A20947_Lov.ID_MOSCADTXECM.Key)
                        {
                            self.SendInvalidError(SystemClass_PART4_CPS_ERROR_CODES.IDS_MOSCADCGANDTXECM_MUST_BEFIRSTSECONDONLY_WARNING);
                            return false;
                        }
                        break;
                    // Rows 3 and 4 reject both MOSCAD values with their own messages; any other
                    // value falls through.
                    case 3:
                        if (value == RadVipOutputFeature_A20947_Lov.ID_MOSCADCG.Key
                            || value == RadVipOutputFeature_A20947_Lov.ID_MOSCADTXECM.Key)
                        {
                            self.SendInvalidError(SystemClass_PART4_CPS_ERROR_CODES.IDS_MOSCADCGANDTXECM_CANNOT_BE_SET_TO_THTEEORFORE);
                            return false;
                        }
                        break;
                    case 4:
                        if (value == RadVipOutputFeature_A20947_Lov.ID_MOSCADCG.Key
                            || value == RadVipOutputFeature_A20947_Lov.ID_MOSCADTXECM.Key)
                        {
                            self.SendInvalidError(SystemClass_PART4_CPS_ERROR_CODES.IDS_MOSCADCGANDTXECM_CANNOT_BE_SET_TO_FOURORFIVE);
                            return false;
                        }
                        break;
                }
            }

            if (value == RadVipOutputFeature_A20947_Lov.ID_TXINHIBITSTATUS.Key)
            {
                if (RadioErgoBase.IsDualRadioOrConsoletteEnableOrDVRSHardwareEnable(self))
                {
                    // TX inhibit status hardware check, done after the MOSCAD rules, so a MOSCAD
                    // error on rows 0 and 1 takes priority.
                    self.SendInvalidError(RadioCapacitySRF_CPS_ERROR_CODES.IDS_RADIOVIP_TX_INHIBIT_STATUS_WARNING);
                    return false;
                }
            }

            return ConRadioVIPOutputFeaturesSelectBase(self, value, change);
        }

        /// <summary>
        /// Shared final check. Aux controls 1 to 3 are judged only on uniqueness and return early,
        /// so the row whitelist is never applied to them. Every other value is matched against a
        /// per-row whitelist; the change flag lets the caller's version add VRM enabled or TX
        /// inhibit status.
        /// </summary>
        private static bool ConRadioVIPOutputFeaturesSelectBase(INode self, String value, bool change)
        {
            IRecSet rs = self.RecSet;
            bool ok = true;
            if (value == RadVipOutputFeature_A20947_Lov.ID_AUXCONTROL1.Key)
            {
                // The VIP key and the matching DEKVIP key are both passed, because uniqueness
                // spans the radio VIP rows and the DEK VIP rows.
                ok = CheckAuxControlExistOnce(self, RadVipOutputFeature_A20947_Lov.ID_AUXCONTROL1.Key, DEKVIPOutputFeature_A21346_Lov.ID_AUXCONTROL1.Key);
                if (!ok) {
                    self.SendInvalidError(SystemClass_PART2_CPS_ERROR_CODES.IDS_AUXCONTROL1_MUST_BESET_ONLY_ONCE);
                }
                return ok;
            }
            else if (value == RadVipOutputFeature_A20947_Lov.ID_AUXCONTROL2.Key)
            {
                ok = CheckAuxControlExistOnce(self, RadVipOutputFeature_A20947_Lov.ID_AUXCONTROL2.Key, DEKVIPOutputFeature_A21346_Lov.ID_AUXCONTROL2.Key);
                if (!ok)
                {
                    self.SendInvalidError(SystemClass_PART2_CPS_ERROR_CODES.IDS_AUXCONTROL2_MUST_BESET_ONLY_ONCE);
                }
                return ok;
            }
            else if (value == RadVipOutputFeature_A20947_Lov.ID_AUXCONTROL3.Key)
            {
                ok = CheckAuxControlExistOnce(self, RadVipOutputFeature_A20947_Lov.ID_AUXCONTROL3.Key, DEKVIPOutputFeature_A21346_Lov.ID_AUXCONTROL3.Key);
                if (!ok)
                {
                    self.SendInvalidError(SystemClass_PART2_CPS_ERROR_CODES.IDS_AUXCONTROL3_MUST_BESET_ONLY_ONCE);
                }
                return ok;
            }
            else
            {
                // Emergency settings are read from the first EmergencyWide record; the emergency
                // alarm RX indicator type decides whether EMERGENCYALARMRX is allowed.
                int recOrder = (self.Parent as IRecord).RecNum;
                IRecSet rs_Emergency = self.GetRecSetOfTopLevel(HwIds.EmergencyWide);
                IListField emerWideGeneralEmergencyAlarmRxIndicatorType_A7933 = rs_Emergency[0].GetField(HwIds.EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933) as IListField;
                // Precedence matters: && binds tighter than ||, so the indicator-type condition
                // guards only EMERGENCYALARMRX. NULL, HORN and the other listed values are allowed
                // regardless.
                bool positive = value == RadVipOutputFeature_A20947_Lov.ID_NULL.Key
                     || value == RadVipOutputFeature_A20947_Lov.ID_HORNRINGTRNS.Key
                     || value == RadVipOutputFeature_A20947_Lov.ID_HORN.Key
                     || value == RadVipOutputFeature_A20947_Lov.ID_LIGHTS.Key
                     || value == RadVipOutputFeature_A20947_Lov.ID_EXTTXATTENUATOR.Key
                     || value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK1_1.Key
                     || value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK2_1.Key
                     || value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK3_1.Key
                     || value == RadVipOutputFeature_A20947_Lov.ID_FAILSOFT.Key
                     || value == RadVipOutputFeature_A20947_Lov.ID_OUTOFRANGE.Key
                     || value == RadVipOutputFeature_A20947_Lov.ID_SITETRUNKING.Key
                     || value == RadVipOutputFeature_A20947_Lov.ID_RSIAUTODIAL.Key
                     || value == RadVipOutputFeature_A20947_Lov.ID_CHANNELACTIVITY.Key
                     || change
                     || value == RadVipOutputFeature_A20947_Lov.ID_EMERGENCYALARMRX.Key && emerWideGeneralEmergencyAlarmRxIndicatorType_A7933.Value != EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933_Lov.ID_NOINDICATION.Key;
                bool legal = false;
                // Row whitelists: row 0 excludes channel activity; row 1 excludes RSI auto dial
                // and channel activity but also admits FR speaker control; rows 2 and 4 exclude
                // both; row 3 excludes only RSI auto dial. Rows beyond 4 leave legal false and
                // send no error.
                switch (recOrder)
                {
                    case 0:
                        // Example: RSI auto dial on row 0 is in the positive set and is not
                        // channel activity, so it is legal. Channel activity on row 0 is rejected.
                        legal = positive && value != RadVipOutputFeature_A20947_Lov.ID_CHANNELACTIVITY.Key;
                        if (!legal)
                        {
                            self.SendInvalidError(SystemClass_PART2_CPS_ERROR_CODES.IDS_MUST_BE_SET_TO_RSIAUTODIAL_OR_CHANNELACTIVITY);
                        }
                        break;
                    case 1:
                        // FR speaker control is outside the positive set, so the extra || term
                        // makes row 1 the only row that accepts it.
                        legal = positive && value != RadVipOutputFeature_A20947_Lov.ID_RSIAUTODIAL.Key && value != RadVipOutputFeature_A20947_Lov.ID_CHANNELACTIVITY.Key
                            || value == RadVipOutputFeature_A20947_Lov.ID_FRSPKRCONTROL.Key;
                        if (!legal)
                        {
                            self.SendInvalidError(SystemClass_PART2_CPS_ERROR_CODES.IDS_MUST_BE_SET_TO_RSIAUTODIAL_CHANNELACTIVITY_FRSPKRCONTROL);
                        }
                        break;
                    case 2:
                        legal = positive && value != RadVipOutputFeature_A20947_Lov.ID_RSIAUTODIAL.Key && value != RadVipOutputFeature_A20947_Lov.ID_CHANNELACTIVITY.Key;
                        if (!legal)
                        {
                            self.SendInvalidError(SystemClass_PART2_CPS_ERROR_CODES.IDS_MUST_BE_SET_TO_RSIAUTODIAL_ORCHANNELACTIVITY);
                        }
                        break;
                    case 3:
                        // Example: channel activity on row 3 passes, since only RSI auto dial is
                        // excluded here.
                        legal = positive && value != RadVipOutputFeature_A20947_Lov.ID_RSIAUTODIAL.Key;
                        if (!legal)
                        {
                            self.SendInvalidError(SystemClass_PART4_CPS_ERROR_CODES.IDS_MUST_BE_SET_TO_RSIAUTODIAL);
                        }
                        break;
                    case 4:
                        legal = positive && value != RadVipOutputFeature_A20947_Lov.ID_RSIAUTODIAL.Key && value != RadVipOutputFeature_A20947_Lov.ID_CHANNELACTIVITY.Key;
                        if (!legal)
                        {
                            self.SendInvalidError(SystemClass_PART4_CPS_ERROR_CODES.IDS_MUST_BE_SET_TO_RSIAUTODIAL_OR_CHANNELACTIVITY);
                        }
                        break;
                }

                return legal;
            }
        }

        /// <summary>
        /// Returns false at the first other row that already holds the aux control. It first scans
        /// the current record set, skipping the row being edited so that re-entering the same value
        /// there passes. It then scans every DEKVIP row under the first MobileControl record.
        /// Stored field values are compared, so the proposed value itself is never counted.
        /// </summary>
        private static bool CheckAuxControlExistOnce(INode self, String radioVIPAuxControl, String dekAuxControl)
        {
            IRecSet rs = self.RecSet;
            IRecord mcRec = self.GetRecSetOfTopLevel(CommonIds.MobileControl)[0];
            IRecSet dekVipRecSets = mcRec.GetRecSetFromSelf("DEKVIP");
            foreach (IRecord eachRec in rs)
            {
                if (self.Parent == eachRec) continue;
                // The cast assumes each row has the output feature as an IListField; a row without
                // it would fail with a null reference here.
                if ((eachRec.GetField(RfIds.RadVipOutputFeature_A20947) as IListField).Value == radioVIPAuxControl)
                {
                    return false;
                }
            }

            foreach (IRecord eachRec in dekVipRecSets)
            {
                if ((eachRec.GetField(RfIds.DEKVIPOutputFeature_A21346) as IListField).Value == dekAuxControl)
                {
                    return false;
                }
            }
            return true;
        }

        #region RadioVIP input leads to setting in control heads
        /// <summary>
        /// Versions 13.01.00 to 15.00.00: the only input restriction is that TX inhibit is refused
        /// when dual radio, consolette or DVRS hardware is enabled; any other value passes.
        /// </summary>
        [ProductCPVersionAttribute(Version = "13.01.00-15.00.00")]
        [ReferSet("RadioErgonomicsWide")]
        [HostNode("Valid_ItemValue", RadVipInputFeature_A21329.String)]
        [ReferSet("DVRSWide")]
        [ReferSet("RadioWide")]
        public static bool conRadioVIPInputSelectionIsValid_External(INode self, String value)
        {
            if (value == RadVipInputFeature_A21329_Lov.ID_TXINHIBIT.Key)
            {
                if (RadioErgoBase.IsDualRadioOrConsoletteEnableOrDVRSHardwareEnable(self))
                {
                    self.SendInvalidError(SystemClass_PART8_CPS_ERROR_CODES.IDS_RADIOVIP_INPUT_CANNOT_BE_SEL_WARNING);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// From 15.00.00 the checks run in this order: the row-3 pairing with the output feature,
        /// the TX-inhibit hardware check, then the rule that monitor belongs on row 4. The first
        /// failure returns false after sending its error.
        /// </summary>
        [ReferSet("RadioErgonomicsWide")]
        [ProductCPVersionAttribute(Version = "15.00.00")]
        [HostNode("Valid_ItemValue", RadVipInputFeature_A21329.String)]
        [ReferSet("RadioWide")]
        [ReferSet("DVRSWide")]
        public static bool conRadioVIPInputSelectionIsValid_For717_External(INode self, String value)
        {
            IRecSet rs = self.RecSet;
            IRecord mcRec = self.GetRecSetOfTopLevel(CommonIds.MobileControl)[0];
            IRecSet dekVipRecSets = mcRec.GetRecSetFromSelf("DEKVIP");
            int recOrder = (self.Parent as IRecord).RecNum;

            // On row 3, a non-NULL output feature on the same record means the input must stay
            // blank. For example, an output of LIGHTS with an input of TX inhibit is rejected.
            if (recOrder == 3)
            {
                IListField radVipOutputFeature_A20947 = self.Parent.GetChild(RfIds.RadVipOutputFeature_A20947) as IListField;
                if (radVipOutputFeature_A20947 != null &&
                    radVipOutputFeature_A20947.Value != RadVipOutputFeature_A20947_Lov.ID_NULL.Key &&
                    value != RadVipInputFeature_A21329_Lov.ID_BLANK.Key)
                {
                    self.SendInvalidError(SystemClass_PART3_CPS_ERROR_CODES.IDS_MUST_BE_SET_TO_BLANK);
                    return false;
                }
            }
            if (value == RadVipInputFeature_A21329_Lov.ID_TXINHIBIT.Key)
            {
                if (RadioErgoBase.IsDualRadioOrConsoletteEnableOrDVRSHardwareEnable(self))
                {
                    self.SendInvalidError(SystemClass_PART8_CPS_ERROR_CODES.IDS_RADIOVIP_INPUT_CANNOT_BE_SEL_WARNING);
                    return false;
                }
            }
            // Monitor is accepted only on row 4; on any other row, for example row 2, it is
            // rejected with the monitor error.
            if (value == RadVipInputFeature_A21329_Lov.ID_MONITOR.Key && recOrder != 4)
            {
                self.SendInvalidError(SystemClass_PART3_CPS_ERROR_CODES.IDS_MUST_BE_SET_TO_MONITOR);
                return false;
            }
            return true;
        }
        #endregion
    }
}
