/*
 * Validation and visibility rules for the radio-wide general, user login and data network fields,
 * each tied by a HostNode attribute to one field and reading that field, or its siblings, through
 * self. Most rules read the field value, plus sibling fields fetched by name through GetSibling,
 * and pass them to a SharedConstrains routine that reports a CommonErrorCode. A private or
 * internal converter then turns that code into a CPS error sent on self. The methods keep no state
 * of their own; each returns true to accept and false to reject. The serial number check is the
 * only one done entirely in this class.
 */
using System;
using System.Text;
using BL.Core.Interface;
using BL.Constructor.Attribute;

using Pritatro.CommonCPS.Server.EntityModel;

using SharedUtility;

using Pritatro.Common.CustomException;

using ASTRO.RadioFeatures.Consts;

using ASTRO.RadioFeatures.Utility;
using Pritatro.CommonCPS.Common.CommonUtility;

namespace ASTRO.RadioFeatures.Constraints.Radio
{
    /// <summary>
    /// CPS Constraints of Radio.
    /// </summary>
    [ConstraintSettingClass("Radios", ConstraintLevel.Internal)]
    public static class Radio_Internal
    {

        #region Radio General

        /// <summary>
        /// Shows the System ID field only when the sibling advanced key type list holds the
        /// Advanced System Key entry; the test compares the list value with that entry's Key, so
        /// any other entry hides the field.
        /// </summary>
        [HostNode("Visible", "RadWideGeneralOwnerSystemID_A37153")]
        public static bool ConAdvancedKeyTypeIsASK(INode self)
        {
            IListField siblingList = self.GetSibling("RadWideGeneralOwnerAdvancedKeyType_A38663") as IListField;
            return (siblingList.Value == RadWideGeneralOwnerAdvancedKeyType_A38663_Lov.ID_ADVANCEDSYSTEMKEY.Key);
        }

        /// <summary>
        /// Same test as the rule above on the same sibling list, but the WACN ID field is shown
        /// only for the Advanced WACN Key entry.
        /// </summary>
        [HostNode("Visible", "RadWideGeneralOwnerWACNID_A38656")]
        public static bool ConAdvancedKeyTypeIsAWK(INode self)
        {
            IListField siblingList = self.GetSibling("RadWideGeneralOwnerAdvancedKeyType_A38663") as IListField;
            return (siblingList.Value == RadWideGeneralOwnerAdvancedKeyType_A38663_Lov.ID_ADVANCEDWACNKEY.Key);
        }

        [HostNode("Valid", "RadWideUserInformationandPasswordsSoftIDUsername_A9169")]
        public static bool ConSoftIDUsernameTextSizeValid(INode self)
        {           

            // Trailing spaces are trimmed before the check, so "abc  " is judged as "abc"; leading
            // spaces are kept and reach the validator.
            var text = ((IStrField)self).Value.TrimEnd();
            CommonErrorCode errCode = CommonErrorCode.None;
            // The error code from the shared validator is not consulted: any rejection is reported
            // as the single text size error below.
            bool status = SharedConstrains.SharedCon_ValidateUserNameCharacters(text, out errCode);

            if (status == true)
            {
                return true;
            }
            else
            {
                self.SendInvalidError(CPSErrorCodes.SoftIDUsernameInvalidTextSize_118900201);
                return false;
            }
        }

        #endregion

        #region User Login

