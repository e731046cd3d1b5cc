/*
 * Checks a candidate value for conventional switch position 2 against the rest of the portable
 * control configuration, returning false and raising a numbered invalid-value error when the value
 * conflicts. The method reads the first Switches record, the other conventional switch positions
 * and trunking positions 1 and 2, and the button, fob, accessory and menu record sets under the
 * same PortableControl record. Talkaround/direct and scan 1 must not already be assigned
 * elsewhere. Zone select, channel select, TX inhibit disabled and clear TX select instead require
 * matching values in the paired positions, and TX inhibit and secure TX select are always
 * rejected. Each branch stops at its first conflict, so a call sends at most one error, and values
 * with no branch pass.
 */
using System.Diagnostics;
using ASTRO.SpecialFeatures;
using BL.Core.Interface;
using BL.Utility;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    public static partial class Switches_Internal
    {
        #region Application Constraints
        /// <summary>
        /// Entry point for validating a proposed item value: self is the node being edited and
        /// value is the candidate list key, and the method returns true when the key may be kept.
        /// </summary>
        [HostNode("Valid_ItemValue", "SwitchConventionalSwitchesPosition2_A7735")]
        public static bool ConSwitchesCnvPos2(INode self, string value)
        {
            #region Declare fields
            // Debug.Assert is evaluated only in debug builds, so in a release build a missing
            // PortableControl record shows up as a NullReferenceException on the next call rather
            // than as an assertion.
            IRecord portableControlRecord = self.GetIntraTopSetRecord("PortableControl");
            Debug.Assert(portableControlRecord != null);

            // Only the first record of the Switches set is read, so this set must hold at least
            // one record or the indexer at [0] fails.
            IRecSet switchesRecSet = portableControlRecord.GetRecSetFromSelf("Switches");
            IRecord switchesRecord = switchesRecSet[0];

            // Each field is expected to be a list field; the as-cast yields null for any other
            // field type, and the later .Value reads would then throw.
            IListField switchConventionalSwitchesPosition1 = switchesRecord.GetField("SwitchConventionalSwitchesPosition1_A7734") as IListField;
            IListField switchConventionalSwitchesPosition3 = switchesRecord.GetField("SwitchConventionalSwitchesPosition3_A7737") as IListField;
            IListField switchConventionalSwitchesPosition4 = switchesRecord.GetField("SwitchConventionalSwitchesPosition4_A21530") as IListField;
            IListField switchConventionalSwitchesPosition5 = switchesRecord.GetField("SwitchConventionalSwitchesPosition5_A21531") as IListField;

            // The trunking positions are read only by the branches that demand a matching value in
            // the paired positions, not by the duplicate checks.
            IListField switchTrunkingSwitchesPosition1 = switchesRecord.GetField("SwitchTrunkingSwitchesPosition1_A9466") as IListField;
            IListField switchTrunkingSwitchesPosition2 = switchesRecord.GetField("SwitchTrunkingSwitchesPosition2_A9467") as IListField;

            // Any of these record sets may be null; every loop below tests for null before
            // iterating, so a missing set counts as having no conflict.
            IRecSet portableButtonRecSet = portableControlRecord.GetRecSetFromSelf("PortableButton");
            IRecSet fobButtonsRecSet = portableControlRecord.GetRecSetFromSelf("SmartKeyFobButtons");
            IRecSet accessoryButtonsRecSet = portableControlRecord.GetRecSetFromSelf("AccessoryButtons");
            IRecSet convMenuItemsRecSet = portableControlRecord.GetRecSetFromSelf("PortableConvSelectedMenuItems");
            IRecSet trunkingMenuItems = portableControlRecord.GetRecSetFromSelf("PortableTrunkingSelectedMenuItems");

            // Starts true so that a value with no matching branch, or a scan list programming
            // value with no clashing menu item, is accepted.
            bool result = true;
            #endregion

            #region Calculate
            if (value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_TALKAROUNDDIRECT.Key)
            {
                // Talkaround/direct may occupy only one conventional position; && short-circuits,
                // so a match in position 1 skips reading positions 3 to 5.
                result = (switchConventionalSwitchesPosition1.Value != SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TALKAROUNDDIRECT.Key) &&
                        (switchConventionalSwitchesPosition3.Value != SwitchConventionalSwitchesPosition3_A7737_Lov.ID_TALKAROUNDDIRECT.Key) &&
                        (switchConventionalSwitchesPosition4.Value != SwitchConventionalSwitchesPosition4_A21530_Lov.ID_TALKAROUNDDIRECT.Key) &&
                        (switchConventionalSwitchesPosition5.Value != SwitchConventionalSwitchesPosition5_A21531_Lov.ID_TALKAROUNDDIRECT.Key);
                // Each rule reports its own offset from DEFAULT_ERROR_MSG (201 to 217), so the
                // message identifies which conflict was found.
                if (!result)
                {
                    self.SendInvalidError(CPSErrorCodes.DEFAULT_ERROR_MSG + 201);
                }
                // Every later check is guarded by result, so once one conflict is reported the
                // remaining sets are not scanned and no second error is sent.
                if (result && portableButtonRecSet != null)
                {
                    foreach (IRecord buttonRecord in portableButtonRecSet)
                    {
                        IListField buttonFeature = buttonRecord.GetField("BtnGeneralConventionalFeature_A19544") as IListField;
                        // A single portable button with talkaround/direct as its conventional
                        // feature is enough to reject the value.
                        if (buttonFeature.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_TALKAROUNDDIRECT.Key)
                        {
                            result = false;
                            self.SendInvalidError(CPSErrorCodes.DEFAULT_ERROR_MSG + 202);
                            // Leaving the loop after the first match keeps this set to one error.
                            break;
                        }
                    }
                }
                // Accessory buttons are checked on their conventional feature only in this branch,
                // unlike the scan branch, which also checks the trunking feature.
                if (result && accessoryButtonsRecSet != null)
                {
                    foreach (IRecord accessoryRecord in accessoryButtonsRecSet)
                    {
                        IListField askmenuFeature = accessoryRecord.GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField;
                        if (askmenuFeature.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_TALKAROUNDDIRECT.Key)
                        {
                            result = false;
                            self.SendInvalidError(CPSErrorCodes.DEFAULT_ERROR_MSG + 203);
                            break;
                        }
                    }
                }

                // Smart key fob buttons are checked on their conventional feature only; their
                // trunking feature is not read for talkaround/direct.
                if (result && fobButtonsRecSet != null)
                {
                    foreach (IRecord fobButtonRecord in fobButtonsRecSet)
                    {
                        IListField fobButtonFunctionalitySelectConv = fobButtonRecord.GetField("RadErgoCfgFobConventionalFeature_A41574") as IListField;
                        if (fobButtonFunctionalitySelectConv.Value == RadErgoCfgFobConventionalFeature_A41574_Lov.ID_TALKAROUNDDIRECT.Key)
                        {
                            result = false;
                            self.SendInvalidError(CPSErrorCodes.DEFAULT_ERROR_MSG + 204);
                            break;
                        }
                    }
                }
                // The menu check compares against the ID_DIR menu item rather than a talkaround
                // key; TotalNum != 0 skips the loop for an empty set, which leaves result
                // unchanged.
                if (result && convMenuItemsRecSet != null && convMenuItemsRecSet.TotalNum != 0)
                {
                    foreach (IRecord myRecord in convMenuItemsRecSet)
                    {
                        IListField disMenuItem = myRecord.GetField("DispMenuConventionalSelectedMenuItems_A21736") as IListField;
                        if (disMenuItem.Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_DIR.Key)
                        {
                            result = false;
                            self.SendInvalidError(CPSErrorCodes.DEFAULT_ERROR_MSG + 205);
                            break;
                        }
                    }
                }
            }
            else if (value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_SCAN_1.Key)
            {
                // Scan 1 follows the same uniqueness rule across conventional positions 1, 3, 4
                // and 5, reported as 206.
                result = (switchConventionalSwitchesPosition1.Value != SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SCAN_1.Key) &&
                        (switchConventionalSwitchesPosition3.Value != SwitchConventionalSwitchesPosition3_A7737_Lov.ID_SCAN_1.Key) &&
                        (switchConventionalSwitchesPosition4.Value != SwitchConventionalSwitchesPosition4_A21530_Lov.ID_SCAN_1.Key) &&
                        (switchConventionalSwitchesPosition5.Value != SwitchConventionalSwitchesPosition5_A21531_Lov.ID_SCAN_1.Key);
                if (!result)
                {
                    self.SendInvalidError(CPSErrorCodes.DEFAULT_ERROR_MSG + 206);
                }
                // When the switches are free, both the conventional and the trunking selected
                // menus are searched for the ID_SCAN item, and either hit reports the same code
                // 207.
                if (result)
                {
                    if (convMenuItemsRecSet != null && convMenuItemsRecSet.TotalNum != 0)
                    {
                        foreach (IRecord myRecord in convMenuItemsRecSet)
                        {
                            IListField disMenuItem = myRecord.GetField("DispMenuConventionalSelectedMenuItems_A21736") as IListField;
                            if (disMenuItem.Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_SCAN.Key)
                            {
                                result = false;
                                self.SendInvalidError(CPSErrorCodes.DEFAULT_ERROR_MSG + 207);
                                break;
                            }
                        }
                    }
                    // Reached only when the conventional menu had no scan item, so at most one 207
                    // error is sent.
                    if (result && trunkingMenuItems != null && trunkingMenuItems.TotalNum != 0)
                    {
                        foreach (IRecord myRecord in trunkingMenuItems)
                        {
                            IListField disMenuItem = myRecord.GetField("DispMenuTrunkingSelectedMenuItems_A21735") as IListField;
                            if (disMenuItem.Value == DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_SCAN.Key)
                            {
                                result = false;
                                self.SendInvalidError(CPSErrorCodes.DEFAULT_ERROR_MSG + 207);
                                break;
                            }
                        }
                    }
                }
                // Portable buttons are scanned twice, first on their conventional feature and then
                // on their trunking feature; scan 1 in either mode rejects the value with code
                // 208.
                if (result && portableButtonRecSet != null)
                {
                    foreach (IRecord buttonRecord in portableButtonRecSet)
                    {
                        IListField buttonFeature = buttonRecord.GetField("BtnGeneralConventionalFeature_A19544") as IListField;
                        if (buttonFeature.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_SCAN_1.Key)
                        {
                            result = false;
                            self.SendInvalidError(CPSErrorCodes.DEFAULT_ERROR_MSG + 208);
                            break;
                        }
                    }
                    // The trunking pass runs only if the conventional pass found nothing, so a
                    // button holding scan 1 in both modes still yields a single error.
                    if (result)
                    {
                        foreach (IRecord buttonRecord in portableButtonRecSet)
                        {
                            IListField buttonTrunkFeature = buttonRecord.GetField("BtnTrunkingPortableButtonFeature_A19546") as IListField;
                            if (buttonTrunkFeature.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_SCAN_1.Key)
                            {
                                result = false;
                                self.SendInvalidError(CPSErrorCodes.DEFAULT_ERROR_MSG + 208);
                                break;
                            }
                        }
                    }
                }

                // Fob buttons repeat the two-pass pattern, conventional feature then trunking
                // feature, both reported as 209.
                if (result && fobButtonsRecSet != null)
                {
                    foreach (IRecord fobButtonRecord in fobButtonsRecSet)
                    {
                        IListField fobButtonFunctionalitySelectConv = fobButtonRecord.GetField("RadErgoCfgFobConventionalFeature_A41574") as IListField;
                        if (fobButtonFunctionalitySelectConv.Value == RadErgoCfgFobConventionalFeature_A41574_Lov.ID_SCAN_1.Key)
                        {
                            result = false;
                            self.SendInvalidError(CPSErrorCodes.DEFAULT_ERROR_MSG + 209);
                            break;
                        }
                    }
                    if (result)
                    {
                        foreach (IRecord fobButtonRecord in fobButtonsRecSet)
                        {
                            IListField fobButtonFunctionalitySelectSmartkeyFob = fobButtonRecord.GetField("RadErgoCfgFobTrunkingFeature_A41575") as IListField;
                            if (fobButtonFunctionalitySelectSmartkeyFob.Value == RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_SCAN_1.Key)
                            {
                                result = false;
                                self.SendInvalidError(CPSErrorCodes.DEFAULT_ERROR_MSG + 209);
                                break;
                            }
                        }
                    }
                }
                // Accessory buttons repeat the two-pass pattern with code 210.
                if (result && accessoryButtonsRecSet != null)
                {
                    foreach (IRecord accessoryRecord in accessoryButtonsRecSet)
                    {
                        IListField askmenuFeature = accessoryRecord.GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField;
                        if (askmenuFeature.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_SCAN_1.Key)
                        {
                            result = false;
                            self.SendInvalidError(CPSErrorCodes.DEFAULT_ERROR_MSG + 210);
                            break;
                        }
                    }
                    // Second pass over the same accessory set, reading the trunking feature field
                    // instead.
                    if (result)
                    {
                        foreach (IRecord accessoryRecord in accessoryButtonsRecSet)
                        {
                            IListField askmenuTrunkFeature = accessoryRecord.GetField("RadErgoCfgRSMlTrunkingFeature_A19742") as IListField;
                            if (askmenuTrunkFeature.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_SCAN_1.Key)
                            {
                                result = false;
                                self.SendInvalidError(CPSErrorCodes.DEFAULT_ERROR_MSG + 210);
                                break;
                            }
                        }
                    }
                }
            }
            else if (value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_ZONESELECT.Key)
            {
                // Here equality is required rather than forbidden: zone select is accepted at
                // position 2 only if conventional position 1 and trunking positions 1 and 2 all
                // hold zone select. For example, if trunking position 2 holds channel select,
                // result becomes false and 211 is sent.
                result = (switchConventionalSwitchesPosition1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_ZONESELECT.Key) &&
                          (switchTrunkingSwitchesPosition1.Value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_ZONESELECT.Key) &&
                          (switchTrunkingSwitchesPosition2.Value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_ZONESELECT.Key);
                if (!result)
                {
                    self.SendInvalidError(CPSErrorCodes.DEFAULT_ERROR_MSG + 211);
                }

            }
            else if (value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_CHANNELSELECT.Key)
            {
                // Channel select likewise needs channel select in conventional position 1 and both
                // trunking positions, otherwise 212.
                result = (switchConventionalSwitchesPosition1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_CHANNELSELECT.Key) &&
                         (switchTrunkingSwitchesPosition1.Value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_CHANNELSELECT.Key) &&
                         (switchTrunkingSwitchesPosition2.Value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_CHANNELSELECT.Key);
                if (!result)
                {
                    self.SendInvalidError(CPSErrorCodes.DEFAULT_ERROR_MSG + 212);
                }
            }
            else if (value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_TXINHIBITDISABLED.Key)
            {
                // TX inhibit disabled is accepted only as half of a pair: conventional and
                // trunking position 1 must hold TX inhibit while trunking position 2 holds TX
                // inhibit disabled; any other combination gives 213.
                result = (switchConventionalSwitchesPosition1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TXINHIBIT.Key) &&
                         (switchTrunkingSwitchesPosition1.Value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_TXINHIBIT.Key) &&
                         (switchTrunkingSwitchesPosition2.Value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_TXINHIBITDISABLED.Key);

                if (!result)
                {
                    self.SendInvalidError(CPSErrorCodes.DEFAULT_ERROR_MSG + 213);
                }
            }
            else if (value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_CLEARTXSELECT.Key)
            {
                // Clear TX select is accepted only when both position 1 switches hold secure TX
                // select and trunking position 2 holds clear TX select; otherwise 214.
                result = (switchConventionalSwitchesPosition1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SECURETXSELECT.Key) &&
                         (switchTrunkingSwitchesPosition1.Value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_SECURETXSELECT.Key) &&
                         (switchTrunkingSwitchesPosition2.Value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_CLEARTXSELECT.Key);
                if (!result)
                {
                    self.SendInvalidError(CPSErrorCodes.DEFAULT_ERROR_MSG + 214);
                }
            }
            else if (value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_TXINHIBIT.Key)
            {
                // TX inhibit is never accepted at this position, so the following condition is
                // always taken and 215 is always sent.
                result = false;
                if (!result)
                {
                    self.SendInvalidError(CPSErrorCodes.DEFAULT_ERROR_MSG + 215);
                }
            }
            else if (value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_SECURETXSELECT.Key)
            {
                // Secure TX select is likewise always rejected, with code 216.
                result = false;
                if (!result)
                {
                    self.SendInvalidError(CPSErrorCodes.DEFAULT_ERROR_MSG + 216);
                }
            }
            else if (value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_SCANLISTPRGM.Key)
            {
                // Scan list programming has no switch rule; it is rejected only when the
                // conventional selected menu already contains the scan list item, and a null or
                // empty menu set leaves result true.
                if (convMenuItemsRecSet != null && convMenuItemsRecSet.TotalNum != 0)
                {
                    foreach (IRecord myRecord in convMenuItemsRecSet)
                    {
                        IListField disMenuItem = myRecord.GetField("DispMenuConventionalSelectedMenuItems_A21736") as IListField;
                        if (disMenuItem.Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_SCNL.Key)
                        {
                            result = false;
                            self.SendInvalidError(CPSErrorCodes.DEFAULT_ERROR_MSG + 217);
                            break;
                        }
                    }
                }
            }
            #endregion

            // False exactly when one of the branches above found a conflict and reported it
            // through SendInvalidError; true otherwise.
            return result;
        }
        #endregion
    }
}
