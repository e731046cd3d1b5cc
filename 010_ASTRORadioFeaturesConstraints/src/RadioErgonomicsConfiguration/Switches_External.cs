/*
 * Checks whether the keypad-controls-lock value may be chosen for each of five trunking and five
 * conventional configurable switch positions. The rule is that no Emergency feature may sit on a
 * button other than the designated one. Each method returns true at once for any other value. For
 * the lock value it reads the advanced side buttons lock enable flag from the first
 * RadioErgonomicsWide record and, only when that flag is set, scans the accessory button records
 * and then the portable button records. The first offending record sends one error code through
 * SendInvalidError on the edited node, stops all further scanning and makes the method return
 * false. Trunking methods find their sets three parents above the node and reject the value when a
 * required set is missing, while conventional methods read them from the first PortableControl
 * record and skip checks when a set is missing.
 */
using Pritatro.Common.CustomException;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// The Constraints about Switches
    /// </summary>
    [ConstraintSettingClass("Switches", ConstraintLevel.Feature)]
    public static class Switches_External
    {
        #region Validation Methods
        /// <summary>
        /// Constraints for Configurable Switches Position 1 of Trunking Control
        /// </summary>
        /// <param name="self">the node Selected</param>
        /// <param name="value">the value selected</param>
        /// <returns>true if valid otherwise false</returns>
        [HostNodeAttribute("Valid_ItemValue", "SwitchTrunkingSwitchesPosition1_A9466")]// NOSONAR
        [ReferSetAttribute("RadioErgonomicsWide")]
        public static bool ConSwitchesTrkPos1(INode self, string value)// NOSONAR
        {
            // Starts as valid, so any value other than the position 1 lock key falls straight
            // through to the final return with true and no error sent.
            bool isvalid = true;

            #region Step 1 : if apply
            //Keypad Controls Lock
            if (value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_KEYPADCONTROLSLOCK.Key)
            {
                #region Step 2 : Get Paths
                // Three Parent steps up from the edited node must land on a record, because every
                // button set below is looked up relative to it; if the cast yields null the lock
                // value is rejected with code 115800701.
                IRecord record = self.Parent.Parent.Parent as IRecord;
                if (record == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115800701);
                    return false;
                }

                // These lookups run only after the value matched the lock key, so a configuration
                // lacking these sets can still take any other value; here a missing
                // AccessoryButtons set rejects the lock value.
                IRecSet accessoryButtonRecSet = record.GetRecSetFromSelf("AccessoryButtons");
                if (accessoryButtonRecSet == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115800723);
                    return false;
                }

                // A missing PortableButton set sends the same code as a missing AccessoryButtons
                // set, so the code alone does not tell which set was absent.
                IRecSet portableButtonRecSet = record.GetRecSetFromSelf("PortableButton");
                if (portableButtonRecSet == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115800723);
                    return false;
                }

                //Get the radioErgonomicsWideRecSet
                IRecSet radioErgonomicsWideRecSet = self.GetRecSetOfTopLevel("RadioErgonomicsWide");
                // RadioErgonomicsWide is taken from the top level rather than from the parent
                // record; a null set is rejected with the same code as the two button sets.
                if (radioErgonomicsWideRecSet == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115800723);
                    return false;
                }

                // Only the first record is read, so the set must hold at least one record and that
                // record must carry the lock enable field as an IBoolField.
                IRecord radioErgonomicsWideRecord = radioErgonomicsWideRecSet[0];
                IBoolField radErgoWideAdvancedSideButtonsLockEnableField =
                    radioErgonomicsWideRecord.GetField("RadErgoWideAdvancedSideButtonsLockEnable_A38725") as IBoolField;
                #endregion

                // With advanced side buttons lock off, the lock value is accepted without looking
                // at any button and isvalid stays true.
                if (radErgoWideAdvancedSideButtonsLockEnableField.Value)
                {
                    #region Step 3 : Accessory Buttons Validation
                    // Accessory buttons are scanned before portable buttons; an empty set passes
                    // this step and moves on to the portable buttons.
                    foreach (IRecord accessoryButtonsRecord in accessoryButtonRecSet)
                    {
                        // Example: a record with feature Emergency on the orange trunking
                        // accessory button passes; the same feature on any other accessory button
                        // fails; any feature other than Emergency passes whatever the button.
                        IListField assignableButtonField =
                            accessoryButtonsRecord.GetField("RadErgoCfgRSMTrunkingBCO_A19741") as IListField;
                        IListField featureField =
                            accessoryButtonsRecord.GetField("RadErgoCfgRSMlTrunkingFeature_A19742") as IListField;

                        //If assingableButton is not "Trunking Accessory Button In Orange" and Selected Feature is "Emergency" return false
                        if (assignableButtonField.Value != RadErgoCfgRSMTrunkingBCO_A19741_Lov.ID_TRUNKINGACCYORANGE.Key
                            && featureField.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_EMERGENCY.Key)
                        {
                            // Only the first offending record is reported, with code 115800720,
                            // and the break leaves the loop at once.
                            self.SendInvalidError((CPSErrorCodes)115800720);
                            isvalid = false;
                            break;
                        }
                    }
                    #endregion

                    #region Step 4 : Portable Buttons Validation
                    // Skipping this step after an accessory failure keeps the call to a single
                    // error; with no accessory offender every portable record is scanned.
                    if (isvalid)
                    {
                        foreach (IRecord portableButtonRecord in portableButtonRecSet)
                        {
                            // Same rule as for accessory buttons, but here the only button allowed
                            // to carry Emergency is the trunking top button.
                            IListField assignableButtonField =
                                portableButtonRecord.GetField("BtnTrunkingPortableTrunkingBCO_A19545") as IListField;
                            IListField featureField =
                                portableButtonRecord.GetField("BtnTrunkingPortableButtonFeature_A19546") as IListField;

                            //If assingableButton is not "Trunking Top Button" and Selected Feature is "Emergency" return false
                            if (assignableButtonField.Value != BtnTrunkingPortableTrunkingBCO_A19545_Lov.ID_TRUNKINGTOPBUTTON.Key
                                && featureField.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_EMERGENCY.Key)
                            {
                                // Portable offenders get their own code, 115800721, so a
                                // portable-button failure can be told apart from an
                                // accessory-button failure.
                                self.SendInvalidError((CPSErrorCodes)115800721);
                                isvalid = false;
                                break;
                            }
                        }
                    }
                    #endregion
                }
            }
            #endregion

            // True when the value is not the lock key, when side buttons lock is off, or when no
            // button breaks the Emergency rule; false after exactly one error was sent.
            return isvalid;
        }

        /// <summary>
        /// Constraints for Configurable Switches Position 1 of Conventional Control
        /// </summary>
        /// <param name="self">the node Selected</param>
        /// <param name="value">the value selected</param>
        /// <returns>true if valid otherwise false</returns>
        [HostNodeAttribute("Valid_ItemValue", "SwitchConventionalSwitchesPosition1_A7734")]// NOSONAR
        [ReferSetAttribute("RadioErgonomicsWide")]
        public static bool ConSwitchesCnvPos1(INode self, string value)// NOSONAR
        {
            #region  Step 1 : Set init validValue
            // Unlike the trunking methods, the button sets come from the first record of the
            // top-level PortableControl set. These lookups run on every call, before the value is
            // tested, so PortableControl and RadioErgonomicsWide must exist and hold a record even
            // for values that need no check.
            IRecord portableControlRecord = self.GetRecSetOfTopLevel("PortableControl")[0];
            // Debug.Assert is compiled only into debug builds, so release builds do not check this
            // record here.
            System.Diagnostics.Debug.Assert(portableControlRecord != null);

            // The enable flag is read up front, before it is known whether the chosen value needs
            // it.
            IRecord radioErgonomicsWideRecord = self.GetRecSetOfTopLevel("RadioErgonomicsWide")[0];
            IBoolField radErgoWideAdvancedSideButtonsLockEnableField =
                radioErgonomicsWideRecord.GetField("RadErgoWideAdvancedSideButtonsLockEnable_A38725") as IBoolField;
            // Either set may come back null; unlike the trunking methods, a null set is not
            // reported as an error here.
            IRecSet portableButtonRecSet = portableControlRecord.GetRecSetFromSelf("PortableButton");
            IRecSet accessoryButtonRecSet = portableControlRecord.GetRecSetFromSelf("AccessoryButtons");
            // Starts valid, so every path that skips the scans returns true.
            bool isvalid = true;
            #endregion

            #region Step 2 : if apply
            //Keypad Controls Lock
            if (value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_KEYPADCONTROLSLOCK.Key)
            {
                // A null AccessoryButtons set skips the portable scan as well, since both scans
                // sit inside this branch; example: lock enabled, no accessory set, and a portable
                // button with Emergency on a non-top button still returns true.
                if (radErgoWideAdvancedSideButtonsLockEnableField.Value && accessoryButtonRecSet != null)
                {
                    #region Step 3 : Accessory Buttons Validation
                    // Accessory buttons come first; an empty set leaves isvalid true and moves on
                    // to the portable buttons.
                    foreach (IRecord accessoryConfigButtonRecord in accessoryButtonRecSet)
                    {
                        // Example: Emergency on the conventional orange accessory button passes;
                        // Emergency on any other accessory button fails; any other feature passes.
                        IListField featureField =
                                accessoryConfigButtonRecord.GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField;
                        IListField bcoField =
                                accessoryConfigButtonRecord.GetField("RadErgoCfgRSMConventionalBCO_A19639") as IListField;

                        //If Selected Hardware is "Emergency" and hardware is not "Conventional Accessory Button in Orange" return false
                        if (featureField.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_EMERGENCY.Key
                                && bcoField.Value != RadErgoCfgRSMConventionalBCO_A19639_Lov.ID_CONVENTIONALACCYORANGE.Key)
                        {
                            // isvalid is cleared before the error is sent; code 115800117 reports
                            // an accessory offender for this position, and the break stops at the
                            // first one.
                            isvalid = false;
                            self.SendInvalidError((CPSErrorCodes)115800117);
                            break;
                        }
                    }
                    #endregion

                    #region Step 4 : Portable Button Validation
                    // A null PortableButton set skips only this step, leaving the accessory result
                    // as the answer.
                    if (isvalid && portableButtonRecSet != null)
                    {
                        foreach (IRecord portableConfigButtonRecord in portableButtonRecSet)
                        {
                            // The test below checks the button before the feature, the reverse
                            // order of the accessory test, but the rule is the same: Emergency is
                            // allowed only on the conventional top button.
                            IListField bcoField =
                                portableConfigButtonRecord.GetField("BtnGeneralConventionalBCO_A19543") as IListField;
                            IListField featureField =
                                portableConfigButtonRecord.GetField("BtnGeneralConventionalFeature_A19544") as IListField;

                            //If Selected Hardware is "Emergency" and hardware is not "Conventional Top Button" return false
                            if (bcoField.Value != BtnGeneralConventionalBCO_A19543_Lov.ID_CONVENTIONALTOPBUTTON.Key
                                && featureField.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_EMERGENCY.Key)
                            {
                                isvalid = false;
                                // Sent with code 115800118, distinct from the accessory code, and
                                // only for the first portable offender.
                                self.SendInvalidError((CPSErrorCodes)115800118);
                                break;
                            }
                        }
                    }
                    #endregion
                }
            }
            #endregion

            // False only after exactly one error was sent; every other path returns true.
            return isvalid;
        }

        /// <summary>
        /// Constraints for Configurable Switches Position 2 of Conventional Control
        /// </summary>
        /// <param name="self">the node Selected</param>
        /// <param name="value">the value selected</param>
        /// <returns>true if valid otherwise false</returns>
        [HostNodeAttribute("Valid_ItemValue", "SwitchConventionalSwitchesPosition2_A7735")]// NOSONAR
        [ReferSetAttribute("RadioErgonomicsWide")]
        public static bool ConSwitchesCnvPos2(INode self, string value)// NOSONAR
        {
            #region  Step 1 : Set init validValue
            // Reads the same first PortableControl and RadioErgonomicsWide records as position 1,
            // on every call and before the value is compared, so both sets must hold a record
            // whatever value is chosen.
            IRecord portableControlRecord = self.GetRecSetOfTopLevel("PortableControl")[0];
            System.Diagnostics.Debug.Assert(portableControlRecord != null);

            IRecord radioErgonomicsWideRecord = self.GetRecSetOfTopLevel("RadioErgonomicsWide")[0];
            IBoolField radErgoWideAdvancedSideButtonsLockEnableField =
                radioErgonomicsWideRecord.GetField("RadErgoWideAdvancedSideButtonsLockEnable_A38725") as IBoolField;
            // Null sets are tolerated: a missing accessory set skips both scans, while a missing
            // portable set skips only the second.
            IRecSet portableButtonRecSet = portableControlRecord.GetRecSetFromSelf("PortableButton");
            IRecSet accessoryButtonRecSet = portableControlRecord.GetRecSetFromSelf("AccessoryButtons");
            // Only the two scans below can clear this flag.
            bool isvalid = true;
            #endregion

            #region Step 2 : if apply
            //Keypad Controls Lock
            if (value == SwitchConventionalSwitchesPosition2_A7735_Lov.ID_KEYPADCONTROLSLOCK.Key)
            {
                // Both conditions must hold; with side buttons lock off, the position 2 lock value
                // is accepted without looking at any button.
                if (radErgoWideAdvancedSideButtonsLockEnableField.Value && accessoryButtonRecSet != null)
                {
                    #region Step 3 : Accessory Buttons Validation
                    foreach (IRecord accessoryConfigButtonRecord in accessoryButtonRecSet)
                    {
                        // A record fails only when its feature is Emergency and its button is not
                        // the conventional orange accessory button; any other pairing passes.
                        IListField featureField =
                                accessoryConfigButtonRecord.GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField;
                        IListField bcoField =
                                accessoryConfigButtonRecord.GetField("RadErgoCfgRSMConventionalBCO_A19639") as IListField;

                        //If Selected Hardware is "Emergency" and hardware is not "Conventional Accessory Button in Orange" return false
                        if (featureField.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_EMERGENCY.Key
                            && bcoField.Value != RadErgoCfgRSMConventionalBCO_A19639_Lov.ID_CONVENTIONALACCYORANGE.Key)
                        {
                            isvalid = false;
                            // Position 2 reports an accessory offender with code 115800218, and
                            // only the first one.
                            self.SendInvalidError((CPSErrorCodes)115800218);
                            break;
                        }
                    }
                    #endregion

                    #region Step 4 : Portable Button Validation
                    // The portable scan runs only when the accessory scan found nothing, so at
                    // most one error is sent per call.
                    if (isvalid && portableButtonRecSet != null)
                    {
                        foreach (IRecord portableConfigButtonRecord in portableButtonRecSet)
                        {
                            // Emergency is allowed on a portable record only when its button is
                            // the conventional top button.
                            IListField bcoField =
                                portableConfigButtonRecord.GetField("BtnGeneralConventionalBCO_A19543") as IListField;
                            IListField featureField =
                                portableConfigButtonRecord.GetField("BtnGeneralConventionalFeature_A19544") as IListField;

                            //If Selected Hardware is "Emergency" and hardware is not "Conventional Top Button" return false
                            if (bcoField.Value != BtnGeneralConventionalBCO_A19543_Lov.ID_CONVENTIONALTOPBUTTON.Key
                                && featureField.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_EMERGENCY.Key)
                            {
                                isvalid = false;
                                // Portable offenders for position 2 get code 115800219, separate
                                // from the accessory code.
                                self.SendInvalidError((CPSErrorCodes)115800219);
                                break;
                            }
                        }
                    }
                    #endregion
                }
            }
            #endregion

            // Returns true on every path that sends no error.
            return isvalid;
        }

        /// <summary>
        /// Constraints for Configurable Switches Position 3 of Conventional Control
        /// </summary>
        /// <param name="self">the node Selected</param>
        /// <param name="value">the value selected</param>
        /// <returns>true if valid otherwise false</returns>
        [ReferSetAttribute("RadioErgonomicsWide")]
        [HostNodeAttribute("Valid_ItemValue", "SwitchConventionalSwitchesPosition3_A7737")]// NOSONAR
        public static bool ConSwitchesCnvPos3(INode self, string value)// NOSONAR
        {
            #region  Step 1 : Set init validValue
            // Set-up matches the other conventional positions; only the position 3 lock key,
            // compared below, triggers any scan.
            IRecord portableControlRecord = self.GetRecSetOfTopLevel("PortableControl")[0];
            System.Diagnostics.Debug.Assert(portableControlRecord != null);

            IRecord radioErgonomicsWideRecord = self.GetRecSetOfTopLevel("RadioErgonomicsWide")[0];
            IBoolField radErgoWideAdvancedSideButtonsLockEnableField =
                radioErgonomicsWideRecord.GetField("RadErgoWideAdvancedSideButtonsLockEnable_A38725") as IBoolField;
            IRecSet portableButtonRecSet = portableControlRecord.GetRecSetFromSelf("PortableButton");
            // A null result here suppresses both scans, not just the accessory one.
            IRecSet accessoryButtonRecSet = portableControlRecord.GetRecSetFromSelf("AccessoryButtons");
            bool isvalid = true;
            #endregion

            #region Step 2 : if apply
            //Keypad Controls Lock
            if (value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_KEYPADCONTROLSLOCK.Key)
            {
                // Example: lock enabled, accessory set present and empty, portable set holding one
                // record with Emergency on a button other than the top button; the accessory scan
                // passes, the portable scan fails and the call returns false with code 115800319.
                if (radErgoWideAdvancedSideButtonsLockEnableField.Value && accessoryButtonRecSet != null)
                {
                    #region Step 3 : Accessory Buttons Validation
                    foreach (IRecord accessoryConfigButtonRecord in accessoryButtonRecSet)
                    {
                        // Both fields are read for every accessory record until the first offender
                        // is found.
                        IListField featureField =
                                accessoryConfigButtonRecord.GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField;
                        IListField bcoField =
                                accessoryConfigButtonRecord.GetField("RadErgoCfgRSMConventionalBCO_A19639") as IListField;

                        //If Selected Hardware is "Emergency" and hardware is not "Conventional Accessory Button in Orange" return false
                        if (featureField.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_EMERGENCY.Key
                                && bcoField.Value != RadErgoCfgRSMConventionalBCO_A19639_Lov.ID_CONVENTIONALACCYORANGE.Key)
                        {
                            isvalid = false;
                            // The accessory failure code for position 3 is 115800318; the break
                            // ends the scan.
                            self.SendInvalidError((CPSErrorCodes)115800318);
                            break;
                        }
                    }
                    #endregion

                    #region Step 4 : Portable Button Validation
                    // Guarded by isvalid so that an accessory failure is never followed by a
                    // second error.
                    if (isvalid && portableButtonRecSet != null)
                    {
                        foreach (IRecord portableConfigButtonRecord in portableButtonRecSet)
                        {
                            IListField bcoField =
                                portableConfigButtonRecord.GetField("BtnGeneralConventionalBCO_A19543") as IListField;
                            IListField featureField =
                                portableConfigButtonRecord.GetField("BtnGeneralConventionalFeature_A19544") as IListField;

                            //If Selected Hardware is "Emergency" and hardware is not "Conventional Top Button" return false
                            if (bcoField.Value != BtnGeneralConventionalBCO_A19543_Lov.ID_CONVENTIONALTOPBUTTON.Key
                                && featureField.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_EMERGENCY.Key)
                            {
                                isvalid = false;
                                // Position 3 portable offender; only the first one is reported.
                                self.SendInvalidError((CPSErrorCodes)115800319);
                                break;
                            }
                        }
                    }
                    #endregion
                }
            }
            #endregion

            // True unless one of the two error calls above ran.
            return isvalid;
        }

        /// <summary>
        /// Constraints for Configurable Switches Position 4 of Conventional Control
        /// </summary>
        /// <param name="self">the node Selected</param>
        /// <param name="value">the value selected</param>
        /// <returns>true if valid otherwise false</returns>
        [ReferSetAttribute("RadioErgonomicsWide")]
        [HostNodeAttribute("Valid_ItemValue", "SwitchConventionalSwitchesPosition4_A21530")]// NOSONAR
        public static bool ConSwitchesCnvPos4(INode self, string value)// NOSONAR
        {
            #region  Step 1 : Set init validValue
            // Same lookups as the other conventional positions, including the first-record
            // indexing that runs before the value is known to need it.
            IRecord portableControlRecord = self.GetRecSetOfTopLevel("PortableControl")[0];
            System.Diagnostics.Debug.Assert(portableControlRecord != null);

            IRecord radioErgonomicsWideRecord = self.GetRecSetOfTopLevel("RadioErgonomicsWide")[0];
            IBoolField radErgoWideAdvancedSideButtonsLockEnableField =
                radioErgonomicsWideRecord.GetField("RadErgoWideAdvancedSideButtonsLockEnable_A38725") as IBoolField;
            IRecSet portableButtonRecSet = portableControlRecord.GetRecSetFromSelf("PortableButton");
            // The AccessoryButtons set decides whether any scan runs at all once the lock is
            // enabled.
            IRecSet accessoryButtonRecSet = portableControlRecord.GetRecSetFromSelf("AccessoryButtons");
            bool isvalid = true;
            #endregion

            #region Step 2 : if apply
            //Keypad Controls Lock
            if (value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_KEYPADCONTROLSLOCK.Key)
            {
                // Example: side buttons lock off and a portable button with Emergency on a non-top
                // button; this branch is skipped and the position 4 lock value is accepted.
                if (radErgoWideAdvancedSideButtonsLockEnableField.Value && accessoryButtonRecSet != null)
                {
                    #region Step 3 : Accessory Buttons Validation
                    // Scans accessory records in set order and stops at the first one that pairs
                    // Emergency with a button other than the orange accessory button.
                    foreach (IRecord accessoryConfigButtonRecord in accessoryButtonRecSet)
                    {
                        IListField featureField =
                                accessoryConfigButtonRecord.GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField;
                        IListField bcoField =
                                accessoryConfigButtonRecord.GetField("RadErgoCfgRSMConventionalBCO_A19639") as IListField;

                        //If Selected Hardware is "Emergency" and hardware is not "Conventional Accessory Button in Orange" return false
                        if (featureField.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_EMERGENCY.Key
                            && bcoField.Value != RadErgoCfgRSMConventionalBCO_A19639_Lov.ID_CONVENTIONALACCYORANGE.Key)
                        {
                            isvalid = false;
                            // Position 4 reports an accessory offender with code 115800418.
                            self.SendInvalidError((CPSErrorCodes)115800418);
                            break;
                        }
                    }
                    #endregion

                    #region Step 4 : Portable Button Validation
                    // Runs only when no accessory offender was found and a PortableButton set
                    // exists.
                    if (isvalid && portableButtonRecSet != null)
                    {
                        foreach (IRecord portableConfigButtonRecord in portableButtonRecSet)
                        {
                            IListField bcoField =
                                portableConfigButtonRecord.GetField("BtnGeneralConventionalBCO_A19543") as IListField;
                            IListField featureField =
                                portableConfigButtonRecord.GetField("BtnGeneralConventionalFeature_A19544") as IListField;

                            //If Selected Hardware is "Emergency" and hardware is not "Conventional Top Button" return false
                            if (bcoField.Value != BtnGeneralConventionalBCO_A19543_Lov.ID_CONVENTIONALTOPBUTTON.Key
                                && featureField.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_EMERGENCY.Key)
                            {
                                isvalid = false;
                                // Position 4 reports a portable offender with code 115800419.
                                self.SendInvalidError((CPSErrorCodes)115800419);
                                break;
                            }
                        }
                    }
                    #endregion
                }
            }
            #endregion

            // At most one of the two codes above is sent before this returns false.
            return isvalid;
        }

        /// <summary>
        /// Constraints for Configurable Switches Position 5 of Conventional Control
        /// </summary>
        /// <param name="self">the node Selected</param>
        /// <param name="value">the value selected</param>
        /// <returns>true if valid otherwise false</returns>
        [ReferSetAttribute("RadioErgonomicsWide")]
        [HostNodeAttribute("Valid_ItemValue", "SwitchConventionalSwitchesPosition5_A21531")]// NOSONAR
        public static bool ConSwitchesCnvPos5(INode self, string value)// NOSONAR
        {
            #region  Step 1 : Set init validValue
            // Position 5 uses the same first-record lookups as the other conventional positions,
            // run before its lock key is compared.
            IRecord portableControlRecord = self.GetRecSetOfTopLevel("PortableControl")[0];
            System.Diagnostics.Debug.Assert(portableControlRecord != null);

            IRecord radioErgonomicsWideRecord = self.GetRecSetOfTopLevel("RadioErgonomicsWide")[0];
            IBoolField radErgoWideAdvancedSideButtonsLockEnableField =
                radioErgonomicsWideRecord.GetField("RadErgoWideAdvancedSideButtonsLockEnable_A38725") as IBoolField;
            IRecSet portableButtonRecSet = portableControlRecord.GetRecSetFromSelf("PortableButton");
            // Null here means neither scan runs for the lock value; a null portable set alone only
            // drops the second scan.
            IRecSet accessoryButtonRecSet = portableControlRecord.GetRecSetFromSelf("AccessoryButtons");
            bool isvalid = true;
            #endregion

            #region Step 2 : if apply
            //Keypad Controls Lock
            if (value == SwitchConventionalSwitchesPosition5_A21531_Lov.ID_KEYPADCONTROLSLOCK.Key)
            {
                // Both the enable flag and an existing accessory set are needed before any button
                // is examined.
                if (radErgoWideAdvancedSideButtonsLockEnableField.Value && accessoryButtonRecSet != null)
                {
                    #region Step 3 : Accessory Buttons Validation
                    foreach (IRecord accessoryConfigButtonRecord in accessoryButtonRecSet)
                    {
                        // Example: feature Emergency on the conventional orange accessory button
                        // passes; Emergency on any other accessory button sets isvalid to false.
                        IListField featureField =
                                accessoryConfigButtonRecord.GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField;
                        IListField bcoField =
                                accessoryConfigButtonRecord.GetField("RadErgoCfgRSMConventionalBCO_A19639") as IListField;

                        //If Selected Hardware is "Emergency" and hardware is not "Conventional Accessory Button in Orange" return false
                        if (featureField.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_EMERGENCY.Key
                            && bcoField.Value != RadErgoCfgRSMConventionalBCO_A19639_Lov.ID_CONVENTIONALACCYORANGE.Key)
                        {
                            isvalid = false;
                            // Position 5 reports an accessory offender with code 115800518.
                            self.SendInvalidError((CPSErrorCodes)115800518);
                            break;
                        }
                    }
                    #endregion

                    #region Step 4 : Portable Button Validation
                    // Scans portable buttons only after a clean accessory scan.
                    if (isvalid && portableButtonRecSet != null)
                    {
                        foreach (IRecord portableConfigButtonRecord in portableButtonRecSet)
                        {
                            IListField bcoField =
                                portableConfigButtonRecord.GetField("BtnGeneralConventionalBCO_A19543") as IListField;
                            IListField featureField =
                                portableConfigButtonRecord.GetField("BtnGeneralConventionalFeature_A19544") as IListField;

                            //If Selected Hardware is "Emergency" and hardware is not "Conventional Top Button" return false
                            if (bcoField.Value != BtnGeneralConventionalBCO_A19543_Lov.ID_CONVENTIONALTOPBUTTON.Key
                                && featureField.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_EMERGENCY.Key)
                            {
                                isvalid = false;
                                // Position 5 reports a portable offender with code 115800519.
                                self.SendInvalidError((CPSErrorCodes)115800519);
                                break;
                            }
                        }
                    }
                    #endregion
                }
            }
            #endregion

            // Returns false only after exactly one error call.
            return isvalid;
        }
        
        /// <summary>
        /// Constraints for Configurable Switches Position 2 of Trunking Control
        /// </summary>
        /// <param name="self">the node Selected</param>
        /// <param name="value">the value selected</param>
        /// <returns>true if valid otherwise false</returns>
        [HostNodeAttribute("Valid_ItemValue", "SwitchTrunkingSwitchesPosition2_A9467")]// NOSONAR
        [ReferSetAttribute("RadioErgonomicsWide")]
        public static bool ConSwitchesTrkPos2(INode self, string value)// NOSONAR
        {
            // Starts valid; only the position 2 lock key leads to any lookup, so other values
            // return true without touching the button sets.
            bool isvalid = true;

            #region Step 1 : if apply
            //Keypad Controls Lock
            if (value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_KEYPADCONTROLSLOCK.Key)
            {
                #region Step 2 : Get Paths
                // The three-parents-up record is the anchor for both button sets; a failed cast
                // rejects the value with code 115800801.
                IRecord record = self.Parent.Parent.Parent as IRecord;
                if (record == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115800801);
                    return false;
                }

                // A missing accessory set, portable set or RadioErgonomicsWide set all share code
                // 115800820, and each returns before any scan.
                IRecSet accessoryButtonRecSet = record.GetRecSetFromSelf("AccessoryButtons");
                if (accessoryButtonRecSet == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115800820);
                    return false;
                }

                IRecSet portableButtonRecSet = record.GetRecSetFromSelf("PortableButton");
                if (portableButtonRecSet == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115800820);
                    return false;
                }

                //Get the radioErgonomicsWideRecSet
                IRecSet radioErgonomicsWideRecSet = self.GetRecSetOfTopLevel("RadioErgonomicsWide");
                if (radioErgonomicsWideRecSet == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115800820);
                    return false;
                }

                // Assumes the top-level set holds a record carrying the lock enable field as an
                // IBoolField.
                IRecord radioErgonomicsWideRecord = radioErgonomicsWideRecSet[0];
                IBoolField radErgoWideAdvancedSideButtonsLockEnableField =
                    radioErgonomicsWideRecord.GetField("RadErgoWideAdvancedSideButtonsLockEnable_A38725") as IBoolField;
                #endregion

                // With side buttons lock off, the position 2 lock value is accepted after the sets
                // were found.
                if (radErgoWideAdvancedSideButtonsLockEnableField.Value)
                {
                    #region Step 3 : Accessory Buttons Validation
                    foreach (IRecord accessoryButtonsRecord in accessoryButtonRecSet)
                    {
                        // Emergency is allowed only on the orange trunking accessory button; any
                        // other button with Emergency fails the record.
                        IListField assignableButtonField =
                            accessoryButtonsRecord.GetField("RadErgoCfgRSMTrunkingBCO_A19741") as IListField;
                        IListField featureField =
                            accessoryButtonsRecord.GetField("RadErgoCfgRSMlTrunkingFeature_A19742") as IListField;

                        //If assingableButton is not "Trunking Accessory Button In Orange" and Selected Feature is "Emergency" return false
                        if (assignableButtonField.Value != RadErgoCfgRSMTrunkingBCO_A19741_Lov.ID_TRUNKINGACCYORANGE.Key
                            && featureField.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_EMERGENCY.Key)
                        {
                            // Accessory offender for position 2, code 115800818; the scan stops
                            // here.
                            self.SendInvalidError((CPSErrorCodes)115800818);
                            isvalid = false;
                            break;
                        }
                    }
                    #endregion

                    #region Step 4 : Portable Buttons Validation
                    // The portable scan is skipped after an accessory failure so only one error is
                    // sent.
                    if (isvalid)
                    {
                        foreach (IRecord portableButtonRecord in portableButtonRecSet)
                        {
                            // Emergency is allowed only on the trunking top button among portable
                            // records.
                            IListField assignableButtonField =
                                portableButtonRecord.GetField("BtnTrunkingPortableTrunkingBCO_A19545") as IListField;
                            IListField featureField =
                                portableButtonRecord.GetField("BtnTrunkingPortableButtonFeature_A19546") as IListField;

                            //If assingableButton is not "Trunking Top Button" and Selected Feature is "Emergency" return false
                            if (assignableButtonField.Value != BtnTrunkingPortableTrunkingBCO_A19545_Lov.ID_TRUNKINGTOPBUTTON.Key
                                && featureField.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_EMERGENCY.Key)
                            {
                                // Portable offender for position 2, code 115800819.
                                self.SendInvalidError((CPSErrorCodes)115800819);
                                isvalid = false;
                                break;
                            }
                        }
                    }
                    #endregion
                }
            }
            #endregion

            // True for non-lock values, with side buttons lock off, or when no record breaks the
            // Emergency rule.
            return isvalid;
        }

        /// <summary>
        /// Constraints for Configurable Switches Position 3 of Trunking Control
        /// </summary>
        /// <param name="self">the node Selected</param>
        /// <param name="value">the value selected</param>
        /// <returns>true if valid otherwise false</returns>
        [HostNodeAttribute("Valid_ItemValue", "SwitchTrunkingSwitchesPosition3_A9468")]// NOSONAR
        [ReferSetAttribute("RadioErgonomicsWide")]
        public static bool ConSwitchesTrkPos3(INode self, string value)// NOSONAR
        {
            // Starts valid; position 3 needs more sets than the other trunking positions, but only
            // when the lock key is chosen.
            bool isvalid = true;

            #region Step 1 : if apply
            //Keypad Controls Lock
            if (value == SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_KEYPADCONTROLSLOCK.Key)
            {
                #region Step 2 : Get Paths
                // A failed cast to IRecord three parents up rejects the value with code 115800901
                // before any set is looked up.
                IRecord record = self.Parent.Parent.Parent as IRecord;
                if (record == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115800901);
                    return false;
                }

                // Position 3 also requires the conventional and trunking selected-menu-item sets
                // and the SmartKeyFobButtons set to exist under the same record; any missing one
                // rejects the lock value with code 115800919.
                IRecSet convSelectedMenuItemsRecSet = record.GetRecSetFromSelf("PortableConvSelectedMenuItems");
                if (convSelectedMenuItemsRecSet == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115800919);
                    return false;
                }

                IRecSet trunkingSelectedMenuItemsRecSet = record.GetRecSetFromSelf("PortableTrunkingSelectedMenuItems");
                if (trunkingSelectedMenuItemsRecSet == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115800919);
                    return false;
                }

                IRecSet portableButtonRecSet = record.GetRecSetFromSelf("PortableButton");
                if (portableButtonRecSet == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115800919);
                    return false;
                }

                IRecSet smartKeyFobButtonRecSet = record.GetRecSetFromSelf("SmartKeyFobButtons");
                if (smartKeyFobButtonRecSet == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115800919);
                    return false;
                }

                // The accessory set is looked up last among the record's sets here, yet it is
                // still scanned first below.
                IRecSet accessoryButtonRecSet = record.GetRecSetFromSelf("AccessoryButtons");
                if (accessoryButtonRecSet == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115800919);
                    return false;
                }

                //Get the radioErgonomicsWideRecSet
                IRecSet radioErgonomicsWideRecSet = self.GetRecSetOfTopLevel("RadioErgonomicsWide");
                // A missing RadioErgonomicsWide set shares code 115800919 with every missing set
                // above, so that code does not say which set was absent.
                if (radioErgonomicsWideRecSet == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115800919);
                    return false;
                }

                IRecord radioErgonomicsWideRecord = radioErgonomicsWideRecSet[0];
                IBoolField radErgoWideAdvancedSideButtonsLockEnableField =
                    radioErgonomicsWideRecord.GetField("RadErgoWideAdvancedSideButtonsLockEnable_A38725") as IBoolField;
                #endregion

                // Side buttons lock off accepts the value, but only after all five record sets and
                // the top-level set passed their null checks.
                if (radErgoWideAdvancedSideButtonsLockEnableField.Value)
                {
                    #region Step 3 : Accessory Buttons Validation
                    // Example: an accessory record pairing Emergency with the orange trunking
                    // accessory button passes; pairing it with any other button fails with code
                    // 115800920.
                    foreach (IRecord accessoryButtonRecord in accessoryButtonRecSet)
                    {
                        IListField assignableButtonField =
                            accessoryButtonRecord.GetField("RadErgoCfgRSMTrunkingBCO_A19741") as IListField;
                        IListField featureField =
                            accessoryButtonRecord.GetField("RadErgoCfgRSMlTrunkingFeature_A19742") as IListField;

                        //If assingableButton is not "Trunking Accessory Button In Orange" and Selected Feature is "Emergency" return false
                        if (assignableButtonField.Value != RadErgoCfgRSMTrunkingBCO_A19741_Lov.ID_TRUNKINGACCYORANGE.Key
                            && featureField.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_EMERGENCY.Key)
                        {
                            self.SendInvalidError((CPSErrorCodes)115800920);
                            // Clearing isvalid here also prevents the portable scan below from
                            // running.
                            isvalid = false;
                            break;
                        }
                    }
                    #endregion

                    #region Step 4 : Portable Buttons Validation
                    if (isvalid)
                    {
                        // Each portable record must keep Emergency on the trunking top button
                        // only.
                        foreach (IRecord portableButtonRecord in portableButtonRecSet)
                        {
                            IListField assignableButtonField =
                                portableButtonRecord.GetField("BtnTrunkingPortableTrunkingBCO_A19545") as IListField;
                            IListField featureField =
                                portableButtonRecord.GetField("BtnTrunkingPortableButtonFeature_A19546") as IListField;

                            //If assingableButton is not "Trunking Top Button" and Selected Feature is "Emergency" return false
                            if (assignableButtonField.Value != BtnTrunkingPortableTrunkingBCO_A19545_Lov.ID_TRUNKINGTOPBUTTON.Key
                                && featureField.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_EMERGENCY.Key)
                            {
                                // Portable offender for position 3, code 115800921.
                                self.SendInvalidError((CPSErrorCodes)115800921);
                                isvalid = false;
                                break;
                            }
                        }
                    }
                    #endregion
                }
            }
            #endregion

            // Returns false after one error, or after a missing parent record or set.
            return isvalid;
        }

        /// <summary>
        /// Constraints for Configurable Switches Position 4 of Trunking Control
        /// </summary>
        /// <param name="self">the node Selected</param>
        /// <param name="value">the value selected</param>
        /// <returns>true if valid otherwise false</returns>
        [ReferSetAttribute("RadioErgonomicsWide")]
        [HostNodeAttribute("Valid_ItemValue", "SwitchTrunkingSwitchesPosition4_A21534")]// NOSONAR
        public static bool ConSwitchesTrkPos4(INode self, string value)// NOSONAR
        {
            // Starts valid; only the position 4 lock key leads to any lookup.
            bool isvalid = true;

            #region Step 1 : if apply
            if (value == SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_KEYPADCONTROLSLOCK.Key)
            {
                #region Step 2 : Get Paths
                // A failed cast to IRecord three parents up rejects the value with code 115801001.
                IRecord record = self.Parent.Parent.Parent as IRecord;
                if (record == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115801001);
                    return false;
                }

                // Position 4 looks up the portable set before the accessory set; a missing one of
                // either sends code 115801002.
                IRecSet portableButtonRecSet = record.GetRecSetFromSelf("PortableButton");
                if (portableButtonRecSet == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115801002);
                    return false;
                }

                IRecSet accessoryButtonRecSet = record.GetRecSetFromSelf("AccessoryButtons");
                if (accessoryButtonRecSet == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115801002);
                    return false;
                }

                //Get the radioErgonomicsWideRecSet
                IRecSet radioErgonomicsWideRecSet = self.GetRecSetOfTopLevel("RadioErgonomicsWide");
                // A missing RadioErgonomicsWide set uses code 115801019, distinct from the
                // button-set code above.
                if (radioErgonomicsWideRecSet == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115801019);
                    return false;
                }

                // Assumes the top-level set holds a record carrying the lock enable field as an
                // IBoolField.
                IRecord radioErgonomicsWideRecord = radioErgonomicsWideRecSet[0];
                IBoolField radErgoWideAdvancedSideButtonsLockEnableField =
                    radioErgonomicsWideRecord.GetField("RadErgoWideAdvancedSideButtonsLockEnable_A38725") as IBoolField;
                #endregion

                // Both scans run only while side buttons lock is enabled.
                if (radErgoWideAdvancedSideButtonsLockEnableField.Value)
                {
                    #region Step 3 : Accessory Buttons Validation
                    // Accessory records are scanned first despite the lookup order above.
                    foreach (IRecord accessoryButtonsRecord in accessoryButtonRecSet)
                    {
                        IListField assignableButtonField =
                            accessoryButtonsRecord.GetField("RadErgoCfgRSMTrunkingBCO_A19741") as IListField;
                        IListField featureField =
                            accessoryButtonsRecord.GetField("RadErgoCfgRSMlTrunkingFeature_A19742") as IListField;

                        //If assingableButton is not "Trunking Accessory Button In Orange" and Selected Feature is "Emergency" return false
                        if (assignableButtonField.Value != RadErgoCfgRSMTrunkingBCO_A19741_Lov.ID_TRUNKINGACCYORANGE.Key
                            && featureField.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_EMERGENCY.Key)
                        {
                            // Accessory offender for position 4, code 115801020.
                            self.SendInvalidError((CPSErrorCodes)115801020);
                            isvalid = false;
                            break;
                        }
                    }
                    #endregion

                    #region Step 4 : Portable Buttons Validation
                    // The portable scan runs only when the accessory scan found no offender.
                    if (isvalid)
                    {
                        foreach (IRecord portableButtonRecord in portableButtonRecSet)
                        {
                            IListField assignableButtonField =
                                portableButtonRecord.GetField("BtnTrunkingPortableTrunkingBCO_A19545") as IListField;
                            IListField featureField =
                                portableButtonRecord.GetField("BtnTrunkingPortableButtonFeature_A19546") as IListField;

                            //If assingableButton is not "Trunking Top Button" and Selected Feature is "Emergency" return false
                            if (assignableButtonField.Value != BtnTrunkingPortableTrunkingBCO_A19545_Lov.ID_TRUNKINGTOPBUTTON.Key
                                && featureField.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_EMERGENCY.Key)
                            {
                                // Portable offender for position 4, code 115801021.
                                self.SendInvalidError((CPSErrorCodes)115801021);
                                isvalid = false;
                                break;
                            }
                        }
                    }
                    #endregion
                }
            }
            #endregion

            // At most one error is sent before this returns false.
            return isvalid;
        }

        /// <summary>
        /// Constraints for Configurable Switches Position 5 of Trunking Control
        /// </summary>
        /// <param name="self">the node Selected</param>
        /// <param name="value">the value selected</param>
        /// <returns>true if valid otherwise false</returns>
        [ReferSetAttribute("RadioErgonomicsWide")]
        [HostNodeAttribute("Valid_ItemValue", "SwitchTrunkingSwitchesPosition5_A21535")]// NOSONAR
        public static bool ConSwitchesTrkPos5(INode self, string value)// NOSONAR
        {
            // Starts valid; only the position 5 lock key leads to any lookup.
            bool isvalid = true;

            #region Step 1 : if apply
            if (value == SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_KEYPADCONTROLSLOCK.Key)
            {
                #region Step 2 : Get Paths
                // A failed cast to IRecord three parents up rejects the value with code 115801101.
                IRecord record = self.Parent.Parent.Parent as IRecord;
                if (record == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115801101);
                    return false;
                }

                // Like position 3, position 5 requires both selected-menu-item sets and the
                // SmartKeyFobButtons set; a missing one rejects the lock value with code
                // 115801119.
                IRecSet convSelectedMenuItemsRecSet = record.GetRecSetFromSelf("PortableConvSelectedMenuItems");
                if (convSelectedMenuItemsRecSet == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115801119);
                    return false;
                }

                IRecSet trunkingSelectedMenuItemsRecSet = record.GetRecSetFromSelf("PortableTrunkingSelectedMenuItems");
                if (trunkingSelectedMenuItemsRecSet == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115801119);
                    return false;
                }

                IRecSet portableButtonRecSet = record.GetRecSetFromSelf("PortableButton");
                if (portableButtonRecSet == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115801119);
                    return false;
                }

                IRecSet smartKeyFobButtonRecSet = record.GetRecSetFromSelf("SmartKeyFobButtons");
                if (smartKeyFobButtonRecSet == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115801119);
                    return false;
                }

                // Missing accessory, portable and RadioErgonomicsWide sets also use code
                // 115801119.
                IRecSet accessoryButtonRecSet = record.GetRecSetFromSelf("AccessoryButtons");
                if (accessoryButtonRecSet == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115801119);
                    return false;
                }

                //Get the radioErgonomicsWideRecSet
                IRecSet radioErgonomicsWideRecSet = self.GetRecSetOfTopLevel("RadioErgonomicsWide");
                if (radioErgonomicsWideRecSet == null)
                {
                    self.SendInvalidError((CPSErrorCodes)115801119);
                    return false;
                }

                // Only the first RadioErgonomicsWide record is consulted for the enable flag.
                IRecord radioErgonomicsWideRecord = radioErgonomicsWideRecSet[0];
                IBoolField radErgoWideAdvancedSideButtonsLockEnableField =
                    radioErgonomicsWideRecord.GetField("RadErgoWideAdvancedSideButtonsLockEnable_A38725") as IBoolField;
                #endregion

                // Side buttons lock off accepts the value once every set above was found.
                if (radErgoWideAdvancedSideButtonsLockEnableField.Value)
                {
                    #region Step 3 : Accessory Buttons Validation
                    // Example: an accessory record with Emergency on any button other than the
                    // orange trunking accessory button sends code 115801120 and stops the scans.
                    foreach (IRecord accessoryButtonRecord in accessoryButtonRecSet)
                    {
                        IListField assignableButtonField =
                            accessoryButtonRecord.GetField("RadErgoCfgRSMTrunkingBCO_A19741") as IListField;
                        IListField featureField =
                            accessoryButtonRecord.GetField("RadErgoCfgRSMlTrunkingFeature_A19742") as IListField;

                        //If assingableButton is not "Trunking Accessory Button In Orange" and Selected Feature is "Emergency" return false
                        if (assignableButtonField.Value != RadErgoCfgRSMTrunkingBCO_A19741_Lov.ID_TRUNKINGACCYORANGE.Key
                            && featureField.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_EMERGENCY.Key)
                        {
                            self.SendInvalidError((CPSErrorCodes)115801120);
                            isvalid = false;
                            break;
                        }
                    }
                    #endregion

                    #region Step 4 : Portable Buttons Validation
                    // Skipped after an accessory failure so that only one error is sent.
                    if (isvalid)
                    {
                        // Each portable record must keep Emergency on the trunking top button
                        // only.
                        foreach (IRecord portableButtonRecord in portableButtonRecSet)
                        {
                            IListField assignableButtonField =
                                portableButtonRecord.GetField("BtnTrunkingPortableTrunkingBCO_A19545") as IListField;
                            IListField featureField =
                                portableButtonRecord.GetField("BtnTrunkingPortableButtonFeature_A19546") as IListField;

                            //If assingableButton is not "Trunking Top Button" and Selected Feature is "Emergency" return false
                            if (assignableButtonField.Value != BtnTrunkingPortableTrunkingBCO_A19545_Lov.ID_TRUNKINGTOPBUTTON.Key
                                && featureField.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_EMERGENCY.Key)
                            {
                                // Portable offender for position 5, code 115801121.
                                self.SendInvalidError((CPSErrorCodes)115801121);
                                isvalid = false;
                                break;
                            }
                        }
                    }
                    #endregion
                }
            }
            #endregion

            // True unless a lookup failed or one of the two scans found an offender.
            return isvalid;
        }
        #endregion
    }
}
