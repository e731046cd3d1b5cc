/*
 * Validates the values a user picks for portable radio button features and rejects any choice that
 * conflicts with other settings in the same configuration tree. Each static method is tied to one
 * button feature field. It receives that field's node and the candidate value, and returns true to
 * accept, or false after reporting one error code through SendInvalidError. The methods share no
 * state: on every call each one fetches the PortableControl record and, as it needs them, the
 * switch positions, selected menu lists, accessory and key fob buttons, and the wide settings
 * records, then compares list keys. Conventional and trunking fields get parallel checks, and the
 * emergency and keypad controls lock methods mirror each other, so the conflict is caught
 * whichever of the two is assigned second.
 */
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using BL.Constructor.Attribute;
using ASTRO.RadioFeatures.Utility;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// The attribute files these checks under the PortableButton constraint setting at the
    /// resource-tree level. The class keeps no fields, so every method's result depends only on the
    /// node passed in, the candidate value and the tree reachable from that node.
    /// </summary>
    [ConstraintSettingClass("PortableButton", ConstraintLevel.RsourceTree)]
    class PortableButton_External
    {
        /// <summary>
        /// The attributes bind this method to value validation of the conventional feature field
        /// and name the top-level sets it reads. Three kinds of value are restricted: man down
        /// clear, the two RAB entries, and talkaround/direct and scan, which must not already be on
        /// a switch or in a selected menu list. Any other value falls through every branch and
        /// returns true without an error.
        /// </summary>
        [ReferSet("RadioWide")]
        [ReferSet("RadioErgonomicsWide")]
        [ReferSet("EmergencyWide")]
        [HostNode("Valid_ItemValue", "BtnGeneralConventionalFeature_A19544")]
        public static bool ConConventionalPortableFeaturesSelect(INode self, string value)
        {
            //Constraint: EBDevDefect=PMD00853339

            IRecord targetRec = self.GetRecSetOfTopLevel("PortableControl")[0];
            // self is the feature field, so its parent is the button record being edited. RecNum
            // is that record's number within its set, and the RAB branch below compares it with 1.
            IRecord portableBtn = self.Parent as IRecord;
            int portableBtnRecForRsrcTree = portableBtn.RecNum;

            IListField BtnGeneralConventionalBCO = portableBtn.GetField("BtnGeneralConventionalBCO_A19543") as IListField;
            IRecSet portableGenConv = portableBtn.Parent as IRecSet;

            //****Limit Preselected when certain general buttons are user configurable****//
            IRecSet Switches = targetRec.GetChild("Switches") as IRecSet;
            // Only the first record of the Switches set is read, so the set is expected to hold at
            // least one record. All ten position fields below come from it: five conventional and
            // five trunking.
            IRecord Switchesrecord = Switches[0];
            IListField BtnGeneralSwitch5 = Switchesrecord.GetField("SwitchConventionalSwitchesPosition5_A21531") as IListField;
            IListField BtnGeneralSwitch4 = Switchesrecord.GetField("SwitchConventionalSwitchesPosition4_A21530") as IListField;
            IListField BtnGeneralSwitch3 = Switchesrecord.GetField("SwitchConventionalSwitchesPosition3_A7737") as IListField;
            IListField BtnGeneralSwitch2 = Switchesrecord.GetField("SwitchConventionalSwitchesPosition2_A7735") as IListField;
            IListField BtnGeneralSwitch1 = Switchesrecord.GetField("SwitchConventionalSwitchesPosition1_A7734") as IListField;
            IListField BtnTrunkingSwitch5 = Switchesrecord.GetField("SwitchTrunkingSwitchesPosition5_A21535") as IListField;
            IListField BtnTrunkingSwitch4 = Switchesrecord.GetField("SwitchTrunkingSwitchesPosition4_A21534") as IListField;
            IListField BtnTrunkingSwitch3 = Switchesrecord.GetField("SwitchTrunkingSwitchesPosition3_A9468") as IListField;
            IListField BtnTrunkingSwitch2 = Switchesrecord.GetField("SwitchTrunkingSwitchesPosition2_A9467") as IListField;
            IListField BtnTrunkingSwitch1 = Switchesrecord.GetField("SwitchTrunkingSwitchesPosition1_A9466") as IListField;

            // These two menu sets may be absent or empty. Each loop that uses them first tests for
            // null and for a zero TotalNum before it iterates.
            IRecSet PortableConv = targetRec.GetChild("PortableConvSelectedMenuItems") as IRecSet;
            IRecSet PortableTrunking = targetRec.GetChild("PortableTrunkingSelectedMenuItems") as IRecSet;

            // Like PortableControl, each top-level set here is indexed at zero, so only the first
            // record's fields count toward the checks.
            IRecord eWideRec = self.GetRecSetOfTopLevel("EmergencyWide")[0];
            IListField EmerWideManDownTrigger = eWideRec.GetField("EmerWideManDownTrigger_A40001") as IListField;

            IRecord eRSMRec = self.GetRecSetOfTopLevel("RadioErgonomicsWide")[0];
            IBoolField RadErgoWideAdvancedSideButtonsLockEnable = eRSMRec.GetField("RadErgoWideAdvancedSideButtonsLockEnable_A38725") as IBoolField;

            //Send to RSM
            IRecSet AccessoryButtons = targetRec.GetChild("AccessoryButtons") as IRecSet;
            //KeyFob
            IRecSet SmartKeyFobButtons = targetRec.GetChild("SmartKeyFobButtons") as IRecSet;

            // The radio-wide lock flag read from this record decides the RAB case below.
            IRecord radio = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField RadWideUserInformationandPasswordsRadioLock = radio.GetField("RadWideUserInformationandPasswordsRadioLock_A8836") as IBoolField;

            // Starts as accepted; only one of the feature branches can turn it false, and each
            // branch that does so sends exactly one error.
            bool ret = true;

            // Man down clear is accepted only while the emergency-wide man down trigger holds some
            // key other than disabled. For example, with the trigger set to disabled, ret becomes
            // false and this branch's error is sent.
            if (value == BtnGeneralConventionalFeature_A19544_Lov.ID_MANDOWNCLEAR.Key)
            {
                ret = (EmerWideManDownTrigger.Value != EmerWideManDownTrigger_A40001_Lov.ID_DISABLED.Key);
                if (ret == false)
                {
                    self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100101);
                }
            }
            else if (value == BtnGeneralConventionalFeature_A19544_Lov.ID_RAB1.Key || value == BtnGeneralConventionalFeature_A19544_Lov.ID_RAB2.Key)
            {
                // Only the button on record number 1 gets this check. The same RAB value on any
                // other record leaves ret true and returns without an error.
                if (portableBtnRecForRsrcTree == 1)
                {
                    // The RAB choice is accepted exactly when the radio-wide lock flag is off.
                    // When the flag is on, the value is refused.
                    ret = !RadWideUserInformationandPasswordsRadioLock.Value;
                    if (ret == false)
                    {
                        self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100102);
                    }
                }
            }
            else if (value == BtnGeneralConventionalFeature_A19544_Lov.ID_TALKAROUNDDIRECT.Key)
            {
                // Talkaround/direct is refused if any of the five conventional switch positions
                // already holds it. The trunking switch positions are not consulted for this
                // feature.
                ret = !(BtnGeneralSwitch1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TALKAROUNDDIRECT.Key ||
                        BtnGeneralSwitch2.Value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_TALKAROUNDDIRECT.Key ||
                                       BtnGeneralSwitch3.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_TALKAROUNDDIRECT.Key ||
                                       BtnGeneralSwitch4.Value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_TALKAROUNDDIRECT.Key ||
                                       BtnGeneralSwitch5.Value == SwitchConventionalSwitchesPosition5_A21531_Lov.ID_TALKAROUNDDIRECT.Key);
                if (ret == false)
                {
                    self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100103);
                }//create invalid error message
                // The menu scan runs only after the switch test passed. That ordering keeps the
                // count of errors sent to at most one per call.
                if (ret == true && PortableConv != null && PortableConv.TotalNum != 0)
                {
                    // Stops at the first conventional selected menu item whose key is the direct
                    // entry. If no item matches, ret stays true.
                    foreach (IRecord rec in PortableConv)
                    {
                        IRecord selectedMenuRec = rec;
                        IListField selectedMenu = selectedMenuRec.GetField("DispMenuConventionalSelectedMenuItems_A21736") as IListField;
                        if (selectedMenu.Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_DIR.Key)
                        {
                            ret = false;
                            self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100104);
                            break;
                        }
                    }
                }
            }
            else if (value == BtnGeneralConventionalFeature_A19544_Lov.ID_SCAN_1.Key)
            {

                // Scan is compared against all ten switch positions, conventional and trunking,
                // unlike talkaround, which uses five. A single matching position is enough to
                // refuse the value.
                ret = !(BtnGeneralSwitch1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SCAN_1.Key ||
                        BtnGeneralSwitch2.Value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_SCAN_1.Key ||
                        BtnGeneralSwitch3.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_SCAN_1.Key ||
                        BtnGeneralSwitch4.Value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_SCAN_1.Key ||
                        BtnGeneralSwitch5.Value == SwitchConventionalSwitchesPosition5_A21531_Lov.ID_SCAN_1.Key ||
                        BtnTrunkingSwitch1.Value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_SCAN_1.Key ||
                        BtnTrunkingSwitch2.Value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_SCAN_1.Key ||
                        BtnTrunkingSwitch3.Value == SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_SCAN_1.Key ||
                        BtnTrunkingSwitch4.Value == SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_SCAN_1.Key ||
                        BtnTrunkingSwitch5.Value == SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_SCAN_1.Key);

                if (ret == false)
                {
                    self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100105);
                }//create invalid error message

                else if (ret == true)
                {
                    // Reached only when no switch holds scan. A missing or empty conventional menu
                    // set skips this loop and leaves ret true.
                    if (PortableConv != null && PortableConv.TotalNum != 0)
                    {
                        foreach (IRecord rec in PortableConv)
                        {
                            IRecord selectedMenuRec = rec;
                            IListField selectedMenu = selectedMenuRec.GetField("DispMenuConventionalSelectedMenuItems_A21736") as IListField;
                            if (selectedMenu.Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_SCAN.Key)
                            {
                                ret = false;
                                self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100106);
                                break;
                            }
                        }
                    }
                    // The trunking menu list is examined only if the conventional list found no
                    // scan entry. Both lists report the same error code when they match.
                    if (ret == true && PortableTrunking != null && PortableTrunking.TotalNum != 0)
                    {
                        foreach (IRecord rec in PortableTrunking)
                        {
                            IRecord selectedMenuRec = rec;
                            IListField selectedMenu = selectedMenuRec.GetField("DispMenuTrunkingSelectedMenuItems_A21735") as IListField;
                            if (selectedMenu.Value == DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_SCAN.Key)
                            {
                                ret = false;
                                self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100106);
                                break;
                            }
                        }
                    }
                }
            }

            // True unless one branch refused the value, in which case its error has already been
            // sent through self.
            return ret;
        }

        /// <summary>
        /// Handles only keypad controls lock for conventional buttons, and only while the advanced
        /// side buttons lock flag is on; in every other case it returns true. The lock is allowed
        /// on the conventional top button, or on any button when the virtual model record matches
        /// the named product model id. Even then it is refused if emergency already sits on another
        /// non-top conventional button or on a non-orange accessory button.
        /// </summary>
        [ReferSet("RadioErgonomicsWide")]
        [ReferSet("VirtualRadioModel")]
        [HostNode("Valid_ItemValue", "BtnGeneralConventionalFeature_A19544")]
        public static bool ConConventionalPortableFeaturesSelectSideButtonsLock(INode self, string value)
        {

            IRecord targetRec = self.GetRecSetOfTopLevel("PortableControl")[0];
            IRecord portableBtn = self.Parent as IRecord;
            int portableBtnRecForRsrcTree = portableBtn.RecNum;

            IListField BtnGeneralConventionalBCO = portableBtn.GetField("BtnGeneralConventionalBCO_A19543") as IListField;
            IRecSet portableGenConv = portableBtn.Parent as IRecSet;

            //============RSM Data=================//
            IRecSet AccessoryButtons = targetRec.GetChild("AccessoryButtons") as IRecSet;
            IRecord eRSMRec = self.GetRecSetOfTopLevel("RadioErgonomicsWide")[0];
            IBoolField RadErgoWideAdvancedSideButtonsLockEnable = eRSMRec.GetField("RadErgoWideAdvancedSideButtonsLockEnable_A38725") as IBoolField;

            // Reads the model option record from the radio identity under the name
            // VirtualRadioModel. The record is passed only to the model id comparison below.
            IRecord virtualModelRec = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");


            bool ret = true;

            if (value == BtnGeneralConventionalFeature_A19544_Lov.ID_KEYPADCONTROLSLOCK.Key)
            {
                if (RadErgoWideAdvancedSideButtonsLockEnable.Value)
                {
                    // Refuses when this button's position is not the conventional top button and
                    // the model id does not match. For example, a side button on another model
                    // fails here, while either a top button or the matching model moves on to the
                    // emergency scans.
                    if (BtnGeneralConventionalBCO.Value != BtnGeneralConventionalBCO_A19543_Lov.ID_CONVENTIONALTOPBUTTON.Key
                        && !UtilityMack.IsProductModelIdEqual("APX3000", virtualModelRec))
                    {
                        self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100107);
                        ret = false;
                    }
                    else
                    { //Check if other portable buttons which are not conventional top button have emergency mapped
                        // Walks the sibling records of the set that holds this button. The edited
                        // record is skipped by reference, since its own feature is the value under
                        // test.
                        foreach (IRecord rec in portableGenConv)
                        {
                            if (rec == portableBtn) continue;
                            IRecord ptb = rec;
                            IListField portableBtnBco = ptb.GetField("BtnGeneralConventionalBCO_A19543") as IListField;
                            IListField portableBtnFeature = ptb.GetField("BtnGeneralConventionalFeature_A19544") as IListField;
                            // A sibling conflicts only if it carries emergency and its own
                            // position is not the top button. Emergency on the top button never
                            // blocks the lock.
                            if (portableBtnBco.Value != BtnGeneralConventionalBCO_A19543_Lov.ID_CONVENTIONALTOPBUTTON.Key
                                && portableBtnFeature.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_EMERGENCY.Key)
                            {
                                ret = false;
                                self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100108);
                                break;
                            }
                        }

                        //Check if other accessory buttons which are not conventional acc orange have emergency mapped
                        if (ret && AccessoryButtons != null)
                        {
                            foreach (IRecord rec in AccessoryButtons)
                            {
                                IRecord ptb = rec;
                                IListField accBtnBco = ptb.GetField("RadErgoCfgRSMConventionalBCO_A19639") as IListField;
                                IListField accBtnFeature = ptb.GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField;
                                // Emergency on the orange accessory position is exempt; emergency
                                // on any other accessory position blocks the lock with its own
                                // error code.
                                if (accBtnBco.Value != RadErgoCfgRSMConventionalBCO_A19639_Lov.ID_CONVENTIONALACCYORANGE.Key
                                    && accBtnFeature.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_EMERGENCY.Key)
                                {
                                    ret = false;
                                    self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100109);
                                    break;
                                }
                            }
                        }


                    }
                }
            }

            // False means exactly one of the three lock errors was sent during this call.
            return ret;

        }

        /// <summary>
        /// Validates the reverse case: emergency chosen for a conventional button. When side
        /// buttons lock is enabled and this button is not the top button, emergency is refused if
        /// keypad controls lock is already on another conventional button, on a non-orange
        /// accessory button, on a key fob button, or on any conventional switch position. The
        /// checks run in that order and stop at the first conflict.
        /// </summary>
        [ReferSet("RadioErgonomicsWide")]
        [ReferSet("VirtualRadioOptions")]
        [HostNode("Valid_ItemValue", "BtnGeneralConventionalFeature_A19544")]
        public static bool ConConventionalPortableFeaturesSelectEmergency(INode self, string value)
        {
            //Constraint: EBDevDefect=PMD00853339

            IRecord targetRec = self.GetRecSetOfTopLevel("PortableControl")[0];
            IRecord portableBtn = self.Parent as IRecord;
            int portableBtnRecForRsrcTree = portableBtn.RecNum;

            IListField BtnGeneralConventionalBCO = portableBtn.GetField("BtnGeneralConventionalBCO_A19543") as IListField;
            IRecSet portableGenConv = portableBtn.Parent as IRecSet;

            IRecord eRSMRec = self.GetRecSetOfTopLevel("RadioErgonomicsWide")[0];
            IBoolField RadErgoWideAdvancedSideButtonsLockEnable = eRSMRec.GetField("RadErgoWideAdvancedSideButtonsLockEnable_A38725") as IBoolField;

            //Send to RSM
            IRecSet AccessoryButtons = targetRec.GetChild("AccessoryButtons") as IRecSet;
            //KeyFob
            IRecSet SmartKeyFobButtons = targetRec.GetChild("SmartKeyFobButtons") as IRecSet;

            //****Limit Preselected when certain general buttons are user configurable****//
            IRecSet Switches = targetRec.GetChild("Switches") as IRecSet;
            IRecord Switchesrecord = Switches[0];
            IListField BtnGeneralSwitch5 = Switchesrecord.GetField("SwitchConventionalSwitchesPosition5_A21531") as IListField;
            IListField BtnGeneralSwitch4 = Switchesrecord.GetField("SwitchConventionalSwitchesPosition4_A21530") as IListField;
            IListField BtnGeneralSwitch3 = Switchesrecord.GetField("SwitchConventionalSwitchesPosition3_A7737") as IListField;
            IListField BtnGeneralSwitch2 = Switchesrecord.GetField("SwitchConventionalSwitchesPosition2_A7735") as IListField;
            IListField BtnGeneralSwitch1 = Switchesrecord.GetField("SwitchConventionalSwitchesPosition1_A7734") as IListField;
            IListField BtnTrunkingSwitch5 = Switchesrecord.GetField("SwitchTrunkingSwitchesPosition5_A21535") as IListField;
            IListField BtnTrunkingSwitch4 = Switchesrecord.GetField("SwitchTrunkingSwitchesPosition4_A21534") as IListField;
            IListField BtnTrunkingSwitch3 = Switchesrecord.GetField("SwitchTrunkingSwitchesPosition3_A9468") as IListField;
            IListField BtnTrunkingSwitch2 = Switchesrecord.GetField("SwitchTrunkingSwitchesPosition2_A9467") as IListField;
            IListField BtnTrunkingSwitch1 = Switchesrecord.GetField("SwitchTrunkingSwitchesPosition1_A9466") as IListField;

            // Uses the same lookup as the lock check, but under the name VirtualRadioOptions. Here
            // the record supplies the Bluetooth flag that gates the key fob scan.
            IRecord virtualModelRec = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IBoolField RadInfoLabtoolBluetooth = virtualModelRec.GetField("RadInfoLabtoolBluetooth_A37042") as IBoolField;

            bool ret = true;

            if (value == BtnGeneralConventionalFeature_A19544_Lov.ID_EMERGENCY.Key)
            {
                // Emergency on the top button, or with the side buttons lock flag off, skips every
                // check below and is accepted.
                if (RadErgoWideAdvancedSideButtonsLockEnable.Value && BtnGeneralConventionalBCO.Value != BtnGeneralConventionalBCO_A19543_Lov.ID_CONVENTIONALTOPBUTTON.Key)
                {
                    //Check if other portable buttons which are not conventional top button have keypad control lock mapped
                    foreach (IRecord rec in portableGenConv) {
                        // Unlike the lock check, siblings are matched on feature alone and their
                        // position is never read. So a lock held on the top button still blocks
                        // emergency here.
                        if (rec != portableBtn)
                        {
                            IRecord ptb = rec;
                            IListField portableBtnFeature = ptb.GetField("BtnGeneralConventionalFeature_A19544") as IListField;
                            if (portableBtnFeature.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_KEYPADCONTROLSLOCK.Key)
                            {
                                ret = false;
                                self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100110);
                                break;
                            }
                        }
                    }

                    //Check if other accessory buttons which are not conventional acc orange have keypad control lock mapped
                    if (ret && AccessoryButtons != null)
                    {
                        foreach (IRecord rec in AccessoryButtons) {
                            IRecord ptb = rec;
                            IListField accBtnFeature = ptb.GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField;
                            IListField accBtnBco = ptb.GetField("RadErgoCfgRSMConventionalBCO_A19639") as IListField;
                            // Same exemption as in the lock check: keypad controls lock on the
                            // orange accessory position does not block emergency.
                            if (accBtnFeature.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_KEYPADCONTROLSLOCK.Key
                                && accBtnBco.Value != RadErgoCfgRSMConventionalBCO_A19639_Lov.ID_CONVENTIONALACCYORANGE.Key)
                            {
                                ret = false;
                                self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100111);
                                break;
                            }
                        }
                    }

                    //Check if other SmartKeyFobButtons Buttons which are not conventional acc orange have keypad control lock mapped
                    if (ret && RadInfoLabtoolBluetooth.Value && SmartKeyFobButtons != null)
                    {
                        // Key fob buttons are scanned only when the earlier checks passed, the
                        // Bluetooth flag is set and the fob set exists. Every fob button counts,
                        // with no position exemption.
                        foreach (IRecord rec in SmartKeyFobButtons) {
                            IRecord ptb = rec;
                            IListField accBtnFeature = ptb.GetField("RadErgoCfgFobConventionalFeature_A41574") as IListField;

                            if (accBtnFeature.Value == RadErgoCfgFobConventionalFeature_A41574_Lov.ID_KEYPADCONTROLSLOCK.Key)
                            {
                                ret = false;
                                self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100112);
                                break;
                            }
                        }
                    }

                    // The switch test runs last and compares only the five conventional positions.
                    // It has no loop, so no break is needed after sending its error.
                    if (ret)
                    {
                        //Check if the switches are mapped with keypad control lock
                        if (BtnGeneralSwitch1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_KEYPADCONTROLSLOCK.Key
                            || BtnGeneralSwitch2.Value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_KEYPADCONTROLSLOCK.Key
                            || BtnGeneralSwitch3.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_KEYPADCONTROLSLOCK.Key
                            || BtnGeneralSwitch4.Value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_KEYPADCONTROLSLOCK.Key
                            || BtnGeneralSwitch5.Value == SwitchConventionalSwitchesPosition5_A21531_Lov.ID_KEYPADCONTROLSLOCK.Key)
                        {
                            ret = false;
                            self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100113);
                        }
                    }
                    //if you come to this level and ret is true then there are not
                    //potential conflicts so the button can be mapped.
                }

            }

            // True when the value is not emergency, when no check was required, or when every
            // check found no lock mapped elsewhere.
            return ret;

        }

        /// <summary>
        /// Validates trunking feature choices. Man down clear and scan follow the conventional
        /// rules with their own error codes. Each other listed feature (zone, Bluetooth, transmit
        /// inhibit, volume and channel entries) is accepted only when the conventional feature
        /// field on the same record already holds the matching conventional key. For example,
        /// choosing volume up here while that field holds channel up returns false.
        /// </summary>
        [ReferSet("RadioErgonomicsWide")]
        [ReferSet("EmergencyWide")]
        [HostNode("Valid_ItemValue", "BtnTrunkingPortableButtonFeature_A19546")]

        public static bool ConTrunkingPortableFeaturesSelect(INode self, string value)
        {
            //Constraint: EBDevDefect=PMD00853339

            IRecord targetRec = self.GetRecSetOfTopLevel("PortableControl")[0];
            // Fetches the conventional feature field next to self on the same button record. All
            // the pairing branches below compare against it.
            IListField sibling = self.GetSibling("BtnGeneralConventionalFeature_A19544") as IListField;

            IRecord eWideRec = self.GetRecSetOfTopLevel("EmergencyWide")[0];
            IListField EmerWideManDownTrigger = eWideRec.GetField("EmerWideManDownTrigger_A40001") as IListField;

            IRecSet PortableConv = targetRec.GetChild("PortableConvSelectedMenuItems") as IRecSet;
            IRecSet PortableTrunking = targetRec.GetChild("PortableTrunkingSelectedMenuItems") as IRecSet;

            //****Limit Preselected when certain general buttons are user configurable****//
            IRecSet Switches = targetRec.GetChild("Switches") as IRecSet;
            IRecord Switchesrecord = Switches[0];
            IListField BtnGeneralSwitch5 = Switchesrecord.GetField("SwitchConventionalSwitchesPosition5_A21531") as IListField;
            IListField BtnGeneralSwitch4 = Switchesrecord.GetField("SwitchConventionalSwitchesPosition4_A21530") as IListField;
            IListField BtnGeneralSwitch3 = Switchesrecord.GetField("SwitchConventionalSwitchesPosition3_A7737") as IListField;
            IListField BtnGeneralSwitch2 = Switchesrecord.GetField("SwitchConventionalSwitchesPosition2_A7735") as IListField;
            IListField BtnGeneralSwitch1 = Switchesrecord.GetField("SwitchConventionalSwitchesPosition1_A7734") as IListField;
            IListField BtnTrunkingSwitch5 = Switchesrecord.GetField("SwitchTrunkingSwitchesPosition5_A21535") as IListField;
            IListField BtnTrunkingSwitch4 = Switchesrecord.GetField("SwitchTrunkingSwitchesPosition4_A21534") as IListField;
            IListField BtnTrunkingSwitch3 = Switchesrecord.GetField("SwitchTrunkingSwitchesPosition3_A9468") as IListField;
            IListField BtnTrunkingSwitch2 = Switchesrecord.GetField("SwitchTrunkingSwitchesPosition2_A9467") as IListField;
            IListField BtnTrunkingSwitch1 = Switchesrecord.GetField("SwitchTrunkingSwitchesPosition1_A9466") as IListField;
            //============RSM and KeyFob Data=================//
            IRecord eRSMRec = self.GetRecSetOfTopLevel("RadioErgonomicsWide")[0];
            IBoolField RadErgoWideAdvancedSideButtonsLockEnable = eRSMRec.GetField("RadErgoWideAdvancedSideButtonsLockEnable_A38725") as IBoolField;

            //Send to RSM
            IRecSet AccessoryButtons = targetRec.GetChild("AccessoryButtons") as IRecSet;
            //KeyFob
            IRecSet SmartKeyFobButtons = targetRec.GetChild("SmartKeyFobButtons") as IRecSet;

            bool ret = true;


            // Identical to the conventional rule: accepted only while the man down trigger is not
            // disabled.
            if (value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_MANDOWNCLEAR.Key)
            {
                ret = (EmerWideManDownTrigger.Value != EmerWideManDownTrigger_A40001_Lov.ID_DISABLED.Key);
                if (ret == false)
                {
                    self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100201);
                }
            }
            else if (value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_SCAN_1.Key )
            {
                // Scan is refused when any of the ten switch positions, conventional or trunking,
                // holds it.
                ret = !(BtnGeneralSwitch1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SCAN_1.Key ||
                        BtnGeneralSwitch2.Value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_SCAN_1.Key ||
                        BtnGeneralSwitch3.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_SCAN_1.Key ||
                        BtnGeneralSwitch4.Value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_SCAN_1.Key ||
                        BtnGeneralSwitch5.Value == SwitchConventionalSwitchesPosition5_A21531_Lov.ID_SCAN_1.Key ||
                        BtnTrunkingSwitch1.Value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_SCAN_1.Key ||
                        BtnTrunkingSwitch2.Value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_SCAN_1.Key ||
                        BtnTrunkingSwitch3.Value == SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_SCAN_1.Key ||
                        BtnTrunkingSwitch4.Value == SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_SCAN_1.Key ||
                        BtnTrunkingSwitch5.Value == SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_SCAN_1.Key);

                if (ret == false)
                {
                    self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100202);
                }
                else if (ret == true)
                {
                    // Both menu lists are scanned the same way as in the conventional method. A
                    // hit in either list reports the same error code.
                    if (PortableConv != null && PortableConv.TotalNum != 0)
                    {
                        foreach (IRecord rec in PortableConv)
                        {
                            IListField selectedMenu = rec.GetField("DispMenuConventionalSelectedMenuItems_A21736") as IListField;
                            if (selectedMenu.Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_SCAN.Key)
                            {
                                ret = false;
                                self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100203);
                                break;
                            }
                        }
                    }
                    // Guarded by ret, so the trunking list is never read after the conventional
                    // list already refused the value.
                    if (ret == true && PortableTrunking != null && PortableTrunking.TotalNum != 0)
                    {
                        foreach (IRecord rec in PortableTrunking)
                        {
                            IListField selectedMenu = rec.GetField("DispMenuTrunkingSelectedMenuItems_A21735") as IListField;
                            if (selectedMenu.Value == DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_SCAN.Key)
                            {
                                ret = false;
                                self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100203);
                                break;
                            }
                        }
                    }
                }
            }
            else if (value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_ZONEBANKUP.Key)
            {

                // First of the paired features. Each pair accepts only an exact key match in the
                // conventional field and sends its own distinct error code otherwise.
                if (sibling.Value != BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEBANKUP.Key)
                {
                    ret = false;
                    self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100204);
                }
            }
            else if (value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_ZONEBANKDOWN.Key)
            {

                if (sibling.Value != BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEBANKDOWN.Key)
                {
                    ret = false;
                    self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100205);
                }
            }
            else if (value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_ZONEUP.Key)
            {

                // The zone pairs check both bank and plain zone movement separately; a bank key in
                // the conventional field does not satisfy a plain zone choice.
                if (sibling.Value != BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEUP.Key)
                {
                    ret = false;
                    self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100206);
                }
            }
            else if (value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_ZONEDOWN.Key)
            {

                if (sibling.Value != BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEDOWN.Key)
                {
                    ret = false;
                    self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100207);
                }
            }
            else if (value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_BLUETOOTHHEADSETPTT.Key)
            {

                // The Bluetooth pairs follow the same pattern: the trunking entry mirrors whatever
                // the conventional entry already holds.
                if (sibling.Value != BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHHEADSETPTT.Key)
                {
                    ret = false;
                    self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100208);
                }
            }
            else if (value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_BLUETOOTHAUDIOREROUTE.Key)
            {

                if (sibling.Value != BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHAUDIOREROUTE.Key)
                {
                    ret = false;
                    self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100209);
                }
            }
            else if (value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_BLUETOOTHCONFIGURATION.Key)
            {

                if (sibling.Value != BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHCONFIGURATION.Key)
                {
                    ret = false;
                    self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100210);
                }
            }
            else if (value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_BLUETOOTHONOFF.Key)
            {

                if (sibling.Value != BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHONOFF.Key)
                {
                    ret = false;
                    self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100211);
                }
            }
            else if (value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_BLUETOOTHDISCOVERABLEONOFF.Key)
            {

                if (sibling.Value != BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHDISCOVERABLEONOFF.Key)
                {
                    ret = false;
                    self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100212);
                }
            }
            else if (value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_BLUETOOTHINQUIRYONOFF.Key)
            {

                if (sibling.Value != BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHINQUIRYONOFF.Key)
                {
                    ret = false;
                    self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100213);
                }
            }
            else if (value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_TXINHIBIT.Key)
            {

                // Transmit inhibit on the trunking side also requires the identical conventional
                // key, following the pattern above.
                if (sibling.Value != BtnGeneralConventionalFeature_A19544_Lov.ID_TXINHIBIT.Key)
                {
                    ret = false;
                    self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100214);
                }
            }
            else if (value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_VOLUMEUP.Key )
            {

                // Volume and channel entries are paired one by one; up and down are separate keys,
                // so each needs its own exact match.
                if (sibling.Value != BtnGeneralConventionalFeature_A19544_Lov.ID_VOLUMEUP.Key)
                {
                    ret = false;
                    self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100215);
                }
            }
            else if (value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_VOLUMEDOWN.Key)
            {

                if (sibling.Value != BtnGeneralConventionalFeature_A19544_Lov.ID_VOLUMEDOWN.Key)
                {
                    ret = false;
                    self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100216);
                }
            }
            else if (value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_CHANNELUP.Key )
            {

                if (sibling.Value != BtnGeneralConventionalFeature_A19544_Lov.ID_CHANNELUP.Key)
                {
                    ret = false;
                    self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100217);
                }
            }
            else if (value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_CHANNELDOWN.Key)
            {

                if (sibling.Value != BtnGeneralConventionalFeature_A19544_Lov.ID_CHANNELDOWN.Key)
                {
                    ret = false;
                    self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100218);
                }
            }
            // Values outside every listed branch reach this point with ret still true.
            return ret;
        }
        /// <summary>
        /// Trunking counterpart of the conventional lock check. It uses the trunking position and
        /// feature fields, the trunking top button and the trunking orange accessory position. It
        /// reads neither switches nor key fob buttons.
        /// </summary>
        [ReferSet("VirtualRadioModel")]
        [ReferSet("RadioErgonomicsWide")]
        [HostNode("Valid_ItemValue", "BtnTrunkingPortableButtonFeature_A19546")]
        public static bool ConTrunkingPortableFeaturesSelectSideButtonsLock(INode self, string value)
        {

            IRecord targetRec = self.GetRecSetOfTopLevel("PortableControl")[0];
            IRecord portableBtn = self.Parent as IRecord;
            int portableBtnRecForRsrcTree = portableBtn.RecNum;

            // The trunking position field of the edited record decides the top-button case below.
            IListField BtnTrunkingPortableTrunkingBCO = portableBtn.GetField("BtnTrunkingPortableTrunkingBCO_A19545") as IListField;
            IRecSet portableTrunking = portableBtn.Parent as IRecSet;

            //============RSM Data=================//
            IRecSet AccessoryButtons = targetRec.GetChild("AccessoryButtons") as IRecSet;
            IRecord eRSMRec = self.GetRecSetOfTopLevel("RadioErgonomicsWide")[0];
            IBoolField RadErgoWideAdvancedSideButtonsLockEnable = eRSMRec.GetField("RadErgoWideAdvancedSideButtonsLockEnable_A38725") as IBoolField;

            IRecord virtualModelRec = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");


            bool ret = true;

            if (value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_KEYPADCONTROLSLOCK.Key)
            {
                if (RadErgoWideAdvancedSideButtonsLockEnable.Value)
                {
                    // Same rule as the conventional version: a non-top trunking button is refused
                    // unless the model id matches.
                    if (BtnTrunkingPortableTrunkingBCO.Value != BtnTrunkingPortableTrunkingBCO_A19545_Lov.ID_TRUNKINGTOPBUTTON.Key
                        && !UtilityMack.IsProductModelIdEqual("APX3000", virtualModelRec))
                    {
                        self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100219);
                        ret = false;
                    }
                    else
                    {
                        //Check if other portable buttons which are not trunking top button have emergency mapped
                        foreach (IRecord rec in portableTrunking) {
                            IRecord ptb = rec;
                            // The edited record is skipped here as well, so only other trunking
                            // buttons can block the lock.
                            if (ptb == portableBtn) continue;
                            IListField portableBtnBco = ptb.GetField("BtnTrunkingPortableTrunkingBCO_A19545") as IListField;
                            IListField portableBtnFeature = ptb.GetField("BtnTrunkingPortableButtonFeature_A19546") as IListField;
                            // Emergency on the trunking top button is exempt; emergency on any
                            // other trunking button refuses the lock.
                            if (portableBtnBco.Value != BtnTrunkingPortableTrunkingBCO_A19545_Lov.ID_TRUNKINGTOPBUTTON.Key
                                && portableBtnFeature.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_EMERGENCY.Key)
                            {
                                ret = false;
                                self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100220);
                                break;
                            }
                        }

                        //Check if other accessory buttons which are not trunking acc orange have emergency mapped
                        if (ret && AccessoryButtons != null)
                        {
                            // Reads the trunking position and feature fields of each accessory
                            // button, not the conventional ones.
                            foreach (IRecord rec in AccessoryButtons) {
                                IRecord ptb = rec;
                                IListField accBtnBco = ptb.GetField("RadErgoCfgRSMTrunkingBCO_A19741") as IListField;
                                IListField accBtnFeature = ptb.GetField("RadErgoCfgRSMlTrunkingFeature_A19742") as IListField;
                                if (accBtnBco.Value != RadErgoCfgRSMTrunkingBCO_A19741_Lov.ID_TRUNKINGACCYORANGE.Key
                                    && accBtnFeature.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_EMERGENCY.Key)
                                {
                                    ret = false;
                                    self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100221);
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // False means exactly one of the three trunking lock errors was sent.
            return ret;

        }

        /// <summary>
        /// Trunking counterpart of the conventional emergency check. It applies the same sequence
        /// of sibling, accessory, key fob and switch checks, but with the trunking fields and error
        /// codes. Its switch test compares only the five trunking positions.
        /// </summary>
        [ReferSet("RadioErgonomicsWide")]
        [ReferSet("VirtualRadioOptions")]
        [HostNode("Valid_ItemValue", "BtnTrunkingPortableButtonFeature_A19546")]
        public static bool ConTrunkingPortableFeaturesSelectEmergency(INode self, string value)
        {
            //Constraint: EBDevDefect=PMD00853339

            IRecord targetRec = self.GetRecSetOfTopLevel("PortableControl")[0];
            IRecord portableBtn = self.Parent as IRecord;
            int portableBtnRecForRsrcTree = portableBtn.RecNum;

            IListField BtnTrunkingPortableTrunkingBCO = portableBtn.GetField("BtnTrunkingPortableTrunkingBCO_A19545") as IListField;
            IRecSet portableTrunking = portableBtn.Parent as IRecSet;

            IRecord eRSMRec = self.GetRecSetOfTopLevel("RadioErgonomicsWide")[0];
            IBoolField RadErgoWideAdvancedSideButtonsLockEnable = eRSMRec.GetField("RadErgoWideAdvancedSideButtonsLockEnable_A38725") as IBoolField;

            //Send to RSM
            IRecSet AccessoryButtons = targetRec.GetChild("AccessoryButtons") as IRecSet;
            //KeyFob
            IRecSet SmartKeyFobButtons = targetRec.GetChild("SmartKeyFobButtons") as IRecSet;

            //****Limit Preselected when certain general buttons are user configurable****//
            IRecSet Switches = targetRec.GetChild("Switches") as IRecSet;
            IRecord Switchesrecord = Switches[0];
            IListField BtnGeneralSwitch5 = Switchesrecord.GetField("SwitchConventionalSwitchesPosition5_A21531") as IListField;
            IListField BtnGeneralSwitch4 = Switchesrecord.GetField("SwitchConventionalSwitchesPosition4_A21530") as IListField;
            IListField BtnGeneralSwitch3 = Switchesrecord.GetField("SwitchConventionalSwitchesPosition3_A7737") as IListField;
            IListField BtnGeneralSwitch2 = Switchesrecord.GetField("SwitchConventionalSwitchesPosition2_A7735") as IListField;
            IListField BtnGeneralSwitch1 = Switchesrecord.GetField("SwitchConventionalSwitchesPosition1_A7734") as IListField;
            IListField BtnTrunkingSwitch5 = Switchesrecord.GetField("SwitchTrunkingSwitchesPosition5_A21535") as IListField;
            IListField BtnTrunkingSwitch4 = Switchesrecord.GetField("SwitchTrunkingSwitchesPosition4_A21534") as IListField;
            IListField BtnTrunkingSwitch3 = Switchesrecord.GetField("SwitchTrunkingSwitchesPosition3_A9468") as IListField;
            IListField BtnTrunkingSwitch2 = Switchesrecord.GetField("SwitchTrunkingSwitchesPosition2_A9467") as IListField;
            IListField BtnTrunkingSwitch1 = Switchesrecord.GetField("SwitchTrunkingSwitchesPosition1_A9466") as IListField;

            IRecord virtualModelRec = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IBoolField RadInfoLabtoolBluetooth = virtualModelRec.GetField("RadInfoLabtoolBluetooth_A37042") as IBoolField;

            bool ret = true;

            if (value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_EMERGENCY.Key)
            {
                // Top-button emergency, or the lock flag off, accepts the value without any
                // further lookup.
                if (RadErgoWideAdvancedSideButtonsLockEnable.Value && BtnTrunkingPortableTrunkingBCO.Value != BtnTrunkingPortableTrunkingBCO_A19545_Lov.ID_TRUNKINGTOPBUTTON.Key)
                {
                    //Check if other portable buttons which are not trunking top button have keypad control lock mapped
                    foreach (IRecord rec in portableTrunking) {
                        // Siblings are matched on feature only; a keypad controls lock on any
                        // other trunking button blocks emergency, whatever that button's position.
                        if (rec != portableBtn)
                        {
                            IRecord ptb = rec;
                            IListField portableBtnFeature = ptb.GetField("BtnTrunkingPortableButtonFeature_A19546") as IListField;
                            if (portableBtnFeature.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_KEYPADCONTROLSLOCK.Key)
                            {
                                ret = false;
                                self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100222);
                                break;
                            }
                        }
                    }

                    //Check if other accessory buttons which are not trunking acc orange have keypad control lock mapped
                    if (ret && AccessoryButtons != null)
                    {
                        foreach (IRecord rec in AccessoryButtons) {
                            IRecord ptb = rec;
                            IListField accBtnFeature = ptb.GetField("RadErgoCfgRSMlTrunkingFeature_A19742") as IListField;
                            IListField accBtnBco = ptb.GetField("RadErgoCfgRSMTrunkingBCO_A19741") as IListField;
                            // The lock on the trunking orange accessory position is exempt,
                            // matching the lock-side check.
                            if (accBtnFeature.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_KEYPADCONTROLSLOCK.Key
                                && accBtnBco.Value != RadErgoCfgRSMTrunkingBCO_A19741_Lov.ID_TRUNKINGACCYORANGE.Key)
                            {
                                ret = false;
                                self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100223);
                                break;
                            }
                        }
                    }

                    //Check if SmartKeyFobButtons have keypad control lock mapped
                    if (ret && RadInfoLabtoolBluetooth.Value && SmartKeyFobButtons != null)
                    {
                        // Runs only when the Bluetooth flag is set and the earlier checks passed;
                        // each fob's trunking feature field is compared with no exemption.
                        foreach (IRecord rec in SmartKeyFobButtons) {
                            IRecord ptb = rec;
                            IListField accBtnFeature = ptb.GetField("RadErgoCfgFobTrunkingFeature_A41575") as IListField;

                            if (accBtnFeature.Value == RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_KEYPADCONTROLSLOCK.Key)
                            {
                                ret = false;
                                self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100224);
                                break;
                            }
                        }
                    }

                    // The switch test is reached only if no button anywhere holds the lock, and it
                    // reads only the trunking positions.
                    if (ret)
                    {
                        //Check if the switches are mapped with keypad control lock
                        if (BtnTrunkingSwitch1.Value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_KEYPADCONTROLSLOCK.Key
                            || BtnTrunkingSwitch2.Value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_KEYPADCONTROLSLOCK.Key
                            || BtnTrunkingSwitch3.Value == SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_KEYPADCONTROLSLOCK.Key
                            || BtnTrunkingSwitch4.Value == SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_KEYPADCONTROLSLOCK.Key
                            || BtnTrunkingSwitch5.Value == SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_KEYPADCONTROLSLOCK.Key)
                        {
                            ret = false;
                            self.SendInvalidError(CPSErrorCodes.ERROR_CODE__112100225);
                        }
                    }
                    //if you come to this level and ret is true then there are not
                    //potential conflicts so the button can be mapped.
                }

            }

            // True unless one conflict check refused emergency and sent its error.
            return ret;

        }
    }
}
