/*
 * Supplies the constraint predicates and sync actions that the configuration model calls to decide
 * whether radio-wide fields are valid, enabled or editable. Most methods cast the section being
 * evaluated with as to its concrete section type and read field values from it, from its parent,
 * or from features that FeatureManager looks up by numeric id. The relay checks walk every record
 * of an embedded lightbar pattern recordset and compare one relay field across records. The two
 * Bluetooth sync methods change data only by queuing ModifyDataTask entries on the ContainerTask
 * passed in, keeping the pairing-type value and the two pairing checkboxes consistent in both
 * directions. The other methods read values and return a bool, except
 * ConSetRSMSideForceSecureMode, which raises a warning.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    using AcpBusinessLayer;
    using AcpBusinessLayer.UndoRedo;
    using SeldeTro;
    using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
    using AppResources = CommonResources.AppResources;
    using SeldeTro.UndoRedo;
    using System;

    public static partial class RadioWideConstraints
    {
        #region ConRelayPattern Relays validation
        /// <summary>
        /// Checks that choosing option index 1 or 2 for the Relay4 field of one pattern record does
        /// not clash with any other record. Index 1 is rejected if any other pattern already holds
        /// relay value 2, and index 2 is rejected if any other holds value 1. For example, if the
        /// pattern at position 0 asks for index 1 and the pattern at position 3 stores 2, the
        /// result is false. Any other index is never rejected.
        /// </summary>
        internal static bool ConRelayPatternRelay4Valid(IAcpFeatureSection self, int index)
        {
            bool isValid = true;
            // Reaches the pattern recordset through record 0 of feature 2045, then section 10604's
            // embedded recordset; the check always runs against this recordset, not one passed in.
            GeneralLightbarPatternInnerRecset recset = (FeatureManager.GetFeature(2045) as RadioWideRecset)[0][10604].EmbeddedRecset as GeneralLightbarPatternInnerRecset;
            // self is a section inside a pattern record, so self.Parent is that record and
            // self.Parent.Parent is the recordset holding it; its position locates the same record
            // in recset.
            int pos = self.Parent.Parent.IndexOf(self.Parent);
            // curr identifies the record being edited so that the loop can skip it and compare
            // only against the other patterns.
            IAcpFeatureNode curr = recset[pos];

            foreach (IAcpFeatureNode item in recset)
            {
                // Both operands are interface references, so != compares references, which skips
                // exactly the one record at pos.
                if (curr != item)
                {
                    var patternSection = item[10605] as GeneralLightbarPatternInnerSection;
                    int relayValue = patternSection.RadWideGenLightBarPatternRelay4_A36509.Value;

                    // Returns on the first conflict found, without inspecting the remaining
                    // records.
                    if (index == 1 && relayValue == 2)
                        return false;

                    if (index == 2 && relayValue == 1)
                        return false;
                }
            }

            // Stays true when no other record conflicts, including when the recordset holds only
            // the current record.
            return isValid;
        }

        /// <summary>
        /// Same rule as ConRelayPatternRelay4Valid, applied to the Relay5 field of every other
        /// pattern record.
        /// </summary>
        internal static bool ConRelayPatternRelay5Valid(IAcpFeatureSection self, int index)
        {
            bool isValid = true;
            GeneralLightbarPatternInnerRecset recset = (FeatureManager.GetFeature(2045) as RadioWideRecset)[0][10604].EmbeddedRecset as GeneralLightbarPatternInnerRecset;
            int pos = self.Parent.Parent.IndexOf(self.Parent);
            IAcpFeatureNode curr = recset[pos];

            foreach (IAcpFeatureNode item in recset)
            {
                if (curr != item)
                {
                    var patternSection = item[10605] as GeneralLightbarPatternInnerSection;
                    int relayValue = patternSection.RadWideGenLightBarPatternRelay5_A36510.Value;

                    if (index == 1 && relayValue == 2)
                        return false;

                    if (index == 2 && relayValue == 1)
                        return false;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Same rule as ConRelayPatternRelay4Valid, applied to the Relay6 field of every other
        /// pattern record.
        /// </summary>
        internal static bool ConRelayPatternRelay6Valid(IAcpFeatureSection self, int index)
        {
            bool isValid = true;
            GeneralLightbarPatternInnerRecset recset = (FeatureManager.GetFeature(2045) as RadioWideRecset)[0][10604].EmbeddedRecset as GeneralLightbarPatternInnerRecset;
            int pos = self.Parent.Parent.IndexOf(self.Parent);
            IAcpFeatureNode curr = recset[pos];

            foreach (IAcpFeatureNode item in recset)
            {
                if (curr != item)
                {
                    var patternSection = item[10605] as GeneralLightbarPatternInnerSection;
                    int relayValue = patternSection.RadWideGenLightBarPatternRelay6_A36511.Value;

                    if (index == 1 && relayValue == 2)
                        return false;

                    if (index == 2 && relayValue == 1)
                        return false;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Same rule as ConRelayPatternRelay4Valid, applied to the Relay7 field of every other
        /// pattern record.
        /// </summary>
        internal static bool ConRelayPatternRelay7Valid(IAcpFeatureSection self, int index)
        {
            bool isValid = true;
            GeneralLightbarPatternInnerRecset recset = (FeatureManager.GetFeature(2045) as RadioWideRecset)[0][10604].EmbeddedRecset as GeneralLightbarPatternInnerRecset;
            int pos = self.Parent.Parent.IndexOf(self.Parent);
            IAcpFeatureNode curr = recset[pos];

            foreach (IAcpFeatureNode item in recset)
            {
                if (curr != item)
                {
                    var patternSection = item[10605] as GeneralLightbarPatternInnerSection;
                    int relayValue = patternSection.RadWideGenLightBarPatternRelay7_A36512.Value;

                    if (index == 1 && relayValue == 2)
                        return false;

                    if (index == 2 && relayValue == 1)
                        return false;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Same rule as ConRelayPatternRelay4Valid, applied to the Relay8 field of every other
        /// pattern record.
        /// </summary>
        internal static bool ConRelayPatternRelay8Valid(IAcpFeatureSection self, int index)
        {
            bool isValid = true;
            GeneralLightbarPatternInnerRecset recset = (FeatureManager.GetFeature(2045) as RadioWideRecset)[0][10604].EmbeddedRecset as GeneralLightbarPatternInnerRecset;
            int pos = self.Parent.Parent.IndexOf(self.Parent);
            IAcpFeatureNode curr = recset[pos];

            foreach (IAcpFeatureNode item in recset)
            {
                if (curr != item)
                {
                    var patternSection = item[10605] as GeneralLightbarPatternInnerSection;
                    int relayValue = patternSection.RadWideGenLightBarPatternRelay8_A36513.Value;

                    if (index == 1 && relayValue == 2)
                        return false;

                    if (index == 2 && relayValue == 1)
                        return false;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Same rule as ConRelayPatternRelay4Valid, applied to the Relay9 field of every other
        /// pattern record.
        /// </summary>
        internal static bool ConRelayPatternRelay9Valid(IAcpFeatureSection self, int index)
        {
            bool isValid = true;
            GeneralLightbarPatternInnerRecset recset = (FeatureManager.GetFeature(2045) as RadioWideRecset)[0][10604].EmbeddedRecset as GeneralLightbarPatternInnerRecset;
            int pos = self.Parent.Parent.IndexOf(self.Parent);
            IAcpFeatureNode curr = recset[pos];

            foreach (IAcpFeatureNode item in recset)
            {
                if (curr != item)
                {
                    var patternSection = item[10605] as GeneralLightbarPatternInnerSection;
                    int relayValue = patternSection.RadWideGenLightBarPatternRelay9_A36515.Value;

                    if (index == 1 && relayValue == 2)
                        return false;

                    if (index == 2 && relayValue == 1)
                        return false;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Same rule as ConRelayPatternRelay4Valid, applied to the Relay10 field of every other
        /// pattern record.
        /// </summary>
        internal static bool ConRelayPatternRelay10Valid(IAcpFeatureSection self, int index)
        {
            bool isValid = true;
            GeneralLightbarPatternInnerRecset recset = (FeatureManager.GetFeature(2045) as RadioWideRecset)[0][10604].EmbeddedRecset as GeneralLightbarPatternInnerRecset;
            int pos = self.Parent.Parent.IndexOf(self.Parent);
            IAcpFeatureNode curr = recset[pos];

            foreach (IAcpFeatureNode item in recset)
            {
                if (curr != item)
                {
                    var patternSection = item[10605] as GeneralLightbarPatternInnerSection;
                    int relayValue = patternSection.RadWideGenLightBarPatternRelay10_A36516.Value;

                    if (index == 1 && relayValue == 2)
                        return false;

                    if (index == 2 && relayValue == 1)
                        return false;
                }
            }

            return isValid;
        }
        #endregion

        #region User Information And Passwords
        /// <summary>
        /// Returns the current radio lock flag of the section, so the password requirement follows
        /// that checkbox directly.
        /// </summary>
        internal static bool conRadLockisEnForPasswordRequired(IAcpFeatureSection self)
        {
            bool isEnabled;
            UserInformationAndPasswords thisUserInformationAndPasswords = self as UserInformationAndPasswords;
            isEnabled = thisUserInformationAndPasswords.RadWideUserInformationandPasswordsRadioLock_A8836.Value;
            return isEnabled;
        }
        /// <summary>
        /// Reports the unlock password as valid unless it is longer than the configured maximum
        /// password length.
        /// </summary>
        internal static bool conSetRadioLockPasswordValidity(IAcpFeatureSection self)
        {
            bool returnValue;
            returnValue = true;
            UserInformationAndPasswords thisUserInformationAndPasswords = self as UserInformationAndPasswords;
            AcpField<string> thisField = thisUserInformationAndPasswords.RadWideUserInformationandPasswordsUnlockPassword_A8690;
            // A null password counts as valid, because the length check is skipped.
            if (thisField.Value != null)
            {
                // The comparison is strict, so a password exactly at the limit passes: with a
                // maximum of 8, an 8-character value stays valid and a 9-character value fails.
                if (thisField.Value.Length > thisUserInformationAndPasswords.RadWideUserInformationandPasswordsMaximumPasswordLength_A8477.Value)
                {
                    returnValue = false;
                }
            }
            return returnValue;
        }
        #endregion

        #region Bluetooth
        /// <summary>
        /// Returns the Bluetooth enable flag; several predicates below gate on it before checking
        /// anything else.
        /// </summary>
        internal static bool ConBluetoothEnableIsEnabled(IAcpFeatureSection self)
        {
            Bluetooth thisBluetooth = self as Bluetooth;
            return thisBluetooth.RadWideBluetoothBluetoothEnable_A37028.Value;
        }

        /// <summary>
        /// Returns the secure NFC touch pairing flag of the Bluetooth section.
        /// </summary>
        internal static bool ConSecureNFCPairingEnableIsEnabled(IAcpFeatureSection self)
        {
            Bluetooth thisBluetooth = self as Bluetooth;
            return thisBluetooth.RadWideSecureNFCTouchPairing_A44931.Value;
        }

        /// <summary>
        /// Returns the standard pairing checkbox of the Bluetooth section.
        /// </summary>
        internal static bool ConStandardPairingEnableIsEnabled(IAcpFeatureSection self)
        {
            Bluetooth thisBluetooth = self as Bluetooth;
            return thisBluetooth.RadWideBluetoothStandardPairing.Value;
        }

        /// <summary>
        /// Returns the secure MPP touch pairing checkbox of the Bluetooth section.
        /// </summary>
        internal static bool ConSecureMPPPairingEnableIsEnabled(IAcpFeatureSection self)
        {
            Bluetooth thisBluetooth = self as Bluetooth;
            return thisBluetooth.RadWideBluetoothSecureMPPTouchPairing.Value;
        }

        /// <summary>
        /// Valid whenever the radio is APX Next or Aloha; on any other radio, at least one of the
        /// MPP or standard pairing checkboxes must be set. Both unchecked on another radio gives
        /// false.
        /// </summary>
        internal static bool ConIsPairingTypeSelectionValid(IAcpFeatureSection self)
        {
            return ConstraintHelper.UtilityMack.IsAPXNextOrAloha
                    || ConSecureMPPPairingEnableIsEnabled(self)
                    || ConStandardPairingEnableIsEnabled(self);
        }

        /// <summary>
        /// Derives the pairing-type value from the two checkboxes and queues one ModifyDataTask for
        /// it, so the change goes through the container task rather than being written here. The
        /// encoding works like two bits: standard contributes 2 and MPP contributes 1, so neither
        /// gives 0, MPP only gives 1, standard only gives 2, and both give 3.
        /// ConToSyncStandardAndMppCheckboxesWithPairingType decodes the same values, so the two
        /// must change together.
        /// </summary>
        internal static void ConToSyncPairingTypeWithStandardAndSecureCheckboxes(IAcpFeatureSection self, ContainerTask task)
        {
            Bluetooth thisBluetooth = self as Bluetooth;

            // If self is not a Bluetooth section, nothing is queued.
            if (thisBluetooth != null)
            {
                // The four conditions cover every combination of the two checkboxes and exclude
                // each other, so exactly one task is added per call.
                if (!thisBluetooth.RadWideBluetoothStandardPairing.Value &&
                    !thisBluetooth.RadWideBluetoothSecureMPPTouchPairing.Value)
                    task.AddTask(new ModifyDataTask<int>(thisBluetooth.RadWideBluetoothBluetoothPairingType_A37036, 0));
                if (thisBluetooth.RadWideBluetoothStandardPairing.Value &&
                    !thisBluetooth.RadWideBluetoothSecureMPPTouchPairing.Value)
                    task.AddTask(new ModifyDataTask<int>(thisBluetooth.RadWideBluetoothBluetoothPairingType_A37036, 2));
                if (!thisBluetooth.RadWideBluetoothStandardPairing.Value &&
                    thisBluetooth.RadWideBluetoothSecureMPPTouchPairing.Value)
                    task.AddTask(new ModifyDataTask<int>(thisBluetooth.RadWideBluetoothBluetoothPairingType_A37036, 1));
                if (thisBluetooth.RadWideBluetoothStandardPairing.Value &&
                    thisBluetooth.RadWideBluetoothSecureMPPTouchPairing.Value)
                    task.AddTask(new ModifyDataTask<int>(thisBluetooth.RadWideBluetoothBluetoothPairingType_A37036, 3));
            }
        }

        /// <summary>
        /// Reverse of ConToSyncPairingTypeWithStandardAndSecureCheckboxes: decodes the pairing type
        /// back into the two checkboxes. Value 3 sets both, 2 sets only standard, 1 sets only MPP,
        /// and 0 or any other value clears both.
        /// </summary>
        internal static void ConToSyncStandardAndMppCheckboxesWithPairingType(IAcpFeatureSection self, ContainerTask task)
        {
            Bluetooth thisBluetooth = self as Bluetooth;

            if(thisBluetooth != null)
            {
                // Tests the value for 2 or 3, the values whose encoding includes standard pairing.
                bool standardPairing = thisBluetooth.RadWideBluetoothBluetoothPairingType_A37036Value == 2 ||
                                        thisBluetooth.RadWideBluetoothBluetoothPairingType_A37036Value == 3;
                // Tests the value for 1 or 3, the values whose encoding includes MPP pairing.
                bool mPPPairing = thisBluetooth.RadWideBluetoothBluetoothPairingType_A37036Value == 1 ||
                                    thisBluetooth.RadWideBluetoothBluetoothPairingType_A37036Value == 3;

                // Both checkbox tasks are always queued, even when a checkbox already holds the
                // computed value.
                task.AddTask(new ModifyDataTask<bool>(thisBluetooth.RadWideBluetoothStandardPairing,
                    standardPairing));

                task.AddTask(new ModifyDataTask<bool>(thisBluetooth.RadWideBluetoothSecureMPPTouchPairing, 
                    mPPPairing));
            }
        }

        /// <summary>
        /// MPP touch pairing is available only when Bluetooth is enabled and the radio is none of
        /// APX Next or Aloha, APX 100 or Mahalo. Because this needs IsAPXNextOrAloha false and
        /// NFCTouchPairingIsEnabled needs it true, the two are never enabled together.
        /// </summary>
        internal static bool SecureMPPTouchPairingIsEnabled(IAcpFeatureSection self)
        {
            return ConBluetoothEnableIsEnabled(self) &&
                (
                    !ConstraintHelper.UtilityMack.IsAPXNextOrAloha &&
                    !ConstraintHelper.UtilityMack.IsAPX100Radio &&
                    !ConstraintHelper.UtilityMack.IsMahaloRadio
                );
        }

        /// <summary>
        /// NFC touch pairing is available only when Bluetooth is enabled on an APX Next or Aloha
        /// radio.
        /// </summary>
        internal static bool NFCTouchPairingIsEnabled(IAcpFeatureSection self)
        {
            return ConBluetoothEnableIsEnabled(self) &&
                (ConstraintHelper.UtilityMack.IsAPXNextOrAloha);
        }

        /// <summary>
        /// Increased audio latency can be edited only while Bluetooth is enabled and neither secure
        /// pairing mode, NFC or MPP, is on.
        /// </summary>
        internal static bool ConIncreaseAudioLatencyIsEditable(IAcpFeatureSection self)
        {
            return ConBluetoothEnableIsEnabled(self) &&
                !ConSecureNFCPairingEnableIsEnabled(self) &&
                !ConSecureMPPPairingEnableIsEnabled(self);
        }

        /// <summary>
        /// Evaluated on a section whose parent is the RadioWide node, so it reads the Bluetooth
        /// section as a sibling. Editable when either secure pairing mode is on.
        /// </summary>
        internal static bool ConRSMSideForceSecureModeIsEditable(IAcpFeatureSection self)
        {
            RadioWide thisRW = self.Parent as RadioWide;
            Bluetooth thisBluetooth = thisRW.Bluetooth;
         
            return thisBluetooth.RadWideBluetoothSecureMPPTouchPairing.Value ||
                  thisBluetooth.RadWideSecureNFCTouchPairing_A44931.Value;
        }
        /// <summary>
        /// Registers a warning status message whenever the accessory's RSM side force secure mode
        /// field reads false. It queues no data change on the task.
        /// </summary>
        internal static void ConSetRSMSideForceSecureMode(IAcpFeatureSection self, ContainerTask task)
        {
            RadioWide thisRW = self.Parent as RadioWide;
            if (!thisRW.Accessory.RadWideAccessoryRSMSideForceSecureMode.Value)
            {
                AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.Warning, AppResources.Some_RSMs_may_not_honor_the_disable_message);
            }
        }
        #endregion

        /// <summary>
        /// Decides whether a Tx power level row applies to the bands this radio covers. The row is
        /// chosen by its record index in the parent recordset. Mobile radios use rows 0 to 17,
        /// portables other than Mahalo 7800 and Aloha use rows 0 to 5, and Aloha or Mahalo 7800
        /// enables every row. Freon radios test the General primary-band flags. Other radios test
        /// the Labtool primary band list value, and count the secondary band only when dual band is
        /// enabled. When invalid frequencies are allowed, the codeplug range flags can also enable
        /// a row.
        /// </summary>
        internal static bool ConTxPowerLevelsByFrequencyRange(IAcpFeatureSection self)
        {
            TxPowerLevelsByFrequencyRangeInnerSection thisTxPowerLevelsByFrequencyRangeInnerSection = self as TxPowerLevelsByFrequencyRangeInnerSection;
            AcpField<bool> bandVHF = thisTxPowerLevelsByFrequencyRangeInnerSection.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBandVHF_A42545;
            AcpField<bool> bandUHF1 = thisTxPowerLevelsByFrequencyRangeInnerSection.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBandUHF1_A42546;
            AcpField<bool> bandUHF2 = thisTxPowerLevelsByFrequencyRangeInnerSection.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBandUHF2_A42547;
            AcpField<bool> band700 = thisTxPowerLevelsByFrequencyRangeInnerSection.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBand700_A42543;
            AcpField<bool> band800 = thisTxPowerLevelsByFrequencyRangeInnerSection.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBand800_A42544;
            AcpField<bool> band900 = thisTxPowerLevelsByFrequencyRangeInnerSection.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBand900_A42548;
            AcpListField labToolPrimaryBand = thisTxPowerLevelsByFrequencyRangeInnerSection.RefRadioInformation.Labtool.RadInfoLabtoolPrimaryBands_A23987;
            AcpListField labToolSecondaryBand = thisTxPowerLevelsByFrequencyRangeInnerSection.RefRadioInformation.Labtool.RadInfoLabtoolSecondaryBands_A23988;
            AcpField<bool> labToolDualBandEnable = thisTxPowerLevelsByFrequencyRangeInnerSection.RefRadioInformation.Labtool.RadInfoLabtoolDualBandEnable_A23986;
            // Several AcpField<bool> locals below appear directly in &&, || and ?: expressions,
            // which relies on a conversion of AcpField<bool> to bool.
            AcpField<bool> allowInvalidFrequencies = thisTxPowerLevelsByFrequencyRangeInnerSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493;
            AcpField<bool> VHFRange = thisTxPowerLevelsByFrequencyRangeInnerSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesVHFUsedinCodeplug_A8481;
            AcpField<bool> UHF700Range = thisTxPowerLevelsByFrequencyRangeInnerSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512;
            AcpField<bool> UHF800PlusRange = thisTxPowerLevelsByFrequencyRangeInnerSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502;
            AcpField<bool> UHFR1TXRange = thisTxPowerLevelsByFrequencyRangeInnerSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504;
            AcpField<bool> UHFR2TXRange = thisTxPowerLevelsByFrequencyRangeInnerSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507;
            AcpField<bool> UHFR9Range = thisTxPowerLevelsByFrequencyRangeInnerSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516;
            AcpField<bool> UHF700Band = thisTxPowerLevelsByFrequencyRangeInnerSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551;
            AcpField<bool> UHF800Band = thisTxPowerLevelsByFrequencyRangeInnerSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552;
            IAcpFeatureNode parent = self.Parent;
            // The record index chooses the switch case; on a radio that is neither mobile nor
            // portable, or with an index outside the cases listed, isEnabled stays false.
            int recordIndex = (parent.Parent as Recordset).IndexOf(parent);
            bool isEnabled = false;

            if (ConstraintHelper.UtilityMack.IsMobile())
            {
                switch (recordIndex)
                {
                    case 0:
                        // Row 0 on mobile: a non-Freon radio matches primary band 2 or 3, or
                        // secondary band 2 or 3 with dual band on. The VHF codeplug term sits
                        // outside the non-Freon group, so it can enable the row on a Freon radio
                        // as well.
                        isEnabled = (ConstraintHelper.UtilityMack.IsFreonRadio && bandVHF.Value) ||
                                    (
                                        (!ConstraintHelper.UtilityMack.IsFreonRadio && 
                                            (labToolPrimaryBand.Value == 2 || labToolPrimaryBand.Value == 3 || 
                                             (labToolDualBandEnable && labToolSecondaryBand.Value == 2) || 
                                             (labToolDualBandEnable && labToolSecondaryBand.Value == 3))
                                        )
                                        || ((allowInvalidFrequencies) ? VHFRange : false)
                                    );
                        break;
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                        // Rows 1 to 8 share one rule: a Freon radio needs the 700 band flag or,
                        // with invalid frequencies allowed, the 700 codeplug flag. A non-Freon
                        // radio needs primary or secondary band 1, or the 7800 codeplug range.
                        isEnabled = (ConstraintHelper.UtilityMack.IsFreonRadio && 
                            (band700 || (allowInvalidFrequencies && UHF700Band))) ||
                                    (!ConstraintHelper.UtilityMack.IsFreonRadio &&
                                            ((labToolPrimaryBand.Value == 1) || 
                                            (labToolDualBandEnable && labToolSecondaryBand.Value == 1) || 
                                            ((allowInvalidFrequencies) ? UHF700Range : false)
                                            )
                                    );
                        break;
                    case 9:
                        // Row 9 is enabled the same way as rows 1 to 8 on a non-Freon radio. A
                        // Freon radio tests the 800 band flags instead.
                        isEnabled = (ConstraintHelper.UtilityMack.IsFreonRadio && 
                            (band800 || (allowInvalidFrequencies && UHF800Band))) ||
                                    (!ConstraintHelper.UtilityMack.IsFreonRadio &&
                                            ((labToolPrimaryBand.Value == 1) || 
                                            (labToolDualBandEnable && labToolSecondaryBand.Value == 1) || 
                                            ((allowInvalidFrequencies) ? UHF700Range : false)
                                            )
                                    );
                        break;
                    case 10:
                        // Row 10 is enabled by the UHF1 band on a Freon radio. A non-Freon radio
                        // needs primary band 4 or 5, or secondary band 4 or 5 with dual band on,
                        // or the UHF1 codeplug range. Example: a non-Freon mobile with primary
                        // band 5 enables this row.
                        isEnabled = (ConstraintHelper.UtilityMack.IsFreonRadio && 
                            (bandUHF1 || (allowInvalidFrequencies && UHFR1TXRange))) ||
                                    (!ConstraintHelper.UtilityMack.IsFreonRadio && 
                                        (
                                            (labToolPrimaryBand.Value == 4 || labToolPrimaryBand.Value == 5) || 
                                            (labToolDualBandEnable && 
                                                (labToolSecondaryBand.Value == 4 || labToolSecondaryBand.Value == 5)
                                            )
                                            || ((allowInvalidFrequencies) ? UHFR1TXRange : false)
                                        )
                                    );
                        break;
                    case 11:
                    case 12:
                    case 13:
                        // Rows 11 to 13 follow the UHF2 band flags on a Freon radio. A non-Freon
                        // radio needs band list value 8 as primary or dual-band secondary, or the
                        // UHF2 codeplug range.
                        isEnabled = (ConstraintHelper.UtilityMack.IsFreonRadio && 
                            (bandUHF2 || (allowInvalidFrequencies && UHFR2TXRange))) ||
                                    (!ConstraintHelper.UtilityMack.IsFreonRadio && 
                                        (
                                            (labToolPrimaryBand.Value == 8) || 
                                            (labToolDualBandEnable && labToolSecondaryBand.Value == 8) || 
                                            ((allowInvalidFrequencies) ? UHFR2TXRange : false)
                                        )
                                    );
                        break;
                    case 14:
                    case 15:
                    case 16:
                    case 17:
                        // Rows 14 to 17 are enabled on any radio when invalid frequencies are
                        // allowed and the 900 codeplug range is set. Otherwise a Freon radio needs
                        // the 900 band flag, and a non-Freon radio needs primary band 6; the
                        // secondary band is not consulted.
                        isEnabled = (ConstraintHelper.UtilityMack.IsFreonRadio && band900) ||
                                (
                                    (allowInvalidFrequencies && UHFR9Range) || 
                                    (!ConstraintHelper.UtilityMack.IsFreonRadio && 
                                        (labToolPrimaryBand.Value == 6 || ((allowInvalidFrequencies) ? UHFR9Range : false))
                                    )
                                );
                        break;
                    default:
                        break;
                }
            }
            else if (ConstraintHelper.UtilityMack.IsPortable() && !ConstraintHelper.UtilityMack.IsMahalo7800Radio && !ConstraintHelper.UtilityMack.IsAlohaRadio)
            {
                switch (recordIndex)
                {
                    case 0:
                        // Portable row 0 accepts only band 2 as primary or dual-band secondary.
                        // The VHF codeplug term again applies to Freon radios too.
                        isEnabled = (ConstraintHelper.UtilityMack.IsFreonRadio && bandVHF.Value) ||
                                    (
                                        (!ConstraintHelper.UtilityMack.IsFreonRadio && 
                                        (labToolPrimaryBand.Value == 2 || 
                                            (labToolDualBandEnable && labToolSecondaryBand.Value == 2))
                                        )
                                        || ((allowInvalidFrequencies) ? VHFRange : false)
                                    );
                        break;
                    case 1:
                        // Portable row 1 uses the same rule as mobile rows 1 to 8.
                        isEnabled = (ConstraintHelper.UtilityMack.IsFreonRadio && 
                            (band700 || (allowInvalidFrequencies && UHF700Band))) ||
                                    (!ConstraintHelper.UtilityMack.IsFreonRadio &&
                                            ((labToolPrimaryBand.Value == 1) || 
                                                (labToolDualBandEnable && labToolSecondaryBand.Value == 1) ||
                                                ((allowInvalidFrequencies) ? UHF700Range : false)
                                            )
                                    );
                        break;
                    case 2:
                        // Portable row 2: a non-Freon radio matches primary band 1 or 7, secondary
                        // band 1 with dual band on, or either the 7800 or the 8900 codeplug range
                        // when invalid frequencies are allowed.
                        isEnabled = (ConstraintHelper.UtilityMack.IsFreonRadio && 
                            (band800 || (allowInvalidFrequencies && UHF800Band))) ||
                                    (!ConstraintHelper.UtilityMack.IsFreonRadio &&
                                        (
                                            (labToolPrimaryBand.Value == 1 || labToolPrimaryBand.Value == 7) || 
                                            (labToolDualBandEnable && 
                                                (labToolSecondaryBand.Value == 1)
                                            )
                                            || ((allowInvalidFrequencies) ? (UHF700Range || UHF800PlusRange) : false)
                                        )
                                    );
                        break;
                    case 3:
                        // In portable rows 3 and 4, the dual-band secondary term and the codeplug
                        // term sit outside the non-Freon group, so a Freon radio can also be
                        // enabled by Labtool secondary band values.
                        isEnabled = (ConstraintHelper.UtilityMack.IsFreonRadio && 
                            (bandUHF1 || (allowInvalidFrequencies && UHFR1TXRange))) ||
                                    (!ConstraintHelper.UtilityMack.IsFreonRadio &&
                                            (labToolPrimaryBand.Value == 4)
                                    ) ||
                                    (labToolDualBandEnable && labToolSecondaryBand.Value == 4) ||
                                    ((allowInvalidFrequencies) ? UHFR1TXRange : false);
                        break;
                    case 4:
                        // Portable row 4 matches band list value 8 or the UHF2 codeplug range,
                        // grouped as in row 3.
                        isEnabled = (ConstraintHelper.UtilityMack.IsFreonRadio && 
                            (bandUHF2 || (allowInvalidFrequencies && UHFR2TXRange))) ||
                                    (!ConstraintHelper.UtilityMack.IsFreonRadio && 
                                            (labToolPrimaryBand.Value == 8)
                                    ) ||
                                    (labToolDualBandEnable && labToolSecondaryBand.Value == 8) || 
                                    ((allowInvalidFrequencies) ? UHFR2TXRange : false);
                        break;
                    case 5:
                        // Portable row 5: a non-Freon radio matches primary band 6 or 7, or the
                        // 900 or 8900 codeplug range. The 900 codeplug term with invalid
                        // frequencies allowed enables the row for any radio.
                        isEnabled = (ConstraintHelper.UtilityMack.IsFreonRadio && band900) ||
                                (
                                    (allowInvalidFrequencies && UHFR9Range) || 
                                    (!ConstraintHelper.UtilityMack.IsFreonRadio && 
                                        ((labToolPrimaryBand.Value == 6 || labToolPrimaryBand.Value == 7) || 
                                        ((allowInvalidFrequencies) ? (UHFR9Range || UHF800PlusRange) : false))
                                    )
                                );
                        break;
                    default:
                        break;
                }
            }
            else if (ConstraintHelper.UtilityMack.IsAlohaRadio || ConstraintHelper.UtilityMack.IsMahalo7800Radio)
            {

                // Every row is enabled on Aloha and Mahalo 7800 radios, whatever their record
                // index.
                isEnabled = true;
            }
            return isEnabled;
        }
        /// <summary>
        /// Adds to the band check a requirement that RadWideNumberOfTxPowerLevels, read from record
        /// 0 of feature 2045, equals 1. Both conditions must hold.
        /// </summary>
        internal static bool ConTxPowerLevelsByFrequencyRangeAndIs4PowerLevelEnabled(IAcpFeatureSection self)
        {
            RadioWide radWide = (SeldeTro.FeatureManager.GetFeature(2045)[0]) as RadioWide;
            return ConTxPowerLevelsByFrequencyRange(self) && radWide.TransmitPowerLevels.RadWideNumberOfTxPowerLevels.Value == 1;
        }
        /// <summary>
        /// Only option index 1 is ever refused, and only when radio profile feature 2077 is found.
        /// Any other index, a missing recordset or an empty one returns true.
        /// </summary>
        public static bool conDigAnalogBalNoAGCChannelEnabled(IAcpFeatureSection self, int index)
        {
            Pritatro.MackinawCPS.CoreFeatures.RadioProfiles.RadioProfilesRecset thisRadioProfilesRecset = FeatureManager.GetFeature(2077) as Pritatro.MackinawCPS.CoreFeatures.RadioProfiles.RadioProfilesRecset;
            if (thisRadioProfilesRecset != null && index == 1)
            {
                foreach (Pritatro.MackinawCPS.CoreFeatures.RadioProfiles.RadioProfiles thisRadioProfile in thisRadioProfilesRecset)
                {
                    // && binds tighter than ||, so each AGC1 flag counts only when it is set and
                    // not statically hidden, while either AGC2 flag counts whenever it is set. The
                    // first radio profile that matches makes the result false.
                    if (thisRadioProfile.AudioSettings.RadProfAudioSettingsAnalogAGC1_A7440.Value && !thisRadioProfile.AudioSettings.RadProfAudioSettingsAnalogAGC1_A7440.HiddenStatic ||
                        thisRadioProfile.AudioSettings.RadProfAudioSettingsAnalogAGC2_A7439.Value ||
                        (thisRadioProfile.AudioSettings.RadProfAudioSettingsDigitalAGC1_A7854.Value && !thisRadioProfile.AudioSettings.RadProfAudioSettingsDigitalAGC1_A7854.HiddenStatic) ||
                        thisRadioProfile.AudioSettings.RadProfAudioSettingsDigitalAGC2_A7853.Value)
                        return false;
                }
            }
            return true;
        }

        #region IsIgnitionAutoPowerOffEnabled

        /// <summary>
        /// Applicable when switch position 1 holds list value 129, 104 or 45.
        /// ConIsIgnitionAutoPowerOffEnabled repeats the same three values, so the two lists must
        /// change together.
        /// </summary>
        internal static bool ConIsIgnitionAutoPowerOffApplicable(IAcpFeatureSection self)
        {
            Features switchFeature = self as Features;
            AcpListField switchConventionalPositionA1 = switchFeature.SwitchConventionalSwitchesPosition1_A12643;
            return switchConventionalPositionA1.Value == 129
                || switchConventionalPositionA1.Value == 104
                || switchConventionalPositionA1.Value == 45;
        }

        /// <summary>
        /// Enabled only when the ignition auto power off value is nonzero and switch position 1
        /// holds one of the same three values as ConIsIgnitionAutoPowerOffApplicable. A zero
        /// setting gives false whatever the switch holds.
        /// </summary>
        internal static bool ConIsIgnitionAutoPowerOffEnabled(IAcpFeatureSection self)
        {
            Features switchFeature = self as Features;
            AcpListField switchConventionalPositionA1 = switchFeature.SwitchConventionalSwitchesPosition1_A12643;
            return switchFeature.RadWideFeaturesIgnitionAutoPoweroff_A38014.Value != 0
                    && (switchConventionalPositionA1.Value == 129
                        || switchConventionalPositionA1.Value == 104
                        || switchConventionalPositionA1.Value == 45);
        }
        #endregion
    }
}
