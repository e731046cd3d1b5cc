/*
 * Checks whether a proposed value for conventional switch position 4 fits the rest of the portable
 * control record, and returns false after reporting one error if it does not. The method reads the
 * first Switches record, the three button record sets and the two selected-menu record sets from
 * the same portable control record. It then branches on the proposed value: for TALKAROUND (DIR),
 * SCAN and SCANLISTPRGM it looks for the same function elsewhere, and for ZONESELECT and
 * CHANNELSELECT it requires the other switch positions to match. Four TX-related values are always
 * rejected. Checks within a branch run in a fixed order and stop at the first failure, so each
 * call sends at most one error. Any value not listed is accepted.
 */
using ASTRO.RadioFeatures.Consts;
using BL.Constructor.Attribute;
using BL.Core.Interface;
using BL.Utility;
using CommonUtility;
using System.Device.Location;
using System.Diagnostics;
using System.Reflection;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    public static partial class Switches_Internal
    {
        #region Switches position 4 contrains

        /// <summary>
        /// The attribute links this method to the "Valid_ItemValue" string and the position 4 field
        /// name; value is the candidate key, compared below against the Key strings of the position
        /// 4 list of values.
        /// </summary>
        [HostNode("Valid_ItemValue", "SwitchConventionalSwitchesPosition4_A21530")]
        public static bool ConSwitchesCnvPos4(INode self, string value)
        {
            //CPS will call this constraint only if the control switch is enabled
            //So, no need to check if it is enable or not

            bool bStatus = true;
            // All later lookups hang off this intra-top-set portable control record, so the switch
            // positions, buttons and menus checked here all belong to the same radio configuration
            // as self.
            IRecord record = self.GetIntraTopSetRecord(SubRecordType.PortableControl);
            // Debug.Assert is evaluated only in Debug builds; in a Release build a null record is
            // not caught here.
            Debug.Assert(record != null);

            // Only index 0 of the Switches record set is read below, so the set must hold at least
            // one record, and that record must carry every conventional and trunking position
            // field.
            IRecSet switches = record.GetRecSetFromSelf(FeatureID.Switches);

            //All position of Switches
            IRecord switchesRc = switches[0];

            // The as-casts are not followed by null checks before .Value is read, so each position
            // field fetched here must exist and be a list field. Position 4 itself is not fetched,
            // because its candidate value arrives as the value argument.
            IListField switchCnvPos1 = switchesRc.GetField(FeatureID.SwitchConventionalSwitchesPosition1_A7734) as IListField;
            IListField switchCnvPos2 = switchesRc.GetField(FeatureID.SwitchConventionalSwitchesPosition2_A7735) as IListField;
            IListField switchCnvPos3 = switchesRc.GetField(FeatureID.SwitchConventionalSwitchesPosition3_A7737) as IListField;
            IListField switchCnvPos5 = switchesRc.GetField(FeatureID.SwitchConventionalSwitchesPosition5_A21531) as IListField;

            // The trunking positions are read only by the ZONESELECT and CHANNELSELECT branches.
            IListField switchTrkPos3 = switchesRc.GetField(FeatureID.SwitchTrunkingSwitchesPosition3_A9468) as IListField;
            IListField switchTrkPos4 = switchesRc.GetField(FeatureID.SwitchTrunkingSwitchesPosition4_A21534) as IListField;
            IListField switchTrkPos5 = switchesRc.GetField(FeatureID.SwitchTrunkingSwitchesPosition5_A21535) as IListField;

            // Any of these button record sets may come back null, and every loop over them below
            // first checks for null.
            IRecSet portableButtons = record.GetRecSetFromSelf(FeatureID.PortableButton);
            IRecSet smartkeyButtons = record.GetRecSetFromSelf(FeatureID.SmartKeyFobButtons);
            IRecSet accessoryButtons = record.GetRecSetFromSelf(FeatureID.AccessoryButtons);

            // These two record sets are looked up by literal name rather than by a FeatureID
            // constant. The TotalNum != 0 test used with them only skips an empty loop, so an
            // empty set never fails a check.
            IRecSet convenSelMenuItems = record.GetRecSetFromSelf("PortableConvSelectedMenuItems");
            IRecSet trunkingSelMenuItems = record.GetRecSetFromSelf("PortableTrunkingSelectedMenuItems");

            // Comparison is string equality against the list-of-values keys, so the branch taken
            // depends on the exact key text.
            if (value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_TALKAROUNDDIRECT.Key)
            {
                //Switch pos1, 2, 3, 5 can not be TALKAROUND (DIR)
                bStatus = switchCnvPos1.Value != SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TALKAROUNDDIRECT.Key
                            && switchCnvPos2.Value != SwitchConventionalSwitchesPosition2_A7735_Lov.ID_TALKAROUNDDIRECT.Key
                            && switchCnvPos3.Value != SwitchConventionalSwitchesPosition3_A7737_Lov.ID_TALKAROUNDDIRECT.Key
                            && switchCnvPos5.Value != SwitchConventionalSwitchesPosition5_A21531_Lov.ID_TALKAROUNDDIRECT.Key;
                // A clash with any of the four other conventional positions gives error 115800401,
                // and because every later check needs bStatus to be true, no button or menu errors
                // are reported after it.
                if (!bStatus)
                {
                    self.SendInvalidError(RadioErgonomicsConfigurationErrs.ErrConstraintID_115800401);
                }

                //Portable buttons can not have TALKAROUND (DIR) assigned
                if (bStatus && portableButtons != null)
                {
                    // Only the conventional feature of each portable button is checked in this
                    // branch; the trunking button feature is not read for TALKAROUND.
                    foreach (IRecord portableButtonRc in portableButtons)
                    {
                        IListField btnGeneralCnvFeature = portableButtonRc.GetField(FeatureID.BtnGeneralConventionalFeature_A19544) as IListField;
                        // The loop breaks at the first matching button, so only one error is sent
                        // no matter how many buttons hold the value.
                        if (btnGeneralCnvFeature.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_TALKAROUNDDIRECT.Key)
                        {
                            bStatus = false;
                            self.SendInvalidError(RadioErgonomicsConfigurationErrs.ErrConstraintID_115800402);
                            break;
                        }
                    }
                }

                //Accessory buttons can not have TALKAROUND (DIR) assigned
                if (bStatus && accessoryButtons != null)
                {
                    // Accessory buttons are checked before SmartKey fob buttons here, which
                    // decides which error is reported when both hold TALKAROUND.
                    foreach (IRecord accessoryButtonRc in accessoryButtons)
                    {
                        IListField ptbAccCnvFeature = accessoryButtonRc.GetField(FeatureID.RadErgoCfgRSMlConventionalFeature_A19640) as IListField;
                        if (ptbAccCnvFeature.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_TALKAROUNDDIRECT.Key)
                        {
                            bStatus = false;
                            self.SendInvalidError(RadioErgonomicsConfigurationErrs.ErrConstraintID_115800403);
                            break;
                        }
                    }
                }

                //SmartKey Fob Buttons can not have TALKAROUND (DIR) assigned
                if (bStatus && smartkeyButtons != null)
                {
                    // Only the conventional fob feature is compared; a match gives error
                    // 115800404.
                    foreach (IRecord smartkeyButtonRc in smartkeyButtons)
                    {
                        IListField ptbAccCnvFeature = smartkeyButtonRc.GetField(FeatureID.RadErgoCfgFobConventionalFeature_A41574) as IListField;
                        if (ptbAccCnvFeature.Value == RadErgoCfgFobConventionalFeature_A41574_Lov.ID_TALKAROUNDDIRECT.Key)
                        {
                            bStatus = false;
                            self.SendInvalidError(RadioErgonomicsConfigurationErrs.ErrConstraintID_115800404);
                            break;
                        }
                    }
                }


                //Selected menu can not has 'DIR'
                if (bStatus && convenSelMenuItems != null && convenSelMenuItems.TotalNum != 0)
                {
                    // Only the conventional selected-menu list is searched for the DIR key; the
                    // trunking selected-menu list is not checked in this branch.
                    foreach (IRecord convenSelMenuItem in convenSelMenuItems)
                    {
                        IListField dispMenuConvenSelMenuItems = convenSelMenuItem.GetField(FeatureID.DispMenuConventionalSelectedMenuItems_A21736) as IListField;
                        if (dispMenuConvenSelMenuItems.Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_DIR.Key)
                        {
                            bStatus = false;
                            self.SendInvalidError(RadioErgonomicsConfigurationErrs.ErrConstraintID_115800405);
                            break;
                        }
                    }
                }
            }
            else if (value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_SCAN_1.Key)
            {
                //Switch pos1, 2, 3, 5 are not SCAN
                bStatus = switchCnvPos1.Value != SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SCAN_1.Key
                            && switchCnvPos2.Value != SwitchConventionalSwitchesPosition2_A7735_Lov.ID_SCAN_1.Key
                            && switchCnvPos3.Value != SwitchConventionalSwitchesPosition3_A7737_Lov.ID_SCAN_1.Key
                            && switchCnvPos5.Value != SwitchConventionalSwitchesPosition5_A21531_Lov.ID_SCAN_1.Key;

                // The SCAN rule also looks only at the conventional positions 1, 2, 3 and 5; the
                // trunking positions are not compared in this branch.
                if (!bStatus)
                {
                    self.SendInvalidError(RadioErgonomicsConfigurationErrs.ErrConstraintID_115800406);
                }

                // In the SCAN branch the menus are checked before the buttons. So when a menu and
                // a button both hold SCAN, only the menu error 115800407 is reported.
                if (bStatus)
                {
                    //Selected menu can not contain 'SCN'
                    if (convenSelMenuItems != null && convenSelMenuItems.TotalNum != 0)
                    {
                        // The conventional menu list is searched for the SCAN key, which is a
                        // different constant from the switch-position ID_SCAN_1.
                        foreach (IRecord convenSelMenuItem in convenSelMenuItems)
                        {
                            IListField dispMenuConvenSelMenuItems = convenSelMenuItem.GetField(FeatureID.DispMenuConventionalSelectedMenuItems_A21736) as IListField;
                            if (dispMenuConvenSelMenuItems.Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_SCAN.Key)
                            {
                                bStatus = false;
                                self.SendInvalidError(RadioErgonomicsConfigurationErrs.ErrConstraintID_115800407);
                                break;
                            }
                        }
                    }
                    //Selected menu can not contain 'SCN'
                    if (bStatus && trunkingSelMenuItems != null && trunkingSelMenuItems.TotalNum != 0)
                    {
                        // A trunking menu entry of SCAN gives the same error 115800407 as a
                        // conventional one, so the error alone does not show which list held it.
                        foreach (IRecord trunkingSelMenuItem in trunkingSelMenuItems)
                        {
                            IListField dispMenuTrkSelMenuItems = trunkingSelMenuItem.GetField(FeatureID.DispMenuTrunkingSelectedMenuItems_A21735) as IListField;
                            if (dispMenuTrkSelMenuItems.Value == DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_SCAN.Key)
                            {
                                bStatus = false;
                                self.SendInvalidError(RadioErgonomicsConfigurationErrs.ErrConstraintID_115800407);
                                break;
                            }
                        }
                    }
                }

                // The button checks run in this order: portable, then SmartKey fob, then
                // accessory. Each group checks its conventional feature first and its trunking
                // feature second, and both share one error ID.
                if (bStatus)
                {
                    // A null portable button set skips both portable loops, leaving bStatus true
                    // for the fob and accessory checks.
                    if (portableButtons != null)
                    {
                        //Portable buttons can not have SCAN assigned
                        foreach (IRecord portableButtonRc in portableButtons)
                        {
                            // This is the first of two passes over the same portable buttons. A
                            // button with SCAN as its conventional feature is reported before any
                            // button with SCAN as its trunking feature is looked at.
                            IListField ptbCnvFeature = portableButtonRc.GetField(FeatureID.BtnGeneralConventionalFeature_A19544) as IListField;
                            if (ptbCnvFeature.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_SCAN_1.Key)
                            {
                                bStatus = false;
                                self.SendInvalidError(RadioErgonomicsConfigurationErrs.ErrConstraintID_115800408);
                                break;
                            }
                        }

                        if (bStatus)
                        {
                            // This second pass runs only when no conventional feature matched, and
                            // it compares the trunking feature against its own SCAN_1 key.
                            foreach (IRecord portableButtonRc in portableButtons)
                            {
                                IListField ptbTrkFeature = portableButtonRc.GetField(FeatureID.BtnTrunkingPortableButtonFeature_A19546) as IListField;
                                if (ptbTrkFeature.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_SCAN_1.Key)
                                {
                                    bStatus = false;
                                    self.SendInvalidError(RadioErgonomicsConfigurationErrs.ErrConstraintID_115800408);
                                    break;
                                }
                            }
                        }
                    }


                    // SmartKey fob buttons use the RadErgoCfgFob fields, and a SCAN match on
                    // either feature gives error 115800409.
                    if (bStatus && smartkeyButtons != null)
                    {
                        //SmartKeyFob buttons can not have SCAN assigned


                        foreach (IRecord smartkeyButtonRc in smartkeyButtons)
                        {
                            // The fob conventional feature is checked first, and the trunking pass
                            // below runs only if it found nothing.
                            IListField ptbCnvFeature = smartkeyButtonRc.GetField(FeatureID.RadErgoCfgFobConventionalFeature_A41574) as IListField;
                            if (ptbCnvFeature.Value == RadErgoCfgFobConventionalFeature_A41574_Lov.ID_SCAN_1.Key)
                            {
                                bStatus = false;
                                self.SendInvalidError(RadioErgonomicsConfigurationErrs.ErrConstraintID_115800409);
                                break;
                            }
                        }

                        if (bStatus)
                        {
                            // As with the portable buttons, this second loop looks at the fob
                            // trunking feature only after the conventional pass has passed.
                            foreach (IRecord smartkeyButtonRc in smartkeyButtons)
                            {
                                IListField ptbTrkFeature = smartkeyButtonRc.GetField(FeatureID.RadErgoCfgFobTrunkingFeature_A41575) as IListField;
                                if (ptbTrkFeature.Value == RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_SCAN_1.Key)
                                {
                                    bStatus = false;
                                    self.SendInvalidError(RadioErgonomicsConfigurationErrs.ErrConstraintID_115800409);
                                    break;
                                }
                            }
                        }

                    }

                    // Accessory buttons come last in the SCAN branch, unlike the TALKAROUND branch
                    // where they come before the fobs. A SCAN match on either feature gives error
                    // 115800410.
                    if (bStatus && accessoryButtons != null)
                    {
                        //Accessory buttons can not have SCAN assigned

                        foreach (IRecord accessoryButtonRc in accessoryButtons)
                        {
                            IListField ptbCnvFeature = accessoryButtonRc.GetField(FeatureID.RadErgoCfgRSMlConventionalFeature_A19640) as IListField;
                            if (ptbCnvFeature.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_SCAN_1.Key)
                            {
                                bStatus = false;
                                self.SendInvalidError(RadioErgonomicsConfigurationErrs.ErrConstraintID_115800410);
                                break;
                            }
                        }

                        if (bStatus)
                        {
                            // The trunking accessory feature uses the
                            // RadErgoCfgRSMlTrunkingFeature_A19742 field, not the conventional one
                            // checked above.
                            foreach (IRecord accessoryButtonRc in accessoryButtons)
                            {
                                IListField ptbTrkFeature = accessoryButtonRc.GetField(FeatureID.RadErgoCfgRSMlTrunkingFeature_A19742) as IListField;
                                if (ptbTrkFeature.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_SCAN_1.Key)
                                {
                                    bStatus = false;
                                    self.SendInvalidError(RadioErgonomicsConfigurationErrs.ErrConstraintID_115800410);
                                    break;
                                }
                            }
                        }
                    }

                }

            }
            else if (value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_ZONESELECT.Key)
            {
                //Conventional pos3 and 5 and trunking pos3, 4 and 5 must be ZONE SELECT
                bStatus = !(switchTrkPos4.Value != SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_ZONESELECT.Key || switchCnvPos3.Value != SwitchConventionalSwitchesPosition3_A7737_Lov.ID_ZONESELECT.Key
                                                        || switchTrkPos3.Value != SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_ZONESELECT.Key || switchCnvPos5.Value != SwitchConventionalSwitchesPosition5_A21531_Lov.ID_ZONESELECT.Key
                                                        || switchTrkPos5.Value != SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_ZONESELECT.Key);
                // The negated OR is true only when all five listed positions equal ZONESELECT. For
                // example, if conventional position 5 holds CHANNELSELECT while the others hold
                // ZONESELECT, one term is true, bStatus becomes false and error 115800411 is sent.
                // Conventional positions 1 and 2 and trunking positions 1 and 2 are not compared.
                if (!bStatus)
                {
                    self.SendInvalidError(RadioErgonomicsConfigurationErrs.ErrConstraintID_115800411);
                }
            }
            else if (value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_CHANNELSELECT.Key)
            {
                //Conventional pos3 and 5 and trunking pos3, 4 and 5 must be CHANNELSELECT
                bStatus = !(switchTrkPos4.Value != SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_CHANNELSELECT.Key || switchCnvPos3.Value != SwitchConventionalSwitchesPosition3_A7737_Lov.ID_CHANNELSELECT.Key
                                                        || switchTrkPos3.Value != SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_CHANNELSELECT.Key || switchCnvPos5.Value != SwitchConventionalSwitchesPosition5_A21531_Lov.ID_CHANNELSELECT.Key
                                                        || switchTrkPos5.Value != SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_CHANNELSELECT.Key);
                // Same all-must-match rule as ZONESELECT, here for CHANNELSELECT on trunking 3, 4
                // and 5 and conventional 3 and 5; any mismatch gives error 115800412.
                if (!bStatus)
                {
                    self.SendInvalidError(RadioErgonomicsConfigurationErrs.ErrConstraintID_115800412);
                }
            }
            else if (value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_TXINHIBITDISABLED.Key)
            {
                // TXINHIBITDISABLED is rejected unconditionally, so the following test always
                // passes and error 115800413 is always sent.
                bStatus = false;

                if (!bStatus)
                {
                    self.SendInvalidError(RadioErgonomicsConfigurationErrs.ErrConstraintID_115800413);
                }
            }
            else if (value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_CLEARTXSELECT.Key)
            {
                // CLEARTXSELECT is always rejected with error 115800414; no other field is
                // consulted.
                bStatus = false;
                if (!bStatus)
                {
                    self.SendInvalidError(RadioErgonomicsConfigurationErrs.ErrConstraintID_115800414);
                }
            }
            else if (value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_TXINHIBIT.Key)
            {
                // TXINHIBIT is always rejected with error 115800415.
                bStatus = false;
                if (!bStatus)
                {
                    self.SendInvalidError(RadioErgonomicsConfigurationErrs.ErrConstraintID_115800415);
                }
            }
            else if (value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_SECURETXSELECT.Key)
            {
                // SECURETXSELECT is always rejected with error 115800416.
                bStatus = false;
                if (!bStatus)
                {
                    self.SendInvalidError(RadioErgonomicsConfigurationErrs.ErrConstraintID_115800416);
                }
            }
            else if (value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_SCANLISTPRGM.Key)
            {
                // For SCANLISTPRGM only the conventional selected-menu list is searched, for the
                // SCNL key. The switch positions and buttons are not checked, and a missing or
                // empty list leaves the value accepted.
                if (convenSelMenuItems != null && convenSelMenuItems.TotalNum != 0)
                {
                    foreach (IRecord convenSelMenuItem in convenSelMenuItems)
                    {
                        IListField dispMenuConvenSelMenuItems = convenSelMenuItem.GetField(FeatureID.DispMenuConventionalSelectedMenuItems_A21736) as IListField;
                        if (dispMenuConvenSelMenuItems.Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_SCNL.Key)
                        {
                            bStatus = false;
                            self.SendInvalidError(RadioErgonomicsConfigurationErrs.ErrConstraintID_115800417);
                            break;
                        }
                    }
                }

              
            }

            // True means either an accepted value or a value with no rule. False always comes with
            // exactly one SendInvalidError call made earlier in the matching branch.
            return bStatus;
        }
        #endregion // Switches position 4 contrains
    }
}
