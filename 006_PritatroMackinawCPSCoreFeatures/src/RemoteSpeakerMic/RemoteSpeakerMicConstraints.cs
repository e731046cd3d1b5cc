namespace Pritatro.MackinawCPS.CoreFeatures.RemoteSpeakerMic
{
    using System;
    using AcpBusinessLayer;
    using AcpBusinessLayer.UndoRedo;
    using SeldeTro;
    using SeldeTro.UndoRedo;
    using Pritatro.MackinawCPS.CoreFeatures.Buttons;
    using Pritatro.MackinawCPS.CoreFeatures.EmergencyWide;
    using Pritatro.MackinawCPS.CoreFeatures.MenuItems;
    using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
    using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
    using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
    using Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob;
    using Pritatro.MackinawCPS.CoreFeatures.Switches;
    using Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles;

    public static class RemoteSpeakerMicConstraints
    {
        /// <summary>
        /// Common Constraints for checking editability of RemoteSpeakerMicRecset if index 0. Rtn false if edit is disabled
        /// </summary>
        /// <param name="self">Instance of the Feature</param>
        /// <returns>Returns true or false</returns>
        public static bool conSetEditabilityRSMCnvFeature(IAcpFeatureSection self)
        {
            // The conventional feature field's grandparent is taken as this button's record node,
            // and that node's position in its owning list decides editability. The cast to
            // Recordset below throws InvalidCastException if the record's parent is some other
            // kind of node.
            IAcpFeatureNode featureNode;
            featureNode = ((RSMButtonInnerSection)self).RadErgoCfgRSMlConventionalFeature_A19640.Parent.Parent;

            int index = ((Recordset)featureNode.Parent).IndexOf(featureNode);

            // Only the first record in the list is locked. For example, a button at position 0
            // returns false, while one at position 2 returns true.
            if (index == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Common Constraints for checking applicable for RemoteSpeakerMicRecset, Rtn false if not applicable.
        /// </summary>
        /// <param name="self">being validated common constraint feature parameter</param>
        /// <param name="index">int type parameter to say index of selection </param>
        /// <returns>Return false if it is not valid; True if that selection is valid.</returns>
        public static bool ConTrunkingRSMFeaturesSelect(IAcpFeatureSection self, int index)
        {
            // The index parameter is the candidate list value being tested for this button's
            // trunking feature, not a row position. The switch compares it with feature codes. Any
            // value without a case keeps the default of true and is offered.
            RSMButtonInnerSection rsmButtonInnerSection = (RSMButtonInnerSection)self;

            // These ten switch-position fields come from the section's own RefSwitches reference.
            // Case 33 reads all ten, and case 81 reads only the first conventional position.
            AcpListField conventionalSwitchPosOne = rsmButtonInnerSection.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734;

            AcpListField conventionalSwitchPosTwo = rsmButtonInnerSection.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735;

            AcpListField conventionalSwitchPosThree = rsmButtonInnerSection.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737;

            AcpListField conventionalSwitchPosFour = rsmButtonInnerSection.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530;

            AcpListField conventionalSwitchPosFive = rsmButtonInnerSection.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531;

            AcpListField trunkingSwitchPosOne = rsmButtonInnerSection.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466;

            AcpListField trunkingSwitchPosTwo = rsmButtonInnerSection.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467;

            AcpListField trunkingSwitchPosThree = rsmButtonInnerSection.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468;

            AcpListField trunkingSwitchPosFour = rsmButtonInnerSection.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534;

            AcpListField trunkingSwitchPosFive = rsmButtonInnerSection.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535;

            // This is the whole RSM button table, fetched through FeatureManager. Case 61 scans
            // it, while case 31 instead walks self's ParentRecset. The "as" cast yields null if
            // the embedded recset is of another type.
            var _rsmButtonInnerRecset = FeatureManager.GetFeature(FeatureID.REMOTE_SPEAKER_MIC)[0][FeatureID.REMOTE_SPEAKER_MIC_BUTTON].EmbeddedRecset as RSMButtonInnerRecset;

            IAcpFeatureNode featureNode;
            featureNode = ((RSMButtonInnerSection)self).RadErgoCfgRSMlTrunkingFeature_A19742.Parent.Parent;

            var trunkingFeatureAssignmentIndex = ((Recordset)featureNode.Parent).IndexOf(featureNode);
            // The default of true means that any candidate not handled by a case below is allowed.
            bool returnValue = true;
            // These feature lookups run on every call, before the switch, whatever candidate value
            // is being tested, even though each is used by only one or two cases.
            Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide radioErgonomicsWide = FeatureManager.GetFeature(FeatureID.RADIO_ERGONOMICS)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide;
            var _portableButtonInnerRecset = FeatureManager.GetFeature(FeatureID.PORTABLE_BUTTONS)[0][FeatureID.PORTABLE_BUTTON].EmbeddedRecset;
            Pritatro.MackinawCPS.CoreFeatures.Switches.Switches switches = FeatureManager.GetFeature(FeatureID.ACCESSORY_SWITCHES)[0] as Pritatro.MackinawCPS.CoreFeatures.Switches.Switches;
            TrunkingEmergencyProfilesRecset trunkingEmergencyProfilesRecset = FeatureManager.GetFeature(FeatureID.TRUNKING_EMERGENCY_PROFILES) as TrunkingEmergencyProfilesRecset;
            AcpListField emerWideManDownTrigger = (((FeatureManager.GetFeature(FeatureID.EMERGENCYWIDE) as EmergencyWideRecset)[0][FeatureID.MAN_DOWN_FEATURE]) as ManDown).EmerWideManDownTrigger_A40001;
            // The smart key fob button table's embedded records are consulted only by case 31, and
            // only when Bluetooth is supported.
            var _smartKeyFobButtonTableInner = FeatureManager.GetFeature(FeatureID.SMARTKEYFOB_BUTTON_CFGTABLE)[0][10747].EmbeddedRecset;
            var _radInfoLabtool = (FeatureManager.GetFeature(FeatureID.RADIO_INFORMATION)[0][FeatureID.RADINFO_DISPOSABLE_FEATURE]) as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.Labtool;
            var _radFeature = (FeatureManager.GetFeature(FeatureID.RADIOWIDE)[0][FeatureID.RADIOWIDE_DISPOSABLE_FEATURE]) as Pritatro.MackinawCPS.CoreFeatures.RadioWide.Features;

            // Bluetooth counts as supported only when the radio information feature yields a
            // Labtool record and its Bluetooth flag is set. If the "as" cast gives null, the flag
            // stays false.
            bool isBluetoothSupported = false;
            if (_radInfoLabtool != null)
            {
                if (_radInfoLabtool.RadInfoLabtoolBluetooth_A37042.Value)
                {
                    isBluetoothSupported = true;
                }
            }

            switch (index)
            {
                // Value 217 is offered only while the man-down trigger holds a non-zero value. For
                // example, a trigger value of 0 gives false and a value of 2 gives true.
                case 217:
                    returnValue = emerWideManDownTrigger.Value != 0 ? true : false;
                    break;

                case 33:
                        {
                            // Value 33 is refused if any of the ten switch positions already holds
                            // it. Five of those positions are conventional and five are trunking.
                            returnValue = !(conventionalSwitchPosOne.Value == 33
                                        || conventionalSwitchPosTwo.Value == 33
                                        || conventionalSwitchPosThree.Value == 33
                                        || conventionalSwitchPosFour.Value == 33
                                        || conventionalSwitchPosFive.Value == 33
                                        || trunkingSwitchPosOne.Value == 33
                                        || trunkingSwitchPosTwo.Value == 33
                                        || trunkingSwitchPosThree.Value == 33
                                        || trunkingSwitchPosFour.Value == 33
                                        || trunkingSwitchPosFive.Value == 33);
                            // The menu check runs only when the switches left 33 allowed and the
                            // menu items list exists with at least one record. In that case a scan
                            // entry in either the conventional or the trunking selected-items list
                            // also refuses 33. The loops do not break; any single match leaves the
                            // result false.
                            IAcpRecordset menuItemsRecSet = FeatureManager.GetFeature(FeatureID.MENU_ITEMS);
                            if (returnValue && menuItemsRecSet != null && menuItemsRecSet.Count != 0)
                            {
                                Pritatro.MackinawCPS.CoreFeatures.MenuItems.MenuItems menuItems = menuItemsRecSet[0] as Pritatro.MackinawCPS.CoreFeatures.MenuItems.MenuItems;
                                for (int i = 0; i < menuItems.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                {
                                    if (menuItems.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == CommonResources.AcgResources.ID_SCAN)
                                    {
                                        returnValue = false;
                                    }
                                }
                                for (int i = 0; i < menuItems.General.DispMenuTrunkingSelectedMenuItems_A21735.Items.Count; i++)
                                {
                                    if (menuItems.General.DispMenuTrunkingSelectedMenuItems_A21735.Items[i].ItemName == CommonResources.AcgResources.ID_SCAN)
                                    {
                                        returnValue = false;
                                    }
                                }
                            }
                            break;
                        }

                // This case and each one down to 235 offers a value only when this button's
                // conventional feature already holds that same value. The fifteen values are 149,
                // 214, 66, 67, 211, 212, 209, 27, 64, 65, 87, 88, 210, 236 and 235. For example,
                // candidate 66 is allowed when the conventional feature is 66 and refused when it
                // is 31. This matches the values conSetRSMTrkFeature copies across and
                // conSetEditabilityRsmTrkFeature locks.
                case 149:  // "149-Emer Monitor On"
                    {
                        if (rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value != 149)
                        {
                            returnValue = false;
                        }
                        break;
                    }

                case 214:  // "214-Emergency On/Off (Con)"
                    {
                        if (rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value != 214)
                        {
                            returnValue = false;
                        }
                        break;
                    }

                case 66:  // "Monitor"
                    {
                        if (rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value != 66)
                        {
                            returnValue = false;
                        }
                        break;
                    }

                case 67:
                    {
                        if (rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value != 67)
                        {
                            returnValue = false;
                        }
                        break;
                    }

                case 211:
                    if (rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value != 211)
                    {
                        returnValue = false;
                    }
                    break;

                case 212:
                    if (rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value != 212)
                    {
                        returnValue = false;
                    }
                    break;

                case 209:
                    if (rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value != 209)
                    {
                        returnValue = false;
                    }
                    break;

                case 27:
                    if (rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value != 27)
                    {
                        returnValue = false;
                    }
                    break;

                case 64:
                    if (rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value != 64)
                    {
                        returnValue = false;
                    }
                    break;

                case 65:
                    if (rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value != 65)
                    {
                        returnValue = false;
                    }
                    break;

                case 87:
                    if (rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value != 87)
                    {
                        returnValue = false;
                    }
                    break;

                case 88:
                    if (rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value != 88)
                    {
                        returnValue = false;
                    }
                    break;

                case 210:
                    if (rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value != 210)
                    {
                        returnValue = false;
                    }
                    break;

                case 236:
                    if (rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value != 236)
                    {
                        returnValue = false;
                    }
                    break;

                case 235:
                    if (rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value != 235)
                    {
                        returnValue = false;
                    }
                    break;

                // Value 61 is restricted only while the side-button lock is enabled and this
                // button's trunking BCO is not 151. When either condition fails, 61 stays allowed.
                case 61:
                    {
                        if (radioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.Value && rsmButtonInnerSection.RadErgoCfgRSMTrunkingBCO_A19741.Value != 151)
                        {
                            // On the APX3000 model, 61 is refused only if 31 is already in use as
                            // checked below. On every other model, the else branch refuses 61
                            // outright whenever the lock condition above holds.
                            if (ConstraintHelper.UtilityMack.ProductModelId.Equals("APX3000"))
                            {
                                for (int i = 0; i < _rsmButtonInnerRecset.Count; i++)
                                {
                                    // Comparing each record with self.Parent skips this button's
                                    // own record, so the button's current trunking value never
                                    // blocks itself. Another RSM button counts only when its
                                    // trunking BCO is not 151.
                                    if ((((RSMButtonInner)_rsmButtonInnerRecset[i]).RSMButtonInnerSection.RadErgoCfgRSMTrunkingBCO_A19741.Value != 151)
                                        && (((RSMButtonInner)_rsmButtonInnerRecset[i]).RSMButtonInnerSection.RadErgoCfgRSMlTrunkingFeature_A19742.Value == 31)
                                        && ((RSMButtonInner)_rsmButtonInnerRecset[i] != (RSMButtonInner)self.Parent))
                                    {
                                        returnValue = false;
                                        break;
                                    }
                                }

                                // Portable buttons are checked only if no RSM button blocked 61
                                // already. A portable button blocks 61 when its trunking feature
                                // is 31 and its trunking BCO is anything other than 148.
                                if (returnValue && _portableButtonInnerRecset != null)
                                {
                                    for (int i = 0; i < _portableButtonInnerRecset.Count; i++)
                                    {
                                        if (((PortableButtonInner)_portableButtonInnerRecset[i]).PortableButtonInnerSection.BtnTrunkingPortableTrunkingBCO_A19545.Value != 148 &&
                                            ((PortableButtonInner)_portableButtonInnerRecset[i]).PortableButtonInnerSection.BtnTrunkingPortableButtonFeature_A19546.Value == 31)
                                        {
                                            returnValue = false;
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                returnValue = false;
                            }
                        }
                        break;
                    }

                // Value 31 is the counterpart of case 61. While the lock is on and this button's
                // trunking BCO is not 151, 31 is refused if 61 is already assigned anywhere
                // checked below. Case 61 applies the reverse check.
                case 31:
                    if (radioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.Value && rsmButtonInnerSection.RadErgoCfgRSMTrunkingBCO_A19741.Value != 151)
                    {
                        // Unlike case 61, this loop walks self's own ParentRecset rather than the
                        // table fetched through FeatureManager. It still skips this button's own
                        // record.
                        for (int i = 0; i < ((RSMButtonInnerSection)self).ParentRecset.Count; i++)
                        {
                            if (((RSMButtonInner)((RSMButtonInnerSection)self).ParentRecset[i]).RSMButtonInnerSection.RadErgoCfgRSMlTrunkingFeature_A19742.Value == 61
                                && ((RSMButtonInner)((RSMButtonInnerSection)self).ParentRecset[i] != (RSMButtonInner)self.Parent))
                            {
                                returnValue = false;
                                break;
                            }
                        }

                        if (returnValue && _portableButtonInnerRecset != null)
                        {
                            for (int i = 0; i < _portableButtonInnerRecset.Count; i++)
                            {
                                // Here any portable button with trunking feature 61 blocks the
                                // value. There is no BCO filter, unlike the 148 test used in case
                                // 61.
                                if (((PortableButtonInner)_portableButtonInnerRecset[i]).PortableButtonInnerSection.BtnTrunkingPortableButtonFeature_A19546.Value == 61)
                                {
                                    returnValue = false;
                                    break;
                                }
                            }
                        }

                        // Smart key fob entries count only when Bluetooth is supported and the fob
                        // table exists. Without Bluetooth, a fob assigned 61 does not block 31.
                        if (returnValue && _smartKeyFobButtonTableInner != null && isBluetoothSupported)
                        {
                            for (int i = 0; i < _smartKeyFobButtonTableInner.Count; i++)
                            {
                                if (((SmartKeyFobButtonTableInner)_smartKeyFobButtonTableInner[i]).SmartKeyFobButtonTableInnerSection.RadErgoCfgFobTrunkingFeature_A41575.Value == 61)
                                {
                                    returnValue = false;
                                    break;
                                }
                            }
                        }

                        if (returnValue)
                        {
                            // These positions come from the ACCESSORY_SWITCHES feature record, not
                            // from the section's RefSwitches fields read at the top. A 61 in any
                            // of the five trunking positions refuses 31.
                            if (switches.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.Value == 61 ||
                                switches.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.Value == 61 ||
                                switches.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.Value == 61 ||
                                switches.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.Value == 61 ||
                                switches.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.Value == 61)
                            {
                                returnValue = false;
                            }
                        }
                    }
                    break;

                case 266:  // TrunkingEmergency cancel
                    {
                        // Value 266 starts as refused. It becomes allowed if at least one trunking
                        // emergency profile has exit control 3, and is then forced back to false
                        // unless this button's trunking BCO is 145. For example, one profile with
                        // 3 and BCO 145 gives true, but the same profile with BCO 151 gives false.
                        returnValue = false;
                        foreach (FeatureNode item in trunkingEmergencyProfilesRecset)
                        {
                            if (((TrunkingEmergencyProfiles)item).EmergencyCompatibilityOptionsTrunking.EmergencyExitControl_43341.Value == 3)
                            {
                                returnValue = true;
                            }
                        }

                        if (rsmButtonInnerSection.RadErgoCfgRSMTrunkingBCO_A19741.Value != 145)
                        {
                            returnValue = false;
                        }
                        break;
                    }

                case 269:
                    {
                        // Value 269 is refused only when the radio-wide voice control priority is
                        // 0. If the first radio-wide record is not a RadioWide, the "as" cast
                        // gives null and 269 stays allowed.
                        Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide radioWide = FeatureManager.GetFeature(FeatureID.RADIOWIDE)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
                        if (radioWide != null && radioWide.Features.RadWideFeaturesVoiceControlPriority.Value == 0)
                        {
                            returnValue = false;
                        }
                        break;
                    }

                case 81: // Scan Remove
                    // Only conventional switch position one is compared. A value of 81 in
                    // positions two to five, or in any trunking position, leaves 81 allowed here.
                    if (conventionalSwitchPosOne.Value == 81) // 81- Scan
                    {
                        returnValue = false;
                    }

                    break;
                case 290:  // Add Trunking channel fallback
                case 291:
                    // Values 290 and 291 simply mirror the radio-wide channel fallback enable
                    // flag. When fallback is off, both are refused.
                    returnValue = _radFeature.RadWideFeaturesChannelFallbackEnableValue;
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Common Constraints for checking applicability for RemoteSpeakerMicRecset, Rtn false if not applicable.
        /// </summary>
        /// <param name="self">Instance of the Feature</param>
        /// <param name="index">int type parameter to ID or Feature Set of the Feature to be applied.</param>
        /// <returns>Returns true or false.</returns>
        public static bool ConConventionalRSMFeaturesSelect(IAcpFeatureSection self, int index)
        {
            // This follows the same skeleton as the trunking select check but tests candidates for
            // the conventional feature. It therefore compares conventional BCO, feature, switch
            // and menu fields. It alone has cases 109, 110, 26 and 289, while case 266 exists only
            // in the trunking check.
            RSMButtonInnerSection rsmButtonInnerSection = (RSMButtonInnerSection)self;

            AcpListField conventionalSwitchPosOne = rsmButtonInnerSection.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734;

            AcpListField conventionalSwitchPosTwo = rsmButtonInnerSection.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735;

            AcpListField conventionalSwitchPosThree = rsmButtonInnerSection.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737;

            AcpListField conventionalSwitchPosFour = rsmButtonInnerSection.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530;

            AcpListField conventionalSwitchPosFive = rsmButtonInnerSection.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531;

            AcpListField trunkingSwitchPosOne = rsmButtonInnerSection.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466;

            AcpListField trunkingSwitchPosTwo = rsmButtonInnerSection.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467;

            AcpListField trunkingSwitchPosThree = rsmButtonInnerSection.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468;

            AcpListField trunkingSwitchPosFour = rsmButtonInnerSection.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534;

            AcpListField trunkingSwitchPosFive = rsmButtonInnerSection.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535;

            // This typed "as" cast of the portable button table is used by cases 61, 149 and 214.
            // The untyped fetch of the same table a few lines down feeds case 31.
            var _portableButtonInnerRecset = FeatureManager.GetFeature(FeatureID.PORTABLE_BUTTONS)[0][FeatureID.PORTABLE_BUTTON].EmbeddedRecset as PortableButtonInnerRecset;

            var _rsmButtonInnerRecset = FeatureManager.GetFeature(FeatureID.REMOTE_SPEAKER_MIC)[0][FeatureID.REMOTE_SPEAKER_MIC_BUTTON].EmbeddedRecset as RSMButtonInnerRecset;

            IAcpRecordset _menuItemsRecSet = FeatureManager.GetFeature(FeatureID.MENU_ITEMS);

            IAcpFeatureNode featureNode = rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Parent.Parent;

            // This button's position in its list is used only by cases 109 and 110.
            var _featureAssignmentIndex = ((Recordset)featureNode.Parent).IndexOf(featureNode);
            bool returnValue = true;
            Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide radioErgonomicsWide = FeatureManager.GetFeature(FeatureID.RADIO_ERGONOMICS)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide;
            var _portableButtonInnerRecset1 = FeatureManager.GetFeature(FeatureID.PORTABLE_BUTTONS)[0][FeatureID.PORTABLE_BUTTON].EmbeddedRecset;
            Pritatro.MackinawCPS.CoreFeatures.Switches.Switches switches = FeatureManager.GetFeature(FeatureID.ACCESSORY_SWITCHES)[0] as Pritatro.MackinawCPS.CoreFeatures.Switches.Switches;
            AcpListField emerWideManDownTrigger = (((FeatureManager.GetFeature(FeatureID.EMERGENCYWIDE) as EmergencyWideRecset)[0][FeatureID.MAN_DOWN_FEATURE]) as ManDown).EmerWideManDownTrigger_A40001;
            var _smartKeyFobButtonTableInner = FeatureManager.GetFeature(FeatureID.SMARTKEYFOB_BUTTON_CFGTABLE)[0][10747].EmbeddedRecset;
            var _radInfoLabtool = (FeatureManager.GetFeature(FeatureID.RADIO_INFORMATION)[0][FeatureID.RADINFO_DISPOSABLE_FEATURE]) as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.Labtool;
            var _radFeature = (FeatureManager.GetFeature(FeatureID.RADIOWIDE)[0][FeatureID.RADIOWIDE_DISPOSABLE_FEATURE]) as Pritatro.MackinawCPS.CoreFeatures.RadioWide.Features;

            bool isBluetoothSupported = false;
            if (_radInfoLabtool != null)
            {
                if (_radInfoLabtool.RadInfoLabtoolBluetooth_A37042.Value)
                {
                    isBluetoothSupported = true;
                }
            }

            switch (index)
            {
                case 217:
                    returnValue = emerWideManDownTrigger.Value != 0 ? true : false;
                    break;

                case 109:  // User Alarm
                case 110:
                    {
                        // Only the record at position 1 is restricted. There, 109 and 110 are
                        // allowed only while the radio lock flag is off. For example, position 1
                        // with the lock set gives false, while position 3 gives true regardless.
                        if (_featureAssignmentIndex == 1)
                        {
                            returnValue = !rsmButtonInnerSection.RefRadioWide.UserInformationAndPasswords.RadWideUserInformationandPasswordsRadioLock_A8836.Value;
                        }
                        break;
                    }

                case 26:
                        {
                            // Value 26 is refused if any conventional switch position holds it.
                            // Trunking switch positions are not considered for this value.
                            returnValue = !(conventionalSwitchPosOne.Value == 26
                                        || conventionalSwitchPosTwo.Value == 26
                                        || conventionalSwitchPosThree.Value == 26
                                        || conventionalSwitchPosFour.Value == 26
                                        || conventionalSwitchPosFive.Value == 26);
                            // The menu check is skipped on mobile models, where IsMobile is true.
                            // Otherwise, a directory entry in the conventional selected-items list
                            // refuses 26; the trunking list is not searched.
                            if (returnValue && _menuItemsRecSet != null && _menuItemsRecSet.Count != 0 && !ConstraintHelper.UtilityMack.IsMobile())
                            {
                                Pritatro.MackinawCPS.CoreFeatures.MenuItems.MenuItems menuItems = _menuItemsRecSet[0] as Pritatro.MackinawCPS.CoreFeatures.MenuItems.MenuItems;
                                for (int i = 0; i < menuItems.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                {
                                    if (menuItems.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == CommonResources.AcgResources.ID_DIR)
                                    {
                                        returnValue = false;
                                    }
                                }
                            }
                            break;
                        }

                case 33:
                        {
                            returnValue = !(conventionalSwitchPosOne.Value == 33
                                        || conventionalSwitchPosTwo.Value == 33
                                        || conventionalSwitchPosThree.Value == 33
                                        || conventionalSwitchPosFour.Value == 33
                                        || conventionalSwitchPosFive.Value == 33
                                        || trunkingSwitchPosOne.Value == 33
                                        || trunkingSwitchPosTwo.Value == 33
                                        || trunkingSwitchPosThree.Value == 33
                                        || trunkingSwitchPosFour.Value == 33
                                        || trunkingSwitchPosFive.Value == 33);
                            // This is the same rule as case 33 in the trunking check, except that
                            // here the menu search is skipped entirely on mobile models.
                            if (returnValue && _menuItemsRecSet != null && _menuItemsRecSet.Count != 0 && !ConstraintHelper.UtilityMack.IsMobile())
                            {
                                Pritatro.MackinawCPS.CoreFeatures.MenuItems.MenuItems menuItems = _menuItemsRecSet[0] as Pritatro.MackinawCPS.CoreFeatures.MenuItems.MenuItems;
                                for (int i = 0; i < menuItems.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                {
                                    if (menuItems.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == CommonResources.AcgResources.ID_SCAN)
                                    {
                                        returnValue = false;
                                    }
                                }
                                for (int i = 0; i < menuItems.General.DispMenuTrunkingSelectedMenuItems_A21735.Items.Count; i++)
                                {
                                    if (menuItems.General.DispMenuTrunkingSelectedMenuItems_A21735.Items[i].ItemName == CommonResources.AcgResources.ID_SCAN)
                                    {
                                        returnValue = false;
                                    }
                                }
                            }
                            break;
                        }

                case 61:
                    {
                        // The nested ifs amount to the trunking version's combined condition, but
                        // they test the conventional BCO: the lock must be on and this button's
                        // conventional BCO must not be 151.
                        if (radioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.Value)
                        {
                            if (rsmButtonInnerSection.RadErgoCfgRSMConventionalBCO_A19639.Value != 151)
                            {
                                if (ConstraintHelper.UtilityMack.ProductModelId.Equals("APX3000"))
                                {
                                    for (int i = 0; i < _rsmButtonInnerRecset.Count; i++)
                                    {
                                        // On APX3000, another RSM button blocks 61 when its
                                        // conventional BCO is not 151 and its conventional feature
                                        // is 31. This button's own record is excluded.
                                        if ((((RSMButtonInner)_rsmButtonInnerRecset[i]).RSMButtonInnerSection.RadErgoCfgRSMConventionalBCO_A19639.Value != 151)
                                            && (((RSMButtonInner)_rsmButtonInnerRecset[i]).RSMButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value == 31)
                                            && ((RSMButtonInner)_rsmButtonInnerRecset[i] != (RSMButtonInner)self.Parent))
                                        {
                                            returnValue = false;
                                            break;
                                        }
                                    }

                                    if (returnValue && _portableButtonInnerRecset != null)
                                    {
                                        for (int i = 0; i < _portableButtonInnerRecset.Count; i++)
                                        {
                                            // A portable button blocks 61 when its conventional
                                            // feature is 31 and its conventional BCO is not 148.
                                            if ((((PortableButtonInner)_portableButtonInnerRecset[i]).PortableButtonInnerSection.BtnGeneralConventionalBCO_A19543.Value != 148) &&
                                                (((PortableButtonInner)_portableButtonInnerRecset[i]).PortableButtonInnerSection.BtnGeneralConventionalFeature_A19544.Value == 31))
                                            {
                                                returnValue = false;
                                                break;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    returnValue = false;
                                }
                            }
                        }
                        break;
                    }

                case 31:
                    if (radioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.Value)
                    {
                        if (rsmButtonInnerSection.RadErgoCfgRSMConventionalBCO_A19639.Value != 151)
                        {
                            // The counterpart of case 61 walks the parent list and then, in order,
                            // the portable buttons, Bluetooth fob entries and accessory
                            // conventional switches. It stops at the first 61 found. Each later
                            // stage runs only while the result is still true.
                            for (int i = 0; i < ((RSMButtonInnerSection)self).ParentRecset.Count; i++)
                            {
                                if (((RSMButtonInner)((RSMButtonInnerSection)self).ParentRecset[i]).RSMButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value == 61
                                    && ((RSMButtonInner)((RSMButtonInnerSection)self).ParentRecset[i] != (RSMButtonInner)self.Parent))
                                {
                                    returnValue = false;
                                    break;
                                }
                            }

                            if (returnValue && _portableButtonInnerRecset1 != null)
                            {
                                for (int i = 0; i < _portableButtonInnerRecset1.Count; i++)
                                {
                                    if (((PortableButtonInner)_portableButtonInnerRecset1[i]).PortableButtonInnerSection.BtnGeneralConventionalFeature_A19544.Value == 61)
                                    {
                                        returnValue = false;
                                        break;
                                    }
                                }
                            }

                            if (returnValue && _smartKeyFobButtonTableInner != null && isBluetoothSupported)
                            {
                                for (int i = 0; i < _smartKeyFobButtonTableInner.Count; i++)
                                {
                                    if (((SmartKeyFobButtonTableInner)_smartKeyFobButtonTableInner[i]).SmartKeyFobButtonTableInnerSection.RadErgoCfgFobConventionalFeature_A41574.Value == 61)
                                    {
                                        returnValue = false;
                                        break;
                                    }
                                }
                            }

                            if (returnValue)
                            {
                                if (switches.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734.Value == 61 ||
                                    switches.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735.Value == 61 ||
                                    switches.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.Value == 61 ||
                                    switches.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.Value == 61 ||
                                    switches.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531.Value == 61)
                                {
                                    returnValue = false;
                                }
                            }
                        }
                    }

                    break;
                case 149:  // "149-Emer Monitor On" Selection
                    {
                        // Value 149 starts as refused and becomes allowed once any portable
                        // button's conventional feature holds 149. Together with the trunking
                        // check, this forms a chain: trunking 149 needs conventional 149, which in
                        // turn needs a portable button assigned 149.
                        returnValue = false;
                        foreach (FeatureNode item in _portableButtonInnerRecset)
                        {
                            if (((PortableButtonInnerSection)((IAcpFeatureNode)item)[FeatureID.PORTABLE_BUTTON_INNER]).BtnGeneralConventionalFeature_A19544.Value == 149)
                            {
                                returnValue = true;
                            }
                        }

                        break;
                    }

                case 214:  // "214-Emergency On/Off (Con)" Selection
                    {
                        // This uses the same pattern as case 149. Value 214 is offered only if at
                        // least one portable button's conventional feature already holds 214.
                        returnValue = false;
                        foreach (FeatureNode item in _portableButtonInnerRecset)
                        {
                            if (((PortableButtonInnerSection)((IAcpFeatureNode)item)[FeatureID.PORTABLE_BUTTON_INNER]).BtnGeneralConventionalFeature_A19544.Value == 214)
                            {
                                returnValue = true;
                            }
                        }

                        break;
                    }

                case 269:
                    {
                        Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide radioWide = FeatureManager.GetFeature(FeatureID.RADIOWIDE)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
                        if (radioWide != null && radioWide.Features.RadWideFeaturesVoiceControlPriority.Value == 0)
                        {
                            returnValue = false;
                        }
                        break;
                    }

                case 81: // Scan Remove
                    if (conventionalSwitchPosOne.Value == 81) // 81- Scan
                    {
                        returnValue = false;
                    }

                    break;

                case 290:  // Add Trunking channel fallback
                case 291:
                    returnValue = _radFeature.RadWideFeaturesChannelFallbackEnableValue;
                    break;

                case 289:  // Tactical Service Operation
                    // The result comes wholly from
                    // ButtonsConstraints.ValidityBasedOnTacticalServiceOperation. Nothing about
                    // this button is passed to that call.
                    returnValue = ButtonsConstraints.ValidityBasedOnTacticalServiceOperation();
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Common Constraints for checking editability of RadErgoCfgRSMlTrunkingFeature according the conventional selecion of RadErgoCfgRSMlConventionalFeature const index.
        /// Rtn false if edit is disabled
        /// </summary>
        /// <param name="self">Instance of the Feature</param>
        /// <returns>Returns true or false</returns>
        public static bool conSetEditabilityRsmTrkFeature(IAcpFeatureSection self)
        {
            // This method locks the trunking feature for the first record, as the conventional
            // editability check does. It also locks it whenever the conventional feature holds one
            // of the fifteen mirrored values.
            RSMButtonInnerSection rsmButtonInnerSection = (RSMButtonInnerSection)self;

            IAcpFeatureNode featureNode;
            featureNode = rsmButtonInnerSection.RadErgoCfgRSMlTrunkingFeature_A19742.Parent.Parent;

            var index = ((Recordset)featureNode.Parent).IndexOf(featureNode);

            if (index == 0)
            {
                return false;
            }

            // The fifteen values here are the same set conSetRSMTrkFeature copies into the
            // trunking field. For example, a conventional value of 66 makes the trunking feature
            // read-only, while 31 leaves it editable.
            if (rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value == 149 || rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value == 214 || rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value == 66 || rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value == 67 || rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value == 211 || rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value == 212 || rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value == 209 || rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value == 27 || rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value == 87 || rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value == 88 || rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value == 64 || rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value == 65 || rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value == 210 || rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value == 236 || rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value == 235)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Common Method to Set the RSM Trunking Feature Constraints For Operation Related Tone1Enable and Tone2Enable Based the Conventional Ergonomic Parameter for Feature Constraint Related Tone1Enable and Tone2Enable
        /// </summary>
        /// <param name="self">Instance of the Feature</param>
        /// <param name="task">Container for all UI actions</param>
        internal static void conSetRSMTrkFeature(IAcpFeatureSection self, ContainerTask task)
        {
            // Nothing is written to the field directly. At most one ModifyDataTask is added to the
            // supplied ContainerTask, because the whole body is a single else-if chain.
            RSMButtonInnerSection rsmButtonInnerSection = (RSMButtonInnerSection)self;

            AcpListField confEntry = rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640;

            AcpListField trnEntry = rsmButtonInnerSection.RadErgoCfgRSMlTrunkingFeature_A19742;

            // The first fifteen branches copy a mirrored conventional value into the trunking
            // field. The copy is queued even when the trunking field already holds the same value.
            if (confEntry.Value == 149) // 149 Emer Monitor On
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 149));
            }
            else if (confEntry.Value == 214) // 214 Emergency On / Off (Con)
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 214));
            }
            else if (confEntry.Value == 66) // 66 = Monitor
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 66));
            }
            else if (confEntry.Value == 67)  // 67 - Public Address
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 67));
            }
            else if (confEntry.Value == 211) // 211 - Call Response Light On
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 211));
            }
            else if (confEntry.Value == 212) // 212 - Call Response Light Off
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 212));
            }
            else if (confEntry.Value == 209) // 209 - 2743 Call Response Light
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 209));
            }
            else if (confEntry.Value == 210) // 210- 2743 Call Response Light Off
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 210));
            }
            else if (confEntry.Value == 236) // 236 - Transmit Repeat On
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 236));
            }
            else if (confEntry.Value == 235)
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 235)); // 235 Transmit Repeat Off
            }
            else if (confEntry.Value == 27)  // 27 - Horn & Lights
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 27));
            }
            else if (confEntry.Value == 64)
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 64)); // 64 - Speaker audio clarity off
            }
            else if (confEntry.Value == 65)
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 65)); // 65 - Speaker audio clarity on
            }
            else if (confEntry.Value == 87)
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 87));  // 87 - Pritatro Solutions Self Test
            }
            else if (confEntry.Value == 88)
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 88));  // 88 - Pritatro Solutions Self Test Off
            }
            else if (trnEntry.Value == 149)
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 35)); // "149-Emer Monitor On" (None)
            }
            else if (trnEntry.Value == 214)
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 35)); // "214-Emergency On/Off (Con)"
            }
            else if (trnEntry.Value == 66)
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 35));
            }
            else if (trnEntry.Value == 67)
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 35));
            }
            else if (trnEntry.Value == 211)
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 35));
            }
            else if (trnEntry.Value == 212)
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 35));
            }
            else if (trnEntry.Value == 209)
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 35));
            }
            else if (trnEntry.Value == 210)
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 35));
            }
            else if (trnEntry.Value == 236)
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 35));
            }
            else if (trnEntry.Value == 235)
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 35));
            }
            else if (trnEntry.Value == 27)
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 35));
            }
            else if (trnEntry.Value == 64)
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 35));
            }
            else if (trnEntry.Value == 65)
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 35));
            }
            else if (trnEntry.Value == 87)
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 35));
            }
            else if (trnEntry.Value == 88)
            {
                task.AddTask(new ModifyDataTask<int>(trnEntry, 35));
            }
        }

        /// <summary>
        /// Constraint to skip validation when button is Local Trigger is PTT for button cfg table.
        /// </summary>
        /// <param name="self">Instance of the Feature</param>
        /// <returns>Returns true or false</returns>
        internal static bool conRSMTrunkingTriggerProButTableFeature(IAcpFeatureSection self)
        {
            // Validity is recalculated for the portable button table and the smart key fob button
            // table, and the method then reports true. The result never depends on self, so this
            // acts only as a trigger for revalidating those tables.
            IAcpRecordset portableButtonInnerRecSet;
            portableButtonInnerRecSet = FeatureManager.GetFeature(FeatureID.PORTABLE_BUTTONS)[0][FeatureID.PORTABLE_BUTTON].EmbeddedRecset;
            portableButtonInnerRecSet.CalculateValidity();

            IAcpRecordset remoteSpeakerMicButtonInnerRecSet;
            // Whatever its name suggests, this variable holds the smart key fob button table's
            // embedded records, fetched with the SMARTKEYFOB_BUTTON_CFGTABLE key.
            remoteSpeakerMicButtonInnerRecSet = FeatureManager.GetFeature(FeatureID.SMARTKEYFOB_BUTTON_CFGTABLE)[0][10747].EmbeddedRecset;
            remoteSpeakerMicButtonInnerRecSet.CalculateValidity();
            return true;
        }

        /// <summary>
        /// Constraint to skip validation when button is Local Trigger is PTT for button cfg table.
        /// </summary>
        /// <param name="self">Instance of the Feature</param>
        /// <returns>Returns true or false</returns>
        internal static bool conRSMConventionalTriggerProButTableFeature(IAcpFeatureSection self)
        {
            // The body is identical to the trunking variant: it revalidates the same two tables
            // and returns true.
            IAcpRecordset portableButtonInnerRecSet;
            portableButtonInnerRecSet = FeatureManager.GetFeature(FeatureID.PORTABLE_BUTTONS)[0][FeatureID.PORTABLE_BUTTON].EmbeddedRecset;
            portableButtonInnerRecSet.CalculateValidity();

            IAcpRecordset remoteSpeakerMicButtonInnerRecSet;
            remoteSpeakerMicButtonInnerRecSet = FeatureManager.GetFeature(FeatureID.SMARTKEYFOB_BUTTON_CFGTABLE)[0][10747].EmbeddedRecset;
            remoteSpeakerMicButtonInnerRecSet.CalculateValidity();
            return true;
        }

        /// <summary>
        /// RSM Long Press value update (warning added) on update of RSM Con or Tm Phy_ID 
        /// </summary>
        /// <param name="self">Instance of the Feature.</param>
        /// <returns>Returns true or false.</returns>
        internal static bool conRadErgoCfgRSMlTopButtonLongPressTimeIsValid(IAcpFeatureSection self)
        {
            RSMButtonInnerSection rsmButtonInnerSection = (RSMButtonInnerSection)self;

            // Both times are read as their UI strings. Each is either the ID_RADIOWIDE resource
            // string or a number that Convert.ToInt32 must be able to parse.
            string longPressTime = rsmButtonInnerSection.RadErgoCfgRSMlTopButtonLongPressTime.UIValue;

            string shortPressTime = rsmButtonInnerSection.RadErgoCfgRSMlTopButtonShortPressTime.UIValue;

            // When both times equal ID_RADIOWIDE, the long press is valid whatever features are
            // assigned.
            if (longPressTime == CommonResources.AcgResources.ID_RADIOWIDE && shortPressTime == CommonResources.AcgResources.ID_RADIOWIDE)
            {
                return true;
            }

            // This branch covers regular features, meaning neither the conventional nor the
            // trunking feature is 31, 269 or 268. Either field holding one of those values sends
            // control to the else branch instead.
            if (rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value != 31
                && rsmButtonInnerSection.RadErgoCfgRSMlTrunkingFeature_A19742.Value != 31
                  && rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value != 269
                  && rsmButtonInnerSection.RadErgoCfgRSMlTrunkingFeature_A19742.Value != 269
                && rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value != 268
                && rsmButtonInnerSection.RadErgoCfgRSMlTrunkingFeature_A19742.Value != 268)
            {
                if (longPressTime != CommonResources.AcgResources.ID_RADIOWIDE && shortPressTime != CommonResources.AcgResources.ID_RADIOWIDE)
                {
                    // Both times are numeric here, so the long press must be strictly greater than
                    // the short press. For example, long 1000 with short 500 is valid, but 500
                    // with 500 is invalid. A non-integer string makes Convert.ToInt32 throw
                    // FormatException.
                    if (Convert.ToInt32(longPressTime) <= Convert.ToInt32(shortPressTime))
                    {
                        return false;
                    }
                }
                else if (longPressTime == CommonResources.AcgResources.ID_RADIOWIDE)
                {
                    // A long press of ID_RADIOWIDE with a numeric short press is invalid. The
                    // opposite case, a numeric long press with a short press of ID_RADIOWIDE,
                    // falls through to true.
                    return false;
                }
            }
            else if (longPressTime != CommonResources.AcgResources.ID_RADIOWIDE)
            {
                // For the special features 31, 269 and 268, the long press must be ID_RADIOWIDE.
                // The short press is not checked here; the short-press validator below covers it.
                return false;
            }

            return true;
        }

        /// <summary>
        /// RSM Short Press value update (warning added) on update of RSM Con or Tm Phy_ID 
        /// </summary>
        /// <param name="self">Instance of the Feature.</param>
        /// <returns>Returns true or false.</returns>
        public static bool conRadErgoCfgRSMlTopButtonShortPressTimeIsValid(IAcpFeatureSection self)
        {
            // This mirrors the long-press validator without the ordering test. It only checks that
            // the short press uses ID_RADIOWIDE exactly when a special feature is assigned.
            RSMButtonInnerSection rsmButtonInnerSection = (RSMButtonInnerSection)self;

            string longPressTime = rsmButtonInnerSection.RadErgoCfgRSMlTopButtonLongPressTime.UIValue;

            string shortPressTime = rsmButtonInnerSection.RadErgoCfgRSMlTopButtonShortPressTime.UIValue;

            if (longPressTime == CommonResources.AcgResources.ID_RADIOWIDE && shortPressTime == CommonResources.AcgResources.ID_RADIOWIDE)
            {
                return true;
            }

            if (rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value != 31
                     && rsmButtonInnerSection.RadErgoCfgRSMlTrunkingFeature_A19742.Value != 31
                      && rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value != 269
                      && rsmButtonInnerSection.RadErgoCfgRSMlTrunkingFeature_A19742.Value != 269
                     && rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value != 268
                     && rsmButtonInnerSection.RadErgoCfgRSMlTrunkingFeature_A19742.Value != 268)
            {
                // For regular features, the short press must be numeric. For example, features 66
                // and 66 with a short press of ID_RADIOWIDE and a numeric long press fail here.
                if (shortPressTime == CommonResources.AcgResources.ID_RADIOWIDE)
                {
                    return false;
                }
            }
            else if (shortPressTime != CommonResources.AcgResources.ID_RADIOWIDE)
            {
                // For special features, the short press must also be ID_RADIOWIDE. For example,
                // conventional 31 with both times set to ID_RADIOWIDE passes both validators.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Press times are reported not applicable only when the conventional and trunking features
        /// both hold the same one of 31, 269 or 268.
        /// </summary>
        internal static bool conRadErgoCfgRSMlTopButtonShortPressandLongPressTimeApplicable(IAcpFeatureSection self)
        {
            RSMButtonInnerSection rsmButtonInnerSection = (RSMButtonInnerSection)self;

            AcpListField conventional = rsmButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640;

            AcpListField trunking = rsmButtonInnerSection.RadErgoCfgRSMlTrunkingFeature_A19742;

            // Unlike the two validators, which treat either field holding a special value as
            // special, all three flags require both fields to match. For example, 31 and 31 gives
            // false, while 31 and 66 gives true; yet the validators still demand ID_RADIOWIDE for
            // that 31 and 66 pair.
            bool standard = conventional.Value == 31 && trunking.Value == 31;
            bool voiceAnnouncements = conventional.Value == 269 && trunking.Value == 269;
            bool scanned = conventional.Value == 268 && trunking.Value == 268;
            return !(standard || voiceAnnouncements || scanned);
        }
    }
}