        [HostNode("Valid", "RadWideUserInformationandPINPassword_41303")]
        public static bool conPINPasswordInputValidity(INode self)
        {
            IStrField pINPasswordField = self as IStrField;

            // A null or empty PIN is accepted at once, so a blank value never reaches decryption
            // or validation.
            if (string.IsNullOrEmpty(pINPasswordField.Value) == false)
            {
                // The field holds the PIN in encrypted form; it is decrypted with the default AES
                // key so the PIN rules run on the clear text, not the cipher text.
                string pINPasswordClear = AESCryptoUtil.AESDecryptWithDefKey(pINPasswordField.Value);
                CommonErrorCode errCode = CommonErrorCode.None;
                bool status = SharedUtility.SharedConstrains.ValidateUserPIN(pINPasswordClear, out errCode);

                if (status)
                {
                    return true;
                }
                else
                {
                    // Only the two PIN codes below are mapped to CPS messages, one for an invalid
                    // value and one for a required numeric value; the method returns false
                    // whichever code came back.
                    if (errCode == CommonErrorCode.InValidPINValue)
                    {
                        self.SendInvalidError(CPSErrorCodes.InValid_PINPasswordInputOfUserLogin_118900401);
                    }
                    else if (errCode == CommonErrorCode.RequireNumPINValue)
                    {
                        self.SendInvalidError(CPSErrorCodes.RequireNumPINPasswordInputOfUserLogin_118900402);
                    }
                    return false;
                }
            }
            else return true;
        }

        [HostNode("Valid", "RadWideUserInformationandUserLoginUnitID_41306")]
        public static bool ConIsUserLoginUnitIDValid(INode self)
        {
            IStrField userLoginUnitIDField = self as IStrField;

            CommonErrorCode errCode = CommonErrorCode.None;
            // Unlike the PIN rule, an empty unit ID is not accepted early here; the shared
            // validator alone decides what an empty value means.
            bool status = SharedUtility.SharedConstrains.SharedCon_ValidateUserLoginUnitIDCharacters(userLoginUnitIDField.Value, out errCode);

            if (status)
            {
                return true;
            }
            else
            {
                // Two codes are told apart: a malformed user login unit ID, and a landmobile fleet
                // ID outside its range.
                if (errCode == CommonErrorCode.InvalidUserLoginUnitID)
                {
                    self.SendInvalidError(CPSErrorCodes.InvalidUserLoginUnitID_118900501);
                }
                else if (errCode == CommonErrorCode.OutOfRangeLandmobileFleetID)
                {
                    self.SendInvalidError(CPSErrorCodes.OutOfRangeLandmobileFleetID_118900502);
                }
                return false;
            }

        }
        #endregion

        #region Radio Data
        /// <summary>
        /// This rule and the next validate the same field and are tagged with version ranges ending
        /// and starting at 12.00.00; their bodies differ only in which shared validator, _01 or
        /// _02, they call.
        /// </summary>
        [ProductCPVersionAttribute(Product = ProductFamily.Astro25, Version = "-12.00.00")]
        [HostNode("Valid", "DataWideGeneralBTDUNPeerIPAddress_A41123")]
        public static bool ConDataWideBTDUNPeerIPAddressesIsValid_01(INode self)
        {
            IStrField dataWideBTDUNPeerIPAddress = self as IStrField;
            // The Bluetooth DUN subscriber IP and the serial link subscriber and peer IPs are read
            // from siblings so the shared validator can compare the peer IP against all of them.
            IStrField dataWideBTDUNSUIPAddress = self.GetSibling("DataWideGeneralBTDUNSUIPAddress_A41120") as IStrField;
            IStrField dataWideSubscriberIPAddress1 = self.GetSibling("DataWideGeneralSubscriberIPAddress1_A9222") as IStrField;
            IStrField dataWidePeerIPAddress1 = self.GetSibling("DataWideGeneralPeerIPAddress1_A8524") as IStrField;
            CommonErrorCode errCode = 0;

            // An empty peer IP is rejected here, before the shared validator runs, with the same
            // empty-address message that the converter uses as its fallback.
            if (String.IsNullOrEmpty(dataWideBTDUNPeerIPAddress.Value))
            {
                self.SendInvalidError(CPSErrorCodes.PeerIPAddressesEmpty_118900303);
                return false;
            }
            else
            {
                bool result = SharedUtility.SharedConstrains.ValidateDataWideBluetoothDUNPeerIP_01(new SharedUtility.Arguments.Apx_ArgumentOfSharedConstraint()
                                                                                                {
                                                                                                    BluetoothDUNPeerIP = dataWideBTDUNPeerIPAddress.Value,
                                                                                                    BluetoothDUNSubscriberIP = dataWideBTDUNSUIPAddress.Value,
                                                                                                    SerialLinkSubscriberIP = dataWideSubscriberIPAddress1.Value,
                                                                                                    SerialLinkPeerIP = dataWidePeerIPAddress1.Value,
                                                                                                }, out errCode);
                if (result)
                {
                    return true;
                }
                else
                {
                    // The shared converter below turns the validator's code into one of three
                    // messages.
                    ConvertToCPSErrorMessage_ConDataWideBTDUNPeerIPAddressesIsValid(self, errCode);
                    return false;
                }
            }
        }

