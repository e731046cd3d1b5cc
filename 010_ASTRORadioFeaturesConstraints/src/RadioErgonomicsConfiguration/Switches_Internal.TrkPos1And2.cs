/*
 * Validates a proposed value for the first or second trunking switch position before it is stored,
 * using the current values of the neighbouring trunking and conventional switch fields and of
 * several record sets on the radio. Each validator climbs from the field to the radio record,
 * fetches the same five record sets, and then branches on the proposed value. A failed rule calls
 * SendInvalidError on the field with a specific error code and returns false, while any value
 * without a rule is accepted. The two validators mirror each other, so paired settings such as
 * zone select can only pass when both positions and both conventional positions agree.
 */
#region Using directives

using System.Data;
using ASTRO.RadioFeatures.Consts;
using Pritatro.Common.CustomException;
using BL.Core.Interface;
using BL.Utility;

#endregion

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    public static partial class Switches_Internal
    {
        #region Constraint Declarations
        /// <summary>
        /// Validates a proposed value for trunking switch position 1 against its sibling switch
        /// fields and the radio's menu, button, key fob and accessory record sets. Several branches
        /// can send more than one error before returning. Any value not matched by a branch returns
        /// true with no error. Each sibling is read through its stored Value, so a check made here
        /// sees the other positions as they are now, not as they are being changed.
        /// </summary>
        [HostNode("Valid_ItemValue", "SwitchTrunkingSwitchesPosition1_A9466")]
        public static bool ConSwitchesTrkPos1(INode self, string value)
        {
            // Starts as true, so a value that matches none of the branches below is accepted as
            // is.
            bool savedStatus = true;
            IListField switchesTrkPos1 = self as IListField;
            // Siblings are looked up by field name and cast with "as", so a missing or non-list
            // sibling becomes null and only throws when a branch that reads it is reached.
            IListField switchesTrkPos2 = self.GetSibling("SwitchTrunkingSwitchesPosition2_A9467") as IListField;
            IListField switchesTrkPos3 = self.GetSibling("SwitchTrunkingSwitchesPosition3_A9468") as IListField;
            IListField switchesTrkPos4 = self.GetSibling("SwitchTrunkingSwitchesPosition4_A21534") as IListField;
            IListField switchesTrkPos5 = self.GetSibling("SwitchTrunkingSwitchesPosition5_A21535") as IListField;
            IListField switchesConvPos1 = self.GetSibling("SwitchConventionalSwitchesPosition1_A7734") as IListField;
            IListField switchesConvPos2 = self.GetSibling("SwitchConventionalSwitchesPosition2_A7735") as IListField;

            // The radio record sits three parent levels above this field, and every record set
            // below is fetched from it.
            IRecord radio = self.Parent.Parent.Parent as IRecord;
            if(null == radio)
            {
                self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS1_INITERR_INVALIDRADIO);
                return false;
            }
            // All five record sets are fetched and checked before the value is examined, so any
            // missing set rejects every value, even ones that would never read that set.
            IRecSet alPortableConvSelectedMenuItemRecSet = radio.GetRecSetFromSelf("PortableConvSelectedMenuItems");
            if(null == alPortableConvSelectedMenuItemRecSet)
            {
                self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS1_INITERR_INVALIDSELECTEDMENUITEM);
                return false;
            }
            IRecSet alPortableTrunkingSelectedMenuItemRecSet = radio.GetRecSetFromSelf("PortableTrunkingSelectedMenuItems");
            if(null == alPortableTrunkingSelectedMenuItemRecSet)
            {
                self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS1_INITERR_INVALIDSELECTEDMENUITEM);
                return false;
            }
            // The portable button, key fob and accessory sets reuse the selected menu item error
            // code, so the error alone does not show which set was missing.
            IRecSet alPortableButtonRecSet = radio.GetRecSetFromSelf("PortableButton");
            if(null == alPortableButtonRecSet)
            {
                self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS1_INITERR_INVALIDSELECTEDMENUITEM);
                return false;
            }
            IRecSet alSmartKeyFobButtonsRecSet = radio.GetRecSetFromSelf("SmartKeyFobButtons");
            if(null == alSmartKeyFobButtonsRecSet)
            {
                self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS1_INITERR_INVALIDSELECTEDMENUITEM);
                return false;
            }
            IRecSet alAccessoryButtonsRecSet = radio.GetRecSetFromSelf("AccessoryButtons");
            if(null == alAccessoryButtonsRecSet)
            {
                self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS1_INITERR_INVALIDSELECTEDMENUITEM);
                return false;
            }
            // Scan may sit on only one trunking position and must not also be offered by a menu
            // item, a portable button, a key fob button or an accessory button.
            if (value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_SCAN_1.Key)
            {
                // Each sibling is compared with the scan key from its own list class. For example,
                // if position 3 already holds scan, the second comparison is false, the general
                // error is sent, and every later block is skipped because it is gated on
                // savedStatus.
                savedStatus = ((switchesTrkPos2.Value != SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_SCAN_1.Key)
                                && (switchesTrkPos3.Value != SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_SCAN_1.Key)
                                && (switchesTrkPos4.Value != SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_SCAN_1.Key)
                                && (switchesTrkPos5.Value != SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_SCAN_1.Key));
                if (false == savedStatus)
                {
                    self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS1_GENERALDISABLEERR);
                }
                if (true == savedStatus)
                {
                    // The null tests always pass here because of the early returns, so only the
                    // counts matter. If either menu set is empty, neither menu loop runs and the
                    // scan menu check is skipped entirely.
                    if ((null != alPortableConvSelectedMenuItemRecSet) && (0 != alPortableConvSelectedMenuItemRecSet.TotalNum)
                        && (null != alPortableTrunkingSelectedMenuItemRecSet)
                        && (0 != alPortableTrunkingSelectedMenuItemRecSet.TotalNum))
                    {
                        // The break only leaves this loop. The trunking loop below still runs, so
                        // a scan item in both menus sends two errors.
                        foreach(IRecord alPortableConvSelectedMenuItemRec in alPortableConvSelectedMenuItemRecSet)
                        {
                            if((alPortableConvSelectedMenuItemRec.GetField("DispMenuConventionalSelectedMenuItems_A21736") as IListField).Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_SCAN.Key)
                            {
                                self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS1_SCANINCONVMENUITEM);
                                savedStatus = false;
                                break;
                            }
                        }
                        foreach(IRecord alPortableTrunkingSelectedMenuItemRec in alPortableTrunkingSelectedMenuItemRecSet)
                        {
                            if((alPortableTrunkingSelectedMenuItemRec.GetField("DispMenuTrunkingSelectedMenuItems_A21735") as IListField).Value == DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_SCAN.Key)
                            {
                                self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS1_SCANINTRKMENUITEM);
                                savedStatus = false;
                                break;
                            }
                        }
                    }
                }
                // Runs only if the menu checks passed, so at most one button error follows a menu
                // error.
                if (true == savedStatus)
                {
                    foreach (IRecord alPortableButtonRec in alPortableButtonRecSet)
                    {
                        // For each button record the conventional feature is tested before the
                        // trunking one. The first matching record stops the loop, so only one
                        // error is sent for this set.
                        if ((alPortableButtonRec.GetField("BtnGeneralConventionalFeature_A19544") as IListField).Value == BtnGeneralConventionalFeature_A19544_Lov.ID_SCAN_1.Key)
                        {
                            self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS1_SCANEXISTINCONV);
                            savedStatus = false;
                            break;
                        }
                        else if ((alPortableButtonRec.GetField("BtnTrunkingPortableButtonFeature_A19546") as IListField).Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_SCAN_1.Key)
                        {
                            self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS1_SCANEXISTINTRK);
                            savedStatus = false;
                            break;
                        }
                    }
                }
                // The key fob check comes after the portable buttons here, while position 2 checks
                // the fob first, which changes which error is reported when both sets hold scan.
                if (true == savedStatus)
                {
                    foreach (IRecord alSmartKeyFobButtonsRec in alSmartKeyFobButtonsRecSet)
                    {
                        // Each fob record must carry both feature fields as list fields, otherwise
                        // the cast yields null and reading Value throws.
                        if ((alSmartKeyFobButtonsRec.GetField("RadErgoCfgFobConventionalFeature_A41574") as IListField).Value == RadErgoCfgFobConventionalFeature_A41574_Lov.ID_SCAN_1.Key)
                        {
                            self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS1_SCANEXISTINFOBCONV);
                            savedStatus = false;
                            break;
                        }
                        else if ((alSmartKeyFobButtonsRec.GetField("RadErgoCfgFobTrunkingFeature_A41575") as IListField).Value == RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_SCAN_1.Key)
                        {
                            self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS1_SCANEXISTINFOBTRK);
                            savedStatus = false;
                            break;
                        }
                    }
                }
                // The accessory buttons are checked last and follow the same rule: conventional
                // field first, then trunking, then stop at the first match.
                if (true == savedStatus)
                {
                    foreach (IRecord alAccessoryButtonsRec in alAccessoryButtonsRecSet)
                    {
                        if ((alAccessoryButtonsRec.GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField).Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_SCAN_1.Key)
                        {
                            self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS1_SCANEXISTINRSMLCONV);
                            savedStatus = false;
                            break;
                        }
                        else if ((alAccessoryButtonsRec.GetField("RadErgoCfgRSMlTrunkingFeature_A19742") as IListField).Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_SCAN_1.Key)
                        {
                            self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS1_SCANEXISTINRSMLTRK);
                            savedStatus = false;
                            break;
                        }
                    }
                }
            }
            else if (value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_ZONESELECT.Key)
            {
                // Zone select requires both conventional positions and trunking position 2 to
                // already hold zone select. For example, with conventional 1 and 2 on zone select
                // but trunking 2 on channel select, the last test fails and the zone select error
                // is sent. Because position 2 demands the mirror condition, the four fields can
                // only pass together.
                savedStatus = (switchesConvPos1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_ZONESELECT.Key)
                          && (switchesConvPos2.Value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_ZONESELECT.Key)
                          && (switchesTrkPos2.Value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_ZONESELECT.Key);
                if (false == savedStatus)
                {
                    self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS1_ZONESELECTNEEDCONV);
                }
            }
            else if (value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_CHANNELSELECT.Key)
            {
                // Channel select follows the same all-four-agree rule as zone select.
                savedStatus = (switchesConvPos1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_CHANNELSELECT.Key)
                          && (switchesConvPos2.Value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_CHANNELSELECT.Key)
                          && (switchesTrkPos2.Value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_CHANNELSELECT.Key);
                if (false == savedStatus)
                {
                    self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS1_CHANNELSELECTNEEDCONV);
                }
            }
            else if (value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_SECURETXSELECT.Key)
            {
                // Secure transmit on position 1 needs the matching layout, with conventional
                // position 1 on secure and conventional position 2 and trunking position 2 on
                // clear.
                savedStatus = (switchesConvPos1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SECURETXSELECT.Key)
                          && (switchesConvPos2.Value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_CLEARTXSELECT.Key)
                          && (switchesTrkPos2.Value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_CLEARTXSELECT.Key);
                if (false == savedStatus)
                {
                    self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS1_SECURETXNEEDCONV);
                }
            }
            else if (value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_TXINHIBIT.Key)
            {
                // Transmit inhibit on position 1 needs conventional position 1 on inhibit, with
                // conventional position 2 and trunking position 2 on the inhibit-disabled setting.
                savedStatus = (switchesConvPos1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TXINHIBIT.Key)
                          && (switchesConvPos2.Value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_TXINHIBITDISABLED.Key)
                          && (switchesTrkPos2.Value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_TXINHIBITDISABLED.Key);
                if (false == savedStatus)
                {
                    self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS1_TXINHIBITNEEDCONV);
                }

                // Only after the switch layout passes are the menus checked, because an inhibit
                // switch must not coexist with an inhibit menu item.
                if (true == savedStatus)
                {
                    // As in the scan branch, both menu sets must be non-empty or neither loop
                    // runs. The two loops are independent, so both may report an error.
                    if ((null != alPortableConvSelectedMenuItemRecSet) && (0 != alPortableConvSelectedMenuItemRecSet.TotalNum)
                        && (null != alPortableTrunkingSelectedMenuItemRecSet) && (0 != alPortableTrunkingSelectedMenuItemRecSet.TotalNum))
                    {
                        foreach (IRecord alPortableConvSelectedMenuItemRec in alPortableConvSelectedMenuItemRecSet)
                        {
                            if((alPortableConvSelectedMenuItemRec.GetField("DispMenuConventionalSelectedMenuItems_A21736") as IListField).Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_TXIN.Key)
                            {
                                self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS1_TXINHIBITEXCLUSIVECONV);
                                savedStatus = false;
                                break;
                            }
                        }
                        foreach (IRecord alPortableTrunkingSelectedMenuItemRec in alPortableTrunkingSelectedMenuItemRecSet)
                        {
                            if((alPortableTrunkingSelectedMenuItemRec.GetField("DispMenuTrunkingSelectedMenuItems_A21735") as IListField).Value == DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_TXIN.Key)
                            {
                                self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS1_TXINHIBITEXCLUSIVETRK);
                                savedStatus = false;
                                break;
                            }
                        }
                    }
                }
            }
            else if (value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_TXINHIBITDISABLED.Key)
            {
                // Position 1 never accepts the inhibit-disabled setting, which only the second
                // position of a pair may hold.
                self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS1_TXINHIBITDISABLED);
                savedStatus = false;
            }
            else if (value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_CLEARTXSELECT.Key)
            {
                // Clear transmit is likewise always rejected here, because it belongs on position
                // 2 when position 1 holds secure transmit.
                self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS1_CLEARTXNEEDPOS1SECURETX);
                savedStatus = false;
            }
            else if (value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_SCANLISTPRGM.Key)
            {
                // Scan list programming is rejected only when the trunking menu already holds the
                // scan list item. The conventional menu is not consulted, and an empty trunking
                // menu accepts the value.
                if ((null != alPortableTrunkingSelectedMenuItemRecSet) && (0 != alPortableTrunkingSelectedMenuItemRecSet.TotalNum))
                {
                    foreach (IRecord alPortableTrunkingSelectedMenuItemRec in alPortableTrunkingSelectedMenuItemRecSet)
                    {
                        if((alPortableTrunkingSelectedMenuItemRec.GetField("DispMenuTrunkingSelectedMenuItems_A21735") as IListField).Value == DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_SCNL.Key)
                        {
                            self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS1_SCANLISTEXISTINTRK);
                            savedStatus = false;
                            break;
                        }
                    }
                }
            }
            // True unless some branch set it false, and every false path has sent at least one
            // error.
            return savedStatus;
        }

        /// <summary>
        /// Validates a proposed value for trunking switch position 2. It mirrors the position 1
        /// rules, with position 1 as the partner field, and adds no menu check for the
        /// inhibit-disabled setting. The scan checks visit the key fob buttons before the portable
        /// buttons. Unmatched values are accepted.
        /// </summary>
        [HostNode("Valid_ItemValue", "SwitchTrunkingSwitchesPosition2_A9467")]
        public static bool ConSwitchesTrkPos2(INode self, string value)
        {
            // Defaults to accepting, so only the listed values can be refused.
            bool savedStatus = true;
            IListField switchesTrkPos1 = self.GetSibling("SwitchTrunkingSwitchesPosition1_A9466") as IListField;
            IListField switchesTrkPos2 = self as IListField;
            IListField switchesTrkPos3 = self.GetSibling("SwitchTrunkingSwitchesPosition3_A9468") as IListField;
            IListField switchesTrkPos4 = self.GetSibling("SwitchTrunkingSwitchesPosition4_A21534") as IListField;
            IListField switchesTrkPos5 = self.GetSibling("SwitchTrunkingSwitchesPosition5_A21535") as IListField;
            IListField switchesConvPos1 = self.GetSibling("SwitchConventionalSwitchesPosition1_A7734") as IListField;
            IListField switchesConvPos2 = self.GetSibling("SwitchConventionalSwitchesPosition2_A7735") as IListField;

            // Same three-level climb and five record set checks as position 1, each returning
            // false with a position 2 error code before the value is looked at.
            IRecord radio = self.Parent.Parent.Parent as IRecord;
            if(null == radio)
            {
                self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS2_INITERR_INVALIDRADIO);
                return false;
            }
            IRecSet alPortableConvSelectedMenuItemRecSet = radio.GetRecSetFromSelf("PortableConvSelectedMenuItems");
            if(null == alPortableConvSelectedMenuItemRecSet)
            {
                self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS2_INITERR_INVALIDSELECTEDMENUITEM);
                return false;
            }
            IRecSet alPortableTrunkingSelectedMenuItemRecSet = radio.GetRecSetFromSelf("PortableTrunkingSelectedMenuItems");
            if(null == alPortableTrunkingSelectedMenuItemRecSet)
            {
                self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS2_INITERR_INVALIDSELECTEDMENUITEM);
                return false;
            }
            IRecSet alPortableButtonRecSet = radio.GetRecSetFromSelf("PortableButton");
            if(null == alPortableButtonRecSet)
            {
                self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS2_INITERR_INVALIDSELECTEDMENUITEM);
                return false;
            }
            IRecSet alSmartKeyFobButtonsRecSet = radio.GetRecSetFromSelf("SmartKeyFobButtons");
            if(null == alSmartKeyFobButtonsRecSet)
            {
                self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS2_INITERR_INVALIDSELECTEDMENUITEM);
                return false;
            }
            // A missing accessory set rejects every value, even though only the scan branch reads
            // it.
            IRecSet alAccessoryButtonsRecSet = radio.GetRecSetFromSelf("AccessoryButtons");
            if(null == alAccessoryButtonsRecSet)
            {
                self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS2_INITERR_INVALIDSELECTEDMENUITEM);
                return false;
            }
            // Scan is refused if any other trunking position, 1 or 3 to 5, already holds scan,
            // each compared with the key from its own list class.
            if (value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_SCAN_1.Key)
            {
                savedStatus = ((switchesTrkPos1.Value != SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_SCAN_1.Key)
                                && (switchesTrkPos3.Value != SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_SCAN_1.Key)
                                && (switchesTrkPos4.Value != SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_SCAN_1.Key)
                                && (switchesTrkPos5.Value != SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_SCAN_1.Key));
                if (false == savedStatus)
                {
                    self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS2_GENERALDISABLEERR);
                }
                if (true == savedStatus)
                {
                    // The count tests decide whether the menu loops run, and both sets must be
                    // non-empty for either to run.
                    if ((null != alPortableConvSelectedMenuItemRecSet) && (0 != alPortableConvSelectedMenuItemRecSet.TotalNum)
                        && (null != alPortableTrunkingSelectedMenuItemRecSet)
                        && (0 != alPortableTrunkingSelectedMenuItemRecSet.TotalNum))
                    {
                        // Both menu loops run independently, so a scan item in each menu produces
                        // two errors.
                        foreach (IRecord alPortableConvSelectedMenuItemRec in alPortableConvSelectedMenuItemRecSet)
                        {
                            if((alPortableConvSelectedMenuItemRec.GetField("DispMenuConventionalSelectedMenuItems_A21736") as IListField).Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_SCAN.Key)
                            {
                                self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS2_SCANINCONVMENUITEM);
                                savedStatus = false;
                                break;
                            }
                        }
                        foreach (IRecord alPortableTrunkingSelectedMenuItemRec in alPortableTrunkingSelectedMenuItemRecSet)
                        {
                            if((alPortableTrunkingSelectedMenuItemRec.GetField("DispMenuTrunkingSelectedMenuItems_A21735") as IListField).Value == DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_SCAN.Key)
                            {
                                self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS2_SCANINTRKMENUITEM);
                                savedStatus = false;
                                break;
                            }
                        }
                    }
                }
                // The fob buttons are checked before the portable buttons in this method, the
                // reverse of position 1, so a conflict in both reports the fob error.
                if (true == savedStatus)
                {
                    foreach (IRecord alSmartKeyFobButtonsRec in alSmartKeyFobButtonsRecSet)
                    {
                        if ((alSmartKeyFobButtonsRec.GetField("RadErgoCfgFobConventionalFeature_A41574") as IListField).Value == RadErgoCfgFobConventionalFeature_A41574_Lov.ID_SCAN_1.Key)
                        {
                            self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS2_SCANEXISTINFOBCONV);
                            savedStatus = false;
                            break;
                        }
                        else if ((alSmartKeyFobButtonsRec.GetField("RadErgoCfgFobTrunkingFeature_A41575") as IListField).Value == RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_SCAN_1.Key)
                        {
                            self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS2_SCANEXISTINFOBTRK);
                            savedStatus = false;
                            break;
                        }
                    }
                }
                if (true == savedStatus)
                {
                    // Conventional feature first, then trunking, stopping at the first record that
                    // offers scan.
                    foreach (IRecord alPortableButtonRec in alPortableButtonRecSet)
                    {
                        if ((alPortableButtonRec.GetField("BtnGeneralConventionalFeature_A19544") as IListField).Value == BtnGeneralConventionalFeature_A19544_Lov.ID_SCAN_1.Key)
                        {
                            self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS2_SCANEXISTINCONV);
                            savedStatus = false;
                            break;
                        }
                        else if ((alPortableButtonRec.GetField("BtnTrunkingPortableButtonFeature_A19546") as IListField).Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_SCAN_1.Key)
                        {
                            self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS2_SCANEXISTINTRK);
                            savedStatus = false;
                            break;
                        }
                    }
                }
                if (true == savedStatus)
                {
                    // The last scan check runs only if every earlier one passed, so at most one
                    // button-type error is reported after the menu checks.
                    foreach (IRecord alAccessoryButtonsRec in alAccessoryButtonsRecSet)
                    {
                        if ((alAccessoryButtonsRec.GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField).Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_SCAN_1.Key)
                        {
                            self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS2_SCANEXISTINRSMLCONV);
                            savedStatus = false;
                            break;
                        }
                        else if ((alAccessoryButtonsRec.GetField("RadErgoCfgRSMlTrunkingFeature_A19742") as IListField).Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_SCAN_1.Key)
                        {
                            self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS2_SCANEXISTINRSMLTRK);
                            savedStatus = false;
                            break;
                        }
                    }
                }
            }
            else if (value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_ZONESELECT.Key)
            {
                // Mirrors position 1: zone select passes only when conventional 1, conventional 2
                // and trunking position 1 already hold zone select.
                savedStatus = (switchesConvPos1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_ZONESELECT.Key)
                          && (switchesConvPos2.Value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_ZONESELECT.Key)
                          && (switchesTrkPos1.Value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_ZONESELECT.Key);
                if (false == savedStatus)
                {
                    self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS2_ZONESELECTNEEDCONV);
                }
            }
            else if (value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_CHANNELSELECT.Key)
            {
                // Channel select uses the same four-field agreement as zone select.
                savedStatus = (switchesConvPos1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_CHANNELSELECT.Key)
                          && (switchesConvPos2.Value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_CHANNELSELECT.Key)
                          && (switchesTrkPos1.Value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_CHANNELSELECT.Key);
                if (false == savedStatus)
                {
                    self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS2_CHANNELSELECTNEEDCONV);
                }
            }
            else if (value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_TXINHIBITDISABLED.Key)
            {
                // The inhibit-disabled setting is the partner of inhibit on position 1. It passes
                // only when trunking position 1 and conventional position 1 hold inhibit and
                // conventional position 2 holds the disabled setting. No menu check is made here.
                savedStatus = (switchesConvPos1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TXINHIBIT.Key)
                          && (switchesConvPos2.Value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_TXINHIBITDISABLED.Key)
                          && (switchesTrkPos1.Value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_TXINHIBIT.Key);
                if (false == savedStatus)
                {
                    self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS2_TXINHIBITDISABLEDNEEDCONV);
                }
            }
            else if (value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_CLEARTXSELECT.Key)
            {
                // Clear transmit is the partner of secure transmit. It needs conventional 1 and
                // trunking 1 on secure and conventional 2 on clear.
                savedStatus = (switchesConvPos1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SECURETXSELECT.Key)
                          && (switchesConvPos2.Value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_CLEARTXSELECT.Key)
                          && (switchesTrkPos1.Value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_SECURETXSELECT.Key);
                if (false == savedStatus)
                {
                    self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS2_CLEARTXNEEDCONV);
                }
            }
            else if (value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_TXINHIBIT.Key)
            {
                // Inhibit itself is always refused on position 2 because it belongs on position 1.
                self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS2_TXINHIBITDISABLED);
                savedStatus = false;
            }
            else if (value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_SECURETXSELECT.Key)
            {
                // Secure transmit is always refused on position 2 for the same reason.
                self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS2_SECURETXDISABLED);
                savedStatus = false;
            }
            else if (value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_SCANLISTPRGM.Key)
            {
                // Scan list programming conflicts only with a scan list item in a non-empty
                // trunking menu.
                if ((null != alPortableTrunkingSelectedMenuItemRecSet) && (0 != alPortableTrunkingSelectedMenuItemRecSet.TotalNum))
                {
                    foreach (IRecord alPortableTrunkingSelectedMenuItemRec in alPortableTrunkingSelectedMenuItemRecSet)
                    {
                        if((alPortableTrunkingSelectedMenuItemRec.GetField("DispMenuTrunkingSelectedMenuItems_A21735") as IListField).Value == DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_SCNL.Key)
                        {
                            self.SendInvalidError(CPSErrorCodes.SWITCHTRKPOS2_SCANLISTEXISTINTRK);
                            savedStatus = false;
                            break;
                        }
                    }
                }
            }
            // Returns false whenever any rule above failed, and at least one error has been sent
            // on every false path.
            return savedStatus;
        }
        #endregion
    }
}
