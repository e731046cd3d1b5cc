/*
 * Validates a proposed value for conventional switch position 1 on a portable control and returns
 * false, sending an error code through the node, when the value clashes with the rest of the
 * radio's configuration. The single constraint method reads switch positions 2 to 5 and the rotary
 * control from the first switches record. It also reads the portable button, key fob button,
 * accessory button and selected menu item record sets under the same top record. It then branches
 * on the proposed value, and each branch runs its checks in a fixed order, skipping later checks
 * once one fails so that only the first conflict is reported. Values with no branch are accepted.
 */
using System;
using System.Diagnostics;
using Pritatro.Common;
using Pritatro.Common.CustomException;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    public static partial class Switches_Internal
    {
        #region Constraint method
        /// <summary>
        /// Runs when the host validates an item value for switch position 1, with self as the node
        /// being edited and value as the candidate list key. The result starts true and is only
        /// ever lowered, so the return is false exactly when some check has sent an invalid error.
        /// </summary>
        [HostNode(NodeEvent.Valid_ItemValue,
            AttributeKey.SwitchConventionalSwitchesPosition1_A7734)]
        public static bool ConSwitchesCnvPos1(INode self, string value)
        {
            //get top record
            IRecord topRecord = self.GetIntraTopSetRecord(NodeLib.PortableControl);
            // The assert only fires in debug builds; in a release build a missing top record would
            // fail at the next dereference instead.
            Debug.Assert(topRecord != null);
            // Get switches record set
            IRecSet rcSet = topRecord.GetRecSetFromSelf(NodeKey.Switches);
            // Only the first record of the switches set is read, so the code expects that set to
            // hold at least one record. Positions 2 to 5 and the rotary control all come from this
            // record.
            IRecord controlRecord = rcSet[0];
            IListField posField2 =
                controlRecord.GetField(AttributeKey.SwitchConventionalSwitchesPosition2_A7735) as IListField;
            IListField posField3 =
                controlRecord.GetField(AttributeKey.SwitchConventionalSwitchesPosition3_A7737) as IListField;
            IListField posField4 =
                controlRecord.GetField(AttributeKey.SwitchConventionalSwitchesPosition4_A21530) as IListField;
            IListField posField5 =
                controlRecord.GetField(AttributeKey.SwitchConventionalSwitchesPosition5_A21531) as IListField;
            // Read only by the zone select and channel select branches, which refuse a selector
            // that the rotary control already provides.
            IListField posFieldRotary =
                controlRecord.GetField(AttributeKey.SwitchGeneralRotaryControl_A8984) as IListField;

            // These five sets may be null, and every loop over them checks for null first; the two
            // menu item sets are also skipped when TotalNum is zero.
            IRecSet pbCollection = topRecord.GetRecSetFromSelf(NodeKey.PortableButton);
            IRecSet fobCollection = topRecord.GetRecSetFromSelf(NodeKey.SmartKeyFobButtons);
            IRecSet radCollection = topRecord.GetRecSetFromSelf(NodeKey.AccessoryButtons);
            IRecSet convSelectItems = topRecord.GetRecSetFromSelf(NodeKey.PortableConvSelectedMenuItems);
            IRecSet trunkSelectItems = topRecord.GetRecSetFromSelf(NodeKey.PortableTrunkingSelectedMenuItems);
            Boolean result = true;

            // Each branch matches a key from position 1's own value list. The other fields are
            // compared against keys from their own lists, since every field has a separate list of
            // values.
            if (value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TALKAROUNDDIRECT.Key)
            {
                // Talkaround/direct may sit on only one switch position. For example, if position
                // 3 already holds it, the second comparison is false, result becomes false, and
                // every later check in this branch is skipped.
                result = (posField2.Value != SwitchConventionalSwitchesPosition2_A7735_Lov.ID_TALKAROUNDDIRECT.Key) &&
                         (posField3.Value != SwitchConventionalSwitchesPosition3_A7737_Lov.ID_TALKAROUNDDIRECT.Key) &&
                         (posField4.Value != SwitchConventionalSwitchesPosition4_A21530_Lov.ID_TALKAROUNDDIRECT.Key) &&
                         (posField5.Value != SwitchConventionalSwitchesPosition5_A21531_Lov.ID_TALKAROUNDDIRECT.Key);
                if (!result)
                {
                    self.SendInvalidError(CPSErrorCodes.TALK_AROUND_DIRECT_ALREADY_EXIST_ERROR);
                }

                // Each later check is guarded by result so that at most one error is sent. The
                // order here decides which conflict is reported when several exist: portable
                // buttons, then accessory buttons, then key fob buttons, then the conventional
                // menu list.
                if (result && (pbCollection != null))
                {
                    foreach (IRecord record in pbCollection)
                    {
                        // The as cast gives null for a field that is not a list field, and the
                        // next line reads Value directly, so each record is expected to carry this
                        // field.
                        IListField featureField = record.GetField(AttributeKey.BtnGeneralConventionalFeature_A19544) as IListField;
                        // Only the conventional feature of each portable button is compared here;
                        // unlike the scan branch, this branch does not check the trunking feature.
                        if (featureField.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_TALKAROUNDDIRECT.Key)
                        {
                            result = false;
                            self.SendInvalidError(CPSErrorCodes.TALK_AROUND_DIRECT_ALREADY_EXIST_IN_PB_ERROR);
                            // Break stops at the first matching record, so a duplicate spread over
                            // several records still produces one error.
                            break;
                        }
                    }
                }

                if (result && (radCollection != null))
                {
                    foreach (IRecord record in radCollection)
                    {
                        IListField featureField = record.GetField(AttributeKey.RadErgoCfgRSMlConventionalFeature_A19640) as IListField;
                        if (featureField.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_TALKAROUNDDIRECT.Key)
                        {
                            result = false;
                            self.SendInvalidError(CPSErrorCodes.TALK_AROUND_DIRECT_ALREADY_EXIST_IN_ACCESSORY_BUTTON_ERROR);
                            break;
                        }
                    }
                }

                if (result && (fobCollection != null))
                {
                    foreach (IRecord record in fobCollection)
                    {
                        IListField featureField = record.GetField(AttributeKey.RadErgoCfgFobConventionalFeature_A41574) as IListField;
                        if (featureField.Value == RadErgoCfgFobConventionalFeature_A41574_Lov.ID_TALKAROUNDDIRECT.Key)
                        {
                            result = false;
                            self.SendInvalidError(CPSErrorCodes.TALK_AROUND_DIRECT_ALREADY_EXIST_IN_SMARTKEY_FOB_BUTTON_ERROR);
                            break;
                        }
                    }
                }

                // The conventional menu list has its own key for this feature, ID_DIR, rather than
                // a talkaround/direct key.
                if (result && (convSelectItems != null && convSelectItems.TotalNum != 0))
                {
                    foreach (IRecord record in convSelectItems)
                    {
                        IListField featureField = record.GetField(AttributeKey.DispMenuConventionalSelectedMenuItems_A21736) as IListField;
                        if (featureField.Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_DIR.Key)
                        {
                            result = false;
                            self.SendInvalidError(CPSErrorCodes.TALK_AROUND_DIRECT_ALREADY_EXIST_IN_CONVENTIONAL_SELECTED_MENU_LIST_ERROR);
                            break;
                        }
                    }
                }
            }
            else if (value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SCAN_1.Key)
            {
                // Scan 1 is checked across positions 2 to 5 the same way as talkaround/direct, but
                // with its own error code.
                result = (posField2.Value != SwitchConventionalSwitchesPosition2_A7735_Lov.ID_SCAN_1.Key) &&
                         (posField3.Value != SwitchConventionalSwitchesPosition3_A7737_Lov.ID_SCAN_1.Key) &&
                         (posField4.Value != SwitchConventionalSwitchesPosition4_A21530_Lov.ID_SCAN_1.Key) &&
                         (posField5.Value != SwitchConventionalSwitchesPosition5_A21531_Lov.ID_SCAN_1.Key);
                if (!result)
                {
                    self.SendInvalidError(CPSErrorCodes.SCAN_ALREADY_EXIST_ERROR);
                }

                // Both the conventional and the trunking selected menu lists are searched for the
                // scan entry, and both report the same menu list error code.
                if (result)
                {
                    if (convSelectItems != null && convSelectItems.TotalNum != 0)
                    {
                        foreach (IRecord record in convSelectItems)
                        {
                            IListField featureField = record.GetField(AttributeKey.DispMenuConventionalSelectedMenuItems_A21736) as IListField;
                            if (featureField.Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_SCAN.Key)
                            {
                                result = false;
                                self.SendInvalidError(CPSErrorCodes.SCAN_ALREADY_EXIST_IN_SELECTED_MENU_LIST_ERROR);
                                break;
                            }
                        }
                    }

                    if (result && (trunkSelectItems != null && trunkSelectItems.TotalNum != 0))
                    {
                        foreach (IRecord record in trunkSelectItems)
                        {
                            IListField featureField = record.GetField(AttributeKey.DispMenuTrunkingSelectedMenuItems_A21735) as IListField;
                            if (featureField.Value == DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_SCAN.Key)
                            {
                                result = false;
                                self.SendInvalidError(CPSErrorCodes.SCAN_ALREADY_EXIST_IN_SELECTED_MENU_LIST_ERROR);
                                break;
                            }
                        }
                    }
                }

                // For portable, key fob and accessory buttons, the conventional feature field is
                // scanned first, and only if nothing matches is the trunking feature field
                // scanned. Both passes share one error code per collection. For example, a fob
                // whose trunking feature is scan 1 passes the first loop and fails in the second.
                if (result && (pbCollection != null))
                {
                    foreach (IRecord record in pbCollection)
                    {
                        IListField featureField = record.GetField(AttributeKey.BtnGeneralConventionalFeature_A19544) as IListField;
                        if (featureField.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_SCAN_1.Key)
                        {
                            result = false;
                            self.SendInvalidError(CPSErrorCodes.SCAN_ALREADY_EXIST_IN_PB_ERROR);
                            break;
                        }
                    }

                    // This second pass walks the same records again, this time reading the
                    // trunking feature field.
                    if (result)
                    {
                        foreach (IRecord record in pbCollection)
                        {
                            IListField featureField = record.GetField(AttributeKey.BtnTrunkingPortableButtonFeature_A19546) as IListField;
                            if (featureField.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_SCAN_1.Key)
                            {
                                result = false;
                                self.SendInvalidError(CPSErrorCodes.SCAN_ALREADY_EXIST_IN_PB_ERROR);
                                break;
                            }
                        }
                    }
                }

                if (result && (fobCollection != null))
                {
                    foreach (IRecord record in fobCollection)
                    {
                        IListField featureField = record.GetField(AttributeKey.RadErgoCfgFobConventionalFeature_A41574) as IListField;
                        if (featureField.Value == RadErgoCfgFobConventionalFeature_A41574_Lov.ID_SCAN_1.Key)
                        {
                            result = false;
                            self.SendInvalidError(CPSErrorCodes.SCAN_ALREADY_EXIST_IN_SMARTKEY_FOB_BUTTON_ERROR);
                            break;
                        }
                    }

                    if (result)
                    {
                        foreach (IRecord record in fobCollection)
                        {
                            IListField featureField = record.GetField(AttributeKey.RadErgoCfgFobTrunkingFeature_A41575) as IListField;
                            if (featureField.Value == RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_SCAN_1.Key)
                            {
                                result = false;
                                self.SendInvalidError(CPSErrorCodes.SCAN_ALREADY_EXIST_IN_SMARTKEY_FOB_BUTTON_ERROR);
                                break;
                            }
                        }
                    }
                }

                if (result && (radCollection != null))
                {
                    foreach (IRecord record in radCollection)
                    {
                        IListField featureField = record.GetField(AttributeKey.RadErgoCfgRSMlConventionalFeature_A19640) as IListField;
                        if (featureField.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_SCAN_1.Key)
                        {
                            result = false;
                            self.SendInvalidError(CPSErrorCodes.SCAN_ALREADY_EXIST_IN_ACCESSORY_BUTTON_ERROR);
                            break;
                        }
                    }

                    if (result)
                    {
                        foreach (IRecord record in radCollection)
                        {
                            IListField featureField =
                                record.GetField(AttributeKey.RadErgoCfgRSMlTrunkingFeature_A19742) as IListField;
                            if (featureField.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_SCAN_1.Key)
                            {
                                result = false;
                                self.SendInvalidError(CPSErrorCodes.SCAN_ALREADY_EXIST_IN_ACCESSORY_BUTTON_ERROR);
                                break;
                            }
                        }
                    }
                }
            }
            else if (value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TXINHIBIT.Key)
            {
                // Result is still true at this point, so the first loop needs no guard. Transmit
                // inhibit is checked only against the two menu lists, not against switch positions
                // or buttons.
                if (convSelectItems != null && convSelectItems.TotalNum != 0)
                {
                    foreach (IRecord record in convSelectItems)
                    {
                        IListField featureField = record.GetField(AttributeKey.DispMenuConventionalSelectedMenuItems_A21736) as IListField;
                        if (featureField.Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_TXIN.Key)
                        {
                            result = false;
                            self.SendInvalidError(CPSErrorCodes.TRANSMIT_INHIBIT_ALREADY_EXIST_IN_SELECTED_MENU_LIST_ERROR);
                            break;
                        }
                    }
                }

                if (result && (trunkSelectItems != null && trunkSelectItems.TotalNum != 0))
                {
                    foreach (IRecord record in trunkSelectItems)
                    {
                        IListField featureField = record.GetField(AttributeKey.DispMenuTrunkingSelectedMenuItems_A21735) as IListField;
                        if (featureField.Value == DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_TXIN.Key)
                        {
                            result = false;
                            self.SendInvalidError(CPSErrorCodes.TRANSMIT_INHIBIT_ALREADY_EXIST_IN_SELECTED_MENU_LIST_ERROR);
                            break;
                        }
                    }
                }
            }
            else if (value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TXINHIBITDISABLED.Key)
            {
                // This value and clear transmit select below are always rejected for position 1,
                // whatever else is configured.
                result = false;
                self.SendInvalidError(CPSErrorCodes.CONFIGURE_TRANSMIT_INHIBIT_ERROR);
            }
            else if (value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_CLEARTXSELECT.Key)
            {
                result = false;
                self.SendInvalidError(CPSErrorCodes.CONFIGURE_CLEAR_TRANSMIT_SELECT_ERROR);
            }
            else if (value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_ZONESELECT.Key)
            {
                // Zone select is refused when the rotary control is set to zone/system select or
                // when switch position 3 already holds zone select. Only position 3 is compared,
                // not positions 2, 4 or 5.
                result = (posFieldRotary.Value != SwitchGeneralRotaryControl_A8984_Lov.ID_ZONESYSSELECT.Key) &&
                         (posField3.Value != SwitchConventionalSwitchesPosition3_A7737_Lov.ID_ZONESELECT.Key);
                if (!result)
                {
                    self.SendInvalidError(CPSErrorCodes.CONFIGURE_ZONE_SELECT_ERROR);
                }
            }
            else if (value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_CHANNELSELECT.Key)
            {
                // Channel select follows the same rule as zone select, compared against the rotary
                // control's channel/sub select entry and against position 3.
                result = (posFieldRotary.Value != SwitchGeneralRotaryControl_A8984_Lov.ID_CHANNELSUBSELECT.Key) &&
                         (posField3.Value != SwitchConventionalSwitchesPosition3_A7737_Lov.ID_CHANNELSELECT.Key);
                if (!result)
                {
                    self.SendInvalidError(CPSErrorCodes.CONFIGURE_CHANNEL_SELECT_ERROR);
                }
            }
            else if (value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SCANLISTPRGM.Key)
            {
                // Scan list programming is checked only against the conventional menu list entry
                // ID_SCNL; the trunking list is not searched here.
                if (convSelectItems != null && convSelectItems.TotalNum != 0)
                {
                    foreach (IRecord record in convSelectItems)
                    {
                        IListField featureField = record.GetField(AttributeKey.DispMenuConventionalSelectedMenuItems_A21736) as IListField;
                        if (featureField.Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_SCNL.Key)
                        {
                            result = false;
                            self.SendInvalidError(CPSErrorCodes.SCANLIST_PROGRAMMING_ALREADY_EXIST_IN_CONVENTIONAL_SELECTED_MENU_LIST_ERROR);
                            break;
                        }
                    }
                }
            }

            // True also covers every value that matches no branch above, so position 1 values
            // without a rule are accepted.
            return result;
        }
        #endregion
    }
}