        [ProductCPVersionAttribute(Product = ProductFamily.Astro25, Version = "12.00.00-")]
        [HostNode("Valid", "DataWideGeneralBTDUNPeerIPAddress_A41123")]
        public static bool ConDataWideBTDUNPeerIPAddressesIsValid_02(INode self)
        {
            IStrField dataWideBTDUNPeerIPAddress = self as IStrField;
            IStrField dataWideBTDUNSUIPAddress = self.GetSibling("DataWideGeneralBTDUNSUIPAddress_A41120") as IStrField;
            IStrField dataWideSubscriberIPAddress1 = self.GetSibling("DataWideGeneralSubscriberIPAddress1_A9222") as IStrField;
            IStrField dataWidePeerIPAddress1 = self.GetSibling("DataWideGeneralPeerIPAddress1_A8524") as IStrField;
            CommonErrorCode errCode = 0;

            // Same empty check as in the earlier version.
            if (String.IsNullOrEmpty(dataWideBTDUNPeerIPAddress.Value))
            {
                self.SendInvalidError(CPSErrorCodes.PeerIPAddressesEmpty_118900303);
                return false;
            }
            else
            {
                // Only this call differs from the earlier version: it uses the _02 shared
                // validator with the same four addresses.
                bool result = SharedUtility.SharedConstrains.ValidateDataWideBluetoothDUNPeerIP_02(new SharedUtility.Arguments.Apx_ArgumentOfSharedConstraint()
                {
                    BluetoothDUNPeerIP = dataWideBTDUNPeerIPAddress.Value,
                    BluetoothDUNSubscriberIP = dataWideBTDUNSUIPAddress.Value,
                    SerialLinkSubscriberIP = dataWideSubscriberIPAddress1.Value,
                    SerialLinkPeerIP = dataWidePeerIPAddress1.Value,
                }, out errCode);
                if (result)
                {
                    return true;
                }
                else
                {
                    ConvertToCPSErrorMessage_ConDataWideBTDUNPeerIPAddressesIsValid(self, errCode);
                    return false;
                }
            }
        }

        /// <summary>
        /// Maps validator codes to three messages: any of the three serial link codes gives the
        /// serial link message, the loopback code gives the peer IP message, and every other code
        /// falls back to the empty-address message.
        /// </summary>
        internal static void ConvertToCPSErrorMessage_ConDataWideBTDUNPeerIPAddressesIsValid(INode self, CommonErrorCode commonErrorCode)
        {

            if (commonErrorCode == CommonErrorCode.InvalidIPAddressInput_SerialLink1DTE ||
                commonErrorCode == CommonErrorCode.InvalidIPAddressInput_SerialLink2DCE ||
                commonErrorCode == CommonErrorCode.InvalidIPAddressInput_SerialLinkpairwithBTDUNpairincorrect)
            {
                self.SendInvalidError(CPSErrorCodes.BTDUNPerIPSerialLinkIPAddressesIncorrect_118900301);
            }
            else if (commonErrorCode == CommonErrorCode.InValidIPAddressInputLoopBackAddress)
            {
                self.SendInvalidError(CPSErrorCodes.BTDUNPerIPIncorrect_118900302);
            }
            else
            {
                self.SendInvalidError(CPSErrorCodes.PeerIPAddressesEmpty_118900303);
            }
        }

