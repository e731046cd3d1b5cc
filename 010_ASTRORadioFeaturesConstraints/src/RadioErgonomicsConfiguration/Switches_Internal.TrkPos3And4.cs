/*
 * Checks a proposed value for trunking switch positions 3 and 4 before it is accepted. Each check
 * returns true to accept the value, or false after sending an error code through the node's
 * INodeInteraction. Both validators follow the same path: they read the other switch-position
 * siblings of the edited field, climb three parents to a record, and fetch five record sets from
 * it, refusing at once if the record or any set is missing. The candidate value then chooses a
 * branch: scan is checked against the other trunking positions and against menu, fob, button and
 * accessory assignments; zone and channel select require all related positions to match; four
 * transmit values are always refused; scan list programming is checked against the trunking menu.
 * A value that matches no branch is accepted.
 */
using Pritatro.Common.CustomException;
using BL.Core.Interface;
using SharedUtility;
using Common.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    public static partial class Switches_Internal
    {
        /// <summary>
        /// Registered through HostNode for the Valid_ItemValue event of the position 3 field. value
        /// is the candidate list key and is compared by string equality with the list-of-values
        /// keys; self is the node of the field being edited.
        /// </summary>
        [HostNode("Valid_ItemValue", "SwitchTrunkingSwitchesPosition3_A9468")]
        public static bool ConSwitchesTrkPos3(INode self, string value)
        {
            // Starts as accepted, and every branch below can only clear it. A value that matches
            // none of the keys therefore returns true without any further checks.
            bool r = true;

            //get reference nodes
            IListField trkPos1 = self.GetSibling("SwitchTrunkingSwitchesPosition1_A9466") as IListField;
            // Position 3 itself is not fetched. The rules compare the candidate value with the
            // four other trunking positions and with conventional positions 3, 4 and 5, all read
            // from the same parent as self.
            IListField trkPos2 = self.GetSibling("SwitchTrunkingSwitchesPosition2_A9467") as IListField;
            IListField trkPos4 = self.GetSibling("SwitchTrunkingSwitchesPosition4_A21534") as IListField;
            IListField trkPos5 = self.GetSibling("SwitchTrunkingSwitchesPosition5_A21535") as IListField;
            IListField convPos3 = self.GetSibling("SwitchConventionalSwitchesPosition3_A7737") as IListField;
            IListField convPos4 = self.GetSibling("SwitchConventionalSwitchesPosition4_A21530") as IListField;
            IListField convPos5 = self.GetSibling("SwitchConventionalSwitchesPosition5_A21531") as IListField;

            // The node three levels above the field is treated as the record that owns the menu,
            // button, fob and accessory record sets. If that node is not an IRecord, every value
            // is refused with the ParentRecordNull code.
            IRecord errorCurrentAdvOptionRec = self.Parent.Parent.Parent as IRecord;
            if (errorCurrentAdvOptionRec == null)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos3_ParentRecordNull);
                return false;
            }

            // All five record sets are fetched before the value is examined. A missing set
            // therefore refuses every value, including values whose branch never reads that set.
            // Every missing set sends the same RecSetNull code, so the error alone does not show
            // which set was absent.
            IRecSet convMenuRecordSet = errorCurrentAdvOptionRec.GetRecSetFromSelf("PortableConvSelectedMenuItems");
            if (convMenuRecordSet == null)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos3_RecSetNull);
                return false;
            }

            IRecSet trkMenuRecordSet = errorCurrentAdvOptionRec.GetRecSetFromSelf("PortableTrunkingSelectedMenuItems");
            if (trkMenuRecordSet == null)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos3_RecSetNull);
                return false;
            }

            IRecSet trkMenuChannelSet = errorCurrentAdvOptionRec.GetRecSetFromSelf("PortableButton");
            if (trkMenuChannelSet == null)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos3_RecSetNull);
                return false;
            }

            IRecSet trkMenufobSet = errorCurrentAdvOptionRec.GetRecSetFromSelf("SmartKeyFobButtons");
            if (trkMenufobSet == null)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos3_RecSetNull);
                return false;
            }

            IRecSet trkMenuAccSet = errorCurrentAdvOptionRec.GetRecSetFromSelf("AccessoryButtons");
            if (trkMenuAccSet == null)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos3_RecSetNull);
                return false;
            }

            // The scan branch runs the other-position test first, then the menu, fob, button and
            // accessory stages in that order. Each later stage runs only while r is still true, so
            // after the first failing stage no later stage is examined.
            if (value == Consts.SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_SCAN_1.Key)
            {
                // Scan is refused if position 1 or position 2 already holds scan, or if positions
                // 4 and 5 both hold scan. Example: positions 1 and 2 are free, 4 is on scan and 5
                // is not, so the OR term is true and r stays true. If 5 is also on scan, the OR
                // term is false and r becomes false.
                r = !(trkPos1.Value == Consts.SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_SCAN_1.Key) && !(trkPos2.Value == Consts.SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_SCAN_1.Key) && ((trkPos4.Value != Consts.SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_SCAN_1.Key) || (trkPos5.Value != Consts.SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_SCAN_1.Key));

                if (!r)
                    ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos3_ScanOnOtherPosition);

                if (r)
                {
                    if (convMenuRecordSet != null)
                    {
                        // The menu stage applies only when both the conventional and the trunking
                        // selected-menu sets hold at least one record. If either set is empty, the
                        // other is not searched. Example: three conventional menu records
                        // including scan and zero trunking records skip this stage, and r stays
                        // true.
                        if (convMenuRecordSet.TotalNum != 0 && trkMenuRecordSet.TotalNum != 0)
                        {
                            foreach (IRecord convMenuSelectedRecord in convMenuRecordSet)
                            {
                                if ((convMenuSelectedRecord.GetField("DispMenuConventionalSelectedMenuItems_A21736") as IListField).Value == Consts.DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_SCAN.Key)
                                {
                                    ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos3_ScanInConvMenu);
                                    r = false;
                                    break;
                                }
                            }

                            // This trunking-menu loop is not gated on r. If both menus contain
                            // scan, ScanInConvMenu and ScanInTrkMenu are both sent, while r is
                            // simply set false again.
                            foreach (IRecord trkMenuSelectedRecord in trkMenuRecordSet)
                            {
                                if ((trkMenuSelectedRecord.GetField("DispMenuTrunkingSelectedMenuItems_A21735") as IListField).Value == Consts.DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_SCAN.Key)
                                {
                                    ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos3_ScanInTrkMenu);
                                    r = false;
                                    break;
                                }
                            }
                        }
                    }
                }

                if (r)
                {
                    // Within each fob record, the conventional feature is checked before the
                    // trunking feature. The first scan found in either one ends the loop, so this
                    // stage sends at most one error.
                    foreach (IRecord trkMenuSelectedFobRecord in trkMenufobSet)
                    {
                        if ((trkMenuSelectedFobRecord.GetField("RadErgoCfgFobConventionalFeature_A41574") as IListField).Value == Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_SCAN_1.Key)
                        {
                            ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos3_ScanOnConvFob);
                            r = false;
                            break;
                        }
                        if ((trkMenuSelectedFobRecord.GetField("RadErgoCfgFobTrunkingFeature_A41575") as IListField).Value == Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_SCAN_1.Key)
                        {
                            ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos3_ScanOnTrkFob);
                            r = false;
                            break;
                        }
                    }
                }

                if (r)
                {
                    // The portable button records use the same per-record order: conventional
                    // feature first, then trunking feature. The search stops at the first scan
                    // assignment found.
                    foreach (IRecord trkMenuSelectedChannelRecord in trkMenuChannelSet)
                    {
                        if ((trkMenuSelectedChannelRecord.GetField("BtnGeneralConventionalFeature_A19544") as IListField).Value == Consts.BtnGeneralConventionalFeature_A19544_Lov.ID_SCAN_1.Key)
                        {
                            ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos3_ScanOnConvButton);
                            r = false;
                            break;
                        }
                        if ((trkMenuSelectedChannelRecord.GetField("BtnTrunkingPortableButtonFeature_A19546") as IListField).Value == Consts.BtnTrunkingPortableButtonFeature_A19546_Lov.ID_SCAN_1.Key)
                        {
                            ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos3_ScanOnTrkButton);
                            r = false;
                            break;
                        }
                    }
                }

                if (r)
                {
                    // The accessory buttons are the last stage. They are reached only if the
                    // other-position, menu, fob and button stages all left r true.
                    foreach (IRecord trkMenuSelectedAccRecord in trkMenuAccSet)
                    {
                        if ((trkMenuSelectedAccRecord.GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField).Value == Consts.RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_SCAN_1.Key)
                        {
                            ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos3_ScanOnConvAccessory);
                            r = false;
                            break;
                        }

                        if ((trkMenuSelectedAccRecord.GetField("RadErgoCfgRSMlTrunkingFeature_A19742") as IListField).Value == Consts.RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_SCAN_1.Key)
                        {
                            ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos3_ScanOnTrkAccessory);
                            r = false;
                            break;
                        }
                    }
                }
            }
            else if (value == Consts.SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_ZONESELECT.Key)
            {
                // Zone select is accepted only when conventional positions 3, 4 and 5 and trunking
                // positions 4 and 5 all already hold zone select. Trunking positions 1 and 2 are
                // not consulted. If any one of the five differs, for example conventional position
                // 5 is on scan, the whole conjunction is false and the mismatch error is sent.
                r = ((convPos3.Value == Consts.SwitchConventionalSwitchesPosition3_A7737_Lov.ID_ZONESELECT.Key)
                    && (convPos4.Value == Consts.SwitchConventionalSwitchesPosition4_A21530_Lov.ID_ZONESELECT.Key)
                    && (trkPos4.Value == Consts.SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_ZONESELECT.Key)
                    && (convPos5.Value == Consts.SwitchConventionalSwitchesPosition5_A21531_Lov.ID_ZONESELECT.Key)
                    && (trkPos5.Value == Consts.SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_ZONESELECT.Key));
                if (!r)
                    ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos3_ZoneSelectMismatch);

            }
            else if (value == Consts.SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_CHANNELSELECT.Key)
            {
                // Channel select uses the same all-must-match rule as zone select, checking the
                // same five fields against their channel select keys.
                r = ((convPos3.Value == Consts.SwitchConventionalSwitchesPosition3_A7737_Lov.ID_CHANNELSELECT.Key)
                    && (convPos4.Value == Consts.SwitchConventionalSwitchesPosition4_A21530_Lov.ID_CHANNELSELECT.Key)
                    && (trkPos4.Value == Consts.SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_CHANNELSELECT.Key)
                    && (convPos5.Value == Consts.SwitchConventionalSwitchesPosition5_A21531_Lov.ID_CHANNELSELECT.Key)
                    && (trkPos5.Value == Consts.SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_CHANNELSELECT.Key));
                if (!r)
                    ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos3_ChannelSelectMismatch);

            }
            else if (value == Consts.SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_TXINHIBIT.Key)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos3_TxInhibit);
                // Tx inhibit is refused whatever the other fields hold. The same unconditional
                // refusal, each with its own error code, applies to secure tx select, tx inhibit
                // disabled and clear tx select below.
                r = false;
            }
            else if (value == Consts.SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_SECURETXSELECT.Key)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos3_SecureTxSelect);
                r = false;
            }
            else if (value == Consts.SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_TXINHIBITDISABLED.Key)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos3_TxInhibitDisabled);
                r = false;
            }
            else if (value == Consts.SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_CLEARTXSELECT.Key)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos3_ClearTxSelect);
                r = false;
            }
            else if (value == Consts.SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_SCANLISTPRGM.Key)
            {
                // Scan list programming is refused only when some trunking selected-menu record
                // already holds the scan list entry. The set is non-null here because of the
                // earlier early return, and an empty set leaves the value accepted.
                if (trkMenuRecordSet != null)
                {
                    if (trkMenuRecordSet.TotalNum != 0)
                    {
                        foreach (IRecord trkMenuSelectedRecord in trkMenuRecordSet)
                        {
                            // The first matching menu record ends the search, so the ScanListPrgm
                            // error is sent once at most.
                            if ((trkMenuSelectedRecord.GetField("DispMenuTrunkingSelectedMenuItems_A21735") as IListField).Value == Consts.DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_SCNL.Key)
                            {
                                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos3_ScanListPrgm);
                                r = false;
                                break;
                            }
                        }
                    }
                }
            }
            // Every branch that does not return early ends here. Each place that clears r also
            // sends an error, so a false result here always comes with at least one reported code.
            return r;
        }

        /// <summary>
        /// Counterpart registered for the Valid_ItemValue event of the position 4 field. It applies
        /// the same rules as position 3, with trunking position 3 taking the place of position 4
        /// among the compared siblings, and reports through the TrkPos4 error codes.
        /// </summary>
        [HostNode("Valid_ItemValue", "SwitchTrunkingSwitchesPosition4_A21534")]
        public static bool ConSwitchesTrkPos4(INode self, string value)
        {
            // As for position 3, the result starts as accepted and is only cleared by the branches
            // below.
            bool r = true;

            //get reference nodes
            IListField trkPos1 = self.GetSibling("SwitchTrunkingSwitchesPosition1_A9466") as IListField;
            IListField trkPos2 = self.GetSibling("SwitchTrunkingSwitchesPosition2_A9467") as IListField;
            // Position 4 itself is not fetched. Trunking position 3 is read here instead, because
            // it is one of the other positions the scan and select rules compare against.
            IListField trkPos3 =  self.GetSibling("SwitchTrunkingSwitchesPosition3_A9468") as IListField;
            IListField trkPos5 = self.GetSibling("SwitchTrunkingSwitchesPosition5_A21535") as IListField;
            IListField convPos3 = self.GetSibling("SwitchConventionalSwitchesPosition3_A7737") as IListField;
            IListField convPos4 = self.GetSibling("SwitchConventionalSwitchesPosition4_A21530") as IListField;
            IListField convPos5 = self.GetSibling("SwitchConventionalSwitchesPosition5_A21531") as IListField;

            // Same parent-record lookup as for position 3: the node three levels up must be an
            // IRecord, otherwise the value is refused before any value check.
            IRecord errorCurrentAdvOptionRec = self.Parent.Parent.Parent as IRecord;
            if (errorCurrentAdvOptionRec == null)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos4_ParentRecordNull);
                return false;
            }

            // The same five record sets are fetched up front, and any missing one refuses every
            // value with the shared RecSetNull code for position 4.
            IRecSet convMenuRecordSet = errorCurrentAdvOptionRec.GetRecSetFromSelf("PortableConvSelectedMenuItems");
            if (convMenuRecordSet == null)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos4_RecSetNull);
                return false;
            }

            IRecSet trkMenuRecordSet = errorCurrentAdvOptionRec.GetRecSetFromSelf("PortableTrunkingSelectedMenuItems");
            if (trkMenuRecordSet == null)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos4_RecSetNull);
                return false;
            }

            IRecSet trkMenuChannelSet = errorCurrentAdvOptionRec.GetRecSetFromSelf("PortableButton");
            if (trkMenuChannelSet == null)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos4_RecSetNull);
                return false;
            }

            IRecSet trkMenufobSet = errorCurrentAdvOptionRec.GetRecSetFromSelf("SmartKeyFobButtons");
            if (trkMenufobSet == null)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos4_RecSetNull);
                return false;
            }

            IRecSet trkMenuAccSet = errorCurrentAdvOptionRec.GetRecSetFromSelf("AccessoryButtons");
            if (trkMenuAccSet == null)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos4_RecSetNull);
                return false;
            }

            // Stage order matches position 3: other positions, menus, fobs, buttons, accessories.
            // Each later stage is skipped once r is false.
            if (value == Consts.SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_SCAN_1.Key)
            {
                // The pair here is positions 3 and 5. Scan is refused only if both already hold
                // scan, or if position 1 or position 2 holds it. Example: position 3 is on scan
                // and 5 is free, so the check passes.
                r = !(trkPos1.Value == Consts.SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_SCAN_1.Key) && !(trkPos2.Value == Consts.SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_SCAN_1.Key) && ((trkPos3.Value != Consts.SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_SCAN_1.Key) || (trkPos5.Value != Consts.SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_SCAN_1.Key));

                if (!r)
                    ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos4_ScanOnOtherPosition);

                if (r)
                {
                    if (convMenuRecordSet != null)
                    {
                        // As for position 3, both selected-menu sets must be non-empty for either
                        // of them to be searched for scan.
                        if (convMenuRecordSet.TotalNum != 0 && trkMenuRecordSet.TotalNum != 0)
                        {
                            foreach (IRecord convMenuSelectedRecord in convMenuRecordSet)
                            {
                                if ((convMenuSelectedRecord.GetField("DispMenuConventionalSelectedMenuItems_A21736") as IListField).Value == Consts.DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_SCAN.Key)
                                {
                                    ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos4_ScanInConvMenu);
                                    r = false;
                                    break;
                                }
                            }

                            // Not gated on r, so a scan entry in both menus sends both the
                            // conventional and the trunking menu errors.
                            foreach (IRecord trkMenuSelectedRecord in trkMenuRecordSet)
                            {
                                if ((trkMenuSelectedRecord.GetField("DispMenuTrunkingSelectedMenuItems_A21735") as IListField).Value == Consts.DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_SCAN.Key)
                                {
                                    ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos4_ScanInTrkMenu);
                                    r = false;
                                    break;
                                }
                            }
                        }
                    }
                }

                if (r)
                {
                    // For each fob record, the conventional feature is checked before the trunking
                    // feature, and the loop stops at the first scan found.
                    foreach (IRecord trkMenuSelectedFobRecord in trkMenufobSet)
                    {
                        if ((trkMenuSelectedFobRecord.GetField("RadErgoCfgFobConventionalFeature_A41574") as IListField).Value == Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_SCAN_1.Key)
                        {
                            ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos4_ScanOnConvFob);
                            r = false;
                            break;
                        }
                        if ((trkMenuSelectedFobRecord.GetField("RadErgoCfgFobTrunkingFeature_A41575") as IListField).Value == Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_SCAN_1.Key)
                        {
                            ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos4_ScanOnTrkFob);
                            r = false;
                            break;
                        }
                    }
                }

                if (r)
                {
                    // The portable buttons are searched only if the fob stage passed, using the
                    // same conventional-then-trunking order per record.
                    foreach (IRecord trkMenuSelectedChannelRecord in trkMenuChannelSet)
                    {
                        if ((trkMenuSelectedChannelRecord.GetField("BtnGeneralConventionalFeature_A19544") as IListField).Value == Consts.BtnGeneralConventionalFeature_A19544_Lov.ID_SCAN_1.Key)
                        {
                            ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos4_ScanOnConvButton);
                            r = false;
                            break;
                        }
                        if ((trkMenuSelectedChannelRecord.GetField("BtnTrunkingPortableButtonFeature_A19546") as IListField).Value == Consts.BtnTrunkingPortableButtonFeature_A19546_Lov.ID_SCAN_1.Key)
                        {
                            ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos4_ScanOnTrkButton);
                            r = false;
                            break;
                        }
                    }
                }

                if (r)
                {
                    // The accessory buttons are the final scan stage, reached only when every
                    // earlier stage left r true.
                    foreach (IRecord trkMenuSelectedAccRecord in trkMenuAccSet)
                    {
                        if ((trkMenuSelectedAccRecord.GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField).Value == Consts.RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_SCAN_1.Key)
                        {
                            ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos4_ScanOnConvAccessory);
                            r = false;
                            break;
                        }

                        if ((trkMenuSelectedAccRecord.GetField("RadErgoCfgRSMlTrunkingFeature_A19742") as IListField).Value == Consts.RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_SCAN_1.Key)
                        {
                            ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos4_ScanOnTrkAccessory);
                            r = false;
                            break;
                        }
                    }
                }
            }
            else if (value == Consts.SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_ZONESELECT.Key)
            {
                // Zone select requires conventional positions 4, 3 and 5 and trunking positions 3
                // and 5 to hold zone select already. The terms are listed in a different order
                // from position 3, but all five must match either way.
                r = ((convPos4.Value == Consts.SwitchConventionalSwitchesPosition4_A21530_Lov.ID_ZONESELECT.Key)
                    && (convPos3.Value == Consts.SwitchConventionalSwitchesPosition3_A7737_Lov.ID_ZONESELECT.Key)
                    && (trkPos3.Value == Consts.SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_ZONESELECT.Key)
                    && (convPos5.Value == Consts.SwitchConventionalSwitchesPosition5_A21531_Lov.ID_ZONESELECT.Key)
                    && (trkPos5.Value == Consts.SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_ZONESELECT.Key));
                if (!r)
                    ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos4_ZoneSelectMismatch);

            }
            else if (value == Consts.SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_CHANNELSELECT.Key)
            {
                // Channel select applies the same five-field, all-must-match rule using the
                // channel select keys.
                r = ((convPos4.Value == Consts.SwitchConventionalSwitchesPosition4_A21530_Lov.ID_CHANNELSELECT.Key)
                    && (convPos3.Value == Consts.SwitchConventionalSwitchesPosition3_A7737_Lov.ID_CHANNELSELECT.Key)
                    && (trkPos3.Value == Consts.SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_CHANNELSELECT.Key)
                    && (convPos5.Value == Consts.SwitchConventionalSwitchesPosition5_A21531_Lov.ID_CHANNELSELECT.Key)
                    && (trkPos5.Value == Consts.SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_CHANNELSELECT.Key));
                if (!r)
                    ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos4_ChannelSelectMismatch);

            }
            else if (value == Consts.SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_TXINHIBITDISABLED.Key)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos4_TxInhibitDisabled);
                // The four always-refused values are tested in a different order from position 3.
                // Each one sends its own code and clears r, whatever the other fields hold.
                r = false;
            }
            else if (value == Consts.SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_CLEARTXSELECT.Key)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos4_ClearTxSelect);
                r = false;
            }
            else if (value == Consts.SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_TXINHIBIT.Key)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos4_TxInhibit);
                r = false;
            }
            else if (value == Consts.SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_SECURETXSELECT.Key)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos4_SecureTxSelect);
                r = false;
            }
            else if (value == Consts.SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_SCANLISTPRGM.Key)
            {
                // Scan list programming is refused only if a trunking selected-menu record holds
                // the scan list entry. An empty menu set accepts the value.
                if (trkMenuRecordSet != null)
                {
                    if (trkMenuRecordSet.TotalNum != 0)
                    {
                        foreach (IRecord trkMenuSelectedRecord in trkMenuRecordSet)
                        {
                            // The search stops at the first scan list entry found, so the error is
                            // sent at most once.
                            if ((trkMenuSelectedRecord.GetField("DispMenuTrunkingSelectedMenuItems_A21735") as IListField).Value == Consts.DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_SCNL.Key)
                            {
                                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConSwitchesTrkPos4_ScanListPrgm);
                                r = false;
                                break;
                            }
                        }
                    }
                }
            }
            // A false result means at least one error was sent, either in this branch or by an
            // early return above.
            return r;
        }
    }
}
