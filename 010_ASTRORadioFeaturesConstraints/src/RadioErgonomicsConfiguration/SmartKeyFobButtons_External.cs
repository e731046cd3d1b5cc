/*
 * Checks the feature picked for a smart key fob button against the rest of the radio
 * configuration, with one method for the conventional fob field and one for the trunking fob
 * field. Each method takes the node being edited and the candidate value, finds the record that
 * owns the switch, button, accessory and menu sets, and reads two top-level sets for the
 * side-button lock flag and the man-down trigger. If any needed set is missing, the method sends a
 * file error and returns false before any feature rule runs. The value is then compared with a
 * series of feature keys. A matching branch may send a specific error through SendInvalidError and
 * set the result to false, and that result is returned.
 */
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// The class is static and holds no fields, so each call reads everything again from the node
    /// tree and the result does not depend on any earlier call.
    /// </summary>
    [ConstraintSettingClass("SmartKeyFobButtons", ConstraintLevel.Record)]
    public static class SmartKeyFobButtons_External
    {
        /// <summary>
        /// Checks the conventional fob feature. The ReferSet attributes name the two top-level sets
        /// this method reads through GetRecSetOfTopLevel. ret starts as true, and only branches
        /// whose key equals value can change it. The structure lookups come first and each one
        /// returns false at once. Because of this, none of the feature rules below can run against
        /// a tree that lacks switches, buttons, accessories, menus or the wide records.
        /// </summary>
        [ReferSet("RadioErgonomicsWide")]
        [ReferSet("EmergencyWide")]
        [HostNode("Valid_ItemValue", "RadErgoCfgFobConventionalFeature_A41574")]
        public static bool ConConventionalFobFeaturesValid(INode self, string value)
        {
            bool ret = true;
            IListField thisF = self as IListField;

            // The first PortableControl record from the top level is the anchor for every sibling
            // set read below. Switches, buttons, accessory buttons and both menu-item sets all
            // come from this record.
            IRecord topObj = ((INodePath)self).GetRecSetOfTopLevel("PortableControl")[0];
            if (null == topObj)
            {
                self.SendInvalidError(CPSErrorCodes.BAD_CPS_FILEERROR);
                return false;
            }

            // Switches is required even when value needs no switch data, because every position
            // field is read before any branch is chosen.
            IRecSet switchSet = ((INodePath)topObj).GetRecSetFromSelf("Switches");
            if (null == switchSet)
            {
                self.SendInvalidError(CPSErrorCodes.BAD_CPS_FILEERROR_SWITCHES);
                return false;
            }
            IRecord switchObj = switchSet[0];
            // Only the first Switches record is read. All ten position fields are collected here:
            // conventional positions 1 to 5 and trunking positions 1 to 5. The talkaround branch
            // uses only the conventional five, and the scan branch uses all ten.
            IListField cs_pos1_f = ((INodePath)switchObj).GetField("SwitchConventionalSwitchesPosition1_A7734") as IListField;
            IListField cs_pos2_f = ((INodePath)switchObj).GetField("SwitchConventionalSwitchesPosition2_A7735") as IListField;
            IListField cs_pos3_f = ((INodePath)switchObj).GetField("SwitchConventionalSwitchesPosition3_A7737") as IListField;
            IListField cs_pos4_f = ((INodePath)switchObj).GetField("SwitchConventionalSwitchesPosition4_A21530") as IListField;
            IListField cs_pos5_f = ((INodePath)switchObj).GetField("SwitchConventionalSwitchesPosition5_A21531") as IListField;
            IListField ts_pos1_f = ((INodePath)switchObj).GetField("SwitchTrunkingSwitchesPosition1_A9466") as IListField;
            IListField ts_pos2_f = ((INodePath)switchObj).GetField("SwitchTrunkingSwitchesPosition2_A9467") as IListField;
            IListField ts_pos3_f = ((INodePath)switchObj).GetField("SwitchTrunkingSwitchesPosition3_A9468") as IListField;
            IListField ts_pos4_f = ((INodePath)switchObj).GetField("SwitchTrunkingSwitchesPosition4_A21534") as IListField;
            IListField ts_pos5_f = ((INodePath)switchObj).GetField("SwitchTrunkingSwitchesPosition5_A21535") as IListField;

            // Portable buttons are used by the zone-bank branches and by the keypad-lock branch.
            IRecSet btnSet = ((INodePath)topObj).GetRecSetFromSelf("PortableButton");
            if (null == btnSet)
            {
                self.SendInvalidError(CPSErrorCodes.BAD_CPS_FILEERROR_PORTABLEBUTTON);
                return false;
            }

            // Accessory buttons are used only by the keypad-lock branch, where an emergency
            // assignment on them can conflict.
            IRecSet portConvSet = ((INodePath)topObj).GetRecSetFromSelf("AccessoryButtons");
            if (null == portConvSet)
            {
                self.SendInvalidError(CPSErrorCodes.BAD_CPS_FILEERROR_ACCESSORYBUTTONS);
                return false;
            }

            // Conventional and trunking selected menu items are used by the talkaround and scan
            // branches to stop the same feature from appearing both on the fob and in the menu.
            IRecSet portableConvSelectedMenuItemSet = ((INodePath)topObj).GetRecSetFromSelf("PortableConvSelectedMenuItems");
            if (null == portableConvSelectedMenuItemSet)
            {
                self.SendInvalidError(CPSErrorCodes.BAD_CPS_FILEERROR_CONVMENUITEMS);
                return false;
            }

            IRecSet portableTrunkingSelectedMenuItemSet = ((INodePath)topObj).GetRecSetFromSelf("PortableTrunkingSelectedMenuItems");
            if (null == portableTrunkingSelectedMenuItemSet)
            {
                self.SendInvalidError(CPSErrorCodes.BAD_CPS_FILEERROR_TRUNKINGMENUITEMS);
                return false;
            }

            // The RadioErgonomicsWide and EmergencyWide sets are found from the top level of the
            // tree through self, not from the PortableControl record. Only their first record is
            // read.
            IRecSet rewSet = ((INodePath)self).GetRecSetOfTopLevel("RadioErgonomicsWide");
            if (null == rewSet)
            {
                self.SendInvalidError(CPSErrorCodes.BAD_CPS_FILEERROR_ERGONOMICSWIDE);
                return false;
            }
            IRecord rewObj = rewSet[0];
            // This advanced side-buttons lock flag decides whether the keypad-controls-lock branch
            // checks anything at all.
            IBoolField SBLockEnableField = ((INodePath)rewObj).GetField("RadErgoWideAdvancedSideButtonsLockEnable_A38725") as IBoolField;

            IRecSet ewSet = ((INodePath)self).GetRecSetOfTopLevel("EmergencyWide");
            if (null == ewSet)
            {
                self.SendInvalidError(CPSErrorCodes.BAD_CPS_FILEERROR_EMERGENCYWIDE);
                return false;
            }
            IRecord ewObj = ewSet[0];
            // The man-down trigger mode is read for the man-down clear branch.
            IListField man_down_mode_f = ((INodePath)ewObj).GetField("EmerWideManDownTrigger_A40001") as IListField;

            // Talkaround/direct on the fob is refused when any of the five conventional switch
            // positions already holds talkaround/direct. Trunking positions are not checked here.
            // For example, if position 3 holds talkaround/direct, the expression inside the
            // negation is true, so ret becomes false and the features error is sent.
            if (value == RadErgoCfgFobConventionalFeature_A41574_Lov.ID_TALKAROUNDDIRECT.Key)
            {
                ret = !(cs_pos1_f.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TALKAROUNDDIRECT.Key ||
                cs_pos2_f.Value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_TALKAROUNDDIRECT.Key ||
                cs_pos3_f.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_TALKAROUNDDIRECT.Key ||
                cs_pos4_f.Value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_TALKAROUNDDIRECT.Key ||
                cs_pos5_f.Value == SwitchConventionalSwitchesPosition5_A21531_Lov.ID_TALKAROUNDDIRECT.Key);

                if (!ret)
                {
                    self.SendInvalidError(CPSErrorCodes.INVALID_RadErgoWidePortableFeatures);
                }

                // The menu check runs only when the switch test passed, so this branch sends at
                // most one error. The loop stops at the first conventional menu item set to
                // direct. If the menu set has zero items, the loop is skipped and ret stays true.
                if (ret && null != portableConvSelectedMenuItemSet && 0 != portableConvSelectedMenuItemSet.TotalNum)
                {
                    foreach (IRecord portableConvMenuRecord in portableConvSelectedMenuItemSet)
                    {
                        IListField cmTabFieldF = ((INodePath)portableConvMenuRecord).GetField("DispMenuConventionalSelectedMenuItems_A21736") as IListField;
                        if (cmTabFieldF.Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_DIR.Key)
                        {
                            self.SendInvalidError(CPSErrorCodes.INVALID_RadErgoWidePortableTalkaroundDirect);
                            ret = false;
                            break;
                        }
                    }
                }
            }
            // Scan 1 on the fob is refused when any of the ten conventional or trunking switch
            // positions holds scan 1. ret is overwritten here, so the switch result alone decides
            // the value before the menu checks.
            if (value == RadErgoCfgFobConventionalFeature_A41574_Lov.ID_SCAN_1.Key)
            {
                ret = !(cs_pos1_f.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SCAN_1.Key ||
                cs_pos2_f.Value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_SCAN_1.Key ||
                cs_pos3_f.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_SCAN_1.Key ||
                cs_pos4_f.Value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_SCAN_1.Key ||
                cs_pos5_f.Value == SwitchConventionalSwitchesPosition5_A21531_Lov.ID_SCAN_1.Key ||
                ts_pos1_f.Value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_SCAN_1.Key ||
                ts_pos2_f.Value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_SCAN_1.Key ||
                ts_pos3_f.Value == SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_SCAN_1.Key ||
                ts_pos4_f.Value == SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_SCAN_1.Key ||
                ts_pos5_f.Value == SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_SCAN_1.Key);

                if (!ret)
                {
                    self.SendInvalidError(CPSErrorCodes.INVALID_RadErgoWidePortableFeatures);
                }

                // Both menu sets must hold at least one item before either loop runs. If the
                // trunking menu is empty, for example, a scan entry in the conventional menu is
                // not checked and ret stays true.
                if (ret && null != portableConvSelectedMenuItemSet && 0 != portableConvSelectedMenuItemSet.TotalNum
                     && null != portableTrunkingSelectedMenuItemSet && 0 != portableTrunkingSelectedMenuItemSet.TotalNum)
                {
                    foreach (IRecord portableConvMenuRecord in portableConvSelectedMenuItemSet)
                    {
                        IListField cmTabFieldF = ((INodePath)portableConvMenuRecord).GetField("DispMenuConventionalSelectedMenuItems_A21736") as IListField;
                        if (cmTabFieldF.Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_SCAN.Key)
                        {
                            self.SendInvalidError(CPSErrorCodes.INVALID_RadErgoWidePortableScanOptaions);
                            ret = false;
                            break;
                        }
                    }

                    // The trunking menu loop runs even when the conventional loop has already set
                    // ret to false. One value can therefore send both the conventional and the
                    // trunking scan-menu errors.
                    foreach (IRecord portableTrunkingMenuRecord in portableTrunkingSelectedMenuItemSet)
                    {
                        IListField tmTabFieldF = ((INodePath)portableTrunkingMenuRecord).GetField("DispMenuTrunkingSelectedMenuItems_A21735") as IListField;
                        if (tmTabFieldF.Value == DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_SCAN.Key)
                        {
                            self.SendInvalidError(CPSErrorCodes.INVALID_RadErgoWidePortableTrunkingScanOptaions);
                            ret = false;
                            break;
                        }
                    }
                }
            }

            // Zone bank up on the fob is accepted only if at least one portable button already has
            // zone bank up as its conventional feature. ret is reset to false and becomes true on
            // the first match. With an empty button set the error is always sent.
            if (value == RadErgoCfgFobConventionalFeature_A41574_Lov.ID_ZONEBANKUP.Key)
            {
                ret = false;
                foreach (IRecord btnRecord in btnSet)
                {
                    if ((((INodePath)btnRecord).GetField("BtnGeneralConventionalFeature_A19544") as IListField).Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEBANKUP.Key)
                    {
                        ret = true;
                        break;
                    }
                }
                if (!ret)
                {
                    self.SendInvalidError(CPSErrorCodes.INVALID_ZONEBANKUBUTTON);
                }
            }
            // Zone bank down follows the same rule as zone bank up: it needs at least one portable
            // button with zone bank down as its conventional feature.
            if (value == RadErgoCfgFobConventionalFeature_A41574_Lov.ID_ZONEBANKDOWN.Key)
            {
                ret = false;
                foreach (IRecord btnRecord in btnSet)
                {
                    if ((((INodePath)btnRecord).GetField("BtnGeneralConventionalFeature_A19544") as IListField).Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEBANKDOWN.Key)
                    {
                        ret = true;
                        break;
                    }
                }
                if (!ret)
                {
                    self.SendInvalidError(CPSErrorCodes.INVALID_ZONEBANKDOWNBUTTON);
                }
            }

            // Keypad controls lock is checked only while the advanced side-buttons lock is
            // enabled. When the lock is off, ret keeps its starting value of true. When it is on,
            // an emergency assignment on any accessory button other than the orange one, or on any
            // portable button other than the top button, makes the lock invalid.
            if (value == RadErgoCfgFobConventionalFeature_A41574_Lov.ID_KEYPADCONTROLSLOCK.Key)
            {
                if (SBLockEnableField.Value)
                {
                    if (null != portConvSet)
                    {
                        foreach (IRecord accyButtonRecord in portConvSet)
                        {
                            IListField bcoF = ((INodePath)accyButtonRecord).GetField("RadErgoCfgRSMConventionalBCO_A19639") as IListField;
                            IListField btnFeatureF = ((INodePath)accyButtonRecord).GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField;
                            // An accessory button conflicts only when both conditions hold: its
                            // BCO is not the orange accessory, and its conventional feature is
                            // emergency. An emergency assignment on the orange accessory passes.
                            if (bcoF.Value != RadErgoCfgRSMConventionalBCO_A19639_Lov.ID_CONVENTIONALACCYORANGE.Key && btnFeatureF.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_EMERGENCY.Key)
                            {
                                self.SendInvalidError(CPSErrorCodes.INVALID_CONLCOK_ACCYBTN);
                                ret = false;
                                break;
                            }
                        }
                    }
                    // Portable buttons are scanned only if no accessory conflict was found, so
                    // this branch sends at most one of its two errors.
                    if (ret && null != btnSet)
                    {
                        foreach (IRecord btnRecord in btnSet)
                        {
                            IListField bcoF = ((INodePath)btnRecord).GetField("BtnGeneralConventionalBCO_A19543") as IListField;
                            IListField btnFeatureF = ((INodePath)btnRecord).GetField("BtnGeneralConventionalFeature_A19544") as IListField;
                            // The same pattern applies to portable buttons: emergency is allowed
                            // only on the conventional top button.
                            if (bcoF.Value != BtnGeneralConventionalBCO_A19543_Lov.ID_CONVENTIONALTOPBUTTON.Key && btnFeatureF.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_EMERGENCY.Key)
                            {
                                self.SendInvalidError(CPSErrorCodes.INVALID_CONLCOK_TOPBTN);
                                ret = false;
                                break;
                            }
                        }
                    }
                }
            }

            // Man-down clear is valid unless the emergency-wide man-down trigger is set to
            // disabled. Any other trigger value keeps ret true.
            if (value == RadErgoCfgFobConventionalFeature_A41574_Lov.ID_MANDOWNCLEAR.Key)
            {
                ret = man_down_mode_f.Value != EmerWideManDownTrigger_A40001_Lov.ID_DISABLED.Key;
                if (!ret)
                {
                    self.SendInvalidError(CPSErrorCodes.INVALID_MANDOWNDISABLED_080);
                }
            }

            // If value matches none of the keys checked above, ret is still true and the value is
            // accepted.
            return ret;
        }

        /// <summary>
        /// Checks the trunking fob feature in the same way as the conventional method, with three
        /// differences. The anchor record is reached by going up from self instead of from the top
        /// level. There is no talkaround branch. Many features are accepted only when the
        /// conventional fob field in the same record holds the matching feature.
        /// </summary>
        [ReferSet("RadioErgonomicsWide")]
        [ReferSet("EmergencyWide")]
        [HostNode("Valid_ItemValue", "RadErgoCfgFobTrunkingFeature_A41575")]
        public static bool ConTrunkingFobFeaturesValid(INode self, string value)
        {
            bool ret = true;
            IListField thisF = self as IListField;

            // Three Parent steps from the field must reach the record that owns Switches and the
            // button sets. If that ancestor is not an IRecord, the as-cast gives null and the file
            // error is sent.
            IRecord nodeWideObj = self.Parent.Parent.Parent as IRecord;
            if (null == nodeWideObj)
            {
                self.SendInvalidError(CPSErrorCodes.BAD_CPS_FILEERROR);
                return false;
            }

            // Switches is looked up as a direct child of the anchor record, while the other sets
            // use GetRecSetFromSelf. Both lookups are null-checked in the same way.
            IRecSet switchSet = nodeWideObj.GetChild("Switches") as IRecSet;
            if (null == switchSet)
            {
                self.SendInvalidError(CPSErrorCodes.BAD_CPS_FILEERROR_SWITCHES);
                return false;
            }
            IRecord switchObj = switchSet[0];
            IListField cs_pos1_f = ((INodePath)switchObj).GetField("SwitchConventionalSwitchesPosition1_A7734") as IListField;
            IListField cs_pos2_f = ((INodePath)switchObj).GetField("SwitchConventionalSwitchesPosition2_A7735") as IListField;
            IListField cs_pos3_f = ((INodePath)switchObj).GetField("SwitchConventionalSwitchesPosition3_A7737") as IListField;
            IListField cs_pos4_f = ((INodePath)switchObj).GetField("SwitchConventionalSwitchesPosition4_A21530") as IListField;
            IListField cs_pos5_f = ((INodePath)switchObj).GetField("SwitchConventionalSwitchesPosition5_A21531") as IListField;
            IListField ts_pos1_f = ((INodePath)switchObj).GetField("SwitchTrunkingSwitchesPosition1_A9466") as IListField;
            IListField ts_pos2_f = ((INodePath)switchObj).GetField("SwitchTrunkingSwitchesPosition2_A9467") as IListField;
            IListField ts_pos3_f = ((INodePath)switchObj).GetField("SwitchTrunkingSwitchesPosition3_A9468") as IListField;
            IListField ts_pos4_f = ((INodePath)switchObj).GetField("SwitchTrunkingSwitchesPosition4_A21534") as IListField;
            IListField ts_pos5_f = ((INodePath)switchObj).GetField("SwitchTrunkingSwitchesPosition5_A21535") as IListField;

            // The accessory button set is required here for the keypad-controls-lock branch, which
            // reads its trunking BCO and feature fields.
            IRecSet portConvSet = ((INodePath)nodeWideObj).GetRecSetFromSelf("AccessoryButtons");
            if (null == portConvSet)
            {
                self.SendInvalidError(CPSErrorCodes.BAD_CPS_FILEERROR_ACCESSORYBUTTONS);
                return false;
            }
            IRecord portConvObj = portConvSet[0];

            IRecSet btnSet = ((INodePath)nodeWideObj).GetRecSetFromSelf("PortableButton");
            if (null == btnSet)
            {
                self.SendInvalidError(CPSErrorCodes.BAD_CPS_FILEERROR_PORTABLEBUTTON);
                return false;
            }

            IRecSet portableConvSelectedMenuItemSet = ((INodePath)nodeWideObj).GetRecSetFromSelf("PortableConvSelectedMenuItems");
            if (null == portableConvSelectedMenuItemSet)
            {
                self.SendInvalidError(CPSErrorCodes.BAD_CPS_FILEERROR_CONVMENUITEMS);
                return false;
            }

            IRecSet portableTrunkingSelectedMenuItemSet = ((INodePath)nodeWideObj).GetRecSetFromSelf("PortableTrunkingSelectedMenuItems");
            if (null == portableTrunkingSelectedMenuItemSet)
            {
                self.SendInvalidError(CPSErrorCodes.BAD_CPS_FILEERROR_TRUNKINGMENUITEMS);
                return false;
            }

            // The wide sets are still found from the top level through self, just as in the
            // conventional method. They supply the side-button lock flag and the man-down trigger.
            IRecSet rewSet = ((INodePath)self).GetRecSetOfTopLevel("RadioErgonomicsWide");
            if (null == rewSet)
            {
                self.SendInvalidError(CPSErrorCodes.BAD_CPS_FILEERROR_ERGONOMICSWIDE);
                return false;
            }
            IRecord rewObj = rewSet[0];
            IBoolField SBLockEnableField = ((INodePath)rewObj).GetField("RadErgoWideAdvancedSideButtonsLockEnable_A38725") as IBoolField;

            IRecSet ewSet = ((INodePath)self).GetRecSetOfTopLevel("EmergencyWide");
            if (null == ewSet)
            {
                self.SendInvalidError(CPSErrorCodes.BAD_CPS_FILEERROR_EMERGENCYWIDE);
                return false;
            }
            IRecord ewObj = ewSet[0];
            IListField man_down_mode_f = ((INodePath)ewObj).GetField("EmerWideManDownTrigger_A40001") as IListField;

            // Scan 1 uses the same ten-position switch test as the conventional method, but it
            // sends the trunking features error code.
            if (value == RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_SCAN_1.Key)
            {
                ret = !(cs_pos1_f.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SCAN_1.Key ||
                cs_pos2_f.Value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_SCAN_1.Key ||
                cs_pos3_f.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_SCAN_1.Key ||
                cs_pos4_f.Value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_SCAN_1.Key ||
                cs_pos5_f.Value == SwitchConventionalSwitchesPosition5_A21531_Lov.ID_SCAN_1.Key ||
                ts_pos1_f.Value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_SCAN_1.Key ||
                ts_pos2_f.Value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_SCAN_1.Key ||
                ts_pos3_f.Value == SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_SCAN_1.Key ||
                ts_pos4_f.Value == SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_SCAN_1.Key ||
                ts_pos5_f.Value == SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_SCAN_1.Key);

                if (!ret)
                {
                    self.SendInvalidError(CPSErrorCodes.INVALID_RadErgoWidePortableTrunkingFeatures);
                }

                // The same requirement applies: both menu sets must be non-empty before either
                // loop runs. Here the two loops send the fob-specific scan error codes.
                if (ret && null != portableConvSelectedMenuItemSet && 0 != portableConvSelectedMenuItemSet.TotalNum
                     && null != portableTrunkingSelectedMenuItemSet && 0 != portableTrunkingSelectedMenuItemSet.TotalNum)
                {
                    foreach (IRecord portableConvMenuRecord in portableConvSelectedMenuItemSet)
                    {
                        IListField cmTabFieldF = ((INodePath)portableConvMenuRecord).GetField("DispMenuConventionalSelectedMenuItems_A21736") as IListField;
                        if (cmTabFieldF.Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_SCAN.Key)
                        {
                            self.SendInvalidError(CPSErrorCodes.INVALID_RadErgoWideFobConvScanOptaions);
                            ret = false;
                            break;
                        }
                    }

                    foreach (IRecord portableTrunkingMenuRecord in portableTrunkingSelectedMenuItemSet)
                    {
                        IListField tmTabFieldF = ((INodePath)portableTrunkingMenuRecord).GetField("DispMenuTrunkingSelectedMenuItems_A21735") as IListField;
                        if (tmTabFieldF.Value == DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_SCAN.Key)
                        {
                            self.SendInvalidError(CPSErrorCodes.INVALID_RadErgoWideFobTrunkingScanOptaions);
                            ret = false;
                            break;
                        }
                    }
                }
            }

            // This is the sibling conventional fob field in the same record. Each pairing branch
            // from here through volume down accepts a trunking feature only when this field holds
            // the same feature. For example, if the trunking field is set to channel up while the
            // conventional field holds volume up, INVALID_CHANNELUBTN is sent and the method
            // returns false.
            IListField conventionalKeyMappedParentF = self.GetSibling("RadErgoCfgFobConventionalFeature_A41574") as IListField;

            // The pairing branches only ever set ret to false. None of them sets it back to true.
            if (value == RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_ZONEBANKUP.Key)
            {
                if (conventionalKeyMappedParentF.Value != RadErgoCfgFobConventionalFeature_A41574_Lov.ID_ZONEBANKUP.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.INVALID_TRUNK_ZONEBANKUBUTTON);
                    ret = false;
                }
            }
            if (value == RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_ZONEBANKDOWN.Key)
            {
                if (conventionalKeyMappedParentF.Value != RadErgoCfgFobConventionalFeature_A41574_Lov.ID_ZONEBANKDOWN.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.INVALID_TRUNK_ZONEBANKDOWNBUTTON);
                    ret = false;
                }
            }
            // Zone up and zone down follow the pairing rule but send the channel-bank error codes.
            if (value == RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_ZONEUP.Key)
            {
                if (conventionalKeyMappedParentF.Value != RadErgoCfgFobConventionalFeature_A41574_Lov.ID_ZONEUP.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.INVALID_CHANNALBANKUBTN);
                    ret = false;
                }
            }
            if (value == RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_ZONEDOWN.Key)
            {
                if (conventionalKeyMappedParentF.Value != RadErgoCfgFobConventionalFeature_A41574_Lov.ID_ZONEDOWN.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.INVALID_CHANNALBANKDBTN);
                    ret = false;
                }
            }
            // Each of the five Bluetooth features follows the same pairing rule with its own error
            // code: headset PTT, audio reroute, configuration, discoverable and inquiry.
            if (value == RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_BLUETOOTHHEADSETPTT.Key)
            {
                if (conventionalKeyMappedParentF.Value != RadErgoCfgFobConventionalFeature_A41574_Lov.ID_BLUETOOTHHEADSETPTT.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.INVALID_BLUEHEADSETBTN);
                    ret = false;
                }
            }
            if (value == RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_BLUETOOTHAUDIOREROUTE.Key)
            {
                if (conventionalKeyMappedParentF.Value != RadErgoCfgFobConventionalFeature_A41574_Lov.ID_BLUETOOTHAUDIOREROUTE.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.INVALID_BLUEAUDEROUTEBTN);
                    ret = false;
                }
            }
            if (value == RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_BLUETOOTHCONFIGURATION.Key)
            {
                if (conventionalKeyMappedParentF.Value != RadErgoCfgFobConventionalFeature_A41574_Lov.ID_BLUETOOTHCONFIGURATION.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.INVALID_BLUECONFBTN);
                    ret = false;
                }
            }
            if (value == RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_BLUETOOTHDISCOVERABLEONOFF.Key)
            {
                if (conventionalKeyMappedParentF.Value != RadErgoCfgFobConventionalFeature_A41574_Lov.ID_BLUETOOTHDISCOVERABLEONOFF.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.INVALID_BLUEDISCOVERBTN);
                    ret = false;
                }
            }
            if (value == RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_BLUETOOTHINQUIRYONOFF.Key)
            {
                if (conventionalKeyMappedParentF.Value != RadErgoCfgFobConventionalFeature_A41574_Lov.ID_BLUETOOTHINQUIRYONOFF.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.INVALID_BLUEINQUIRYBTN);
                    ret = false;
                }
            }
            // TX inhibit, channel up and down, and volume up and down close the list of features
            // that must match the conventional fob field.
            if (value == RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_TXINHIBIT.Key)
            {
                if (conventionalKeyMappedParentF.Value != RadErgoCfgFobConventionalFeature_A41574_Lov.ID_TXINHIBIT.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.INVALID_TXINHIBITBTN);
                    ret = false;
                }
            }
            if (value == RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_CHANNELUP.Key)
            {
                if (conventionalKeyMappedParentF.Value != RadErgoCfgFobConventionalFeature_A41574_Lov.ID_CHANNELUP.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.INVALID_CHANNELUBTN);
                    ret = false;
                }
            }
            if (value == RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_CHANNELDOWN.Key)
            {
                if (conventionalKeyMappedParentF.Value != RadErgoCfgFobConventionalFeature_A41574_Lov.ID_CHANNELDOWN.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.INVALID_CHANNELDBTN);
                    ret = false;
                }
            }
            if (value == RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_VOLUMEUP.Key)
            {
                if (conventionalKeyMappedParentF.Value != RadErgoCfgFobConventionalFeature_A41574_Lov.ID_VOLUMEUP.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.INVALID_VOLUMEUBTN);
                    ret = false;
                }
            }
            if (value == RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_VOLUMEDOWN.Key)
            {
                if (conventionalKeyMappedParentF.Value != RadErgoCfgFobConventionalFeature_A41574_Lov.ID_VOLUMEDOWN.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.INVALID_VOLUMEDBTN);
                    ret = false;
                }
            }

            // Keypad controls lock follows the conventional rule but reads the trunking fields.
            // While the side-button lock is enabled, emergency is allowed only on the orange
            // trunking accessory and on the trunking top button.
            if (value == RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_KEYPADCONTROLSLOCK.Key)
            {
                if (SBLockEnableField.Value)
                {
                    if (null != portConvSet)
                    {
                        foreach (IRecord accyButtonRecord in portConvSet)
                        {
                            IListField bcoF = ((INodePath)accyButtonRecord).GetField("RadErgoCfgRSMTrunkingBCO_A19741") as IListField;
                            IListField btnFeatureF = ((INodePath)accyButtonRecord).GetField("RadErgoCfgRSMlTrunkingFeature_A19742") as IListField;
                            if (bcoF.Value != RadErgoCfgRSMTrunkingBCO_A19741_Lov.ID_TRUNKINGACCYORANGE.Key && btnFeatureF.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_EMERGENCY.Key)
                            {
                                self.SendInvalidError(CPSErrorCodes.INVALID_TRUNK_LCOK_ACCYBTN);
                                ret = false;
                                break;
                            }
                        }
                    }
                    // Trunking portable buttons are checked only when no accessory conflict was
                    // found, so at most one lock error is sent.
                    if (ret && null != btnSet)
                    {
                        foreach (IRecord btnRecord in btnSet)
                        {
                            IListField bcoF = ((INodePath)btnRecord).GetField("BtnTrunkingPortableTrunkingBCO_A19545") as IListField;
                            IListField btnFeatureF = ((INodePath)btnRecord).GetField("BtnTrunkingPortableButtonFeature_A19546") as IListField;
                            if (bcoF.Value != BtnTrunkingPortableTrunkingBCO_A19545_Lov.ID_TRUNKINGTOPBUTTON.Key && btnFeatureF.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_EMERGENCY.Key)
                            {
                                self.SendInvalidError(CPSErrorCodes.INVALID_TRUNKA_CLOK_TOPBTN);
                                ret = false;
                                break;
                            }
                        }
                    }
                }
            }

            // The man-down clear key here comes from the trunking portable button feature list.
            // The rule is the same as in the conventional method: the trigger must not be
            // disabled, and a failure sends the _086 error code.
            if (value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_MANDOWNCLEAR.Key)
            {
                ret = man_down_mode_f.Value != EmerWideManDownTrigger_A40001_Lov.ID_DISABLED.Key;
                if (!ret)
                {
                    self.SendInvalidError(CPSErrorCodes.INVALID_MANDOWNDISABLED_086);
                }
            }

            // ret is true unless a structure lookup, a switch or menu conflict, a pairing
            // mismatch, a lock conflict or a disabled man-down trigger set it to false.
            return ret;
        }
    }
}