        /// <summary>
        /// To validate the Bluetooth DUN SU IP against the Data SU IP and the Data Peer IP
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Valid", "DataWideGeneralBTDUNSUIPAddress_A41120")]
        public static bool ConDataWideBTDUNSUIPAddressesIsValid_Internal(INode self)
        {
            IStrField dataWideBTDUNSUIPAddress = self as IStrField;
            IStrField dataWideGeneralSubscriberIPAddress1 = self.GetSibling("DataWideGeneralSubscriberIPAddress1_A9222") as IStrField;
            IStrField dataWideGeneralPeerIPAddress1 = self.GetSibling("DataWideGeneralPeerIPAddress1_A8524") as IStrField;

            CommonErrorCode errCode = CommonErrorCode.None;

            // An empty SU IP is reported with the octet and subnet mask range message rather than
            // with an empty-field message.
            if (String.IsNullOrEmpty(dataWideBTDUNSUIPAddress.Value))
            {
                self.SendInvalidError(CPSErrorCodes.DataIPPartAndSubnetMaskPartMustBeGreater_0_And_Less_255);
                return false;
            }

            // The SU IP is checked against the serial link subscriber and peer IPs taken from
            // siblings; the resulting code picks the message in the converter below.
            bool result = SharedUtility.SharedConstrains.ConDataWideBTDUNSUIPAddressesIsValid_Internal(dataWideBTDUNSUIPAddress.Value,
                                                                                                       dataWideGeneralSubscriberIPAddress1.Value,
                                                                                                       dataWideGeneralPeerIPAddress1.Value,
                                                                                                       out errCode);

            if (result == true)
            {
                return true;
            }
            else
            {
                ConverttoCPSErrorCode_ConDataWideBTDUNSUIPAddressesIsValid_Internal(self, errCode);
                return false;
            }
        }

        /// <summary>
        /// Both overlap codes, overlap with the data SU IP and the SI method overlap, give the ID
        /// overlap message; any other code gives the octet and subnet mask range message.
        /// </summary>
        private static void ConverttoCPSErrorCode_ConDataWideBTDUNSUIPAddressesIsValid_Internal(INode self, CommonErrorCode error)
        {
            if (error == CommonErrorCode.InValidIPAddressInput_BTDUNSUipIsOverlappingWith_Data_SU_IP ||
                error == CommonErrorCode.InValidIPAddressInput_BTDUNSUip_SIMethodOverlapping)
            {
                self.SendInvalidError(CPSErrorCodes.IDOverlap_104700101);
            }
            else
            {
                self.SendInvalidError(CPSErrorCodes.DataIPPartAndSubnetMaskPartMustBeGreater_0_And_Less_255);
            }
        }

        #endregion

        /// <summary>
        /// To validate DataWidePeerIPAddress in sibling DataWideGeneralSubscriberIPAddress1 
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Valid", "DataWideGeneralPeerIPAddress1_A8524")]
        public static bool ConEnsureSameSubnetBetweenDCEAndDTE_Internal(INode self)
        {

            IStrField dataWideGeneralPeerIPAddress1 = self as IStrField;
            IStrField dataWideGeneralSubscriberIPAddress1 = self.GetSibling("DataWideGeneralSubscriberIPAddress1_A9222") as IStrField;

            CommonErrorCode errCode = CommonErrorCode.None;

            // Two steps in order: the shared check first vets both addresses and may reject with a
            // size or format code; only when it passes are the subnets compared, so a malformed
            // address is reported as such rather than as a subnet mismatch.
            if (SharedUtility.SharedConstrains.SharedCon_ConEnsureSameSubnetBetweenDCEAndDTE_Internal(dataWideGeneralPeerIPAddress1.Value, dataWideGeneralSubscriberIPAddress1.Value, out errCode))
            {                
                // A subnet mismatch sends its own message and rejects; matching addresses fall
                // through to return true.
                if (!SharedConstrains.IsSameSubnet(dataWideGeneralSubscriberIPAddress1.Value, dataWideGeneralPeerIPAddress1.Value))
                {
                    self.SendInvalidError(CPSErrorCodes.NotInSameSubnet_118900103);
                    return false;
                }
            }
            else
            {
                ConvertToCPSErrorMessage_ConEnsureSameSubnetBetweenDCEAndDTE_Internal(self, errCode);
                return false;
            }


            return true;

        }

