/*
 * Validates ASTRO radio settings entered in the UI and reports each result as a pass/fail flag
 * plus a localized resource message in an out parameter. Simple field checks, such as serial
 * number, alias, password, OTAR ID, VRID and Bluetooth name, use fixed limits in this class. User
 * name, PIN and login unit ID are delegated to SharedConstrains, whose CommonErrorCode is mapped
 * to text. The IP checks work in layers: ValidateDeviceIP checks the format of one address, while
 * ValidateDeviceIPGroup and GetRadioIPErrors compare the subscriber, peer and Bluetooth DUN
 * addresses with each other. The per-field Validate...IP methods chain shared constraints with
 * device-operation conflict checks and turn a WARNING_IP_Conflict code back into success.
 * GetInstance hands out one shared instance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.Common.CustomException;
using SharedUtility.Arguments;
using SharedUtility;
using ASTRORadio = Pritatro.CommonCPS.RadioManagement.UIModels.ASTRORadio;
using Utility = Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Utility;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public partial class ASTROUIValidationService : ValidationUIServiceBase, IASTROUIValidationService
    {
        #region Properties
        /// <summary>
        /// Set by the constructor, so the first instance created becomes the one that GetInstance
        /// returns from then on.
        /// </summary>
        private static ASTROUIValidationService _instance;
        private object syncRoot = new object();
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the ASTROUIValidationService class.
        /// </summary>
        /// <param name="serviceContainer">The service container</param>
        protected ASTROUIValidationService(IServiceContainer serviceContainer)
            : base(serviceContainer)
        {
            // Storing the new object here is what makes GetInstance reuse it; any later call gets
            // this instance even if it passes a different container.
            _instance = this;
        }

        /// <summary>
        /// Provide a instance get interface.
        /// </summary>
        /// <param name="serviceContainer">The service container</param>
        /// <returns>An ASTROUIValidationService instance</returns>
        public static ASTROUIValidationService GetInstance(IServiceContainer serviceContainer)
        {
            // Only the first call builds an instance, using its container; later calls return the
            // stored one and ignore their argument.
            return _instance ?? new ASTROUIValidationService(serviceContainer);
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Validate the serial number.
        /// </summary>
        /// <param name="serialNumber">Serial number</param>
        /// <param name="error">Error code</param>
        /// <returns>True if valid, false if not</returns>
        public override bool ValidateSerialNumber(string serialNumber, out string error)
        {
            bool result = true;
            error = string.Empty;
            string serialNo = serialNumber;

            // Checks run in order and only the first failure is reported: a null or empty value
            // gets the missing message before the format check runs.
            if (string.IsNullOrEmpty(serialNo))
            {
                error = Resources.Validator_SerialNumber_Missing;
                result = false;
            }
            else if (!IsSerialNumberValid(serialNo))
            {
                // IsSerialNumberValid decides the rule, but the message shown is always the length
                // message, whatever the reason for the failure.
                error = Resources.Validator_SerialNumberLength;
                result = false;
            }
            return result;
        }       

        /// <summary>
        /// Validate whether the password is valid or not.
        /// </summary>
        /// <param name="Password">User password</param>
        /// <param name="err">Out validation error message</param>
        /// <returns>Result of check</returns>
        public bool ValidatePassWord(string Password, out string err)
        {
            err = string.Empty;
            bool isPassed = true;
            // IsPasswordValid accepts a null or empty password, so an empty entry passes and err
            // stays empty.
            if (!IsPasswordValid(Password))
            {
                err = Resources.Error_InvalidPassword;
                isPassed = false;
            }
            return isPassed;
        }

        /// <summary>
        /// Validate the radio alias.
        /// </summary>
        /// <param name="alias">The radio alias</param>
        /// <param name="error">Error code</param>
        /// <returns>True if valid, false if not</returns>
        public override bool ValidateRadioAlias(string alias, out string error)
        {
            error = string.Empty;
            bool result = true;

            // The null check is needed before Trim; a null alias then passes, because the length
            // check below skips null and empty values.
            if (alias != null)
            {
                alias = alias.Trim();
            }

            // The limit applies after trimming, so "  ABCDEFGHIJKLMNO " (15 characters once
            // trimmed) fails, while 14 characters with padding pass; a blank alias trims to empty
            // and is accepted.
            if (!string.IsNullOrEmpty(alias) && alias.Length > 14)
            {
                // The limit of 14 is passed into the resource text so the message shows the same
                // number the check uses.
                error = string.Format(CultureInfo.CurrentCulture, Resources.Error_InvalidRadioAlias, 14);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Validate the OTAR ID for an Astro radio.
        /// </summary>
        /// <param name="astroRadio">The radio information</param>
        /// <param name="error">Error code</param>
        /// <returns>Return true if valid, false if not</returns>
        public bool ValidateOTARID(ASTRORadio astroRadio, out string error)
        {
            error = string.Empty;
            bool result = true;
            var otarId = astroRadio.OtarID;
            bool? otarEnable = astroRadio.OtarEnable;

            // A null OtarEnable is treated as possibly enabled, so a value that is present is
            // still range-checked; a false flag skips every check and the ID is never looked at.
            if (otarEnable == true || otarEnable == null)
            {
                if (!otarId.HasValue)
                {
                    // A missing ID is only an error when OTAR is explicitly enabled; with an
                    // unknown (null) flag an empty ID is accepted.
                    if (otarEnable == true)
                    {
                        result = false;
                        error = Resources.Error_InvalidOTARId;
                    }
                }
                else if (otarId <= 0 || otarId >= 9999999)
                {
                    result = false;
                    error = Resources.Error_InvalidOTARId;
                }
            }

            return result;
        }

        /// <summary>
        /// Validate the VRID.
        /// </summary>
        /// <param name="astroRadio">ASTRORadio object</param>
        /// <param name="error">Error</param>
        /// <param name="decimalDisplayOnly">If true, the range is shown in decimal only.</param>
        /// <returns>True if valid, false if not</returns>
        public bool ValidateDeviceVRID(ASTRORadio astroRadio, out string error, bool decimalDisplayOnly = false)
        {
            error = string.Empty;
            bool result = true;
            int? vrid = astroRadio.VRID ;
            bool? dvrsHardwareEnable = astroRadio.DVRSHardwareEnable;

            // Same pattern as the OTAR check: null DVRSHardwareEnable still range-checks a present
            // VRID, and a missing VRID is only rejected when the flag is explicitly true.
            if (dvrsHardwareEnable == true || dvrsHardwareEnable == null)
            {
                if (!vrid.HasValue)
                {
                    if (dvrsHardwareEnable == true)
                    {
                        result = false;
                        // The same range is passed to the message builder as the one tested below,
                        // so the text matches the check.
                        HandleVRIDErrorMessage(0, 16777215, out error, decimalDisplayOnly);
                    }
                }
                else if (vrid < 0 || vrid > 16777215)
                {
                    result = false;
                    HandleVRIDErrorMessage(0, 16777215, out error, decimalDisplayOnly);
                }
            }

            return result;
        }

        /// <summary>
        /// This method will concat error message by VRID Entry Format
        /// </summary>
        /// <param name="min">Min number</param>
        /// <param name="max">Max number</param>
        /// <param name="error">Error message</param>
        /// <param name="decimalDisplayOnly">If false, HexDisplay options can valid be used.</param>
        private void HandleVRIDErrorMessage(int min, int max, out string error, bool decimalDisplayOnly = false)
        {
            // The format string is looked up by name and receives three arguments: the minimum,
            // the maximum and an empty third value.
            string strErrMsg = Resources.ResourceManager.GetString("Error_VRID_OutOfRange");
            // Callers can force plain decimal text; otherwise the user's VRID entry format setting
            // picks hex or decimal.
            if (decimalDisplayOnly)
            {
                error = string.Format(CultureInfo.CurrentCulture, strErrMsg, min, max, string.Empty);
            }
            else
            {
                // VRIDEntryFormat:H = hexadecimal
                if (UserConfig.Settings.ASTROVRIDEntryFormat.ToUpperInvariant() == "H")
                {
                    // Hex bounds are built with the invariant culture and an "0x" prefix, so for 0
                    // and 16777215 the message reads "0x0" and "0xFFFFFF".
                    error = string.Format(CultureInfo.InvariantCulture, strErrMsg, string.Format(CultureInfo.InvariantCulture, "0x{0}", min.ToString("X", CultureInfo.InvariantCulture)), string.Format(CultureInfo.InvariantCulture, "0x{0}", max.ToString("X", CultureInfo.InvariantCulture)), string.Empty);
                }
                else
                {
                    // Decimal bounds are formatted with the current culture, so digit grouping
                    // follows the user's locale.
                    error = string.Format(CultureInfo.CurrentCulture, strErrMsg, min, max, string.Empty);
                }
            }
        }
        
        /// <summary>
        /// Validate the user name.
        /// </summary>
        /// <param name="userName">User name</param>
        /// <param name="userNameDisplayTextSize">User name encode size</param>
        /// <param name="error">If something is wrong, error indicates what's wrong.</param>
        /// <returns>True if valid, false if not.</returns>
        public bool ValidateUserName(string userName, int? userNameDisplayTextSize, out string error)
        {
            error = string.Empty;
            CommonErrorCode errorCode;
            // The actual rule, including the encoded display size limit, lives in
            // SharedConstrains; this wrapper only turns its error code into a message.
            bool result = SharedConstrains.ValidateUserName(userName, userNameDisplayTextSize, out errorCode);
            if (!result)
            {
                // Only a failed result is mapped, so error stays empty on success.
                error = LocalServiceUtility.CommonConstrainErrorCodeToResource(errorCode);
            }
            return result;
        }

        /// <summary>
        /// Validate the user PIN.
        /// </summary>
        /// <param name="userPIN">User PIN number</param>
        /// <param name="error">If something is wrong, error indicates what's wrong.</param>
        /// <returns>True if valid, false if not.</returns>
        public bool ValidateUserPIN(string userPIN, out string error)
        {
            error = string.Empty;
            CommonErrorCode errorCode;
            // Same wrapper pattern as the user name check, but with no size argument.
            bool result = SharedConstrains.ValidateUserPIN(userPIN, out errorCode);
            if (!result)
            {
                error = LocalServiceUtility.CommonConstrainErrorCodeToResource(errorCode);
            }
            return result;
        }

        /// <summary>
        /// Validate the LoginUnitID.
        /// </summary>
        /// <param name="userLoginUnitID">LoginUnitID</param>   
        /// <param name="userLoginUnitIDTextSize">LoginUnitID encode size</param>  
        /// <param name="error">If something is wrong, error indicates what's wrong.</param>
        /// <returns>True if valid, false if not.</returns>
        public bool ValidateUserLoginUnitID(string userLoginUnitID, int? userLoginUnitIDTextSize, out string error)
        {
            error = string.Empty;
            CommonErrorCode errorCode;
            // The size argument is passed through unchanged, including null, and the shared rule
            // decides what a null size means.
            bool result = SharedConstrains.ValidateUserLoginUnitID(userLoginUnitID, userLoginUnitIDTextSize, out errorCode);
            if (!result)
            {
                error = LocalServiceUtility.CommonConstrainErrorCodeToResource(errorCode);
            }
            return result;
        }
        /// <summary>
        /// Validate the ForeignIP.
        /// </summary>
        /// <param name="ip">The ForeignIP.</param>
        /// <param name="error">If something is wrong, error indicates what's wrong.</param>
        /// <returns>True if valid,false if not.</returns>
        public bool ValidateForeignIP(string ip, out string error)
        {
            error = string.Empty;
            try
            {
                // A null or empty foreign IP counts as valid; the field is optional.
                if (!string.IsNullOrEmpty(ip))
                {
                    // Rejects anything that fails the basic dotted format and the two reserved
                    // all-zero and all-broadcast addresses, compared after trimming.
                    if (!ServiceUtility.IsIPFormatMatch(ip, IPFormat.IsIPFormatBasic)
                        || ip.Trim().Equals("0.0.0.0")
                        || ip.Trim().Equals("255.255.255.255"))
                    {
                        error = Pritatro.CommonCPS.ResourceRepository.Resources.ForeignIP_NotProperFormat;
                        return false;
                    }
                    string[] ipOffset = ip.Split('.');
                    if (ipOffset[0].Equals("0") || ipOffset[0].Equals("00") || ipOffset[0].Equals("000"))
                    {
                        error = Pritatro.CommonCPS.ResourceRepository.Resources.IP_NoStartZero;
                        return false;
                    }
                    if (string.IsNullOrEmpty(error))
                    {
                        // The last check is left to the shared helper, which reports through
                        // error; a non-empty error is treated as failure.
                        Utility.IPValidateHelper(ip, out error);
                        if (!string.IsNullOrEmpty(error))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            catch
            {
                error = Pritatro.CommonCPS.ResourceRepository.Resources.ForeignIP_NotProperFormat;
                return false;
            }
        }

        /// <summary>
        /// Validate the device Bluetooth FriendlyName.
        /// </summary>
        /// <param name="bluetoothFriendlyName">BluetoothFriendlyName</param>
        /// <param name="error">Error message</param>
        /// <returns>True if valid, false if not</returns>
        public bool ValidateDeviceBluetoothFriendlyName(string bluetoothFriendlyName, out string error)
        {
            error = string.Empty;

            // A null or empty name passes; only the length is limited, to 14 characters, and it is
            // not trimmed first.
            if (!string.IsNullOrEmpty(bluetoothFriendlyName)
                && bluetoothFriendlyName.Length > 14)
            {
                error = Resources.Validator_BluetoothName_Over14Chars;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validate the ASTRORadio entity IP group.
        /// </summary>
        /// <param name="peerIP">The peer IP.</param>
        /// <param name="subscriberIP">The subscriber IP.</param>
        /// <param name="bluetoothDUNPeerIP">The bluetoothDUN Peer IP.</param>
        /// <param name="bluetoothDUNSubscriberIP">The bluetoothDUN subscriber IP.</param>
        /// <param name="bluetoothEnable">Bluetooth enable.</param>
        /// <param name="error">Impact of the error.</param>
        /// <returns>True ,if validation is successful; false if not.</returns>
        public bool ValidateDeviceIPGroup(string peerIP, string subscriberIP, string bluetoothDUNPeerIP, string bluetoothDUNSubscriberIP, bool? bluetoothEnable, out string error)
        {
            error = string.Empty;
                                       
            // All four addresses are trimmed first, so comparisons below ignore surrounding
            // spaces; null values stay null and are skipped by the IsNullOrEmpty guards.
            if (peerIP != null)
            {
                peerIP = peerIP.Trim();
            }

            if (subscriberIP != null)
            {
                subscriberIP = subscriberIP.Trim();
            }

            if (bluetoothDUNPeerIP != null)
            {
                bluetoothDUNPeerIP = bluetoothDUNPeerIP.Trim();
            }

            if (bluetoothDUNSubscriberIP != null)
            {
                bluetoothDUNSubscriberIP = bluetoothDUNSubscriberIP.Trim();
            }

            // Checks run in a fixed order and the first conflict found is returned, so at most one
            // error message is produced even if several pairs clash.
            if (!string.IsNullOrEmpty(subscriberIP) && !string.IsNullOrEmpty(peerIP))
            {
                // Identical subscriber and peer addresses get their own message before the subnet
                // test, which would otherwise be the one to report them.
                if (subscriberIP.Equals(peerIP, StringComparison.Ordinal))
                {
                    error = Resources.SubIP_NoSame_PeerIP;
                    return false;
                }

                // The helper returns a peer address that fits the subscriber's subnet; if it
                // differs from the entered peer, the two are taken to be in different subnets. Any
                // error it wrote is replaced by the subnet message below.
                string newPeerIP = Utility.EnsureSubIPandPeerIPareSameSubNet(subscriberIP, peerIP, out error);
                if (!peerIP.Equals(newPeerIP, StringComparison.Ordinal))
                {
                    error = Resources.IP_SubPeerNotSameSubset;
                    return false;
                }
            }

            // The subscriber and DUN subscriber clash is only reported when Bluetooth is
            // explicitly enabled; null or false lets the same address be used for both.
            if (!string.IsNullOrEmpty(subscriberIP) && !string.IsNullOrEmpty(bluetoothDUNSubscriberIP)
             && subscriberIP.Equals(bluetoothDUNSubscriberIP, StringComparison.Ordinal) && bluetoothEnable == true)
            {
                error = Resources.BluetoothDUNSubIP_NoSame_SubIP;
                return false;
            }

            // Unlike the clash above, a subscriber that equals the DUN peer is rejected whether or
            // not Bluetooth is enabled.
            if (!string.IsNullOrEmpty(subscriberIP) && !string.IsNullOrEmpty(bluetoothDUNPeerIP) && subscriberIP.Equals(bluetoothDUNPeerIP))
            {
                error = Resources.BluetoothDUNPeerIP_NoSame_SubIP;
                return false;
            }

            // A peer that equals the DUN subscriber is likewise rejected regardless of the
            // Bluetooth flag.
            if (!string.IsNullOrEmpty(peerIP) && !string.IsNullOrEmpty(bluetoothDUNSubscriberIP) && peerIP.Equals(bluetoothDUNSubscriberIP))
            {
                error = Resources.BluetoothDUNSubIP_NoSame_PeerIP;
                return false;
            }

            // Only this peer and DUN peer clash depends on bluetoothEnable being true, matching
            // the subscriber and DUN subscriber rule above.
            if (!string.IsNullOrEmpty(peerIP) && !string.IsNullOrEmpty(bluetoothDUNPeerIP) && peerIP.Equals(bluetoothDUNPeerIP) && bluetoothEnable == true)
            {
                error = Resources.BluetoothDUNPeerIP_NoSame_PeerIP;
                return false;
            }

            // The DUN pair gets the same two-step test as the serial pair: identical addresses
            // first, then the subnet test with the DUN subscriber as the reference.
            if (!string.IsNullOrEmpty(bluetoothDUNPeerIP) && !string.IsNullOrEmpty(bluetoothDUNSubscriberIP))
            {
                if (bluetoothDUNPeerIP.Equals(bluetoothDUNSubscriberIP, StringComparison.Ordinal))
                {
                    error = Resources.BluetoothDUNSubIP_NoSame_BDUNPeerIP;
                    return false;
                }

                string newPeerIP = Utility.EnsureSubIPandPeerIPareSameSubNet(bluetoothDUNSubscriberIP, bluetoothDUNPeerIP, out error);
                if (!bluetoothDUNPeerIP.Equals(newPeerIP, StringComparison.Ordinal))
                {
                    error = Resources.IP_BluetoothSubPeerNotSameSubset;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Get radio IP related errors.
        /// </summary>
        /// <param name="astroRadio">ASTRORadio object</param>
        /// <returns>Error info dictionary</returns>
        public Dictionary<string, List<string>> GetRadioIPErrors(ASTRORadio astroRadio)
        {
            // Every key is created up front with an empty list, so callers can index any of the
            // four fields without checking; an empty list means no error for that field.
            Dictionary<string, List<string>> errorInfos = new Dictionary<string, List<string>>()
            {
                {"SubscriberIPError", new List<string>()},
                {"PeerIPError", new List<string>()},
                {"BluetoothDUNSubscriberIPError", new List<string>()},
                {"BluetoothDUNPeerIPError", new List<string>()}
            };


            // Each address is trimmed before use, and null stays null, so both the single-address
            // checks and the comparisons see the same values.
            string peerIP = astroRadio.PeerIP == null ? null : astroRadio.PeerIP.Trim();
            string subscriberIP = astroRadio.SubscriberIP == null ? null : astroRadio.SubscriberIP.Trim();
            string bluetoothDUNPeerIP = astroRadio.BluetoothDUNPeerIP == null ? null : astroRadio.BluetoothDUNPeerIP.Trim();
            string bluetoothDUNSubscriberIP = astroRadio.BluetoothDUNSubscriberIP == null ? null : astroRadio.BluetoothDUNSubscriberIP.Trim();

            bool isSubIPValid = true;
            bool isPeerIPValid = true;
            bool isBluetoothDUNSubIPValid = true;
            bool isBluetoothDUNPeerIPValid = true;
            string error;

            // Each address is first checked alone and all four checks always run, so several
            // fields can report errors at once, unlike ValidateDeviceIPGroup, which stops at the
            // first one.
            if (!ValidateDeviceIP(subscriberIP, out error))
            {
                isSubIPValid = false;
                errorInfos["SubscriberIPError"].Add(error);
            }

            if (!ValidateDeviceIP(peerIP, out error))
            {
                isPeerIPValid = false;
                errorInfos["PeerIPError"].Add(error);
            }

            if (!ValidateDeviceIP(bluetoothDUNSubscriberIP, out error))
            {
                isBluetoothDUNSubIPValid = false;
                errorInfos["BluetoothDUNSubscriberIPError"].Add(error);
            }

            if (!ValidateDeviceIP(bluetoothDUNPeerIP, out error))
            {
                isBluetoothDUNPeerIPValid = false;
                errorInfos["BluetoothDUNPeerIPError"].Add(error);
            }

            // Cross-field checks only use addresses that passed the format check and are
            // non-empty, so a malformed address gets only its own format error and no extra clash
            // messages.
            if (isSubIPValid && !string.IsNullOrEmpty(subscriberIP))
            {
                if (!string.IsNullOrEmpty(peerIP) && isPeerIPValid)
                {
                    // The error variable still holds text from the single-address checks, but both
                    // branches here overwrite it before it is tested below.
                    if (subscriberIP.Equals(peerIP))
                    {
                        error = Resources.SubIP_NoSame_PeerIP;
                    }
                    else
                    {
                        // The helper's out error is kept when the peer it returns matches, so a
                        // message it reports still gets added to both fields.
                        string newPeerIP = Utility.EnsureSubIPandPeerIPareSameSubNet(subscriberIP, peerIP, out error);
                        if (!peerIP.Equals(newPeerIP))
                        {
                            error = Resources.IP_SubPeerNotSameSubset;
                        }
                    }

                    // A clash message is added to both involved fields so each field in the UI
                    // shows why it is rejected.
                    if (!string.IsNullOrEmpty(error))
                    {
                        errorInfos["SubscriberIPError"].Add(error);
                        errorInfos["PeerIPError"].Add(error);
                    }
                }

                // Unlike ValidateDeviceIPGroup, this comparison and the others below ignore the
                // Bluetooth enable flag, so a clash is listed even with Bluetooth off.
                if (isBluetoothDUNSubIPValid && !string.IsNullOrEmpty(bluetoothDUNSubscriberIP) && subscriberIP.Equals(bluetoothDUNSubscriberIP))
                {
                    error = Resources.BluetoothDUNSubIP_NoSame_SubIP;
                    errorInfos["SubscriberIPError"].Add(error);
                    errorInfos["BluetoothDUNSubscriberIPError"].Add(error);
                }

                if (isBluetoothDUNPeerIPValid && !string.IsNullOrEmpty(bluetoothDUNPeerIP) && subscriberIP.Equals(bluetoothDUNPeerIP))
                {
                    error = Resources.BluetoothDUNPeerIP_NoSame_SubIP;
                    errorInfos["SubscriberIPError"].Add(error);
                    errorInfos["BluetoothDUNPeerIPError"].Add(error);
                }
            }

            // Peer comparisons run on their own, so they still apply when the subscriber address
            // is missing or invalid.
            if (!string.IsNullOrEmpty(peerIP) && isPeerIPValid)
            {
                if (isBluetoothDUNSubIPValid && !string.IsNullOrEmpty(bluetoothDUNSubscriberIP) && peerIP.Equals(bluetoothDUNSubscriberIP))
                {
                    error = Resources.BluetoothDUNSubIP_NoSame_PeerIP;
                    errorInfos["PeerIPError"].Add(error);
                    errorInfos["BluetoothDUNSubscriberIPError"].Add(error);
                }

                if (isBluetoothDUNPeerIPValid && !string.IsNullOrEmpty(bluetoothDUNPeerIP) && peerIP.Equals(bluetoothDUNPeerIP))
                {
                    error = Resources.BluetoothDUNPeerIP_NoSame_PeerIP;
                    errorInfos["PeerIPError"].Add(error);
                    errorInfos["BluetoothDUNPeerIPError"].Add(error);
                }
            }

            if (isBluetoothDUNSubIPValid && !string.IsNullOrEmpty(bluetoothDUNSubscriberIP)
             && isBluetoothDUNPeerIPValid && !string.IsNullOrEmpty(bluetoothDUNPeerIP))
            {
                // As with the serial pair, identical DUN addresses are reported instead of running
                // the subnet test, and both branches assign error before it is checked.
                if (bluetoothDUNPeerIP.Equals(bluetoothDUNSubscriberIP))
                {
                    error = Resources.BluetoothDUNSubIP_NoSame_BDUNPeerIP;
                }
                else
                {
                    string newPeerIP = Utility.EnsureSubIPandPeerIPareSameSubNet(bluetoothDUNSubscriberIP, bluetoothDUNPeerIP, out error);
                    if (!bluetoothDUNPeerIP.Equals(newPeerIP))
                    {
                        error = Resources.IP_BluetoothSubPeerNotSameSubset;
                    }
                }

                if (!string.IsNullOrEmpty(error))
                {
                    errorInfos["BluetoothDUNSubscriberIPError"].Add(error);
                    errorInfos["BluetoothDUNPeerIPError"].Add(error);
                }
            }

            return errorInfos;
        }

        /// <summary>
        /// Validate IP.
        /// </summary>
        /// <param name="deviceIP">The IP string</param>
        /// <param name="error">IP error.</param>
        /// <returns>True if IP is valid.</returns>
        public bool ValidateDeviceIP(string deviceIP, out string error)
        {
            error = string.Empty;
            bool result = true;

            try
            {
                // A null or empty address is valid and gives an empty error; the address is
                // trimmed before every test, so surrounding spaces are ignored.
                if (!string.IsNullOrEmpty(deviceIP))
                {
                    deviceIP = deviceIP.Trim();
                    if (!ServiceUtility.IsIPFormatMatch(deviceIP, IPFormat.IsIPFormatBasic)
                        || deviceIP.Equals("0.0.0.0")
                        || deviceIP.Equals("255.255.255.255"))
                    {
                        error = Resources.IP_NotProperFormat;
                        return false;
                    }
                    string[] ipOffset = deviceIP.Split('.');
                    if (ipOffset[0].Equals("0") || ipOffset[0].Equals("00") || ipOffset[0].Equals("000"))
                    {
                        error = Resources.IP_NoStartZero;
                        return false;
                    }
                    // The helper's error decides the final result through the check below; an
                    // empty error means the address passed.
                    Utility.IPValidateHelper(deviceIP, out error);
                }

                if (!string.IsNullOrEmpty(error))
                {
                    result = false;
                }
            }
            catch
            {
                error = Resources.IP_NotProperFormat;
                return false;
            }

            return result;
        }

        /// <summary>
        /// Validate the DEVICE SUBSCRIBER IP.
        /// </summary>
        /// <param name="astroRadio">ASTRORadio object</param>
        /// <param name="relatedDataProfile">Related Data Profiles of ASTRORadio</param>
        /// <param name="error">Error</param>
        /// <param name="isIntegratedValidate">Is integrated validate. If true,the invalid result won't return as long as the result of each sub-validation item is true.</param>
        /// <returns>True if valid, false if not</returns>
        public bool ValidateDeviceSubscriberIP(ASTRORadio astroRadio, List<APXDataProfile> relatedDataProfile, out string error, bool isIntegratedValidate = true)
        {
            CommonErrorCode errorCode = 0;

            if (astroRadio == null)
            {
                // A null radio is rejected before anything else, because every step below reads
                // its properties.
                throw new ArgumentNullException();
            }
            error = string.Empty;
            bool result = true;
                        
            // Stays null when no purchased flash code is present, which the link-2 check below
            // treats the same as false.
            bool? isEnableASTROLink2IPs = null;

            if (!string.IsNullOrEmpty(astroRadio.AstroPurchasedFlashCode))
            {
                // The flash code string is encoded to bytes, and ValidateDVRSMSUACTEnable on those
                // bytes decides whether the link-2 address pair takes part in the conflict check.
                byte[] purchasedFlash = RadioFeatureOperationFactory.GetInstance().AstroEncodeFlashCode(astroRadio.AstroPurchasedFlashCode);
                isEnableASTROLink2IPs = ValidateDVRSMSUACTEnable(purchasedFlash);
            }

            List<string> airInterfaceAddressList = new List<string>();
            List<string> peerIPList = new List<string>();
            List<string> autoRegistrationServerAddressList = new List<string>();

            // The three lists are filled in parallel, one entry per profile and in profile order,
            // so index i in each list refers to the same data profile; a null profile list leaves
            // all three empty.
            if (relatedDataProfile != null)
            {
                foreach (var item in relatedDataProfile)
                {
                    peerIPList.Add(item.PeerIP);
                    airInterfaceAddressList.Add(item.AirInterfaceAddress);
                    autoRegistrationServerAddressList.Add(item.AutomaticRegistrationServerAddress);
                }
            }

            // In integrated mode a peer without a subscriber is reported as a missing subscriber,
            // and none of the conflict checks run.
            if (string.IsNullOrEmpty(astroRadio.SubscriberIP) && (!string.IsNullOrEmpty(astroRadio.PeerIP)) && isIntegratedValidate)
            {
                result = false;
                error = Resources.IP_Missing;
                return result;
            }

            // One argument object carries the profiles and the subscriber address under test to
            // all of the device-operation checks below.
            Apx_ArgumentOfSharedConstraint apx_ArgumentOfSharedConstraint = new Apx_ArgumentOfSharedConstraint()
            {
                APXDataProfile = relatedDataProfile,
                DeviceSubscriberIP = astroRadio.SubscriberIP
            };

            // Each later check only runs while result is still true, so errorCode ends up holding
            // the code of the first check that failed.
            if (result)
            {
                result = SharedConstrains.ValidateDataWideSubscriberIP(
                    astroRadio.SubscriberIP,
                    astroRadio.PeerIP,
                    astroRadio.BluetoothDUNPeerIP,
                    astroRadio.BluetoothDUNSubscriberIP,
                    astroRadio.BluetoothEnable,
                    peerIPList,
                    airInterfaceAddressList,
                    autoRegistrationServerAddressList,
                    out errorCode);
            }

            if (result)
            {
                // Passes true only when the flag is exactly true, so both null and false switch
                // off the link-2 conflict test.
                result = _serviceContainer.DeviceOperation.ValidataIPConflictLink2IPs(apx_ArgumentOfSharedConstraint,
                    isEnableASTROLink2IPs == true,
                    astroRadio.PeerIP_Link2,
                    astroRadio.SubscriberIP_Link2,
                    out errorCode);
            }

            if (result)
            {
                // The three null arguments are passed as they are; only the location settings of
                // the radio are supplied for the local server address check.
                result = _serviceContainer.DeviceOperation.ValidateIPConflictWithLocalServerIPAddress(apx_ArgumentOfSharedConstraint,
                    astroRadio.LocationEnable,
                    astroRadio.P25LocationReporting,
                    null,
                    null,
                    null,
                    out errorCode);
            }

            if (result)
            {
                result = _serviceContainer.DeviceOperation.ValidataIPConflictWithBluetoothPANNetworkBaseAddress(apx_ArgumentOfSharedConstraint,
                 astroRadio.BluetoothPANNetworkBaseAddress,
                   out errorCode);
            }

            // A failure whose code is WARNING_IP_Conflict is turned back into success with an
            // empty message, so callers only see hard errors.
            if (!result)
            {
                if (errorCode == CommonErrorCode.WARNING_IP_Conflict)
                {
                    result = true;
                    error = string.Empty;
                }             
                else
                {
                    // Any other code is mapped to a resource message, and false is returned.
                    error = LocalServiceUtility.CommonConstrainErrorCodeToResource(errorCode);
                }
            }

            return result;
        }

        /// <summary>
        /// Validate the PEER IP.
        /// </summary>
        /// <param name="astroRadio">ASTRORadio object.</param>
        /// <param name="relatedDataProfile">Related Data Profiles of ASTRORadio</param>
        /// <param name="error">Error</param>
        /// <param name="isIntegratedValidate">Is integrated validate. If true,the invalid result won't return as long as the result of each sub-validation item is true.</param>
        /// <returns>True if valid, false if not</returns>
        public bool ValidateDevicePeerIP(ASTRORadio astroRadio, List<APXDataProfile> relatedDataProfile, out string error, bool isIntegratedValidate = true)
        {
            CommonErrorCode errorCode = 0;

            if (astroRadio == null)
            {
                throw new ArgumentNullException();
            }
            error = string.Empty;
            bool result = true;
            
            bool? isEnableASTROLink2IPs = null;
           
            // Same flash code decoding as the subscriber check, deciding whether the link-2 pair
            // is checked below.
            if (!string.IsNullOrEmpty(astroRadio.AstroPurchasedFlashCode))
            {
                byte[] purchasedFlash = RadioFeatureOperationFactory.GetInstance().AstroEncodeFlashCode(astroRadio.AstroPurchasedFlashCode);
                isEnableASTROLink2IPs = ValidateDVRSMSUACTEnable(purchasedFlash);
            }

            // Mirror of the subscriber rule: in integrated mode a subscriber without a peer
            // reports the peer as missing.
            if (string.IsNullOrEmpty(astroRadio.PeerIP) && (!string.IsNullOrEmpty(astroRadio.SubscriberIP)) && isIntegratedValidate)
            {
                error = Resources.IP_Missing;
                result = false;
                return result;
            }

            List<string> airInterfaceAddressList = new List<string>();

            // Only the air interface addresses of the profiles are needed for the peer constraint,
            // unlike the subscriber check, which also collects peer and registration server
            // addresses.
            if (relatedDataProfile != null)
            {
                foreach (var item in relatedDataProfile)
                {
                    airInterfaceAddressList.Add(item.AirInterfaceAddress);
                }
            }
            Apx_ArgumentOfSharedConstraint apx_ArgumentOfSharedConstraint = new Apx_ArgumentOfSharedConstraint()
            {
                APXDataProfile = relatedDataProfile,
                DevicePeerIP = astroRadio.PeerIP
            };
            if (result)
            {
                // Same chaining as the subscriber check: each step runs only while every earlier
                // step passed, and errorCode keeps the first failing code.
                result = SharedConstrains.ValidateDataWidePeerIP(
                    astroRadio.PeerIP,
                    astroRadio.SubscriberIP,
                    astroRadio.BluetoothDUNPeerIP,
                    astroRadio.BluetoothDUNSubscriberIP,
                    astroRadio.BluetoothEnable,
                    airInterfaceAddressList,
                    out errorCode);
            }

            if (result)
            {
                // Null is turned into false with ??, the same effect as the == true test in the
                // subscriber check.
                result = _serviceContainer.DeviceOperation.ValidataIPConflictLink2IPs(apx_ArgumentOfSharedConstraint,
                    isEnableASTROLink2IPs ?? false,
                    astroRadio.PeerIP_Link2,
                    astroRadio.SubscriberIP_Link2,
                    out errorCode);
            }

            if (result)
            {
                // The peer check has no local server address step; it goes straight from the
                // link-2 test to the Bluetooth PAN base address test.
                result = _serviceContainer.DeviceOperation.ValidataIPConflictWithBluetoothPANNetworkBaseAddress(apx_ArgumentOfSharedConstraint,
                astroRadio.BluetoothPANNetworkBaseAddress,
                 out errorCode);
            }

            if (!result)
            {
                // A conflict warning is downgraded to success here too, and error is cleared.
                if (errorCode == CommonErrorCode.WARNING_IP_Conflict)
                {
                    result = true;
                    error = string.Empty;
                }
                else
                {
                    error = LocalServiceUtility.CommonConstrainErrorCodeToResource(errorCode);
                }
            }

            return result;
        }

        /// <summary>
        /// Validate the DEVICE BLUETOOTH DUN SUBSCRIBER IP.
        /// </summary>
        /// <param name="astroRadio">ASTRORadio object</param>
        /// <param name="relatedDataProfile">Related Data Profiles of ASTRORadio</param>
        /// <param name="error">Error</param>
        /// <param name="isIntegratedValidate">Is integrated validate. If true,the invalid result won't return as long as the result of each sub-validation item is true.</param>
        /// <returns>True if valid, false if not</returns>
        public bool ValidateDeviceBluetoothDUNSubscriberIP(ASTRORadio astroRadio, List<APXDataProfile> relatedDataProfile, out string error, bool isIntegratedValidate = true)
        {
            CommonErrorCode errorCode = 0;
            error = string.Empty;
            bool result = true;

            // In integrated mode a DUN peer with no DUN subscriber is reported as a missing
            // address before any constraint runs.
            if (string.IsNullOrEmpty(astroRadio.BluetoothDUNSubscriberIP) && (!string.IsNullOrEmpty(astroRadio.BluetoothDUNPeerIP)) && isIntegratedValidate)
            {
                error = Resources.IP_Missing;
                result = false;
                return result;
            }

            Apx_ArgumentOfSharedConstraint apx_ArgumentOfSharedConstraint = new Apx_ArgumentOfSharedConstraint()
            {
                APXDataProfile = relatedDataProfile,
                DeviceBluetoothDUNSubscriberIP = astroRadio.BluetoothDUNSubscriberIP
            };

            if (result)
            {
                // The assignment type is cast to the nullable enum the shared constraint expects;
                // the serial link addresses are passed so the constraint can compare against them.
                result = SharedConstrains.ValidateDataWideBluetoothDUNSubscriberIP(
                 astroRadio.BluetoothDUNSubscriberIP,
                 astroRadio.BluetoothDUNPeerIP,
                 astroRadio.SubscriberIP,
                 astroRadio.PeerIP,
                 (BluetoothDunPeerIpAssignmentType?)astroRadio.AssignmentType,
                 out errorCode);
            }

            // The local server conflict check uses the radio's location settings with the
            // remaining options null, the same as in the subscriber check.
            if (result)
            {
                result = _serviceContainer.DeviceOperation.ValidateIPConflictWithLocalServerIPAddress
                    (apx_ArgumentOfSharedConstraint,
                    astroRadio.LocationEnable,
                    astroRadio.P25LocationReporting,
                    null,
                    null,
                    null,
                    out errorCode);
            }

            if (result)
            {
                result = _serviceContainer.DeviceOperation.ValidataIPConflictWithBluetoothPANNetworkBaseAddress(apx_ArgumentOfSharedConstraint,
                 astroRadio.BluetoothPANNetworkBaseAddress,
                   out errorCode);
            }
            if (!result)
            {
                // As in the other address checks, a WARNING_IP_Conflict code is not treated as an
                // error.
                if (errorCode == CommonErrorCode.WARNING_IP_Conflict)
                {
                    result = true;
                    error = string.Empty;
                }
                else
                {
                    error = LocalServiceUtility.CommonConstrainErrorCodeToResource(errorCode);
                }
            }
            return result;
        }

        /// <summary>
        /// Validate the DEVICE BLUETOOTH DUN PEER IP.
        /// </summary>
        /// <param name="astroRadio">ASTRORadio object</param>
        /// <param name="error">Error</param>
        /// <param name="isIntegratedValidate">Is integrated validate. If true,the invalid result won't return as long as the result of each sub-validation item is true.</param>
        /// <returns>True if valid, false if not</returns>
        public bool ValidateDeviceBluetoothDUNPeerIP(ASTRORadio astroRadio, out string error, bool isIntegratedValidate = true)
        {
            CommonErrorCode errorCode = 0;
            error = string.Empty;
            bool result = true;

            // Mirror of the DUN subscriber rule: a DUN subscriber without a DUN peer reports the
            // peer as missing in integrated mode.
            if (string.IsNullOrEmpty(astroRadio.BluetoothDUNPeerIP) && (!string.IsNullOrEmpty(astroRadio.BluetoothDUNSubscriberIP)) && isIntegratedValidate)
            {
                error = Resources.IP_Missing;
                result = false;
                return result;
            }

            // This argument object carries both DUN addresses and the serial link pair for the
            // shared constraint called by name below.
            Apx_ArgumentOfSharedConstraint apx_ArgumentOfSharedConstraint = new Apx_ArgumentOfSharedConstraint()
            {
                BluetoothDUNPeerIP = astroRadio.BluetoothDUNPeerIP,
                BluetoothDUNSubscriberIP = astroRadio.BluetoothDUNSubscriberIP,

                SerialLinkSubscriberIP = astroRadio.SubscriberIP,
                SerialLinkPeerIP = astroRadio.PeerIP
            };
            // A missing product family falls back to the enum's default value, so the adapter
            // always receives a value.
            ProductFamily productFamily = astroRadio.ProductFamily ?? default(ProductFamily);
            string codeplugVersion = astroRadio.CodeplugVersion;

            // A second argument object holds only the DUN peer address; it is the one used for the
            // Bluetooth PAN base address check.
            Apx_ArgumentOfSharedConstraint apx_ArgumentOfSharedConstraint1 = new Apx_ArgumentOfSharedConstraint()
            {
                DeviceBluetoothDUNPeerIP = astroRadio.BluetoothDUNPeerIP,
            };

            if (result)
            {
                // The constraint is looked up by name through the adapter together with the
                // product family and codeplug version, which pick the rule that applies.
                result = SharedConstrainsAdapter.CallConstraint("ValidateDataWideBluetoothDUNPeerIP", productFamily, codeplugVersion, apx_ArgumentOfSharedConstraint, out errorCode);
            }

            if (result)
            {
                // Runs only if the named constraint passed, so errorCode reflects the first
                // failing step.
                result = _serviceContainer.DeviceOperation.ValidataIPConflictWithBluetoothPANNetworkBaseAddress(apx_ArgumentOfSharedConstraint1,
                  astroRadio.BluetoothPANNetworkBaseAddress,
                   out errorCode);
            }
            if (!result)
            {
                if (errorCode == CommonErrorCode.WARNING_IP_Conflict)
                {
                    result = true;
                    error = string.Empty;
                }
                else
                {
                    error = LocalServiceUtility.CommonConstrainErrorCodeToResource(errorCode);
                }
            }
            return result;
        }

        /// <summary>
        /// Check whether the two IPs are in the same subnet.
        /// </summary>
        /// <param name="sourceIP">SourceIP</param>
        /// <param name="targetIP">TargetIP</param>
        /// <param name="error">Error</param>
        /// <returns>True:IP in same range</returns>
        public bool IsSameSubNet(string sourceIP, string targetIP, out string error)
        {
            // The helper returns a target address that fits the source's subnet; a different
            // result means the two are not in the same subnet. Its own error is kept when they
            // match.
            string newPeerIP = Utility.EnsureSubIPandPeerIPareSameSubNet(sourceIP, targetIP, out error);
            if (!targetIP.Equals(newPeerIP))
            {
                // The mismatch message replaces whatever the helper reported, so callers always
                // get the same subnet text.
                error = Resources.IP_SubPeerNotSameSubset;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validate the Password
        /// </summary>
        /// <param name="pw">Password</param>
        /// <returns>True if correct, false if not</returns>
        public bool IsPasswordValid(string pw)
        {
            bool result = true;

            // A null or empty password skips both checks and is reported as valid.
            if (!string.IsNullOrEmpty(pw))
            {
                // Length must be 6 to 16 characters inclusive; for example "abcde" (5) and a
                // 17-character string both fail.
                if (pw.Length > 16 ||
                    pw.Length < 6)
                {
                    result = false;
                }
            }

            if (!string.IsNullOrEmpty(pw))
            {
                // Make sure the password contains no special chars
                foreach (char c in pw.ToCharArray())
                {
                    // Any character at or above 0x80 makes the password invalid, so only 7-bit
                    // ASCII characters are allowed; the loop keeps going but the result stays
                    // false.
                    if (c >= 0x80)
                    {
                        result = false;
                    }
                }
            }

            return result;
        }
        #endregion
    }
}
