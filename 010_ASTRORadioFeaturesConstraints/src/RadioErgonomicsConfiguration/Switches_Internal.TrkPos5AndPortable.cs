/*
 * Validates the portable select-switch positions of a radio ergonomics configuration. Each public
 * method takes one proposed field value and returns whether it is allowed. ConSwitchesTrkPos5 is
 * the only cross-field check. It reads the other trunking and conventional position siblings,
 * climbs three parents to a record that holds the menu-item, button, key-fob and accessory record
 * sets, and reports each rejection through SendInvalidError before returning false. The remaining
 * methods decide from the value alone, accept or reject fixed list keys, and return false without
 * sending any error. No state is kept between calls.
 */
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    #region Narrow Constraint
    public static partial class Switches_Internal
    {
        #region Portable Select Switch
        /// <summary>
        /// Validity for SwitchTrunkingSwitchesPosition5_A21535.
        /// 
        /// 
        /// </summary>
        /// <param name="self"> Constraint self</param>
        /// <param name="value"> self field value</param>
        /// <returns>Return the constraint check result.</returns>
        [HostNode("Valid_ItemValue", "SwitchTrunkingSwitchesPosition5_A21535")]
        public static bool ConSwitchesTrkPos5(INode self, string value)
        {
            // Starts as true, so a value that matches none of the branches below is accepted. A
            // Scan value is accepted only if every conflict check leaves it set.
            bool bret = true;
            // Each sibling is cast with as, and its Value is read in the branches below without a
            // null check, so those branches need every named sibling to exist as a list field. The
            // short names do not follow position order: T7 is trunking position 4, and T8, TB and
            // TA are conventional positions 3, 4 and 5.
            IListField T1 = self.GetSibling("SwitchTrunkingSwitchesPosition1_A9466") as IListField;
            IListField T2 = self.GetSibling("SwitchTrunkingSwitchesPosition2_A9467") as IListField;
            IListField T3 = self.GetSibling("SwitchTrunkingSwitchesPosition3_A9468") as IListField;
            IListField T7 = self.GetSibling("SwitchTrunkingSwitchesPosition4_A21534") as IListField;
            IListField T4 = self as IListField;
            IListField T5 = self.GetSibling("SwitchConventionalSwitchesPosition1_A7734") as IListField;
            IListField T6 = self.GetSibling("SwitchConventionalSwitchesPosition2_A7735") as IListField;
            IListField T8 = self.GetSibling("SwitchConventionalSwitchesPosition3_A7737") as IListField;
            IListField TB = self.GetSibling("SwitchConventionalSwitchesPosition4_A21530") as IListField;
            IListField TA = self.GetSibling("SwitchConventionalSwitchesPosition5_A21531") as IListField;
            // The record sets live on the record three levels above this field. If that ancestor
            // is not an IRecord, the check fails at once with the no-parent error.
            IRecord parent = self.Parent.Parent.Parent as IRecord;
            if (null == parent)
            {
                self.SendInvalidError(CPSErrorCodes.ERR_CPS_RAD_ERGO_CONFIG_HOST_RECORD_NO_PARENT_SELECT_SWITCH);
                return false;
            }
            // All five record sets are fetched and required before the value is inspected. A
            // missing set therefore rejects any value, even one whose branch never reads that set.
            IRecSet PortableConvSelectedMenuItems = parent.GetRecSetFromSelf("PortableConvSelectedMenuItems");
            if (null == PortableConvSelectedMenuItems)
            {
                self.SendInvalidError(CPSErrorCodes.ERR_CPS_RAD_ERGO_CONFIG_MENU_ITEMS_PORT_CONV_NON_EXIST);
                return false;
            }
            IRecSet PortableTrunkingSelectedMenuItems = parent.GetRecSetFromSelf("PortableTrunkingSelectedMenuItems");
            if (null == PortableTrunkingSelectedMenuItems)
            {
                self.SendInvalidError(CPSErrorCodes.ERR_CPS_RAD_ERGO_CONFIG_MENU_ITEMS_PORT_CONV_NON_EXIST);
                return false;
            }
            IRecSet PortableButton = parent.GetRecSetFromSelf("PortableButton");
            if (null == PortableButton)
            {
                self.SendInvalidError(CPSErrorCodes.ERR_CPS_RAD_ERGO_CONFIG_MENU_ITEMS_PORT_CONV_NON_EXIST);
                return false;
            }   
            IRecSet SmartKeyFobButtons = parent.GetRecSetFromSelf("SmartKeyFobButtons");
            if (null == SmartKeyFobButtons)
            {
                self.SendInvalidError(CPSErrorCodes.ERR_CPS_RAD_ERGO_CONFIG_MENU_ITEMS_PORT_CONV_NON_EXIST);
                return false;
            }
            IRecSet AccessoryButtons = parent.GetRecSetFromSelf("AccessoryButtons");
            if (null == AccessoryButtons)
            {
                self.SendInvalidError(CPSErrorCodes.ERR_CPS_RAD_ERGO_CONFIG_MENU_ITEMS_PORT_CONV_NON_EXIST);
                return false;
            }
            {
                // Scan on position 5 runs a chain of checks: the other trunking positions, then
                // the display menus, key fob, portable buttons and accessory buttons. Each later
                // group runs only while bret is still true, so a failing group stops the groups
                // after it.
                if (value == Consts.SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_SCAN_1.Key)
                {

                    // Scan is accepted only if trunking positions 1 and 2 are not Scan and
                    // positions 3 and 4 are not both Scan. Example: T3 on Scan with T7 on anything
                    // else keeps the last clause true, so bret stays true; both on Scan make it
                    // false. The conventional positions are not consulted here.
                    bret = ((T1.Value != Consts.SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_SCAN_1.Key) && (T2.Value != Consts.SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_SCAN_1.Key)
                        && ((T3.Value != Consts.SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_SCAN_1.Key) || (T7.Value != Consts.SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_SCAN_1.Key)));
                    if (!bret)
                    {
                        self.SendInvalidError(CPSErrorCodes.ERR_CPS_RAD_ERGO_CONFIG_SCAN_CONFLICT_SELECT_SWITCH);
                    }
                    if (bret)
                    {
                        //DispMenu Radio on does not have Scan Selection in Portable Conv and Trunking
                        if (PortableConvSelectedMenuItems != null && PortableConvSelectedMenuItems.TotalNum != 0
                            && PortableTrunkingSelectedMenuItems != null && PortableTrunkingSelectedMenuItems.TotalNum != 0)
                        {
                            // The menu loops run only when both menu record sets hold records; if
                            // either is empty, neither set is scanned. Each loop breaks on its
                            // first Scan entry, but the trunking loop still runs after the
                            // conventional loop breaks, so both menu errors can be sent in one
                            // call.
                            foreach (IRecord prtcvsmit in PortableConvSelectedMenuItems)
                            {
                                IListField menuItem = prtcvsmit.GetField("DispMenuConventionalSelectedMenuItems_A21736") as IListField;
                                if (Consts.DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_SCAN.Key == menuItem.Value)
                                {
                                    self.SendInvalidError(CPSErrorCodes.ERR_CPS_RAD_ERGO_CONFIG_SCAN_CONFLICT_PORT_CONV_MENU);
                                    bret = false;
                                    break;
                                }
                            }
                            foreach (IRecord prttmsmit in PortableTrunkingSelectedMenuItems)
                            {
                                IListField menuItem = prttmsmit.GetField("DispMenuTrunkingSelectedMenuItems_A21735") as IListField;
                                if (Consts.DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_SCAN.Key == menuItem.Value)
                                {
                                    self.SendInvalidError(CPSErrorCodes.ERR_CPS_RAD_ERGO_CONFIG_SCAN_CONFLICT_PORT_TRKING_MENU);
                                    bret = false;
                                    break;
                                }
                            }
                        }
                    }
                    // Reached only if the position and menu checks passed; a conflict here also
                    // stops the portable and accessory button checks.
                    if (bret)
                    {
                        //Smart key fob switches do not have Scan Selection feature options (Conv and Trunking)
                        foreach (IRecord skfs in SmartKeyFobButtons)
                        {
                            // Each fob record is checked for a conventional Scan feature and then
                            // a trunking one. Break leaves the whole loop, so only the first
                            // matching field across all records is reported, and the trunking
                            // field of that record is not checked.
                            IListField featureField = skfs.GetField("RadErgoCfgFobConventionalFeature_A41574") as IListField;
                            if (Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_SCAN_1.Key == featureField.Value)
                            {
                                self.SendInvalidError(CPSErrorCodes.ERR_CPS_RAD_ERGO_CONFIG_SCAN_CONFLICT_CONV_FEATURE);
                                bret = false;
                                break;
                            }
                            featureField = skfs.GetField("RadErgoCfgFobTrunkingFeature_A41575") as IListField;
                            if (Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_SCAN_1.Key == featureField.Value)
                            {
                                self.SendInvalidError(CPSErrorCodes.ERR_CPS_RAD_ERGO_CONFIG_SCAN_CONFLICT_TRUNKING_FEATURE);
                                bret = false;
                                break;
                            }
                        }
                    }
                    if (bret)
                    {
                        //Conv and Trunking features for Portable Buttons.
                        foreach (IRecord pb in PortableButton)
                        {
                            // Same pattern as the key fob loop, using the portable button
                            // conventional and trunking feature fields and their own error codes.
                            IListField featureField = pb.GetField("BtnGeneralConventionalFeature_A19544") as IListField;
                            if (Consts.BtnGeneralConventionalFeature_A19544_Lov.ID_SCAN_1.Key == featureField.Value)
                            {
                                self.SendInvalidError(CPSErrorCodes.ERR_CPS_RAD_ERGO_CONFIG_SCAN_CONFLICT_CONV_FEATURE_PORT_BUTTON);
                                bret = false;
                                break;
                            }
                            featureField = pb.GetField("BtnTrunkingPortableButtonFeature_A19546") as IListField;
                            if (Consts.BtnTrunkingPortableButtonFeature_A19546_Lov.ID_SCAN_1.Key == featureField.Value)
                            {
                                self.SendInvalidError(CPSErrorCodes.ERR_CPS_RAD_ERGO_CONFIG_SCAN_CONFLICT_TRUNKING_FEATURE_PORT_BUTTON);
                                bret = false;
                                break;
                            }
                        }
                    }
                    if (bret)
                    {
                        //Conv and Trunking features for Accessory Buttons.
                        foreach (IRecord ab in AccessoryButtons)
                        {
                            // Same pattern again for accessory buttons; this is the last Scan
                            // check.
                            IListField featureField = ab.GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField;
                            if (Consts.RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_SCAN_1.Key == featureField.Value)
                            {
                                self.SendInvalidError(CPSErrorCodes.ERR_CPS_RAD_ERGO_CONFIG_SCAN_CONFLICT_CONV_FEATURE_ACCESSORY_BUTTON);
                                bret = false;
                                break;
                            }
                            featureField = ab.GetField("RadErgoCfgRSMlTrunkingFeature_A19742") as IListField;
                            if (Consts.RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_SCAN_1.Key == featureField.Value)
                            {
                                self.SendInvalidError(CPSErrorCodes.ERR_CPS_RAD_ERGO_CONFIG_SCAN_CONFLICT_TRUNKING_FEATURE_ACCESSORY_BUTTON);
                                bret = false;
                                break;
                            }
                        }
                    }
                }
                else if (value == Consts.SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_ZONESELECT.Key)
                {
                    // Zone Select is valid only if trunking positions 3 and 4 and conventional
                    // positions 3, 4 and 5 all hold Zone Select as well; positions 1 and 2 of
                    // either mode are not checked. Example: every listed position on Zone Select
                    // except TB on Channel Select makes bret false and sends the misconfiguration
                    // error.
                    bret = ((TA.Value == Consts.SwitchConventionalSwitchesPosition5_A21531_Lov.ID_ZONESELECT.Key)
                        && (T8.Value == Consts.SwitchConventionalSwitchesPosition3_A7737_Lov.ID_ZONESELECT.Key)
                        && (T3.Value == Consts.SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_ZONESELECT.Key)
                        && (TB.Value == Consts.SwitchConventionalSwitchesPosition4_A21530_Lov.ID_ZONESELECT.Key)
                        && (T7.Value == Consts.SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_ZONESELECT.Key));
                    if (!bret)
                    {
                        self.SendInvalidError(CPSErrorCodes.ERR_CPS_RAD_ERGO_CONFIG_ZONE_PORTABLE_SELECT_6_SWITCH_MISCONFIG_2);
                    }
                }
                else if (value == Consts.SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_CHANNELSELECT.Key)
                {
                    // Same rule as Zone Select, applied to Channel Select: all five listed
                    // positions must hold Channel Select, or the call fails.
                    bret = ((TA.Value == Consts.SwitchConventionalSwitchesPosition5_A21531_Lov.ID_CHANNELSELECT.Key)
                        && (T8.Value == Consts.SwitchConventionalSwitchesPosition3_A7737_Lov.ID_CHANNELSELECT.Key)
                        && (T3.Value == Consts.SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_CHANNELSELECT.Key)
                        && (TB.Value == Consts.SwitchConventionalSwitchesPosition4_A21530_Lov.ID_CHANNELSELECT.Key)
                        && (T7.Value == Consts.SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_CHANNELSELECT.Key));
                    if (!bret)
                    {
                        self.SendInvalidError(CPSErrorCodes.ERR_CPS_RAD_ERGO_CONFIG_ZONE_PORTABLE_SELECT_7_SWITCH_MISCONFIG_2);
                    }
                }
                else if (value == Consts.SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_TXINHIBITDISABLED.Key)
                {
                    // These four values are rejected unconditionally, each with its own error
                    // code, whatever the other positions hold.
                    self.SendInvalidError(CPSErrorCodes.ERR_CPS_RAD_ERGO_CONFIG_ZONE_PORTABLE_SELECT_8_SWITCH_MISCONFIG_2);
                    bret = false;
                }
                else if (value == Consts.SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_CLEARTXSELECT.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.ERR_CPS_RAD_ERGO_CONFIG_ZONE_PORTABLE_SELECT_9_SWITCH_MISCONFIG_2);
                    bret = false;
                }
                else if (value == Consts.SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_TXINHIBIT.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.ERR_CPS_RAD_ERGO_CONFIG_ZONE_PORTABLE_SELECT_10_SWITCH_MISCONFIG_2);
                    bret = false;
                }
                else if (value == Consts.SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_SECURETXSELECT.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.ERR_CPS_RAD_ERGO_CONFIG_ZONE_PORTABLE_SELECT_11_SWITCH_MISCONFIG_2);
                    bret = false;
                }
                else if (value == Consts.SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_SCANLISTPRGM.Key)
                {
                    // Scan List Programming is rejected only when a trunking display menu entry is
                    // the SCNL item. An empty trunking menu set leaves bret true, and the
                    // conventional menus are not consulted.
                    if (PortableTrunkingSelectedMenuItems != null && PortableTrunkingSelectedMenuItems.TotalNum != 0)
                    {
                        foreach (IRecord prttmsmit in PortableTrunkingSelectedMenuItems)
                        {
                            IListField menuItem = prttmsmit.GetField("DispMenuTrunkingSelectedMenuItems_A21735") as IListField;
                            if (Consts.DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_SCNL.Key == menuItem.Value)
                            {
                                self.SendInvalidError(CPSErrorCodes.ERR_CPS_RAD_ERGO_CONFIG_SCAN_CONFLICT_ON_BUS_VOLTAGE_WARNING);
                                bret = false;
                                break;
                            }
                        }
                    }
                }
            }

            // Any value outside the listed branches reaches here with bret still true.
            return bret;
        }

        /// <summary>
        /// Validity check for Portable Conventional Switch SwitchConventionalSwitchesPosition3.
        /// 
        /// Only Zone Select is supported
        /// </summary>
        /// <param name="self"> Constraint self</param>
        /// <param name="value"> self field value</param>
        /// <returns>Return the constraint check result.</returns>
        [ProductCPVersion(Product = ProductFamily.ASTRO)]
        [HostNode("Valid_ItemValue", "SwitchConventionalSwitchesPosition3_A7737")]
        public static bool ConSwitchesCnvPos3IsZoneSelect(INode self, string value)
        {
            // Compares against one key only, so every other value, including null or empty, yields
            // false. No error is sent, unlike in the cross-field check above.
            return value == Consts.SwitchConventionalSwitchesPosition3_A7737_Lov.ID_ZONESELECT.Key;
        }

        /// <summary>
        /// Validity check for Conventional Portable Switch SwitchConventionalSwitchesPosition1.
        /// 
        /// Scan, Talkaround/Direct, Blank and Tx Low Power are not supported
        /// </summary>
        /// <param name="self"> Constraint self</param>
        /// <param name="value"> self field value</param>
        /// <returns>Return the constraint check result.</returns>
        [ProductCPVersion(Product = ProductFamily.ASTRO)]
        [HostNode("Valid_ItemValue", "SwitchConventionalSwitchesPosition1_A7734")]
        public static bool ConSwitchesCnvPos11(INode self, string value)
        {

            // The negated part is false for any of the four listed keys, and the trailing OR
            // accepts Secure Tx Select on its own. Example: a Blank value makes the inner OR true
            // and the negation false; since Blank is not Secure Tx Select, the result is false.
            return !((value == Consts.SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SCAN_1.Key) ||
                    (value == Consts.SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TALKAROUNDDIRECT.Key) ||
                    (value == Consts.SwitchConventionalSwitchesPosition1_A7734_Lov.ID_BLANK.Key) ||
                    (value == Consts.SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TXLOWPOWER.Key)) ||
                    (value == Consts.SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SECURETXSELECT.Key);
        }
        /// <summary>
        /// Validity check for Trunking Portable Switch SwitchTrunkingSwitchesPosition1.
        /// 
        /// Scan, Talkaround/Direct, Blank and Tx Low Power are not supported
        /// </summary>
        /// <param name="self"> Constraint self</param>
        /// <param name="value"> self field value</param>
        /// <returns>Return the constraint check result.</returns>
        [ProductCPVersion(Product = ProductFamily.ASTRO)]
        [HostNode("Valid_ItemValue", "SwitchTrunkingSwitchesPosition1_A9466")]
        public static bool ConSwitchesCnvPos1_A9466(INode self, string value)
        {
            // Same shape as the conventional position 1 check, using the trunking position 1 keys,
            // with Secure Tx Select as the key the trailing OR accepts.
            return !((value == Consts.SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_SCAN_1.Key) ||
                    (value == Consts.SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_TALKAROUNDDIRECT.Key) ||
                    (value == Consts.SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_BLANK.Key) ||
                    (value == Consts.SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_TXLOWPOWER.Key)) ||
                    (value == Consts.SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_SECURETXSELECT.Key);
        }
        /// <summary>
        /// Validity check for Conventional Portable Switch SwitchConventionalSwitchesPosition2.
        /// 
        /// Scan, Talkaround/Direct, Blank and Tx Low Power are not supported
        /// </summary>
        /// <param name="self"> Constraint self</param>
        /// <param name="value"> self field value</param>
        /// <returns>Return the constraint check result.</returns>
        [ProductCPVersion(Product = ProductFamily.ASTRO)]
        [HostNode("Valid_ItemValue", "SwitchConventionalSwitchesPosition2_A7735")]
        public static bool ConSwitchesPositionB(INode self, string value)
        {
            // Mirrors position 1, but the trailing OR accepts Clear Tx Select rather than Secure
            // Tx Select.
            return !((value == Consts.SwitchConventionalSwitchesPosition2_A7735_Lov.ID_SCAN_1.Key) ||
                    (value == Consts.SwitchConventionalSwitchesPosition2_A7735_Lov.ID_TALKAROUNDDIRECT.Key) ||
                    (value == Consts.SwitchConventionalSwitchesPosition2_A7735_Lov.ID_BLANK.Key) ||
                    (value == Consts.SwitchConventionalSwitchesPosition2_A7735_Lov.ID_TXLOWPOWER.Key)) ||
                    (value == Consts.SwitchConventionalSwitchesPosition2_A7735_Lov.ID_CLEARTXSELECT.Key);
        }

        /// <summary>
        /// Validity check for Trunking Portable Switch SwitchTrunkingSwitchesPosition2.
        /// 
        /// Scan, Talkaround/Direct, Blank and Tx Low Power are not supported
        /// </summary>
        /// <param name="self"> Constraint self</param>
        /// <param name="value"> self field value</param>
        /// <returns>Return the constraint check result.</returns>
        [ProductCPVersion(Product = ProductFamily.ASTRO)]
        [HostNode("Valid_ItemValue", "SwitchTrunkingSwitchesPosition2_A9467")]
        public static bool ConSwitchesTrunkingPositionB(INode self, string value)
        {
            // Trunking counterpart of the conventional position 2 check, with Clear Tx Select as
            // the key the trailing OR accepts.
            return !((value == Consts.SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_SCAN_1.Key) ||
                    (value == Consts.SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_TALKAROUNDDIRECT.Key) ||
                    (value == Consts.SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_BLANK.Key) ||
                    (value == Consts.SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_TXLOWPOWER.Key)) ||
                    (value == Consts.SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_CLEARTXSELECT.Key);
        }

        /// <summary>
        /// Allows the rotary control only on the Channel Sub-Select key; any other value returns
        /// false, and no error is sent.
        /// </summary>
        [ProductCPVersion(Product = ProductFamily.ASTRO)]
        [HostNode("Valid_ItemValue", "SwitchGeneralRotaryControl_A8984")]
        public static bool ValidityRotaryControlChannelSelect(INode self, string value)
        {
            return (value == Consts.SwitchGeneralRotaryControl_A8984_Lov.ID_CHANNELSUBSELECT.Key);
        }
        #endregion
    }
    #endregion
}
