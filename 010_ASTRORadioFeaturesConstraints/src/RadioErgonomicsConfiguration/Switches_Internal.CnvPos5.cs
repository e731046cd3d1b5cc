/*
 * Checks a proposed value for the fifth conventional switch position against the rest of the
 * portable radio's configuration, and returns true when the value is allowed. It reads the shared
 * "PortableControl" record, takes the other switch positions from the first record in its
 * "Switches" set, gathers the button, key fob, accessory and menu record sets, and then branches
 * on the proposed value. Each branch runs its checks in a fixed order, and every check after the
 * first runs only while the value is still valid. A call therefore reports at most one error
 * through SendInvalidError, the first conflict found. A value that matches no branch is accepted.
 */
using System;
using BL.Core.Interface;
using System.Diagnostics;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    public static partial class Switches_Internal
    {
        /// <summary>
        /// To validate congventional feature of switches position 5
        /// </summary>
        /// <param name="self"></param>
        /// <param name="value"></param>
        /// <returns>return true if valid; else return false</returns>
        [HostNode("Valid_ItemValue", "SwitchConventionalSwitchesPosition5_A21531")]
        public static bool ConSwitchesCnvPos5(INode self, String value)
        {
            // Every other lookup in the method starts from this record, so it must exist before
            // anything else runs.
            IRecord keyRecord = self.GetIntraTopSetRecord("PortableControl");
            // Debug.Assert is evaluated only in debug builds, so in a release build a missing
            // record is not caught here and the next call on keyRecord throws a
            // NullReferenceException.
            Debug.Assert(keyRecord != null);

            IRecSet switchesRecSet = keyRecord.GetRecSetFromSelf("Switches");
            // Only the first record of the set is read, and all the switch-position fields below
            // come from it.
            IRecord switchesRecord = switchesRecSet[0];

            // The four sibling conventional positions let the talkaround and scan branches reject
            // a feature already placed on another position, and positions 3 and 4 also take part
            // in the zone-select and channel-select checks.
            IListField switchConventionalSwitchesPosition1 = switchesRecord.GetField("SwitchConventionalSwitchesPosition1_A7734") as IListField;
            IListField switchConventionalSwitchesPosition2 = switchesRecord.GetField("SwitchConventionalSwitchesPosition2_A7735") as IListField;
            IListField switchConventionalSwitchesPosition3 = switchesRecord.GetField("SwitchConventionalSwitchesPosition3_A7737") as IListField;
            IListField switchConventionalSwitchesPosition4 = switchesRecord.GetField("SwitchConventionalSwitchesPosition4_A21530") as IListField;

            // -- Trunking switches
            IListField switchTrunkingSwitchesPosition3 = switchesRecord.GetField("SwitchTrunkingSwitchesPosition3_A9468") as IListField;
            // Trunking positions 3 to 5 are read only by the zone-select and channel-select
            // branches, which require the conventional and trunking switches to agree.
            IListField switchTrunkingSwitchesPosition4 = switchesRecord.GetField("SwitchTrunkingSwitchesPosition4_A21534") as IListField;
            IListField switchTrunkingSwitchesPosition5 = switchesRecord.GetField("SwitchTrunkingSwitchesPosition5_A21535") as IListField;

            // Any of these sets may be null, so each loop below tests for null before iterating,
            // and the two menu sets are also skipped when TotalNum is zero.
            IRecSet portableButtonRecSet = keyRecord.GetRecSetFromSelf("PortableButton");
            IRecSet smartKeyFobButtonsRecSet = keyRecord.GetRecSetFromSelf("SmartKeyFobButtons");
            IRecSet accessoryButtonsRecSet = keyRecord.GetRecSetFromSelf("AccessoryButtons");
            IRecSet portableConvSelectedMenuItemsRecSet = keyRecord.GetRecSetFromSelf("PortableConvSelectedMenuItems");
            IRecSet portableTrunkingSelectedMenuItemsRecSet = keyRecord.GetRecSetFromSelf("PortableTrunkingSelectedMenuItems");

            // Starts as true, so a value matching no branch is accepted, and so is a
            // scan-list-program value with no conflicting menu item.
            bool valid = true;
            IRecord record;
            IListField listField;

            // Talkaround/direct may be assigned only once, so the value is rejected if another
            // conventional switch position, a portable button, an accessory button, a key fob
            // button or a conventional menu entry already holds it.
            if (value == SwitchConventionalSwitchesPosition5_A21531_Lov.ID_TALKAROUNDDIRECT.Key)
            {
                // All four other positions must differ from talkaround; for example, position 2
                // already set to talkaround makes this false and sends the position error before
                // any button is inspected.
                valid = (switchConventionalSwitchesPosition1.Value != SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TALKAROUNDDIRECT.Key) &&
                        (switchConventionalSwitchesPosition2.Value != SwitchConventionalSwitchesPosition2_A7735_Lov.ID_TALKAROUNDDIRECT.Key) &&
                        (switchConventionalSwitchesPosition3.Value != SwitchConventionalSwitchesPosition3_A7737_Lov.ID_TALKAROUNDDIRECT.Key) &&
                        (switchConventionalSwitchesPosition4.Value != SwitchConventionalSwitchesPosition4_A21530_Lov.ID_TALKAROUNDDIRECT.Key);
                if (!valid)
                {
                    // This error code is generic, while the later button and menu errors in this
                    // branch each name the place where the conflict was found.
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERR19174_SwitchConventionalSwitchesPosition5_A21531_Invalid);
                }


                // Only the conventional feature of each portable button is checked in this branch;
                // the trunking feature is not examined.
                if ((valid) && (portableButtonRecSet != null))
                {
                    // * If the setting is being used in another configuration 
                    foreach (IRecord r in portableButtonRecSet)
                    {
                        record = r;
                        listField = record.GetField("BtnGeneralConventionalFeature_A19544") as IListField;

                        // The first matching button ends the loop, so one error is sent however
                        // many buttons hold the feature.
                        if (listField.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_TALKAROUNDDIRECT.Key)
                        {
                            valid = false;
                            self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERR_SwitchConventionalSwitchesPosition5_A21531_TalkaroundOnPortableButton);
                            break;
                        }
                    }
                }

                // Reached only when no switch or portable button conflict was found; here
                // accessory buttons are checked before key fob buttons, the reverse of the scan
                // branch.
                if ((valid) && (accessoryButtonsRecSet != null))
                {
                    // * If the setting is being used in another configuration 
                    foreach (IRecord r in accessoryButtonsRecSet)
                    {
                        record = r;
                        listField = record.GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField;

                        if (listField.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_TALKAROUNDDIRECT.Key)
                        {
                            valid = false;
                            self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERR_SwitchConventionalSwitchesPosition5_A21531_TalkaroundOnAccessoryButton);
                            break;
                        }
                    }
                }

                if ((valid) && (smartKeyFobButtonsRecSet != null))
                {
                    // * If the setting is being used in another configuration 
                    foreach (IRecord r in smartKeyFobButtonsRecSet)
                    {
                        record = r;
                        listField = record.GetField("RadErgoCfgFobConventionalFeature_A41574") as IListField;

                        if (listField.Value == RadErgoCfgFobConventionalFeature_A41574_Lov.ID_TALKAROUNDDIRECT.Key)
                        {
                            valid = false;
                            self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERR_SwitchConventionalSwitchesPosition5_A21531_TalkaroundOnSmartKeyFob);
                            break;
                        }
                    }
                }

                // The menu check compares against the menu list's ID_DIR key, looks only at the
                // conventional menu set, and is skipped when that set is empty.
                if ((valid) && (portableConvSelectedMenuItemsRecSet != null) && (portableConvSelectedMenuItemsRecSet.TotalNum != 0))
                {
                    // * If the setting is being used in another configuration 
                    foreach (IRecord r in portableConvSelectedMenuItemsRecSet)
                    {
                        record = r;
                        listField = record.GetField("DispMenuConventionalSelectedMenuItems_A21736") as IListField;

                        if (listField.Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_DIR.Key)
                        {
                            valid = false;
                            self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERR_SwitchConventionalSwitchesPosition5_A21531_TalkaroundOnMenu);
                            break;
                        }
                    }
                }
            }
            else if (value == SwitchConventionalSwitchesPosition5_A21531_Lov.ID_SCAN_1.Key)
            {
                // Scan must not already sit on position 1 or 2, and may sit on at most one of
                // positions 3 and 4. With position 3 set to scan and position 4 set to something
                // else this passes, while scan on both 3 and 4 fails.
                valid = (switchConventionalSwitchesPosition1.Value != SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SCAN_1.Key) &&
                        (switchConventionalSwitchesPosition2.Value != SwitchConventionalSwitchesPosition2_A7735_Lov.ID_SCAN_1.Key) &&
                        ((switchConventionalSwitchesPosition3.Value != SwitchConventionalSwitchesPosition3_A7737_Lov.ID_SCAN_1.Key) ||
                         (switchConventionalSwitchesPosition4.Value != SwitchConventionalSwitchesPosition4_A21530_Lov.ID_SCAN_1.Key));
                if (!valid)
                {
                    // Reported before any menu or button is examined, because every later check in
                    // this branch requires valid to still be true.
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERR_SwitchConventionalSwitchesPosition5_A21531_ScanOnSwitch);
                }

                if (valid)
                {
                    // Unlike the talkaround branch, both the conventional and the trunking menu
                    // sets are searched for a scan entry, and both report the same scan-on-menu
                    // error.
                    if ((portableConvSelectedMenuItemsRecSet != null) && (portableConvSelectedMenuItemsRecSet.TotalNum != 0))
                    {
                        // * If the setting is being used in another configuration 
                        foreach (IRecord r in portableConvSelectedMenuItemsRecSet)
                        {
                            record = r;
                            listField = record.GetField("DispMenuConventionalSelectedMenuItems_A21736") as IListField;

                            if (listField.Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_SCAN.Key)
                            {
                                valid = false;
                                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERR_SwitchConventionalSwitchesPosition5_A21531_ScanOnMenu);
                                break;
                            }
                        }
                    }

                    if ((valid) && (portableTrunkingSelectedMenuItemsRecSet != null) && (portableTrunkingSelectedMenuItemsRecSet.TotalNum != 0))
                    {
                        // * If the setting is being used in another configuration 
                        foreach (IRecord r in portableTrunkingSelectedMenuItemsRecSet)
                        {
                            record = r;
                            listField = record.GetField("DispMenuTrunkingSelectedMenuItems_A21735") as IListField;

                            if (listField.Value == DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_SCAN.Key)
                            {
                                valid = false;
                                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERR_SwitchConventionalSwitchesPosition5_A21531_ScanOnMenu);
                                break;
                            }
                        }
                    }
                }

                // The menu checks run before the button checks, so a configuration with scan on
                // both a menu and a button reports only the menu conflict.
                if ((valid) && (portableButtonRecSet != null))
                {
                    // * If the setting is being used in another configuration 
                    foreach (IRecord r in portableButtonRecSet)
                    {
                        record = r;
                        listField = record.GetField("BtnGeneralConventionalFeature_A19544") as IListField;

                        if (listField.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_SCAN_1.Key)
                        {
                            valid = false;
                            self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERR_SwitchConventionalSwitchesPosition5_A21531_ScanOnPortableButton);
                            break;
                        }
                    }

                    // A second pass over the same buttons checks their trunking feature, starting
                    // only after no button's conventional feature held scan; both passes use the
                    // same error code.
                    if (valid)
                    {
                        foreach (IRecord r in portableButtonRecSet)
                        {
                            record = r;
                            listField = record.GetField("BtnTrunkingPortableButtonFeature_A19546") as IListField;

                            if (listField.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_SCAN_1.Key)
                            {
                                valid = false;
                                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERR_SwitchConventionalSwitchesPosition5_A21531_ScanOnPortableButton);
                                break;
                            }
                        }
                    }
                }

                // Key fob buttons follow the same two-pass pattern, conventional feature first and
                // trunking feature second, and share one error code.
                if ((valid) && (smartKeyFobButtonsRecSet != null))
                {
                    // * If the setting is being used in another configuration 
                    foreach (IRecord r in smartKeyFobButtonsRecSet)
                    {
                        record = r;
                        listField = record.GetField("RadErgoCfgFobConventionalFeature_A41574") as IListField;

                        if (listField.Value == RadErgoCfgFobConventionalFeature_A41574_Lov.ID_SCAN_1.Key)
                        {
                            valid = false;
                            self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERR_SwitchConventionalSwitchesPosition5_A21531_ScanOnSmartKeyFob);
                            break;
                        }
                    }

                    if (valid)
                    {
                        foreach (IRecord r in smartKeyFobButtonsRecSet)
                        {
                            record = r;
                            listField = record.GetField("RadErgoCfgFobTrunkingFeature_A41575") as IListField;

                            if (listField.Value == RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_SCAN_1.Key)
                            {
                                valid = false;
                                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERR_SwitchConventionalSwitchesPosition5_A21531_ScanOnSmartKeyFob);
                                break;
                            }
                        }
                    }
                }

                // Accessory buttons are checked last, again conventional feature before trunking
                // feature.
                if ((valid) && (accessoryButtonsRecSet != null))
                {
                    // * If the setting is being used in another configuration 
                    foreach (IRecord r in accessoryButtonsRecSet)
                    {
                        record = r;
                        listField = record.GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField;

                        if (listField.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_SCAN_1.Key)
                        {
                            valid = false;
                            self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERR_SwitchConventionalSwitchesPosition5_A21531_ScanOnAccessoryButton);
                            break;
                        }
                    }

                    if (valid)
                    {
                        foreach (IRecord r in accessoryButtonsRecSet)
                        {
                            record = r;
                            listField = record.GetField("RadErgoCfgRSMlTrunkingFeature_A19742") as IListField;

                            if (listField.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_SCAN_1.Key)
                            {
                                valid = false;
                                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERR_SwitchConventionalSwitchesPosition5_A21531_ScanOnAccessoryButton);
                                break;
                            }
                        }
                    }
                }
            }
            else if (value == SwitchConventionalSwitchesPosition5_A21531_Lov.ID_ZONESELECT.Key)
            {
                // Zone select is accepted only when all five of these positions already hold it:
                // conventional 3 and 4, and trunking 3, 4 and 5. A single one holding another
                // value makes the value invalid, and positions 1 and 2 are not consulted.
                valid = (switchTrunkingSwitchesPosition5.Value == SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_ZONESELECT.Key) &&
                        (switchConventionalSwitchesPosition3.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_ZONESELECT.Key) &&
                        (switchTrunkingSwitchesPosition3.Value == SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_ZONESELECT.Key) &&
                        (switchConventionalSwitchesPosition4.Value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_ZONESELECT.Key) &&
                        (switchTrunkingSwitchesPosition4.Value == SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_ZONESELECT.Key);
                if (!valid)
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERR_SwitchConventionalSwitchesPosition5_A21531_ZoneSelect);
                }
            }
            else if (value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_CHANNELSELECT.Key)
            {
                // The proposed value is compared with the channel-select key from the position-4
                // list. As with zone select, the check then requires channel select on
                // conventional positions 3 and 4 and on trunking positions 3, 4 and 5.
                valid = (switchTrunkingSwitchesPosition5.Value == SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_CHANNELSELECT.Key) &&
                        (switchConventionalSwitchesPosition3.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_CHANNELSELECT.Key) &&
                        (switchTrunkingSwitchesPosition3.Value == SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_CHANNELSELECT.Key) &&
                        (switchConventionalSwitchesPosition4.Value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_CHANNELSELECT.Key) &&
                        (switchTrunkingSwitchesPosition4.Value == SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_CHANNELSELECT.Key);
                if (!valid)
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERR_SwitchConventionalSwitchesPosition5_A21531_ChannelSelect);
                }
            }
            else if (value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_TXINHIBITDISABLED.Key)
            {
                // In this branch and the three that follow, the value is always rejected, each
                // with its own error code. Each of these branches matches against a key from the
                // position-4 list.
                valid = false;
                if (!valid)
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERR_SwitchConventionalSwitchesPosition5_A21531_TxInhibitDisabled);
                }
            }
            else if (value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_CLEARTXSELECT.Key)
            {
                valid = false;
                if (!valid)
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERR_SwitchConventionalSwitchesPosition5_A21531_ClearTxSelect);
                }
            }
            else if (value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_TXINHIBIT.Key)
            {
                valid = false;
                if (!valid)
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERR_SwitchConventionalSwitchesPosition5_A21531_TxInhibit);
                }
            }
            else if (value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_SECURETXSELECT.Key)
            {
                valid = false;
                if (!valid)
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERR_SwitchConventionalSwitchesPosition5_A21531_SecureTxSelect);
                }
            }
            else if (value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_SCANLISTPRGM.Key)
            {
                // Valid stays true here unless a conventional menu item already holds the
                // scan-list entry; the trunking menu set is not searched in this branch.
                if ((portableConvSelectedMenuItemsRecSet != null) && (portableConvSelectedMenuItemsRecSet.TotalNum != 0))
                {
                    // * If the setting is being used in another configuration 
                    foreach (IRecord r in portableConvSelectedMenuItemsRecSet)
                    {
                        record = r;
                        listField = record.GetField("DispMenuConventionalSelectedMenuItems_A21736") as IListField;

                        // The first matching menu item ends the loop and sends one error.
                        if (listField.Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_SCNL.Key)
                        {
                            valid = false;
                            self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERR_SwitchConventionalSwitchesPosition5_A21531_ScanListProgramOnMenu);
                            break;
                        }
                    }
                }
            }

            // True when no branch found a conflict; when false, the matching error has already
            // been sent through self.
            return valid;
        }
    }
}
