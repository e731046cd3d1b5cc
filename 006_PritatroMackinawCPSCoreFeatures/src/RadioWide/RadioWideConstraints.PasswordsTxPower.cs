/*
 * Boolean constraint predicates that the feature framework evaluates against radio-wide codeplug
 * sections, plus one value setter. Most methods cast the incoming IAcpFeatureSection to a concrete
 * section type, read its field values and return whether a field is valid, applicable or editable.
 * Several reach outside the section: through FeatureManager.GetFeature for sibling features,
 * through self.Parent for the owning RadioWide, or through section.RefRadioInformation for band
 * and labtool data. Mode flags on ConstraintHelper.UtilityMack let some checks pass or lock fields
 * before any field is read. The PIN setter writes nothing directly and queues a ModifyDataTask on
 * the caller's ContainerTask instead.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    using AcpBusinessLayer;
    using AcpBusinessLayer.UndoRedo;
    using SeldeTro;
    using SeldeTro.UndoRedo;
    using AcpSecurityLib;
    using CommonResources;
    using Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories;
    using System;
    public static partial class RadioWideConstraints
    {
        /// <summary>
        /// Checks the Soft ID username against its display text size and the allowed character set,
        /// and passes without checking when the codeplug is opened from RMC or in CXF editing mode.
        /// </summary>
        public static bool ConSoftIDUsernameTextSizeValid(IAcpFeatureSection self)
        {
            // Characters listed in this resource are accepted in addition to ASCII letters and
            // digits.
            string allowedChars = AppResources.ID_PASSWORD_CHAR;
            UserInformationAndPasswords passwords = self as UserInformationAndPasswords;
            // This mode check runs before the username is read, so in those modes the field is
            // never validated.
            if (ConstraintHelper.UtilityMack.IsOpenFromRmcOrInCxfEditingMode)
            {
                return true;
            }
            // TrimEnd with an empty char array strips trailing white space, so trailing blanks do
            // not count toward the size limit. A null value skips every check and returns true.
            string username = passwords.RadWideUserInformationandPasswordsSoftIDUsername_A9169.Value?.TrimEnd(new char[0]);
            if (username != null)
            {
                // Example: a trimmed username of 9 characters with a text size of 8 fails here
                // before any character is inspected.
                if (username.Length > (passwords.RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453).Value)
                {
                    return false;
                }
                // A character passes if it appears in the allowed set, or is a-z, A-Z or 0-9. Any
                // other character, such as an accented letter not in the set, fails the whole
                // value.
                foreach (char ch in username)
                {
                    if (!allowedChars.Contains(ch.ToString()) && (('a' > ch) || (ch > 'z')))
                    {
                        if ((('A' > ch) || (ch > 'Z')) && (('0' > ch) || (ch > '9')))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Unlike the checks that use IsOpenFromRmcOrInCxfEditingMode, this one looks only at the
        /// CXF editing flag, so a codeplug opened from RMC outside CXF editing still returns true.
        /// </summary>
        public static bool ConIsNotCxfEditMode(IAcpFeatureSection self)
        {
            return !ConstraintHelper.UtilityMack.isInCxfEditingMode;
        }
        /// <summary>
        /// True only when the owner advanced key type value is 0. ConAdvancedKeyTypeIsAWK tests for
        /// 1, so any other value makes both return false.
        /// </summary>
        public static bool ConAdvancedKeyTypeIsASK(IAcpFeatureSection self)
        {
            General general = self as General;
            return (general.RadWideGeneralOwnerAdvancedKeyType_A38663).Value == 0;
        }
        /// <summary>
        /// Counterpart of ConAdvancedKeyTypeIsASK that is true only for the value 1.
        /// </summary>
        internal static bool ConAdvancedKeyTypeIsAWK(IAcpFeatureSection self)
        {
            General general = self as General;
            return (general.RadWideGeneralOwnerAdvancedKeyType_A38663).Value == 1;
        }
        /// <summary>
        /// Validates a Bluetooth setting that is passed in as an index value. Only the three listed
        /// values are restricted, and every other index returns true.
        /// </summary>
        public static bool ConValidateBluetoothDropTimer(IAcpFeatureSection self, int index)
        {
            Bluetooth bluetooth = self as Bluetooth;
            bool valid = true;
            // Example: index 0x40 with a reconnect timer of 0xff is valid, and the same index with
            // a timer of 5 is not.
            switch (index)
            {
                case 0x20:
                case 0x40:
                case 0x80:
                    valid = (bluetooth.RadWideBluetoothBluetoothReconnectTimer_A37037).Value == 0xff;
                    break;
            }
            return valid;
        }
        /// <summary>
        /// Validates the conventional low transmit power level against the other power levels of
        /// the same frequency-range row. A hidden field is never reported invalid.
        /// </summary>
        public static bool conConvTxPwrLvlLoLessThanEqlToTxPwrLvlHiAndConvTxPwrLvlLoLessThanEqlToTxPwrLvlMaxAndConvTxPwrLvlLoGrtrThanEqlToConvTxPwrLvlMin(IAcpFeatureSection self)
        {
            TxPowerLevelsByFrequencyRangeInnerSection section = self as TxPowerLevelsByFrequencyRangeInnerSection;
            AcpRangeField<int, string> field = section.RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41175;
            // The level count comes from the first entry that FeatureManager.GetFeature(0x7fd)
            // returns, not from this row, so the medium checks depend on a radio-wide setting.
            RadioWide wide = FeatureManager.GetFeature(0x7fd)[0] as RadioWide;
            if (!field.HiddenStatic)
            {
                // The medium and medium-high limits apply only when the radio-wide number of TX
                // power levels is nonzero. When it is zero, only the high, maximum and minimum
                // bounds are checked.
                if ((wide.TransmitPowerLevels.RadWideNumberOfTxPowerLevels).Value != 0)
                {
                    if (field.Value > (section.RadWideTransmitPowerLevelsTxPowerLevelMediumW).Value)
                    {
                        return false;
                    }
                    if (field.Value > (section.RadWideTransmitPowerLevelsTxPowerLevelMediumHighW).Value)
                    {
                        return false;
                    }
                }
                // The low level must not exceed the high or maximum level and must be at least the
                // conventional minimum. Example: low 10, high 25, maximum 30, minimum 5 passes;
                // low 3 with the same values fails on the minimum.
                if ((field.Value <= (section.RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152).Value) && (field.Value <= (section.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039).Value))
                {
                    return (field.Value >= (section.RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41173).Value);
                }
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same rule as the conventional check above, applied to the trunking low level and bounded
        /// below by the trunking minimum instead of the conventional one.
        /// </summary>
        public static bool conTrkTxPwrLvlLoLessThanEqlToTxPwrLvlHiAndTrkTxPwrLvlLoLessThanEqlToTxPwrLvlMaxAndTrkTxPwrLvlLoGrtrThanEqlToTrkTxPwrLvlMin(IAcpFeatureSection self)
        {
            TxPowerLevelsByFrequencyRangeInnerSection section = self as TxPowerLevelsByFrequencyRangeInnerSection;
            AcpRangeField<int, string> field = section.RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41176;
            RadioWide wide = FeatureManager.GetFeature(0x7fd)[0] as RadioWide;
            if (!field.HiddenStatic)
            {
                if ((wide.TransmitPowerLevels.RadWideNumberOfTxPowerLevels).Value != 0)
                {
                    if (field.Value > (section.RadWideTransmitPowerLevelsTxPowerLevelMediumW).Value)
                    {
                        return false;
                    }
                    if (field.Value > (section.RadWideTransmitPowerLevelsTxPowerLevelMediumHighW).Value)
                    {
                        return false;
                    }
                }
                if ((field.Value <= (section.RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152).Value) && (field.Value <= (section.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039).Value))
                {
                    return (field.Value >= (section.RadWideTransmitPowerLevelsTrkTxPowerLevelMinimumW_A41174).Value);
                }
                return false;
            }
            return true;
        }
        /// <summary>
        /// Setter that mirrors the PIN password into the labtool encrypted PIN field. It adds the
        /// write to the supplied ContainerTask as a ModifyDataTask, so the change takes effect
        /// through that container rather than at once.
        /// </summary>
        public static void conPINPasswordValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            UserInformationAndPasswords passwords = self as UserInformationAndPasswords;
            Labtool labtool = (self.Parent as RadioWide).Labtool;
            if (passwords != null)
            {
                // A null PIN value is stored as an empty string. When self is not a
                // UserInformationAndPasswords, no task is added.
                string text = passwords.RadWideUserInformationandPINPassword_41303Value;
                text = (text == null) ? "" : text;
                task.AddTask(new ModifyDataTask<string>(labtool.RadWideLabtoolEncryptedPINPassword_A41702, text));
            }
        }
        /// <summary>
        /// Decrypts the stored PIN password and checks its plain-text length and characters. A null
        /// stored value skips every check and returns true.
        /// </summary>
        internal static bool conPINPasswordInputValidity(IAcpFeatureSection self)
        {
            string str = AcgResources.ID_SP;
            UserInformationAndPasswords passwords = self as UserInformationAndPasswords;
            if ((passwords != null) && (passwords.RadWideUserInformationandPINPassword_41303Value != null))
            {
                // An empty stored value is replaced by the field's DefaultValue before decryption,
                // so the default's decrypted text is what gets validated.
                string str2 = Pritatro.CommonCPS.Common.CommonUtility.AESCryptoUtil.AESDecryptWithDefKey(string.IsNullOrEmpty(passwords.RadWideUserInformationandPINPassword_41303.Value) ? passwords.RadWideUserInformationandPINPassword_41303.DefaultValue : passwords.RadWideUserInformationandPINPassword_41303.Value);
                // The decrypted text may have at most 20 characters. Example: 21 characters
                // returns false before the character loop runs.
                if (str2.Length > 20)
                {
                    return false;
                }
                // Uses the same acceptance rule as the username check: a character from
                // AcgResources.ID_SP, or an ASCII letter or digit.
                foreach (char ch in str2)
                {
                    if (!str.Contains(ch.ToString()) && (('a' > ch) || (ch > 'z')))
                    {
                        if ((('A' > ch) || (ch > 'Z')) && (('0' > ch) || (ch > '9')))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// The user login unit ID is editable except when the codeplug is opened from RMC or in CXF
        /// editing mode.
        /// </summary>
        public static bool ConIsUerLoginUnitIDEditable(IAcpFeatureSection self)
        {
            return !ConstraintHelper.UtilityMack.IsOpenFromRmcOrInCxfEditingMode;
        }
        /// <summary>
        /// Applicable only while the user login unit ID enable flag is set.
        /// </summary>
        internal static bool ConIsUerLoginUnitIDApplicable(IAcpFeatureSection self)
        {
            UserInformationAndPasswords passwords = self as UserInformationAndPasswords;
            return (passwords.RadWideUserInformationandUserLoginUnitIDEnable_41305).Value;
        }
        /// <summary>
        /// Validates the user login unit ID against its text size and character set. A null value
        /// is valid.
        /// </summary>
        internal static bool ConIsUserLoginUnitIDValid(IAcpFeatureSection self)
        {
            UserInformationAndPasswords passwords = self as UserInformationAndPasswords;
            AcpField<string> field = passwords.RadWideUserInformationandUserLoginUnitID_41306;
            AcpField<int> textSizeField = passwords.RadWideUserInformationandUserLoginUnitIDTextSize_41309;
            string allowedChars = AcgResources.ID_SP;
            if (field.Value != null)
            {
                // A non-empty value made only of white space is rejected. Example: "   " has
                // length 3 but trims to 0. An empty string passes this step.
                if ((field.Value.Length != 0) && (field.Value.TrimEnd(new char[0]).Length == 0))
                {
                    return false;
                }
                // Unlike the Soft ID username, the length is measured on the untrimmed value, so
                // trailing spaces count toward the text size.
                if (field.Value.Length > textSizeField.Value)
                {
                    return false;
                }
                foreach (char ch in field.Value)
                {
                    if (!allowedChars.Contains(ch.ToString()) && (('a' > ch) || (ch > 'z')))
                    {
                        if ((('A' > ch) || (ch > 'Z')) && (('0' > ch) || (ch > '9')))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Decides whether a row of the TX power levels by frequency range table can be edited. It
        /// takes the row's position in the table and the radio's band configuration from
        /// RefRadioInformation. The mobile and portable branches map row indexes to bands
        /// differently. A row index not handled by its branch, or a radio that matches no branch,
        /// leaves editable false.
        /// </summary>
        internal static bool ConTxPowerLevelsByFrequencyRangeEditable(IAcpFeatureSection self)
        {
            TxPowerLevelsByFrequencyRangeInnerSection section = self as TxPowerLevelsByFrequencyRangeInnerSection;
            AcpField<bool> radInfoGeneralPrimaryFrequencyBandVHF_A42545 = section.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBandVHF_A42545;
            AcpField<bool> radInfoGeneralPrimaryFrequencyBandUHF1_A42546 = section.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBandUHF1_A42546;
            AcpField<bool> radInfoGeneralPrimaryFrequencyBandUHF2_A42547 = section.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBandUHF2_A42547;
            AcpField<bool> radInfoGeneralPrimaryFrequencyBand700_A42543 = section.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBand700_A42543;
            AcpField<bool> radInfoGeneralPrimaryFrequencyBand800_A42544 = section.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBand800_A42544;
            AcpField<bool> radInfoGeneralPrimaryFrequencyBand900_A42548 = section.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBand900_A42548;
            AcpListField radInfoLabtoolPrimaryBands_A23987 = section.RefRadioInformation.Labtool.RadInfoLabtoolPrimaryBands_A23987;
            AcpListField radInfoLabtoolSecondaryBands_A23988 = section.RefRadioInformation.Labtool.RadInfoLabtoolSecondaryBands_A23988;
            AcpField<bool> radInfoLabtoolDualBandEnable_A23986 = section.RefRadioInformation.Labtool.RadInfoLabtoolDualBandEnable_A23986;
            AcpField<bool> radInfoFrequencyRangesAllowInvalidFrequencies_A12493 = section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493;
            AcpField<bool> radInfoFrequencyRangesVHFUsedinCodeplug_A8481 = section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesVHFUsedinCodeplug_A8481;
            AcpField<bool> radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512 = section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512;
            AcpField<bool> radInfoFrequencyRangesUHF1UsedinCodeplug_A8504 = section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504;
            AcpField<bool> radInfoFrequencyRangesUHF2UsedinCodeplug_A8507 = section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507;
            AcpField<bool> radInfoFrequencyRanges900MHzUsedinCodeplug_A8516 = section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516;
            AcpField<bool> radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502 = section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502;
            AcpField<bool> radInfoFrequencyRanges700MHzUsedinCodeplug_A42551 = section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551;
            AcpField<bool> radInfoFrequencyRanges800MHzUsedinCodeplug_A42552 = section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552;
            IAcpFeatureNode parent = self.Parent;
            // The row index is the position of the parent record inside its Recordset. Each index
            // below stands for a fixed row of the table.
            int rowIndex = (parent.Parent as Recordset).IndexOf(parent);
            bool editable = false;
            // Mobile radios use rows 0 through 0x11 grouped into six bands. In most groups, when
            // IsFreonRadio is set the row opens on the band's primary-band flag or on the pair of
            // AllowInvalidFrequencies and that band's UsedinCodeplug flag. Other models check
            // labtool primary or dual-band secondary band codes first.
            if (ConstraintHelper.UtilityMack.IsMobile())
            {
                switch (rowIndex)
                {
                    // Row 0: when IsFreonRadio is set, the VHF primary flag opens it, and
                    // otherwise the allow-invalid and VHF-used pair decides. For other models,
                    // primary or dual-band secondary code 2 or 3 opens it. Example: primary code 3
                    // returns true; primary code 5, no dual band, and both flags set also returns
                    // true.
                    case 0:
                        if (ConstraintHelper.UtilityMack.IsFreonRadio && radInfoGeneralPrimaryFrequencyBandVHF_A42545.Value)
                        {
                            editable = true;
                        }
                        else if (ConstraintHelper.UtilityMack.IsFreonRadio || ((radInfoLabtoolPrimaryBands_A23987.Value != 2) && (radInfoLabtoolPrimaryBands_A23987.Value != 3) && !(radInfoLabtoolDualBandEnable_A23986.Value && (radInfoLabtoolSecondaryBands_A23988.Value == 2)) && !(radInfoLabtoolDualBandEnable_A23986.Value && (radInfoLabtoolSecondaryBands_A23988.Value == 3))))
                        {
                            editable = radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value && radInfoFrequencyRangesVHFUsedinCodeplug_A8481.Value;
                        }
                        else
                        {
                            editable = true;
                        }
                        return editable;

                    // Rows 1 to 8: when IsFreonRadio is set, editable when the 700 primary flag is
                    // set, or when allow-invalid and 700-used are both set, and locked otherwise.
                    // Other models are editable with primary or dual-band secondary code 1, or
                    // else with allow-invalid plus the 7800-used flag.
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                        if (!ConstraintHelper.UtilityMack.IsFreonRadio || ((!radInfoGeneralPrimaryFrequencyBand700_A42543.Value && (!radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value || !radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.Value)) && (!radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value || !radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.Value)))
                        {
                            if (ConstraintHelper.UtilityMack.IsFreonRadio)
                            {
                                editable = false;
                            }
                            else if ((radInfoLabtoolPrimaryBands_A23987.Value != 1) && !(radInfoLabtoolDualBandEnable_A23986.Value && (radInfoLabtoolSecondaryBands_A23988.Value == 1)))
                            {
                                editable = radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value && radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.Value;
                            }
                            else
                            {
                                editable = true;
                            }
                        }
                        else
                        {
                            editable = true;
                        }
                        return editable;

                    // Row 9: uses the same rule as rows 1 to 8, except that the check under
                    // IsFreonRadio reads the 800 primary and 800-used flags. The other-model path
                    // still reads band code 1 and the 7800-used flag.
                    case 9:
                        if (!ConstraintHelper.UtilityMack.IsFreonRadio || ((!radInfoGeneralPrimaryFrequencyBand800_A42544.Value && (!radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value || !radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.Value)) && (!radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value || !radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.Value)))
                        {
                            if (ConstraintHelper.UtilityMack.IsFreonRadio)
                            {
                                editable = false;
                            }
                            else if ((radInfoLabtoolPrimaryBands_A23987.Value != 1) && !(radInfoLabtoolDualBandEnable_A23986.Value && (radInfoLabtoolSecondaryBands_A23988.Value == 1)))
                            {
                                editable = radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value && radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.Value;
                            }
                            else
                            {
                                editable = true;
                            }
                        }
                        else
                        {
                            editable = true;
                        }
                        return editable;

                    // Row 10: under IsFreonRadio the UHF1 primary flag or the allow-invalid and
                    // UHF1-used pair opens it. Other models open it with primary or dual-band
                    // secondary code 4 or 5, or with the allow-invalid and UHF1-used pair.
                    case 10:
                        if (!ConstraintHelper.UtilityMack.IsFreonRadio || ((!radInfoGeneralPrimaryFrequencyBandUHF1_A42546.Value && (!radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value || !radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.Value)) && (!radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value || !radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.Value)))
                        {
                            if (ConstraintHelper.UtilityMack.IsFreonRadio)
                            {
                                editable = false;
                            }
                            else if ((radInfoLabtoolPrimaryBands_A23987.Value != 4) && (radInfoLabtoolPrimaryBands_A23987.Value != 5) && (!radInfoLabtoolDualBandEnable_A23986.Value || (radInfoLabtoolSecondaryBands_A23988.Value != 4)) && (!radInfoLabtoolDualBandEnable_A23986.Value || (radInfoLabtoolSecondaryBands_A23988.Value != 5)))
                            {
                                editable = radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value && radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.Value;
                            }
                            else
                            {
                                editable = true;
                            }
                        }
                        else
                        {
                            editable = true;
                        }
                        return editable;

                    // Rows 11 to 13: the same shape as row 10 for UHF2, where band code 8 is the
                    // only code that opens the row for other models.
                    case 11:
                    case 12:
                    case 13:
                        if (!ConstraintHelper.UtilityMack.IsFreonRadio || ((!radInfoGeneralPrimaryFrequencyBandUHF2_A42547.Value && (!radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value || !radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.Value)) && (!radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value || !radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.Value)))
                        {
                            if (ConstraintHelper.UtilityMack.IsFreonRadio)
                            {
                                editable = false;
                            }
                            else if ((radInfoLabtoolPrimaryBands_A23987.Value != 8) && (!radInfoLabtoolDualBandEnable_A23986.Value || (radInfoLabtoolSecondaryBands_A23988.Value != 8)))
                            {
                                editable = radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value && radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.Value;
                            }
                            else
                            {
                                editable = true;
                            }
                        }
                        else
                        {
                            editable = true;
                        }
                        return editable;

                    // Rows 14 to 0x11: when the allow-invalid and 900-used pair is set, the row is
                    // editable for every model. Otherwise, under IsFreonRadio only the 900 primary
                    // flag opens it, and other models need primary band code 6. No dual-band
                    // secondary code is checked here.
                    case 14:
                    case 15:
                    case 0x10:
                    case 0x11:
                        if (!ConstraintHelper.UtilityMack.IsFreonRadio || (!radInfoGeneralPrimaryFrequencyBand900_A42548.Value && (!radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value || !radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.Value)))
                        {
                            if (!radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value || !radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.Value)
                            {
                                if (ConstraintHelper.UtilityMack.IsFreonRadio)
                                {
                                    editable = false;
                                }
                                else if (radInfoLabtoolPrimaryBands_A23987.Value != 6)
                                {
                                    editable = radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value && radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.Value;
                                }
                                else
                                {
                                    editable = true;
                                }
                            }
                            else
                            {
                                editable = true;
                            }
                        }
                        else
                        {
                            editable = true;
                        }
                        return editable;
                }
            }
            else if (ConstraintHelper.UtilityMack.IsPortable() && !ConstraintHelper.UtilityMack.IsMahalo7800Radio && !ConstraintHelper.UtilityMack.IsAloha7800Radio)
            {
                // Portable radios, apart from the two 7800 models handled below, use rows 0
                // through 5, one per band. Unlike the mobile table, several rows also open on the
                // allow-invalid and codeplug-used pairs regardless of model.
                switch (rowIndex)
                {
                    // Row 0 is locked only when every opening condition fails. It opens under
                    // IsFreonRadio with the VHF primary flag, for other models with primary or
                    // dual-band secondary code 2 (not 3 as on mobile), with the allow-invalid and
                    // VHF-used pair, or whenever IsMahaloVHFRadio is set.
                    case 0:
                        if ((!ConstraintHelper.UtilityMack.IsFreonRadio || !radInfoGeneralPrimaryFrequencyBandVHF_A42545.Value) && (ConstraintHelper.UtilityMack.IsFreonRadio || ((radInfoLabtoolPrimaryBands_A23987.Value != 2) && !(radInfoLabtoolDualBandEnable_A23986.Value && (radInfoLabtoolSecondaryBands_A23988.Value == 2)))) && !(radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value && radInfoFrequencyRangesVHFUsedinCodeplug_A8481.Value) && !ConstraintHelper.UtilityMack.IsMahaloVHFRadio)
                        {
                            editable = false;
                        }
                        else
                        {
                            editable = true;
                        }
                        return editable;

                    // Row 1: under IsFreonRadio the 700 flags decide and the method returns early.
                    // Other models open with band code 1 as primary or dual-band secondary, or
                    // with allow-invalid plus 7800-used.
                    case 1:
                        if (ConstraintHelper.UtilityMack.IsFreonRadio && (radInfoGeneralPrimaryFrequencyBand700_A42543.Value || (radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value && radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.Value)))
                        {
                            editable = true;
                            return editable;
                        }
                        if (ConstraintHelper.UtilityMack.IsFreonRadio)
                        {
                            editable = false;
                            return editable;
                        }
                        if ((radInfoLabtoolPrimaryBands_A23987.Value != 1) && !(radInfoLabtoolDualBandEnable_A23986.Value && (radInfoLabtoolSecondaryBands_A23988.Value == 1)) && !(radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value && radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.Value))
                        {
                            editable = false;
                        }
                        else
                        {
                            editable = true;
                        }
                        return editable;

                    // Row 2: under IsFreonRadio the 800 flags decide. Other models open with
                    // primary code 1 or 7, dual-band secondary code 1, or the allow-invalid flag
                    // paired with either the 7800-used or the 8900-used flag.
                    case 2:
                        if (ConstraintHelper.UtilityMack.IsFreonRadio && (radInfoGeneralPrimaryFrequencyBand800_A42544.Value || (radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value && radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.Value)))
                        {
                            editable = true;
                            return editable;
                        }
                        if (ConstraintHelper.UtilityMack.IsFreonRadio)
                        {
                            editable = false;
                            return editable;
                        }
                        // Reached by other models with none of the code-1, code-7 or 7800
                        // conditions. The 8900-used flag, together with allow-invalid, still opens
                        // the row.
                        if (((radInfoLabtoolPrimaryBands_A23987.Value != 1) && (radInfoLabtoolPrimaryBands_A23987.Value != 7)) && (!(radInfoLabtoolDualBandEnable_A23986.Value && (radInfoLabtoolSecondaryBands_A23988.Value == 1)) && !(radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value && radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.Value)))
                        {
                            if (radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value && radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.Value)
                            {
                                editable = true;
                            }
                            else
                            {
                                editable = false;
                            }
                        }
                        else
                        {
                            editable = true;
                        }
                        return editable;

                    // Row 3: a radio with IsFreonRadio set that has the UHF1 primary flag or the
                    // allow-invalid and UHF1-used pair goes straight to true. Otherwise the row
                    // opens on dual-band secondary code 4 for any model, on primary code 4 for
                    // other models, or on the allow-invalid and UHF1-used pair.
                    case 3:
                        if (!ConstraintHelper.UtilityMack.IsFreonRadio || ((!radInfoGeneralPrimaryFrequencyBandUHF1_A42546.Value && (!radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value || !section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504.Value)) && (!radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value || !section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504.Value)))
                        {
                            if ((ConstraintHelper.UtilityMack.IsFreonRadio || (radInfoLabtoolPrimaryBands_A23987.Value != 4)) && (!(radInfoLabtoolDualBandEnable_A23986.Value && (radInfoLabtoolSecondaryBands_A23988.Value == 4)) && !(radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value && section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504.Value)))
                            {
                                editable = false;
                            }
                            else
                            {
                                editable = true;
                            }
                        }
                        else
                        {
                            editable = true;
                        }
                        return editable;

                    // Row 4: the same rule as row 3, using the UHF2 flags and band code 8.
                    case 4:
                        if (!ConstraintHelper.UtilityMack.IsFreonRadio || ((!radInfoGeneralPrimaryFrequencyBandUHF2_A42547.Value && (!radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value || !section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507.Value)) && (!radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value || !section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507.Value)))
                        {
                            if ((ConstraintHelper.UtilityMack.IsFreonRadio || (radInfoLabtoolPrimaryBands_A23987.Value != 8)) && (!(radInfoLabtoolDualBandEnable_A23986.Value && (radInfoLabtoolSecondaryBands_A23988.Value == 8)) && !(radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value && section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507.Value)))
                            {
                                editable = false;
                            }
                            else
                            {
                                editable = true;
                            }
                        }
                        else
                        {
                            editable = true;
                        }
                        return editable;

                    // Row 5: under IsFreonRadio the 900 primary flag or the allow-invalid and
                    // 900-used pair opens it. For any model the allow-invalid and 900-used pair
                    // opens it. Other models also open with primary code 6 or 7, or with
                    // allow-invalid plus 8900-used.
                    case 5:
                        if (ConstraintHelper.UtilityMack.IsFreonRadio && (radInfoGeneralPrimaryFrequencyBand900_A42548.Value || (radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value && radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.Value)))
                        {
                            editable = true;
                            return editable;
                        }
                        if (radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value && radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.Value)
                        {
                            editable = true;
                        }
                        else if (ConstraintHelper.UtilityMack.IsFreonRadio)
                        {
                            editable = false;
                        }
                        else if ((radInfoLabtoolPrimaryBands_A23987.Value != 6) && (radInfoLabtoolPrimaryBands_A23987.Value != 7) && !(radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value && radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.Value) && !(radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value && radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.Value))
                        {
                            editable = false;
                        }
                        else
                        {
                            editable = true;
                        }
                        return editable;
                }
            }
            else if (ConstraintHelper.UtilityMack.IsMahalo7800Radio || ConstraintHelper.UtilityMack.IsAloha7800Radio)
            {
                // On these two models every row is editable whatever its index, and no band flags
                // are read.
                editable = true;
            }
            // Reached by portable or mobile rows that no case handles and by radios that match no
            // branch, all of which return false.
            return editable;
        }
        /// <summary>
        /// Locks a field while the codeplug is opened from RMC or in CXF editing mode.
        /// </summary>
        public static bool conNonEditableWhenOpenFromRMC(IAcpFeatureSection self)
        {
            return !ConstraintHelper.UtilityMack.IsOpenFromRmcOrInCxfEditingMode;
        }
        /// <summary>
        /// Applicable only when Bluetooth is enabled and the reconnect timer is nonzero. Example:
        /// enabled with a timer of 0 returns false.
        /// </summary>
        internal static bool ConBluetoothReplacePairingInfoIsApp(IAcpFeatureSection self)
        {
            Bluetooth bluetooth = self as Bluetooth;
            return ((bluetooth.RadWideBluetoothBluetoothEnable_A37028).Value && ((bluetooth.RadWideBluetoothBluetoothReconnectTimer_A37037).Value != 0));
        }
        /// <summary>
        /// Applicable while the tactical inhibit enable flag is set.
        /// </summary>
        internal static bool ConTacticalInhibitEnabled(IAcpFeatureSection self)
        {
            UserInformationAndPasswords passwords = self as UserInformationAndPasswords;
            return (passwords.RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405).Value;
        }
        /// <summary>
        /// Validates the radio lock setting against the dual radio selection and tactical inhibit.
        /// Before returning, it recalculates the validity of a keypad and mic button field that
        /// lives in another feature.
        /// </summary>
        internal static bool ConTacticalInhibitEnabledForRadioLock(IAcpFeatureSection self)
        {
            UserInformationAndPasswords passwords = self as UserInformationAndPasswords;
            RadioWide wide = self.Parent as RadioWide;
            AcpField<bool> field = passwords.RadWideUserInformationandPasswordsRadioLock_A8836;
            // Takes the first KeypadMicAndAccessories record of feature 0x850, then the first
            // KMButtonInner row of its general embedded recordset, then that row's conventional
            // button feature field.
            AcpFieldBase buttonFeature = (((FeatureManager.GetFeature(0x850) as KeypadMicAndAccessoriesRecset)[0] as KeypadMicAndAccessories).General.EmbeddedRecset[0] as KMButtonInner).KMButtonInnerSection.RadErgoCfgKMConventionalKMButtonFeature_A19646;
            // This call only refreshes that field's validity state, and the returned value does
            // not depend on it.
            buttonFeature.CalculateValidity();
            // Two rules must both hold. Radio lock may not be on when the dual radio selection is
            // 2, and with tactical inhibit on, radio lock must be on or hidden. Example: tactical
            // inhibit on with radio lock off and visible returns false.
            return ((((wide.DualRadio.RadWideDualRadioSelection_A42236).Value != 2) || !field.Value) && (!passwords.RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405.Value || field.Value || field.HiddenStatic));
        }
        /// <summary>
        /// Checks the tactical inhibit encode password length against the configured maximum
        /// password length. A null password is valid.
        /// </summary>
        internal static bool ConEncodePasswordLength(IAcpFeatureSection self)
        {
            UserInformationAndPasswords passwords = self as UserInformationAndPasswords;
            AcpField<string> field = passwords.RadWideUserInformationAndPasswordsTacticalInhibitEncodePassword_A34395;
            if (field.Value == null)
            {
                return true;
            }
            // The length is compared untrimmed, so a password that exactly equals the maximum
            // passes and one character more fails.
            return (field.Value.Length <= (passwords.RadWideUserInformationandPasswordsMaximumPasswordLength_A8477).Value);
        }
        /// <summary>
        /// Blocks a field while the application runs in ZONE_COMPARE mode, and also when the
        /// section is Features and its zone clone enable field is not applicable.
        /// </summary>
        public static bool ConNotCompareMode(IAcpFeatureSection self)
        {
            bool zoneCloneNotApplicable;
            Features features = self as Features;
            if (!(self is Features))
            {
                zoneCloneNotApplicable = false;
            }
            else
            {
                // A null zone clone field gives a null Applicable, which is not treated as not
                // applicable. Only an explicit false blocks the field here.
                bool? applicable = (features.RadWideFeaturesZoneCloneEnable_43130)?.Applicable;
                zoneCloneNotApplicable = applicable == false;
            }
            if (zoneCloneNotApplicable)
            {
                return false;
            }
            // For sections that are not Features, only the application mode decides the result.
            return (AppInfoManager.AppMode != ApplicationMode.ZONE_COMPARE);
        }
    }
}
