/*
 * Checks candidate values for the conventional and trunking feature list fields of the
 * accessory-button records in the radio ergonomics configuration, and rejects choices that clash
 * with other settings. Six static methods each take the field node self and a candidate string
 * value and compare that value with list keys. On a clash a method calls self.SendInvalidError
 * with a specific error code and returns false. All of them read the same shared configuration:
 * the first PortableControl record with its Switches, button, smart key fob and selected-menu
 * child sets, plus single records from other top-level sets. None writes any field, and each call
 * reports at most one error.
 */
using BL.Constructor.Attribute;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Utility;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// Groups these constraints under the name AccessoryButtons at ConstraintLevel.TopFeature. The
    /// class has no fields, so nothing carries over between calls, and every method rebuilds its
    /// view of the configuration from self each time it runs.
    /// </summary>
    [ConstraintSettingClassAttribute("AccessoryButtons", ConstraintLevel.TopFeature)]
    public class AccessoryButtons_External
    {
        /// <summary>
        /// Checks a candidate conventional feature value against the man-down trigger, the radio
        /// lock, the switch positions, the display menus and the buttons. The else-if chain tests
        /// value against one key per branch, so only the first matching key's rule runs, and any
        /// key without a branch returns true. Example: a value equal to ID_SCAN_1.Key falls past
        /// the ID_MANDOWNCLEAR, RAB and ID_TALKAROUNDDIRECT branches and runs only the scan checks.
        /// The ReferSetAttribute names mirror the REFSET constants passed to GetRecSetOfTopLevel
        /// below.
        /// </summary>
        [ReferSetAttribute("PortableControl")]
        [ReferSetAttribute("RadioWide")]
        [ReferSetAttribute("RadioErgonomicsWide")]
        [ReferSetAttribute("EmergencyWide")]
        [HostNodeAttribute("Valid_ItemValue", RadErgoCfgRSMlConventionalFeature_A19640_Lov.PATH)]
        public static bool ConConventionalRSMFeaturesSelect(INode self, string value)
        {
            // Takes the first record of the top-level PortableControl set. The switch, button, key
            // fob and menu sets are all read as children of this record, so every later child
            // lookup depends on it existing.
            IRecord portableControlRec = self.GetRecSetOfTopLevel(RadioErgonomicsConfigurationConstant.REFSET_PORTABLECONTROL)[0];
            // self is the feature field, so its Parent is the accessory record being edited, and
            // that record's Parent is the set of all such records. An as cast yields null on a
            // type mismatch, and the first member access on that null throws
            // NullReferenceException; the method does not return false in that case.
            IRecord curRec = self.Parent as IRecord;
            // Record number of the edited record. Only the RAB1/RAB2 branch reads it.
            int curRecNum = curRec.RecNum;
            IListField bcoField = curRec.GetField("RadErgoCfgRSMConventionalBCO_A19639") as IListField;
            IRecSet portConvRSMRecSet = curRec.Parent as IRecSet;

            //Emergency
            IRecord emergencyRecSet = self.GetRecSetOfTopLevel(RadioErgonomicsConfigurationConstant.REFSET_EMERGENCYWIDE)[0];
            // Man-down trigger from the first EmergencyWide record. The ID_MANDOWNCLEAR branch
            // accepts the value only while this trigger does not hold ID_DISABLED.
            IListField manDownTriggerField = emergencyRecSet.GetField(EmerWideManDownTrigger_A40001_Lov.PATH) as IListField;

            //Radio Wide
            IRecord radioWideRecord = self.GetRecSetOfTopLevel(RadioErgonomicsConfigurationConstant.REFSET_RADIOWIDE)[0];
            // Lock flag from the first RadioWide record. The RAB branch refuses those values on
            // record number 1 while this flag is true.
            IBoolField radioLockField = radioWideRecord.GetField(RadWideUserInformationandPasswordsRadioLock_A8836_Bool.PATH) as IBoolField;

            //Switches
            IRecSet switchesRecSet = portableControlRec.GetChild(RadioErgonomicsConfigurationConstant.NODENAME_SWITCHES) as IRecSet;
            // The Switches set is read through its first record, which holds ten position fields:
            // five conventional and five trunking. The ID_TALKAROUNDDIRECT branch compares only
            // the five conventional ones, while the ID_SCAN_1 branch compares all ten. GetChild
            // must return an IRecSet with a record at index 0, or the indexing throws.
            IRecord switchesRecord = switchesRecSet[0];
            IListField position1Field = switchesRecord.GetField(SwitchConventionalSwitchesPosition1_A7734_Lov.PATH)
                    as IListField;
            IListField position2Field = switchesRecord.GetField(SwitchConventionalSwitchesPosition2_A7735_Lov.PATH)
                    as IListField;
            IListField position3Field = switchesRecord.GetField(SwitchConventionalSwitchesPosition3_A7737_Lov.PATH)
                    as IListField;
            IListField position4Field = switchesRecord.GetField(SwitchConventionalSwitchesPosition4_A21530_Lov.PATH)
                    as IListField;
            IListField position5Field = switchesRecord.GetField(SwitchConventionalSwitchesPosition5_A21531_Lov.PATH)
                    as IListField;
            IListField trunkPosition1Field = switchesRecord.GetField(SwitchTrunkingSwitchesPosition1_A9466_Lov.PATH)
                    as IListField;
            IListField trunkPosition2Field = switchesRecord.GetField(SwitchTrunkingSwitchesPosition2_A9467_Lov.PATH)
                    as IListField;
            IListField trunkPosition3Field = switchesRecord.GetField(SwitchTrunkingSwitchesPosition3_A9468_Lov.PATH)
                    as IListField;
            IListField trunkPosition4Field = switchesRecord.GetField(SwitchTrunkingSwitchesPosition4_A21534_Lov.PATH)
                    as IListField;
            IListField trunkPosition5Field = switchesRecord.GetField(SwitchTrunkingSwitchesPosition5_A21535_Lov.PATH)
                    as IListField;
            //Dispaly Menu
            IRecSet convSelMenuItemsRecSet = portableControlRec.GetChild(RadioErgonomicsConfigurationConstant.NODENAME_PORTABLECONVSELECTEDMENUITEMS) as IRecSet;
            // Either selected-menu set may be absent, because GetChild followed by as can give
            // null. Every branch that walks these sets tests for null and for a TotalNum of zero
            // before it loops.
            IRecSet trunkSelMenuItemsRecSet = portableControlRec.GetChild(RadioErgonomicsConfigurationConstant.NODENAME_PORTABLETRUNKINGSELECTEDMENUITEMS) as IRecSet;

            //Radio Ergo Wide
            IRecord radioErgoWideRecord = self.GetRecSetOfTopLevel(RadioErgonomicsConfigurationConstant.REFSET_RADIOERGONOMICSWIDE)[0];
            IBoolField sideButtonLockField = radioErgoWideRecord.GetField(RadErgoWideAdvancedSideButtonsLockEnable_A38725_Bool.PATH) as IBoolField;

            //Button
            IRecSet buttonRecSet = portableControlRec.GetChild(RadioErgonomicsConfigurationConstant.NODENAME_PORTABLEBUTTON) as IRecSet;
                    //Knob Button
            IRecSet portSmDevButtonsRecSet = portableControlRec.GetChild(RadioErgonomicsConfigurationConstant.NODENAME_SMARTKEYFOBBUTTONS) as IRecSet;
            // Starts true, so a value that matches none of the keys below is accepted without an
            // error. So is a rule whose guarded set is null.
            bool valid = true;

            // Each branch compares the candidate with the Key of one list entry, so only an exact
            // key match selects a rule. Example: if the trigger field holds ID_DISABLED.Key, valid
            // becomes false and the man-down-clear error is sent; any other trigger key passes.
            if (RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_MANDOWNCLEAR.Key == value)
            {
                valid = manDownTriggerField.Value != EmerWideManDownTrigger_A40001_Lov.ID_DISABLED.Key;
                if (!valid)
                {
                    self.SendInvalidError(CPSErrorCodes.CFEAstroConventionalRSMFeatureMandownclearError);
                }
            }
            else if (RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_RAB1.Key == value
                 || RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_RAB2.Key == value)
            {
                // The RAB rule applies only to the record whose RecNum is 1; for any other record
                // number valid stays true. On that record the value passes only while the radio
                // lock flag is false. So lock on plus record 1 gives false and the RAB error.
                if (1 == curRecNum)
                {
                    valid = !radioLockField.Value;
                    if (!valid)
                    {
                        self.SendInvalidError(CPSErrorCodes.CFEAstroConventionalRSMFeatureRABError);
                    }
                }
            }
            else if (RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_TALKAROUNDDIRECT.Key == value)
            {
                // valid is true only when none of the five conventional switch positions holds its
                // own list's ID_TALKAROUNDDIRECT key. Each position has its own LOV class, so each
                // field is compared with its own key. Example: position 3 set to its
                // ID_TALKAROUNDDIRECT key makes the chain false, and the TAD error is sent once.
                valid = !(position1Field.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TALKAROUNDDIRECT.Key)
                     && !(position2Field.Value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_TALKAROUNDDIRECT.Key)
                     && !(position3Field.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_TALKAROUNDDIRECT.Key)
                     && !(position4Field.Value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_TALKAROUNDDIRECT.Key)
                     && !(position5Field.Value == SwitchConventionalSwitchesPosition5_A21531_Lov.ID_TALKAROUNDDIRECT.Key);
                if (!valid)
                {
                    self.SendInvalidError(CPSErrorCodes.CFEAstroConventionalRSMFeatureTADError);
                }

                // The menu scan runs only if the switch check passed, so at most one of the two
                // errors is sent. It searches only the conventional selected-menu items for
                // ID_DIR; the trunking menu list is not read for this value.
                if (valid && convSelMenuItemsRecSet != null && convSelMenuItemsRecSet.TotalNum != 0)
                {
                    foreach (IRecord recordTmp in convSelMenuItemsRecSet)
                    {
                        IRecord TemplateRecord = recordTmp;
                        IListField itemField = TemplateRecord.GetField(DispMenuConventionalSelectedMenuItems_A21736_Lov.PATH) as IListField;
                        // The first menu record holding ID_DIR ends the loop with break, so the
                        // menu error is sent once even if several records match.
                        if (DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_DIR.Key == itemField.Value)
                        {
                            valid = false;
                            self.SendInvalidError(CPSErrorCodes.CFEAstroConventionalRSMFeatureTADDispMenuError);
                            break;
                        }
                    }
                }
            }
            else if (RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_SCAN_1.Key == value)
            {
                // Scan is refused if any of the ten switch positions, conventional or trunking,
                // holds its own ID_SCAN_1 key. The && chain short-circuits at the first match, so
                // the remaining fields are not compared once one matches.
                valid = !(position1Field.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SCAN_1.Key)
                     && !(position2Field.Value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_SCAN_1.Key)
                     && !(position3Field.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_SCAN_1.Key)
                     && !(position4Field.Value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_SCAN_1.Key)
                     && !(position5Field.Value == SwitchConventionalSwitchesPosition5_A21531_Lov.ID_SCAN_1.Key)
                     && !(trunkPosition1Field.Value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_SCAN_1.Key)
                     && !(trunkPosition2Field.Value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_SCAN_1.Key)
                     && !(trunkPosition3Field.Value == SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_SCAN_1.Key)
                     && !(trunkPosition4Field.Value == SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_SCAN_1.Key)
                     && !(trunkPosition5Field.Value == SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_SCAN_1.Key);
                if (!valid)
                {
                    self.SendInvalidError(CPSErrorCodes.CFEAstroConventionalRSMFeatureScanError);
                }

                // The display-menu checks follow the switch check and run only while valid is
                // still true. The conventional menu list is searched first for ID_SCAN. The
                // trunking list is searched only if the conventional list had no match, and both
                // report the same scan display-menu error code.
                if (valid)
                {
                    if (convSelMenuItemsRecSet != null && convSelMenuItemsRecSet.TotalNum != 0)
                    {
                        foreach (IRecord recordTmp in convSelMenuItemsRecSet)
                        {
                            IRecord TemplateRecord = recordTmp;
                            IListField itemField = TemplateRecord.GetField(DispMenuConventionalSelectedMenuItems_A21736_Lov.PATH) as IListField;
                            if (DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_SCAN.Key == itemField.Value)
                            {
                                valid = false;
                                self.SendInvalidError(CPSErrorCodes.CFEAstroConventionalRSMFeatureScanDispMenuError);
                                break;
                            }
                        }
                    }
                    // The valid && guard stops a second error from being sent after the
                    // conventional menu already matched.
                    if (valid && trunkSelMenuItemsRecSet != null && trunkSelMenuItemsRecSet.TotalNum != 0)
                    {
                        foreach (IRecord recordTmp in trunkSelMenuItemsRecSet)
                        {
                            IRecord TemplateRecord = recordTmp;
                            IListField itemField = TemplateRecord.GetField(DispMenuTrunkingSelectedMenuItems_A21735_Lov.PATH) as IListField;
                            if (DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_SCAN.Key == itemField.Value)
                            {
                                valid = false;
                                self.SendInvalidError(CPSErrorCodes.CFEAstroConventionalRSMFeatureScanDispMenuError);
                                break;
                            }
                        }
                    }
                }
            }
            else if (RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_ZONEBANKUP.Key == value)
            {
                // If the button set is absent, the value passes. Otherwise it passes only if at
                // least one button record's conventional feature is ID_ZONEBANKUP; valid is set
                // false first so the loop can flip it back. Example: three button records with
                // none set to it leave valid false and send the zone-bank-up error. An empty
                // button set also ends false.
                if (buttonRecSet != null)
                {
                    valid = false;
                    foreach (IRecord recordTmp in buttonRecSet)
                    {
                        IRecord TemplateRecord = recordTmp;
                        IListField itemField = TemplateRecord.GetField(BtnGeneralConventionalFeature_A19544_Lov.PATH) as IListField;
                        // Stops at the first button that carries the feature. One match is enough,
                        // so later buttons are not read.
                        if (BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEBANKUP.Key == itemField.Value)
                        {
                            valid = true;
                            break;
                        }
                    }
                    if (!valid)
                    {
                        self.SendInvalidError(CPSErrorCodes.CFEAstroConventionalRSMFeatureZoneBankUpError);
                    }
                }

            }
            else if (RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_ZONEBANKDOWN.Key == value)
            {
                // Same rule as the zone-bank-up branch, but for ID_ZONEBANKDOWN. A non-null button
                // set needs at least one button with that feature, or the value fails with the
                // zone-bank-down error.
                if (buttonRecSet != null)
                {
                    valid = false;
                    foreach (IRecord recordTmp in buttonRecSet)
                    {
                        IRecord TemplateRecord = recordTmp;
                        IListField itemField = TemplateRecord.GetField(BtnGeneralConventionalFeature_A19544_Lov.PATH) as IListField;
                        if (BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEBANKDOWN.Key == itemField.Value)
                        {
                            valid = true;
                            break;
                        }
                    }
                    if (!valid)
                    {
                        self.SendInvalidError(CPSErrorCodes.CFEAstroConventionalRSMFeatureZoneBankDownError);
                    }

                }
            }
            // Returns the outcome of the one branch that ran. If it is false, the matching error
            // code has already been passed to SendInvalidError.
            return valid;
        }

        /// <summary>
        /// Checks a conventional ID_KEYPADCONTROLSLOCK value against the side-button lock setting
        /// and the radio model; every other value returns true. The rule applies only when the
        /// side-button lock flag is on and the edited record's conventional BCO is not
        /// ID_CONVENTIONALACCYORANGE. In that case the radio must match the product model id tested
        /// through UtilityMack. Then no other accessory record and no button off the top-button BCO
        /// may carry emergency. Otherwise one of three errors is sent.
        /// </summary>
        [ReferSetAttribute("RadioErgonomicsWide")]
        [ReferSetAttribute("VirtualRadioModel")]
        [HostNodeAttribute("Valid_ItemValue", RadErgoCfgRSMlConventionalFeature_A19640_Lov.PATH)]
        public static bool ConConventionalRSMFeatureSideButtonsLock(INode self, string value)
        {
            // Uses the same PortableControl lookup as the other methods. Here it is needed only
            // for the button child set.
            IRecord portableControlRec = self.GetRecSetOfTopLevel(RadioErgonomicsConfigurationConstant.REFSET_PORTABLECONTROL)[0];
            IRecord curRec = self.Parent as IRecord;
            int curRecNum = curRec.RecNum;
            IListField bcoField = curRec.GetField("RadErgoCfgRSMConventionalBCO_A19639") as IListField;
            IRecSet portConvRSMRecSet = curRec.Parent as IRecSet;

            //Radio Ergo Wide
            IRecord radioErgoWideRecord = self.GetRecSetOfTopLevel(RadioErgonomicsConfigurationConstant.REFSET_RADIOERGONOMICSWIDE)[0];
            // Side-button lock flag from the first RadioErgonomicsWide record. While it is false,
            // the keypad-lock value always passes.
            IBoolField sideButtonLockField = radioErgoWideRecord.GetField(RadErgoWideAdvancedSideButtonsLockEnable_A38725_Bool.PATH) as IBoolField;
                    //Button
            IRecSet buttonRecSet = portableControlRec.GetChild(RadioErgonomicsConfigurationConstant.NODENAME_PORTABLEBUTTON) as IRecSet;
            // Model record from the VirtualRadioModel reference. IsProductModelIdEqual compares it
            // with the product id constant to choose between the detailed checks and the
            // radio-check error.
            IRecord radioIDRec = self.GetRadioIdentityModelOptionRecord(RadioErgonomicsConfigurationConstant.REFSET_VIRTUALRADIOMODEL);
            bool valid = true;

            if (ASTRO.RadioFeatures.Consts.RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_KEYPADCONTROLSLOCK.Key == value)
            {
                if (sideButtonLockField.Value)
                {
                    // A record whose BCO is ID_CONVENTIONALACCYORANGE is exempt. On that record
                    // the keypad-lock value passes even with side-button lock on, and on any radio
                    // model.
                    if (bcoField.Value != ASTRO.RadioFeatures.Consts.RadErgoCfgRSMConventionalBCO_A19639_Lov.ID_CONVENTIONALACCYORANGE.Key)
                    {
                        // Both conditions must hold to enter the detailed checks. If the model
                        // differs, or the parent record set is null, control goes to the else
                        // branch and the value fails with the side-button-lock radio-check error.
                        if (ASTRO.RadioFeatures.Utility.UtilityMack.IsProductModelIdEqual(ASTRO.RadioFeatures.Utility.UtilityMack.PRODUCT_ID_APX3000, radioIDRec) && portConvRSMRecSet != null)
                        {
                            foreach (IRecord newRec in portConvRSMRecSet)
                            {
                                // Skips the record being validated, so only the other accessory
                                // records are examined.
                                if (newRec == curRec)
                                {
                                    continue;
                                }

                                IListField otherBcoField = newRec.GetField("RadErgoCfgRSMConventionalBCO_A19639") as IListField;
                                IListField features = newRec.GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField;
                                // A sibling fails only when both hold: its own BCO is not
                                // ID_CONVENTIONALACCYORANGE and its feature is ID_EMERGENCY.
                                // Example: a sibling set to emergency on the orange BCO passes.
                                // The same sibling on any other BCO sends the older-hardware
                                // emergency error and stops the loop.
                                if (otherBcoField.Value != ASTRO.RadioFeatures.Consts.RadErgoCfgRSMConventionalBCO_A19639_Lov.ID_CONVENTIONALACCYORANGE.Key
                                    && features.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_EMERGENCY.Key)
                                {
                                    valid = false;
                                    self.SendInvalidError(CPSErrorCodes.CFEAstroConventionalRSMFeatureEmergencyOnOlderHardware);
                                    break;
                                }
                            }

                            // Button records are checked only after the siblings passed, so one
                            // error at most is sent. A null button set skips this check and leaves
                            // valid true.
                            if (valid && buttonRecSet != null)
                            {
                                foreach (IRecord newRec in buttonRecSet)
                                {
                                    IRecord TemplateRecord = newRec;
                                    IListField itemField = TemplateRecord.GetField("BtnGeneralConventionalBCO_A19543") as IListField;
                                    IListField itemField2 = TemplateRecord.GetField("BtnGeneralConventionalFeature_A19544") as IListField;
                                    // A button fails when its conventional feature is ID_EMERGENCY
                                    // on any BCO other than ID_CONVENTIONALTOPBUTTON; emergency on
                                    // the top-button BCO is allowed. The fields are looked up by
                                    // literal name, so the name strings must match the field names
                                    // exactly or the cast yields null.
                                    if (itemField.Value != ASTRO.RadioFeatures.Consts.BtnGeneralConventionalBCO_A19543_Lov.ID_CONVENTIONALTOPBUTTON.Key
                                        && itemField2.Value == ASTRO.RadioFeatures.Consts.BtnGeneralConventionalFeature_A19544_Lov.ID_EMERGENCY.Key)
                                    {
                                        valid = false;
                                        self.SendInvalidError(CPSErrorCodes.CFEAstroConventionalRSMFeatureButtonEmergencyOnOlderHardware);
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Reached when side-button lock is on, the BCO is not orange, and
                            // either the model check failed or the parent set is null. The
                            // keypad-lock value is then refused outright.
                            valid = false;
                            self.SendInvalidError(CPSErrorCodes.CFEAstroSideButtonsLockRadioCheck);
                        }
                    }
                }
            }

            // True unless one of the three errors above was sent.
            return valid;
        }

        /// <summary>
        /// Checks a conventional ID_EMERGENCY value; this is the reverse of the keypad-lock rule.
        /// With side-button lock on and the edited record's BCO not ID_CONVENTIONALACCYORANGE,
        /// emergency is refused while keypad controls lock is assigned anywhere else. The checks
        /// run in a fixed order: other accessory records, buttons, smart key fob buttons, then
        /// conventional switch positions 1 to 5. They stop at the first hit, so only that hit's
        /// error is sent. Unlike the keypad-lock rule, this rule does not read the radio model.
        /// </summary>
        [ReferSetAttribute("RadioErgonomicsWide")]
        [ReferSetAttribute("VirtualRadioOptions")]
        [HostNodeAttribute("Valid_ItemValue", RadErgoCfgRSMlConventionalFeature_A19640_Lov.PATH)]
        public static bool ConConventionalRSMFeatureEmergency(INode self, string value)
        {
            IRecord portableControlRec = self.GetRecSetOfTopLevel(RadioErgonomicsConfigurationConstant.REFSET_PORTABLECONTROL)[0];
            IRecord curRec = self.Parent as IRecord;
            int curRecNum = curRec.RecNum;
            IListField bcoField = curRec.GetField("RadErgoCfgRSMConventionalBCO_A19639") as IListField;
            IRecSet portConvRSMRecSet = curRec.Parent as IRecSet;


            //Radio Ergo Wide
            IRecord radioErgoWideRecord = self.GetRecSetOfTopLevel(RadioErgonomicsConfigurationConstant.REFSET_RADIOERGONOMICSWIDE)[0];
            IBoolField sideButtonLockField = radioErgoWideRecord.GetField(RadErgoWideAdvancedSideButtonsLockEnable_A38725_Bool.PATH) as IBoolField;

            //Button
            IRecSet buttonRecSet = portableControlRec.GetChild(RadioErgonomicsConfigurationConstant.NODENAME_PORTABLEBUTTON) as IRecSet;
                    //Knob Button
            IRecSet portSmDevButtonsRecSet = portableControlRec.GetChild(RadioErgonomicsConfigurationConstant.NODENAME_SMARTKEYFOBBUTTONS) as IRecSet;

            //Switches
            IRecSet switchesRecSet = portableControlRec.GetChild(RadioErgonomicsConfigurationConstant.NODENAME_SWITCHES) as IRecSet;
            // The first Switches record again supplies the position fields. This method compares
            // only the five conventional positions.
            IRecord switchesRecord = switchesRecSet[0];
            IListField position1Field = switchesRecord.GetField(SwitchConventionalSwitchesPosition1_A7734_Lov.PATH)
                    as IListField;
            IListField position2Field = switchesRecord.GetField(SwitchConventionalSwitchesPosition2_A7735_Lov.PATH)
                    as IListField;
            IListField position3Field = switchesRecord.GetField(SwitchConventionalSwitchesPosition3_A7737_Lov.PATH)
                    as IListField;
            IListField position4Field = switchesRecord.GetField(SwitchConventionalSwitchesPosition4_A21530_Lov.PATH)
                    as IListField;
            IListField position5Field = switchesRecord.GetField(SwitchConventionalSwitchesPosition5_A21531_Lov.PATH)
                    as IListField;
            IListField trunkPosition1Field = switchesRecord.GetField(SwitchTrunkingSwitchesPosition1_A9466_Lov.PATH)
                    as IListField;
            IListField trunkPosition2Field = switchesRecord.GetField(SwitchTrunkingSwitchesPosition2_A9467_Lov.PATH)
                    as IListField;
            IListField trunkPosition3Field = switchesRecord.GetField(SwitchTrunkingSwitchesPosition3_A9468_Lov.PATH)
                    as IListField;
            IListField trunkPosition4Field = switchesRecord.GetField(SwitchTrunkingSwitchesPosition4_A21534_Lov.PATH)
                    as IListField;
            IListField trunkPosition5Field = switchesRecord.GetField(SwitchTrunkingSwitchesPosition5_A21535_Lov.PATH)
                    as IListField;

            // Options record from VirtualRadioOptions. Its bluetooth flag gates the smart key fob
            // check, so while the flag is false the fob assignments are not examined.
            IRecord virRadiRecord = self.GetRadioIdentityModelOptionRecord(RadioErgonomicsConfigurationConstant.REFSET_VIRTUALRADIOOPTIONS);
            IBoolField bluetoothField = virRadiRecord.GetField(RadInfoLabtoolBluetooth_A37042_Bool.PATH) as IBoolField;
            bool valid = true;

            if (RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_EMERGENCY.Key == value)
            {
                // All three must hold for any check to run: side-button lock on, BCO not
                // ID_CONVENTIONALACCYORANGE, and a parent record set. If any fails, emergency
                // passes with no further lookups.
                if (sideButtonLockField.Value && bcoField.Value != RadErgoCfgRSMConventionalBCO_A19639_Lov.ID_CONVENTIONALACCYORANGE.Key
                         && portConvRSMRecSet != null)
                {
                    // Walks the other accessory records in the same set and skips the edited one.
                    foreach (IRecord newRec in portConvRSMRecSet)
                    {
                        if (newRec == curRec)
                        {
                            continue;
                        }

                        IListField features = newRec.GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField;
                        // Any sibling whose conventional feature is ID_KEYPADCONTROLSLOCK blocks
                        // emergency. The sibling's own BCO is not considered here, so a sibling on
                        // the orange BCO still blocks.
                        if (features.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_KEYPADCONTROLSLOCK.Key)
                        {
                            valid = false;
                            self.SendInvalidError(CPSErrorCodes.CFEAstroConventionalRSMFeatureEmergencyKeypadControlLock);
                            break;
                        }
                    }

                    // Runs only if no sibling matched. A null button set leaves valid unchanged.
                    if (valid && buttonRecSet != null)
                    {
                        foreach (IRecord recordTmp in buttonRecSet)
                        {
                            IRecord TemplateRecord = recordTmp;
                            IListField itemField = TemplateRecord.GetField(BtnGeneralConventionalFeature_A19544_Lov.PATH) as IListField;
                            // Reads each button's conventional feature. The first button holding
                            // ID_KEYPADCONTROLSLOCK sends the button-specific error and ends the
                            // loop.
                            if (BtnGeneralConventionalFeature_A19544_Lov.ID_KEYPADCONTROLSLOCK.Key == itemField.Value)
                            {
                                valid = false;
                                self.SendInvalidError(CPSErrorCodes.CFEAstroConventionalRSMFeatureEmergencyButtonKeypadControlLock);
                                break;
                            }
                        }
                    }

                    // Needs valid still true, the bluetooth option on and a non-null fob set. Each
                    // fob record's conventional feature is read by its literal field name.
                    if (valid && bluetoothField.Value && portSmDevButtonsRecSet != null)
                    {
                        foreach (IRecord curRecord in portSmDevButtonsRecSet)
                        {
                            IRecord TemplateRecord = curRecord;
                            IListField itemField = TemplateRecord.GetField("RadErgoCfgFobConventionalFeature_A41574") as IListField;
                            if (RadErgoCfgFobConventionalFeature_A41574_Lov.ID_KEYPADCONTROLSLOCK.Key == itemField.Value)
                            {
                                valid = false;
                                self.SendInvalidError(CPSErrorCodes.CFEAstroConventionalRSMFeatureEmergencySmartKeyFobButtonKeypadControlLock);
                                break;
                            }
                        }
                    }

                    if (valid)
                    {
                        // Last check: any of the five conventional switch positions holding its
                        // own ID_KEYPADCONTROLSLOCK key refuses emergency. Example: positions 1 to
                        // 4 clear and position 5 at that key gives the switch error.
                        if (position1Field.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_KEYPADCONTROLSLOCK.Key
                                   || position2Field.Value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_KEYPADCONTROLSLOCK.Key
                                   || position3Field.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_KEYPADCONTROLSLOCK.Key
                                   || position4Field.Value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_KEYPADCONTROLSLOCK.Key
                                   || position5Field.Value == SwitchConventionalSwitchesPosition5_A21531_Lov.ID_KEYPADCONTROLSLOCK.Key)
                        {
                            valid = false;
                            self.SendInvalidError(CPSErrorCodes.CFEAstroConventionalRSMFeatureEmergencySwitchKeypadControlLock);
                        }
                    }
                }
            }
            return valid;
        }

        /// <summary>
        /// Checks a candidate trunking feature value. Man-down clear and scan follow the same rules
        /// as the conventional method, but with trunking error codes. For the zone, channel,
        /// volume, transmit-inhibit and bluetooth entries, the trunking choice is accepted only
        /// when the conventional feature field on the same record holds the matching conventional
        /// key. Each of those features therefore has to be chosen on the conventional side of the
        /// record first. Values with no branch return true.
        /// </summary>
        [ReferSetAttribute("PortableControl")]
        [ReferSetAttribute("RadioErgonomicsWide")]
        [ReferSetAttribute("EmergencyWide")]
        [HostNodeAttribute("Valid_ItemValue", RadErgoCfgRSMlTrunkingFeature_A19742_Lov.PATH)]
        public static bool ConTrunkingRSMFeaturesSelect(INode self, string value)
        {
            IRecord portableControlRec = self.GetRecSetOfTopLevel(RadioErgonomicsConfigurationConstant.REFSET_PORTABLECONTROL)[0];
            IRecord curRec = self.Parent as IRecord;
            int curRecNum = curRec.RecNum;
            // Conventional feature of the same record. The paired branches below compare this
            // field with the conventional key, not with the candidate value.
            IListField convFeatures = curRec.GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField;
            IListField trunkBcoField = curRec.GetField("RadErgoCfgRSMTrunkingBCO_A19741") as IListField;
            IRecSet portTrunkRSMRecSet = curRec.Parent as IRecSet;

            //Emergency
            IRecord emergencyRecSet = self.GetRecSetOfTopLevel(RadioErgonomicsConfigurationConstant.REFSET_EMERGENCYWIDE)[0];
            IListField manDownTriggerField = emergencyRecSet.GetField(EmerWideManDownTrigger_A40001_Lov.PATH) as IListField;

            //Dispaly Menu
            IRecSet convSelMenuItemsRecSet = portableControlRec.GetChild(RadioErgonomicsConfigurationConstant.NODENAME_PORTABLECONVSELECTEDMENUITEMS) as IRecSet;
            // As in the conventional method, either menu set may be null, and the scan branch
            // tests for that before looping.
            IRecSet trunkSelMenuItemsRecSet = portableControlRec.GetChild(RadioErgonomicsConfigurationConstant.NODENAME_PORTABLETRUNKINGSELECTEDMENUITEMS) as IRecSet;

            //Switches
            IRecSet switchesRecSet = portableControlRec.GetChild(RadioErgonomicsConfigurationConstant.NODENAME_SWITCHES) as IRecSet;
            IRecord switchesRecord = switchesRecSet[0];
            IListField position1Field = switchesRecord.GetField(SwitchConventionalSwitchesPosition1_A7734_Lov.PATH)
                    as IListField;
            IListField position2Field = switchesRecord.GetField(SwitchConventionalSwitchesPosition2_A7735_Lov.PATH)
                    as IListField;
            IListField position3Field = switchesRecord.GetField(SwitchConventionalSwitchesPosition3_A7737_Lov.PATH)
                    as IListField;
            IListField position4Field = switchesRecord.GetField(SwitchConventionalSwitchesPosition4_A21530_Lov.PATH)
                    as IListField;
            IListField position5Field = switchesRecord.GetField(SwitchConventionalSwitchesPosition5_A21531_Lov.PATH)
                    as IListField;
            IListField trunkPosition1Field = switchesRecord.GetField(SwitchTrunkingSwitchesPosition1_A9466_Lov.PATH)
                    as IListField;
            IListField trunkPosition2Field = switchesRecord.GetField(SwitchTrunkingSwitchesPosition2_A9467_Lov.PATH)
                    as IListField;
            IListField trunkPosition3Field = switchesRecord.GetField(SwitchTrunkingSwitchesPosition3_A9468_Lov.PATH)
                    as IListField;
            IListField trunkPosition4Field = switchesRecord.GetField(SwitchTrunkingSwitchesPosition4_A21534_Lov.PATH)
                    as IListField;
            IListField trunkPosition5Field = switchesRecord.GetField(SwitchTrunkingSwitchesPosition5_A21535_Lov.PATH)
                    as IListField;

            //Radio Ergo Wide
            IRecord radioErgoWideRecord = self.GetRecSetOfTopLevel(RadioErgonomicsConfigurationConstant.REFSET_RADIOERGONOMICSWIDE)[0];
            IBoolField sideButtonLockField = radioErgoWideRecord.GetField(RadErgoWideAdvancedSideButtonsLockEnable_A38725_Bool.PATH) as IBoolField;

            //Button
            IRecSet buttonRecSet = portableControlRec.GetChild(RadioErgonomicsConfigurationConstant.NODENAME_PORTABLEBUTTON) as IRecSet;
                    //Knob Button
            IRecSet portSmDevButtonsRecSet = portableControlRec.GetChild(RadioErgonomicsConfigurationConstant.NODENAME_SMARTKEYFOBBUTTONS) as IRecSet;
            bool valid = true;

            // Same test as the conventional man-down-clear rule: the value is refused only while
            // the EmergencyWide trigger holds ID_DISABLED.
            if (RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_MANDOWNCLEAR.Key == value)
            {
                valid = manDownTriggerField.Value != EmerWideManDownTrigger_A40001_Lov.ID_DISABLED.Key;
                if (!valid)
                {
                    self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureMandownclearError);
                }
            }
            else if (RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_SCAN_1.Key == value)
            {
                // Same as the conventional scan rule. All ten switch positions are compared with
                // their own ID_SCAN_1 keys, and then both menu lists are searched, each stage only
                // while valid is still true.
                valid = !(position1Field.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SCAN_1.Key)
                     && !(position2Field.Value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_SCAN_1.Key)
                     && !(position3Field.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_SCAN_1.Key)
                     && !(position4Field.Value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_SCAN_1.Key)
                     && !(position5Field.Value == SwitchConventionalSwitchesPosition5_A21531_Lov.ID_SCAN_1.Key)
                     && !(trunkPosition1Field.Value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_SCAN_1.Key)
                     && !(trunkPosition2Field.Value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_SCAN_1.Key)
                     && !(trunkPosition3Field.Value == SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_SCAN_1.Key)
                     && !(trunkPosition4Field.Value == SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_SCAN_1.Key)
                     && !(trunkPosition5Field.Value == SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_SCAN_1.Key);
                if (!valid)
                {
                    self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureScanError);
                }

                if (valid)
                {
                    // Searches the conventional menu first, then the trunking menu only if no
                    // match was found. Either match sends the trunking scan display-menu error.
                    if (convSelMenuItemsRecSet != null && convSelMenuItemsRecSet.TotalNum != 0)
                    {
                        foreach (IRecord recordTmp in convSelMenuItemsRecSet)
                        {
                            IRecord TemplateRecord = recordTmp;
                            IListField itemField = TemplateRecord.GetField(DispMenuConventionalSelectedMenuItems_A21736_Lov.PATH) as IListField;
                            if (DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_SCAN.Key == itemField.Value)
                            {
                                valid = false;
                                self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureScanDispMenuError);
                                break;
                            }
                        }
                    }
                    if (valid && trunkSelMenuItemsRecSet != null && trunkSelMenuItemsRecSet.TotalNum != 0)
                    {
                        foreach (IRecord recordTmp in trunkSelMenuItemsRecSet)
                        {
                            IRecord TemplateRecord = recordTmp;
                            IListField itemField = TemplateRecord.GetField(DispMenuTrunkingSelectedMenuItems_A21735_Lov.PATH) as IListField;
                            if (DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_SCAN.Key == itemField.Value)
                            {
                                valid = false;
                                self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureScanDispMenuError);
                                break;
                            }
                        }
                    }
                }
            }
            else if (RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_ZONEBANKUP.Key == value)
            {
                // From here on, each branch pairs one trunking key with the conventional key of
                // the same name. Example: the value is the trunking ID_ZONEBANKUP key and
                // convFeatures holds the conventional ID_ZONEBANKUP key, so valid stays true. If
                // convFeatures holds anything else, including ID_ZONEBANKDOWN, valid becomes false
                // and the zone-bank-up error is sent.
                if (convFeatures.Value != RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_ZONEBANKUP.Key)
                {
                    valid = false;
                    self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureZoneBankUpError);
                }
            }
            else if (RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_ZONEBANKDOWN.Key == value)
            {
                if (convFeatures.Value != RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_ZONEBANKDOWN.Key)
                {
                    valid = false;
                    self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureZoneBankDownError);
                }
            }
            else if (RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_ZONEUP.Key == value)
            {
                // Zone up and zone down use the same pairing. Unlike the conventional zone-bank
                // rules, no button record is read here.
                if (convFeatures.Value != RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_ZONEUP.Key)
                {
                    valid = false;
                    self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureZoneUpError);
                }
            }
            else if (RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_ZONEDOWN.Key == value)
            {
                if (convFeatures.Value != RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_ZONEDOWN.Key)
                {
                    valid = false;
                    self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureZoneDownError);
                }
            }
            else if (RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_BLUETOOTHHEADSETPTT.Key == value)
            {
                // The bluetooth branches use the same pairing. No bluetooth option flag is read in
                // this method, only the conventional feature on the record.
                if (convFeatures.Value != RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_BLUETOOTHHEADSETPTT.Key)
                {
                    valid = false;
                    self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureBTHeadsetPTTError);
                }
            }
            else if (RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_BLUETOOTHAUDIOREROUTE.Key == value)
            {
                if (convFeatures.Value != RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_BLUETOOTHAUDIOREROUTE.Key)
                {
                    valid = false;
                    self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureBTAudioReroutError);
                }
            }
            else if (RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_BLUETOOTHCONFIGURATION.Key == value)
            {
                if (convFeatures.Value != RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_BLUETOOTHCONFIGURATION.Key)
                {
                    valid = false;
                    self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureBTConfigError);
                }
            }
            else if (RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_TXINHIBIT.Key == value)
            {
                // Transmit-inhibit, channel and volume use the same one-field comparison. No
                // switch, button or menu set is read for them.
                if (convFeatures.Value != RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_TXINHIBIT.Key)
                {
                    valid = false;
                    self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureTxInhibitError);
                }
            }
            else if (RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_CHANNELUP.Key == value)
            {
                if (convFeatures.Value != RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_CHANNELUP.Key)
                {
                    valid = false;
                    self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureChannelUpError);
                }
            }
            else if (RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_CHANNELDOWN.Key == value)
            {
                if (convFeatures.Value != RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_CHANNELDOWN.Key)
                {
                    valid = false;
                    self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureChannelDownError);
                }
            }
            else if (RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_VOLUMEUP.Key == value)
            {
                if (convFeatures.Value != RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_VOLUMEUP.Key)
                {
                    valid = false;
                    self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureVolumeUpError);
                }
            }
            else if (RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_VOLUMEDOWN.Key == value)
            {
                if (convFeatures.Value != RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_VOLUMEDOWN.Key)
                {
                    valid = false;
                    self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureVolumeDownError);
                }
            }
            else if (RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_BLUETOOTHONOFF.Key == value)
            {
                // The bluetooth on/off, discoverable and inquiry entries end the chain. A trunking
                // value listed in none of these branches passes unchanged.
                if (convFeatures.Value != RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_BLUETOOTHONOFF.Key)
                {
                    valid = false;
                    self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureBTOnOffError);
                }
            }
            else if (RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_BLUETOOTHDISCOVERABLEONOFF.Key == value)
            {
                if (convFeatures.Value != RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_BLUETOOTHDISCOVERABLEONOFF.Key)
                {
                    valid = false;
                    self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureBTDiscoverableError);
                }
            }
            else if (RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_BLUETOOTHINQUIRYONOFF.Key == value)
            {
                if (convFeatures.Value != RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_BLUETOOTHINQUIRYONOFF.Key)
                {
                    valid = false;
                    self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureBTInquiryError);
                }
            }

            // True when value matched no branch or its rule held. Otherwise the branch has set
            // false and reported its own code.
            return valid;
        }

        /// <summary>
        /// Trunking counterpart of the conventional emergency rule. With side-button lock on and
        /// the edited record's trunking BCO not ID_TRUNKINGACCYORANGE, a trunking ID_EMERGENCY
        /// value is refused if keypad controls lock is held by any of these, checked in this order:
        /// another accessory record's trunking feature, a button's trunking feature, a smart key
        /// fob's trunking feature while bluetooth is on, or one of the five trunking switch
        /// positions. The checks stop at the first hit.
        /// </summary>
        [ReferSetAttribute("RadioErgonomicsWide")]
        [ReferSetAttribute("VirtualRadioOptions")]
        [HostNodeAttribute("Valid_ItemValue", RadErgoCfgRSMlTrunkingFeature_A19742_Lov.PATH)]
        public static bool ConTrunkingRSMFeatureEmergency(INode self, string value)
        {
            IRecord portableControlRec = self.GetRecSetOfTopLevel(RadioErgonomicsConfigurationConstant.REFSET_PORTABLECONTROL)[0];
            IRecord curRec = self.Parent as IRecord;
            int curRecNum = curRec.RecNum;
            IListField convFeatures = curRec.GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField;
            IListField trunkBcoField = curRec.GetField("RadErgoCfgRSMTrunkingBCO_A19741") as IListField;
            IRecSet portTrunkRSMRecSet = curRec.Parent as IRecSet;

            //Radio Ergo Wide
            IRecord radioErgoWideRecord = self.GetRecSetOfTopLevel(RadioErgonomicsConfigurationConstant.REFSET_RADIOERGONOMICSWIDE)[0];
            IBoolField sideButtonLockField = radioErgoWideRecord.GetField(RadErgoWideAdvancedSideButtonsLockEnable_A38725_Bool.PATH) as IBoolField;

            //Button
            IRecSet buttonRecSet = portableControlRec.GetChild(RadioErgonomicsConfigurationConstant.NODENAME_PORTABLEBUTTON) as IRecSet;
                    //Knob Button
            IRecSet portSmDevButtonsRecSet = portableControlRec.GetChild(RadioErgonomicsConfigurationConstant.NODENAME_SMARTKEYFOBBUTTONS) as IRecSet;

            //Switches
            IRecSet switchesRecSet = portableControlRec.GetChild(RadioErgonomicsConfigurationConstant.NODENAME_SWITCHES) as IRecSet;
            IRecord switchesRecord = switchesRecSet[0];
            IListField position1Field = switchesRecord.GetField(SwitchConventionalSwitchesPosition1_A7734_Lov.PATH)
                    as IListField;
            IListField position2Field = switchesRecord.GetField(SwitchConventionalSwitchesPosition2_A7735_Lov.PATH)
                    as IListField;
            IListField position3Field = switchesRecord.GetField(SwitchConventionalSwitchesPosition3_A7737_Lov.PATH)
                    as IListField;
            IListField position4Field = switchesRecord.GetField(SwitchConventionalSwitchesPosition4_A21530_Lov.PATH)
                    as IListField;
            IListField position5Field = switchesRecord.GetField(SwitchConventionalSwitchesPosition5_A21531_Lov.PATH)
                    as IListField;
            IListField trunkPosition1Field = switchesRecord.GetField(SwitchTrunkingSwitchesPosition1_A9466_Lov.PATH)
                    as IListField;
            IListField trunkPosition2Field = switchesRecord.GetField(SwitchTrunkingSwitchesPosition2_A9467_Lov.PATH)
                    as IListField;
            IListField trunkPosition3Field = switchesRecord.GetField(SwitchTrunkingSwitchesPosition3_A9468_Lov.PATH)
                    as IListField;
            IListField trunkPosition4Field = switchesRecord.GetField(SwitchTrunkingSwitchesPosition4_A21534_Lov.PATH)
                    as IListField;
            IListField trunkPosition5Field = switchesRecord.GetField(SwitchTrunkingSwitchesPosition5_A21535_Lov.PATH)
                    as IListField;

            // Bluetooth flag from the VirtualRadioOptions record. It gates the fob check below in
            // the same way as in the conventional emergency rule.
            IRecord virRadiRecord = self.GetRadioIdentityModelOptionRecord(RadioErgonomicsConfigurationConstant.REFSET_VIRTUALRADIOOPTIONS);
            IBoolField bluetoothField = virRadiRecord.GetField(RadInfoLabtoolBluetooth_A37042_Bool.PATH) as IBoolField;
            bool valid = true;

            if (RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_EMERGENCY.Key == value)
            {
                // Gate for all of the checks. The BCO compared is the trunking one, so the
                // conventional BCO on the same record has no effect on this rule.
                if (sideButtonLockField.Value && trunkBcoField.Value != RadErgoCfgRSMTrunkingBCO_A19741_Lov.ID_TRUNKINGACCYORANGE.Key
                         && portTrunkRSMRecSet != null)
                {
                    foreach (IRecord newRec in portTrunkRSMRecSet)
                    {
                        if (newRec == curRec)
                        {
                            continue;
                        }

                        // Any other accessory record whose trunking feature is
                        // ID_KEYPADCONTROLSLOCK blocks emergency, whatever that record's BCO is.
                        IListField features = newRec.GetField("RadErgoCfgRSMlTrunkingFeature_A19742") as IListField;
                        if (features.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_KEYPADCONTROLSLOCK.Key)
                        {
                            valid = false;
                            self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureEmergencyKeypadControlLock);
                            break;
                        }
                    }

                    if (valid && buttonRecSet != null)
                    {
                        foreach (IRecord recordTmp in buttonRecSet)
                        {
                            IRecord TemplateRecord = recordTmp;
                            // Buttons are read through the trunking button feature field, by
                            // literal name. A button holding its ID_KEYPADCONTROLSLOCK key refuses
                            // emergency.
                            IListField itemField = TemplateRecord.GetField("BtnTrunkingPortableButtonFeature_A19546") as IListField;
                            if (BtnTrunkingPortableButtonFeature_A19546_Lov.ID_KEYPADCONTROLSLOCK.Key == itemField.Value)
                            {
                                valid = false;
                                self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureEmergencyButtonKeypadControlLock);
                                break;
                            }
                        }
                    }

                    // Fob records are read only while the bluetooth option flag is true, and their
                    // trunking feature field is compared.
                    if (valid && bluetoothField.Value && portSmDevButtonsRecSet != null)
                    {
                        foreach (IRecord curRecord in portSmDevButtonsRecSet)
                        {
                            IRecord TemplateRecord = curRecord;
                            IListField itemField = TemplateRecord.GetField("RadErgoCfgFobTrunkingFeature_A41575") as IListField;
                            if (RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_KEYPADCONTROLSLOCK.Key == itemField.Value)
                            {
                                valid = false;
                                self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureEmergencySmartKeyFobButtonKeypadControlLock);
                                break;
                            }
                        }
                    }

                    if (valid)
                    {
                        // Only the five trunking positions count here, each against its own list's
                        // ID_KEYPADCONTROLSLOCK key. The conventional positions do not affect a
                        // trunking emergency.
                        if (trunkPosition1Field.Value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_KEYPADCONTROLSLOCK.Key
                               || trunkPosition2Field.Value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_KEYPADCONTROLSLOCK.Key
                               || trunkPosition3Field.Value == SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_KEYPADCONTROLSLOCK.Key
                               || trunkPosition4Field.Value == SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_KEYPADCONTROLSLOCK.Key
                               || trunkPosition5Field.Value == SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_KEYPADCONTROLSLOCK.Key)
                        {
                            valid = false;
                            self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureEmergencySwitchKeypadControlLock);
                        }
                    }
                }
            }
            return valid;
        }

        /// <summary>
        /// Trunking counterpart of the conventional keypad-lock rule. A trunking
        /// ID_KEYPADCONTROLSLOCK value, with side-button lock on and a trunking BCO other than
        /// ID_TRUNKINGACCYORANGE, needs the radio to match the product model id. Then no other
        /// accessory record with a non-orange trunking BCO may hold emergency, and no button off
        /// ID_TRUNKINGTOPBUTTON may hold trunking emergency. A model mismatch or a null parent set
        /// sends a separate radio-check error code.
        /// </summary>
        [ReferSetAttribute("RadioErgonomicsWide")]
        [ReferSetAttribute("VirtualRadioModel")]
        [HostNodeAttribute("Valid_ItemValue", RadErgoCfgRSMlTrunkingFeature_A19742_Lov.PATH)]
        public static bool ConTrunkingRSMFeatureSideButtonsLock(INode self, string value)
        {
            IRecord portableControlRec = self.GetRecSetOfTopLevel(RadioErgonomicsConfigurationConstant.REFSET_PORTABLECONTROL)[0];
            IRecord curRec = self.Parent as IRecord;
            int curRecNum = curRec.RecNum;
            IListField trunkBcoField = curRec.GetField("RadErgoCfgRSMTrunkingBCO_A19741") as IListField;
            IRecSet portTrunkRSMRecSet = curRec.Parent as IRecSet;


            //Radio Ergo Wide
            IRecord radioErgoWideRecord = self.GetRecSetOfTopLevel(RadioErgonomicsConfigurationConstant.REFSET_RADIOERGONOMICSWIDE)[0];
            IBoolField sideButtonLockField = radioErgoWideRecord.GetField(RadErgoWideAdvancedSideButtonsLockEnable_A38725_Bool.PATH) as IBoolField;
                    //Button
            IRecSet buttonRecSet = portableControlRec.GetChild(RadioErgonomicsConfigurationConstant.NODENAME_PORTABLEBUTTON) as IRecSet;

            // Model record from VirtualRadioModel. It feeds the same IsProductModelIdEqual test as
            // the conventional keypad-lock rule.
            IRecord radioIDRec = self.GetRadioIdentityModelOptionRecord(RadioErgonomicsConfigurationConstant.REFSET_VIRTUALRADIOMODEL);

            bool valid = true;

            if (ASTRO.RadioFeatures.Consts.RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_KEYPADCONTROLSLOCK.Key == value)
            {
                if (sideButtonLockField.Value)
                {
                    // A record on the ID_TRUNKINGACCYORANGE BCO is exempt, and the keypad-lock
                    // value passes there whatever the model or the other records hold.
                    if (trunkBcoField.Value != ASTRO.RadioFeatures.Consts.RadErgoCfgRSMTrunkingBCO_A19741_Lov.ID_TRUNKINGACCYORANGE.Key)
                    {
                        // The detailed checks need both the model match and a parent record set.
                        // Failing either leads to the radio-check refusal below.
                        if (ASTRO.RadioFeatures.Utility.UtilityMack.IsProductModelIdEqual(ASTRO.RadioFeatures.Utility.UtilityMack.PRODUCT_ID_APX3000, radioIDRec) && portTrunkRSMRecSet != null)
                        {
                            foreach (IRecord newRec in portTrunkRSMRecSet)
                            {
                                if (newRec == curRec)
                                {
                                    continue;
                                }

                                IListField otherBcoField = newRec.GetField("RadErgoCfgRSMTrunkingBCO_A19741") as IListField;
                                IListField features = newRec.GetField("RadErgoCfgRSMlTrunkingFeature_A19742") as IListField;
                                // The sibling test combines the sibling's trunking BCO and
                                // trunking feature. Emergency on ID_TRUNKINGACCYORANGE is allowed,
                                // and any other trunking BCO with emergency sends the
                                // older-hardware error.
                                if (otherBcoField.Value != ASTRO.RadioFeatures.Consts.RadErgoCfgRSMTrunkingBCO_A19741_Lov.ID_TRUNKINGACCYORANGE.Key
                                    && features.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_EMERGENCY.Key)
                                {
                                    valid = false;
                                    self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureEmergencyOnOlderHardware);
                                    break;
                                }
                            }

                            // Runs only if no sibling matched, and only when the button set
                            // exists.
                            if (valid && buttonRecSet != null)
                            {
                                foreach (IRecord newRec in buttonRecSet)
                                {
                                    IRecord TemplateRecord = newRec;
                                    IListField itemField = TemplateRecord.GetField("BtnTrunkingPortableTrunkingBCO_A19545") as IListField;
                                    IListField itemField2 = TemplateRecord.GetField("BtnTrunkingPortableButtonFeature_A19546") as IListField;
                                    // A button fails when its trunking feature is ID_EMERGENCY and
                                    // its trunking BCO is anything but ID_TRUNKINGTOPBUTTON.
                                    if (itemField.Value != ASTRO.RadioFeatures.Consts.BtnTrunkingPortableTrunkingBCO_A19545_Lov.ID_TRUNKINGTOPBUTTON.Key
                                        && itemField2.Value == ASTRO.RadioFeatures.Consts.BtnTrunkingPortableButtonFeature_A19546_Lov.ID_EMERGENCY.Key)
                                    {
                                        valid = false;
                                        self.SendInvalidError(CPSErrorCodes.CFEAstroTrunkingRSMFeatureButtonEmergencyOnOlderHardware);
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Trunking form of the radio-check refusal, with its own error code.
                            // It is reached when the model check failed or the parent set is null.
                            valid = false;
                            self.SendInvalidError(CPSErrorCodes.CFEAstroSideButtonsLockRadioCheckOnTCP);
                        }
                    }
                }
            }

            // True unless one of the three refusals above set it false.
            return valid;
        }
    }
}