        /// <summary>
        /// Only the text size code gets its own message; every other code, including None, is
        /// reported as an invalid IP value.
        /// </summary>
        internal static void ConvertToCPSErrorMessage_ConEnsureSameSubnetBetweenDCEAndDTE_Internal(INode self, CommonErrorCode commonErrorCode)
        {
            if (commonErrorCode == CommonErrorCode.PeerIPAddressInvalidTextSize)
            {
                self.SendInvalidError(CPSErrorCodes.IPAddressInvalidTextSize_118900101);
            }
            else
            {
                self.SendInvalidError(CPSErrorCodes.NotInValidIPAddressValue_118900102);
            }
        }

        [HostNode("Valid", "DataWideGeneralSubscriberIPAddress1_A9222")]
        public static bool ConSubIpAddress1Valid_Internal(INode self)
        {
            IStrField ipAddress1Field = self as IStrField;

            CommonErrorCode errCode = 0;

            // Only the IP format is checked; the reason in errCode is not used and every failure
            // sends the same message.
            if (!SharedUtility.Utility.ValidateIPFormat(ipAddress1Field.Value, out errCode))
            {
                self.SendInvalidError(CPSErrorCodes.NotInValidIPAddressValue_118900601);
                return false;
            }

            return true;
        }


        /// <summary>
        /// To Validate RadInfoSerialNumberField
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Valid", "RadInfoGeneralSerialNumber_A9122")]
        public static bool RadInfoGeneralSerialNumber_A9122_Check(INode self)
        {
            IStrField RadInfoSerialNumberField = self as IStrField;
            // Encoding.ASCII turns each non-ASCII character into '?', and the Base64 encode and
            // decode that follow restore those same bytes, so sldecodedString is the ASCII form of
            // the value.
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(RadInfoSerialNumberField.Value);
            string slvalueasBase64String = System.Convert.ToBase64String(bytes);
            bool IsSerialNumValid = false;
            string sldecodedString = string.Empty;

            // If decoding threw, the empty string would fail the length test below, so the value
            // would be rejected.
            try
            {
                byte[] charData = System.Convert.FromBase64String(slvalueasBase64String);
                sldecodedString = System.Text.Encoding.ASCII.GetString(charData);
            }
            catch
            {
                sldecodedString = string.Empty;
            }

            // Length must be exactly 10, so the unanchored pattern matches only when all ten
            // characters are digits or uppercase A-Z. Example: "AB12CD34EF" passes, "ab12cd34ef"
            // fails on case, "AB12CD34E" fails on length, and a value with a non-ASCII letter
            // fails because that letter became '?'.
            if (sldecodedString.Length == 10)
            {
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("[0-9A-Z]{10}");
                if (regex.IsMatch(sldecodedString))
                {
                    IsSerialNumValid = true;
                }
            }

            // The error is sent only on failure; the flag is returned either way.
            if (!IsSerialNumValid)
            {
                self.SendInvalidError(CPSErrorCodes.RadInfoGenSerialNumberInvalidError_118900701);
            }

            return IsSerialNumValid;
        }
 
    }
}
