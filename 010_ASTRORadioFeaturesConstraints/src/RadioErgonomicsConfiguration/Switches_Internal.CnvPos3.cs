/*
 * Validates a proposed value for the Conventional Switches position 3 setting against other
 * settings that hang off the same PortableControl record: the other switch positions, the rotary
 * control, portable, accessory and key-fob button features, and the conventional and trunking
 * display menu items. Which checks run depends on the proposed value: Talkaround Direct, Scan_1,
 * zone select, channel select and scan list programming each have their own checks, and four
 * transmit-related values are always rejected. Within a branch the checks run in a fixed order,
 * and each later check is gated on isValid, so at most one error code is sent per call. The result
 * is false on the first conflict found, and true when no conflict is found or the value matches no
 * branch.
 */
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// For Switches
    /// </summary>
    public static partial class Switches_Internal
    {
        #region SwitchConventionalSwitchesPosition3_A7737_CB3
        /// <summary>
        /// Configure Switch in Conventional Switches - Position 3.
        /// </summary>
        /// <param name="self">Self node</param>
        /// <param name="value">item value</param>
        /// <returns>True if constraint is valid. False if constrait violates.</returns>
        [HostNode("Valid_ItemValue", "SwitchConventionalSwitchesPosition3_A7737")]
        public static bool ConSwitchesCnvPos3(INode self, string value)
        {
            // Every field and record set below is read relative to this PortableControl record.
            // The assert fires only in Debug builds; release builds carry on past it with whatever
            // was returned.
            IRecord rec = self.GetIntraTopSetRecord("PortableControl");
            System.Diagnostics.Debug.Assert(rec != null);

            // Unlike the button and menu sets further down, this set is not null-checked.
            IRecSet switches = rec.GetRecSetFromSelf("Switches");

            // Reads only the first Switches record, so the method expects that record to exist.
            // All five sibling switch fields come from it, and each `as` cast yields null if the
            // field is not an IListField. Position 3 itself is not read, because it is the field
            // whose new value arrives in the value parameter.
            IRecord record = switches[0];
            IListField switchConventionalSwitchesPosition1 = record.GetField("SwitchConventionalSwitchesPosition1_A7734") as IListField;
            IListField switchConventionalSwitchesPosition2 = record.GetField("SwitchConventionalSwitchesPosition2_A7735") as IListField;
            IListField switchConventionalSwitchesPosition4 = record.GetField("SwitchConventionalSwitchesPosition4_A21530") as IListField;
            IListField switchConventionalSwitchesPosition5 = record.GetField("SwitchConventionalSwitchesPosition5_A21531") as IListField;
            IListField switchGeneralRotaryControl = record.GetField("SwitchGeneralRotaryControl_A8984") as IListField;

            // Any of these five sets may be null. Each loop below tests for null before iterating,
            // so a missing set just skips its check and cannot make the value invalid.
            IRecSet portableButtonRecset = rec.GetRecSetFromSelf("PortableButton");
            IRecSet smartKeyFobButtonsRecset = rec.GetRecSetFromSelf("SmartKeyFobButtons");
            IRecSet accessoryButtonsRecset = rec.GetRecSetFromSelf("AccessoryButtons");
            IRecSet portableConvSelectedMenuItemsRecset = rec.GetRecSetFromSelf("PortableConvSelectedMenuItems");
            IRecSet portableTrunkingSelectedMenuItemsRecset = rec.GetRecSetFromSelf("PortableTrunkingSelectedMenuItems");

            // Starts true so that any value not handled by a branch, or a branch that finds no
            // conflict, returns true.
            bool isValid = true;

            // For Talkaround Direct the order is: the four sibling positions, then portable
            // buttons, accessory (RSML) buttons, key-fob buttons and finally conventional menu
            // items. For example, if position 2 already holds Talkaround Direct, isValid becomes
            // false, the error below is sent, every loop is skipped and false is returned.
            if (SwitchConventionalSwitchesPosition3_A7737_Lov.ID_TALKAROUNDDIRECT.Key == value)
            {
                // Configuring this to Talkaround Direct, will force all other switches using this configuration to be set to none
                // Check back in pattern
                isValid = !((SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TALKAROUNDDIRECT.Key == switchConventionalSwitchesPosition1.Value)
                    || (SwitchConventionalSwitchesPosition2_A7735_Lov.ID_TALKAROUNDDIRECT.Key == switchConventionalSwitchesPosition2.Value)
                    || (SwitchConventionalSwitchesPosition4_A21530_Lov.ID_TALKAROUNDDIRECT.Key == switchConventionalSwitchesPosition4.Value)
                    || (SwitchConventionalSwitchesPosition5_A21531_Lov.ID_TALKAROUNDDIRECT.Key == switchConventionalSwitchesPosition5.Value));
                if (!isValid)
                {
                    // Because isValid is now false, none of the button or menu loops in this
                    // branch run. The caller therefore sees only this sibling-switch error, even
                    // if buttons also conflict.
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.RADIO_ERGO_CONSTRAINT_CONFLICTSWPOSITION3);
                }

                // Check in BTN Conventional feature
                if (isValid && portableButtonRecset != null)
                {
                    // Scans every portable button. The break stops at the first button whose
                    // conventional feature is Talkaround Direct, so one error is sent however many
                    // buttons match.
                    foreach (var item in portableButtonRecset)
                    {
                        IListField featureField = item.GetField("BtnGeneralConventionalFeature_A19544") as IListField;
                        if (featureField.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_TALKAROUNDDIRECT.Key)
                        {
                            isValid = false;
                            // Conventional Switch or RSML has Talkaround Direct configured, cannot configure corresponding
                            // Switch to Talkaround Direct.
                            self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.RADIO_ERGO_CONSTRAINT_CONFLICTSWPOSITION3_PORTABLEBUTTON);
                            break;
                        }
                    }
                }

                // Check in RSML Conventional feature
                if (isValid && accessoryButtonsRecset != null)
                {
                    // Runs only if no sibling switch or portable button conflicted. Reading the
                    // accessory set's conventional feature field works the same way as the
                    // portable button loop.
                    foreach (var item in accessoryButtonsRecset)
                    {
                        IListField featureField = item.GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField;
                        if (featureField.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_TALKAROUNDDIRECT.Key)
                        {
                            isValid = false;
                            // Conventional Switch or RSML has Talkaround Direct configured, cannot configure corresponding
                            // Switch to Talkaround Direct.
                            self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.RADIO_ERGO_CONSTRAINT_CONFLICTSWPOSITION3_ACCESSORYBUTTON);
                            break;
                        }
                    }
                }

                // Check in SmartKeyFobButtons
                if (isValid && smartKeyFobButtonsRecset != null)
                {
                    // Key-fob buttons are the third button set checked. The error code it sends
                    // differs from the portable and accessory codes, so the caller can tell which
                    // set conflicted.
                    foreach (var item in smartKeyFobButtonsRecset)
                    {
                        IListField featureField = item.GetField("RadErgoCfgFobConventionalFeature_A41574") as IListField;
                        if (featureField.Value == RadErgoCfgFobConventionalFeature_A41574_Lov.ID_TALKAROUNDDIRECT.Key)
                        {
                            isValid = false;
                            // Conventional Switch or RSML has Talkaround Direct configured, cannot configure corresponding
                            // Switch to Talkaround Direct.
                            self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.RADIO_ERGO_CONSTRAINT_CONFLICTSWPOSITION3_FOBBTNSELECTION);
                            break;
                        }
                    }
                }

                // Check in PortableConvSelectedMenuMenuItems
                if (isValid && portableConvSelectedMenuItemsRecset != null && portableConvSelectedMenuItemsRecset.TotalNum != 0)
                {
                    // The TotalNum check skips the loop for an empty set. A selected conventional
                    // menu item equal to the directory item (ID_DIR) conflicts with Talkaround
                    // Direct on this switch.
                    foreach (var item in portableConvSelectedMenuItemsRecset)
                    {
                        IListField menuItem = item.GetField("DispMenuConventionalSelectedMenuItems_A21736") as IListField;

                        // Compatibility Constraint
                        if (menuItem.Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_DIR.Key)
                        {
                            isValid = false;
                            self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.RADIO_ERGO_CONSTRAINT_CONFLICTSWPOSITION3_DISPLAYMENUCONVSELECTED);
                            break;
                        }

                    }
                }
            }
            else if (SwitchConventionalSwitchesPosition3_A7737_Lov.ID_SCAN_1.Key == value)
            {
                // Configuring this to Scan_1, will force all other switches using this configuration to be set to none
                // Check back in pattern
                isValid = !(SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SCAN_1.Key == switchConventionalSwitchesPosition1.Value
                    || SwitchConventionalSwitchesPosition2_A7735_Lov.ID_SCAN_1.Key == switchConventionalSwitchesPosition2.Value
                    || (SwitchConventionalSwitchesPosition4_A21530_Lov.ID_SCAN_1.Key == switchConventionalSwitchesPosition4.Value
                    || SwitchConventionalSwitchesPosition5_A21531_Lov.ID_SCAN_1.Key == switchConventionalSwitchesPosition5.Value));
                // For Scan_1 the sibling test has the same shape as Talkaround Direct, comparing
                // each of positions 1, 2, 4 and 5 against its own Scan_1 key. The extra
                // parentheses around positions 4 and 5 do not change the result, since the
                // expression is a chain of ORs.
                if (!isValid)
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.RADIO_ERGO_CONSTRAINT_CONFLICTSWPOSITION3_SCAN_1);
                }

                // For Scan_1 the menus are checked before the buttons, the reverse of the
                // Talkaround Direct order. When several conflicts exist, reordering these blocks
                // changes which error code is sent.
                if (isValid)
                {
                    // Check in PortableConvSelectedMenuMenuItems
                    if (portableConvSelectedMenuItemsRecset != null && portableConvSelectedMenuItemsRecset.TotalNum != 0)
                    {
                        // A conventional menu item set to ID_SCAN conflicts with Scan_1 on this
                        // switch. The first match ends the loop and also stops the trunking menu
                        // check below.
                        foreach (var item in portableConvSelectedMenuItemsRecset)
                        {
                            IListField menuItem = item.GetField("DispMenuConventionalSelectedMenuItems_A21736") as IListField;

                            // Compatibility Constraint
                            if (menuItem.Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_SCAN.Key)
                            {
                                isValid = false;
                                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.RADIO_ERGO_CONSTRAINT_CONFLICTSWPOSITION3_SCAN_1_PORTABLECONVSELECTEDMENUITEMS);
                                break;
                            }

                        }
                    }

                    // Check in PortableTrunkingSelectedMenuMenuItems
                    if (isValid && portableTrunkingSelectedMenuItemsRecset != null && portableTrunkingSelectedMenuItemsRecset.TotalNum != 0)
                    {
                        // Runs only when the conventional menu had no ID_SCAN entry. The trunking
                        // menu is checked for its own ID_SCAN key, read from a different field and
                        // compared against a different key table.
                        foreach (var item in portableTrunkingSelectedMenuItemsRecset)
                        {
                            IListField menuItem = item.GetField("DispMenuTrunkingSelectedMenuItems_A21735") as IListField;

                            // Compatibility Constraint
                            if (menuItem.Value == DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_SCAN.Key)
                            {
                                isValid = false;
                                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.RADIO_ERGO_CONSTRAINT_CONFLICTSWPOSITION3_SCAN_1_PORTABLECONVSELECTEDMENUITEMS);
                                break;
                            }

                        }
                    }
                }

                // Check in BTN Conventional feature
                if (isValid && portableButtonRecset != null)
                {
                    // Each button set is scanned twice for Scan_1. The first pass reads the
                    // conventional feature field, and the second pass reads the trunking feature
                    // field only if the first found nothing. Example: a button with conventional
                    // feature none and trunking feature Scan_1 passes this loop, then fails the
                    // next one.
                    foreach (var item in portableButtonRecset)
                    {
                        IListField featureField = item.GetField("BtnGeneralConventionalFeature_A19544") as IListField;
                        if (BtnGeneralConventionalFeature_A19544_Lov.ID_SCAN_1.Key == featureField.Value)
                        {
                            isValid = false;
                            // Conventional Switch of RSML, cannot configure corresponding
                            // Switch to the same value as Scan_1.
                            self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.RADIO_ERGO_CONSTRAINT_CONFLICTSWPOSITION3_PORTABLEBUTTON_CONVENTIONAL);
                            break;
                        }
                    }

                    if (isValid)
                    {
                        // A second full pass over the same portable buttons, this time comparing
                        // each button's trunking feature against that field's own Scan_1 key.
                        foreach (var item in portableButtonRecset)
                        {
                            IListField featureField = item.GetField("BtnTrunkingPortableButtonFeature_A19546") as IListField;
                            if (BtnTrunkingPortableButtonFeature_A19546_Lov.ID_SCAN_1.Key == featureField.Value)
                            {
                                isValid = false;
                                // TRunking Switch or RSML has Scan_1 configured, cannot configure corresponding
                                // Switch to Scan_1.
                                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.RADIO_ERGO_CONSTRAINT_CONFLICTSWPOSITION3_PORTABLEBUTTON_CONVENTIONAL);
                                break;
                            }
                        }
                    }
                }

                // Check in SmartKeyFobButtons
                if (isValid && smartKeyFobButtonsRecset != null)
                {
                    // Runs only if the sibling, menu and portable button checks all passed. As
                    // with portable buttons, the conventional fob feature is checked first.
                    foreach (var item in smartKeyFobButtonsRecset)
                    {
                        IListField featureField = item.GetField("RadErgoCfgFobConventionalFeature_A41574") as IListField;
                        if (RadErgoCfgFobConventionalFeature_A41574_Lov.ID_SCAN_1.Key == featureField.Value)
                        {
                            isValid = false;
                            // Conventional Switch or RSML has Scan_1 configured, cannot configure corresponding
                            // Switch to the same value as Scan_1.
                            self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.RADIO_ERGO_CONSTRAINT_CONFLICTSWPOSITION3_FOBBTNSELECTION_CONVENTIONAL);
                            break;
                        }
                    }

                    if (isValid)
                    {
                        // Reached only when no fob button has a conventional Scan_1. This pass
                        // checks the trunking fob feature instead.
                        foreach (var item in smartKeyFobButtonsRecset)
                        {
                            IListField featureField = item.GetField("RadErgoCfgFobTrunkingFeature_A41575") as IListField;
                            if (RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_SCAN_1.Key == featureField.Value)
                            {
                                isValid = false;
                                // TRunking Switch or RSML has Scan_1 configured, cannot configure corresponding
                                // Switch to Scan_1.
                                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.RADIO_ERGO_CONSTRAINT_CONFLICTSWPOSITION3_FOBBTNSELECTION_CONVENTIONAL);
                                break;
                            }
                        }
                    }
                }

                // Check in RSML Conventional feature
                if (isValid && accessoryButtonsRecset != null)
                {
                    // Accessory (RSML) buttons are the last set checked for Scan_1. This pass
                    // reads their conventional feature field.
                    foreach (var item in accessoryButtonsRecset)
                    {
                        IListField featureField = item.GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField;
                        if (RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_SCAN_1.Key == featureField.Value)
                        {
                            isValid = false;
                            // Conventional Switch or RSML has Scan_1 configured, cannot configure corresponding
                            // Switch to the same value as Scan_1.
                            self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.RADIO_ERGO_CONSTRAINT_CONFLICTSWPOSITION3_ACCESSORYBUTTON_CONVENTIONAL);
                            break;
                        }
                    }

                    if (isValid)
                    {
                        // Final Scan_1 check, over the accessory buttons' trunking feature. If it
                        // finds nothing, the method returns true.
                        foreach (var item in accessoryButtonsRecset)
                        {
                            IListField featureField = item.GetField("RadErgoCfgRSMlTrunkingFeature_A19742") as IListField;
                            if (RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_SCAN_1.Key == featureField.Value)
                            {
                                isValid = false;
                                // TRunking Switch or RSML has Scan_1 configured, cannot configure corresponding
                                // Switch to Scan_1.
                                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.RADIO_ERGO_CONSTRAINT_CONFLICTSWPOSITION3_ACCESSORYBUTTON_CONVENTIONAL);
                                break;
                            }
                        }
                    }
                }
            }
            else if (SwitchConventionalSwitchesPosition3_A7737_Lov.ID_TXINHIBIT.Key == value)
            {
                // Transmit inhibit is rejected whatever the other fields hold. No record set is
                // consulted, and the error is sent on every call with this value.
                isValid = false;
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.RADIO_ERGO_CONSTRAINT_CONFLICTSWPOSITION3_TXINHIBIT);
            }
            else if (SwitchConventionalSwitchesPosition3_A7737_Lov.ID_SECURETXSELECT.Key == value)
            {
                // Secure transmit select is likewise always rejected, regardless of any other
                // setting.
                isValid = false;
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.RADIO_ERGO_CONSTRAINT_CONFLICTSWPOSITION3_SECURETXSELECT);
            }
            else if (SwitchConventionalSwitchesPosition3_A7737_Lov.ID_TXINHIBITDISABLED.Key == value)
            {
                // The disabled variant of transmit inhibit is also always rejected, and has its
                // own error code.
                isValid = false;
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.RADIO_ERGO_CONSTRAINT_CONFLICTSWPOSITION3_TXINHIBITDISABLED);
            }
            else if (SwitchConventionalSwitchesPosition3_A7737_Lov.ID_CLEARTXSELECT.Key == value)
            {
                // Clear transmit select is always rejected, which completes the four values this
                // switch position can never hold.
                isValid = false;
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.RADIO_ERGO_CONSTRAINT_CONFLICTSWPOSITION3_CLEARTXSELECT);
            }
            else if (SwitchConventionalSwitchesPosition3_A7737_Lov.ID_ZONESELECT.Key == value)
            {
                // Configuring this to ZONESELECT, will force all other switches using this configuration to be set to none
                // Check back in pattern
                isValid = !(SwitchGeneralRotaryControl_A8984_Lov.ID_ZONESYSSELECT.Key == switchGeneralRotaryControl.Value)
                            && !(SwitchConventionalSwitchesPosition1_A7734_Lov.ID_ZONESELECT.Key == switchConventionalSwitchesPosition1.Value);
                // Zone select conflicts only with the rotary control set to zone/system select, or
                // with position 1 set to zone select; positions 2, 4 and 5 are not consulted.
                // Example: rotary on zone/system select makes the first term false, so isValid is
                // false and this error is sent.
                if (!isValid)
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.RADIO_ERGO_CONSTRAINT_CONFLICTSWPOSITION3_ZONESELECT);
                }
            }
            else if (SwitchConventionalSwitchesPosition3_A7737_Lov.ID_CHANNELSELECT.Key == value)
            {
                // Configuring this to CHANNELSELECT, will force all other switches using this configuration to be set to none
                // Check back in pattern
                isValid = !(SwitchGeneralRotaryControl_A8984_Lov.ID_CHANNELSUBSELECT.Key == switchGeneralRotaryControl.Value)
                            && !(SwitchConventionalSwitchesPosition1_A7734_Lov.ID_CHANNELSELECT.Key == switchConventionalSwitchesPosition1.Value);
                // Channel select follows the same pattern as zone select: it conflicts with the
                // rotary control on channel sub-select or with position 1 on channel select, and
                // the other positions are not consulted.
                if (!isValid)
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.RADIO_ERGO_CONSTRAINT_CONFLICTSWPOSITION3_CHANNELSELECT);
                }
            }
            else if (SwitchConventionalSwitchesPosition3_A7737_Lov.ID_SCANLISTPRGM.Key == value)
            {
                // Check in PortableConvSelectedMenuMenuItems
                if (portableConvSelectedMenuItemsRecset != null && portableConvSelectedMenuItemsRecset.TotalNum != 0)
                {
                    // Scan list programming does no sibling switch check. It conflicts only when a
                    // conventional menu item is set to the scan list item (ID_SCNL), and the
                    // trunking menu is not examined.
                    foreach (var item in portableConvSelectedMenuItemsRecset)
                    {
                        IListField menuItem = item.GetField("DispMenuConventionalSelectedMenuItems_A21736") as IListField;

                        // Compatibility Constraint
                        if (menuItem.Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_SCNL.Key)
                        {
                            isValid = false;
                            self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.RADIO_ERGO_CONSTRAINT_CONFLICTSWPOSITION3_SCANLISTPRGM_PORTABLECONVSELECTEDMENUITEMS);
                            break;
                        }
                    }
                }
            }

            // Also returns true for values that reach no branch, such as none or any option not
            // tested above, since nothing changed isValid.
            return isValid;
        }
        #endregion
    }
}
