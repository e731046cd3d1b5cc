/*
 * Validates ASTRO radio settings for the codeplug programming service: the password, the radio ID
 * range, and the IP addresses held in each APX data profile. Each address check reads the profile
 * and the radio's working codeplug, builds at most one message, and returns true when no message
 * was set. ValidateAllRadioFields and ValidateDateProfileValue run the five address checks in a
 * fixed order, peer, subscriber, Bluetooth DUN peer, Bluetooth DUN subscriber, then air interface.
 * The radio ID check hands the ID to a named shared constraint and turns its error code into a
 * message through HandleErrorMessage.
 */
namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.Server.CommonDBConstants;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.Common.CustomException;
    using Pritatro.Common.LogUtility;
    using SharedUtility.Arguments;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using RFResourceRepository;

    /// <summary>
    /// This class is a service class for Validation of ASTRO related fields
    /// </summary>
    public class ASTROValidationService : ServiceBase, IASTROValidationService
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the ASTROValidationService class
        /// </summary>
        /// <param name="serverAccessor">The Service Accessor instance.</param>
        public ASTROValidationService(IServerAccessor serverAccessor)
            : base(serverAccessor)
        {
        }
        #endregion

        /// <summary>
        /// Checks the addresses of every data profile of the radio's working codeplug; each field
        /// in error is named in errorList with its message.
        /// </summary>
        public bool ValidateAllRadioFields(Radio RadioFromServer, Dictionary<string, string> errorList)
        {
            // A radio that is not an APXRadio, or one without an APX working codeplug, skips every
            // check, so the result then depends only on what errorList already held.
            APXRadio radio = RadioFromServer as APXRadio;
            APXCodeplug cp = radio?.WorkingCodeplug as APXCodeplug;
            // Without data profiles nothing is added to errorList.
            if (cp != null && cp.APXDataProfiles != null)
            {
                string error;
                // Errors are stored under a fixed key per field, so a later profile with the same
                // field in error overwrites the message of an earlier one and only the last is
                // kept.
                foreach (APXDataProfile profile in cp.APXDataProfiles)
                {
                    // Each check runs on its own and does not depend on the ones before it, so one
                    // profile can add up to five entries.
                    if (!ValidatePeerIP(profile, radio, out error))
                        errorList["PeerIP"] = error;
                    if (!ValidateSubscriberIP(profile, radio, out error))
                        errorList["SubscriberIP"] = error;
                    if (!ValidateBluetoothDUNPeerIP(profile, radio, out error))
                        errorList["BluetoothDUNPeerIP"] = error;
                    if (!ValidateBluetoothDUNSubscriberIP(profile, radio, out error))
                        errorList["BluetoothDUNSubscriberIP"] = error;
                    if (!ValidateAirInterfaceIP(profile, radio, out error))
                        errorList["AirInterfaceIP"] = error;
                }
            }
            // The count includes entries that were in errorList before the call, so a caller
            // passing a non-empty dictionary always gets false.
            return errorList.Count == 0;
        }
        /// <summary>
        /// Checks whether the password is valid.
        /// </summary>
        /// <param name="pw">The password.</param>
        /// <returns>
        /// True, if the password is valid.
        /// </returns>
        public bool IsPasswordValid(string pw)
        {
            // A null or empty password skips both checks and counts as valid.
            bool result = true;
            if (!string.IsNullOrEmpty(pw))
            {
                // The length limits are inclusive: 6 and 16 characters pass, while 5 or 17 fail,
                // so "abcde" fails and "abcdef" passes.
                if (pw.Length > 16 || pw.Length < 6)
                    result = false;
            }
            if (!string.IsNullOrEmpty(pw))
            {
                // Any character with a code of 128 or more fails the whole password, so only 7-bit
                // ASCII is accepted; "pässwort" fails on its second character.
                foreach (char c in pw.ToCharArray())
                {
                    if (c >= 128)
                        result = false;
                }
            }
            // Every failed test sets result to false and none sets it back to true, so one failure
            // is enough.
            return result;
        }

        /// <summary>
        /// validate password entered by user
        /// </summary>
        /// <param name="Password">password to be verified</param>
        /// <param name="err">error string</param>
        /// <returns>true if string is valid, else false</returns>
        public bool ValidatePassWord(string Password, out string err)
        {
            bool result = true;
            err = string.Empty;
            // Only one generic message is given, whether the length or a character caused the
            // failure.
            if (!this.IsPasswordValid(Password))
            {
                err = Resources.Error_InvalidPassword;
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Validates the radio id range.
        /// </summary>
        /// <param name="systemRadioId">The radio ID to be checked.</param>
        /// <param name="systemType">The astro system type.</param>
        /// <param name="systemSubType">The astro system sub type.</param>
        /// <param name="expandedMDCIDRange">Whether the expanded MDC ID range is used.</param>
        /// <param name="codeplugVerion">The codeplug version.</param>
        /// <param name="error">The error.</param>
        /// <returns>true if the given value is in the valid radio id range.
        /// false if the given value is outside of the radio id range.</returns>
        public bool ValidateRadioIdRange(int? systemRadioId, AstroSystemType systemType, AstroSystemSubType systemSubType, bool expandedMDCIDRange, string codeplugVerion, out string error)
        {
            error = string.Empty;
            bool result;
            // The same product family is passed to every constraint call below, whatever the
            // system type.
            ProductFamily prodFamily = ProductFamily.AstroXTL2500;
            // This is passed as null to the ASTRO25 constraint, so no data-profile group IDs come
            // from this method.
            List<int> TrunkingGroupIDsOfDataProfile = null;
            CommonErrorCode errorCode;
            if (systemType == AstroSystemType.ASTRO)
            {
                #region ASTRO
                // ASTRO conventional radios are checked as MDC primary IDs, and the expanded-range
                // flag selects the range the constraint applies.
                if (systemSubType == AstroSystemSubType.ConventionalOperation)
                {
                    // The radio ID goes to the constraint as a string, in the field the constraint
                    // expects.
                    ArgOfConAddtionalMDCIDChecked arguments = new ArgOfConAddtionalMDCIDChecked()
                    {
                        ExpandedMDCIDRange_A41761 = expandedMDCIDRange,
                        MDCPrimaryIDhex_A8744 = systemRadioId.ToString()
                    };
                    // The constraint is found by its name string, so the name must match one the
                    // shared adapter knows.
                    result = SharedUtility.SharedConstrainsAdapter.CallConstraint("ConAddtionalMDCIDChecked",
                        prodFamily, codeplugVerion, arguments, out errorCode);
                    if (!result)
                    {
                        // Min and Max are read back from the argument object after the call, so
                        // the message shows the range that was used for the check.
                        HandleErrorMessage(arguments.Min, arguments.Max, errorCode, out error);
                    }
                }
                else
                {
                    // Every other ASTRO subtype is checked as an individual ID, and DVRS is the
                    // only one that sets the DVRS flag.
                    ArgOfConIndividualIDRangeCheck arguments = new ArgOfConIndividualIDRangeCheck()
                    {
                        IndividualID_A8287 = systemRadioId.ToString(),
                       IsSystemTypeDVRS = false
                    };
                    // The flag starts false in the initializer and is set here only for DVRS.
                    if (systemSubType == AstroSystemSubType.DVRS)
                    {
                        arguments.IsSystemTypeDVRS = true;
                    }
                    result = SharedUtility.SharedConstrainsAdapter.CallConstraint("ConIndividualIDRangeCheck",
                        prodFamily, codeplugVerion, arguments, out errorCode);
                    if (!result)
                    {
                        HandleErrorMessage(arguments.Min, arguments.Max, errorCode, out error);
                    }

                }
                #endregion ASTRO
            }
            else if (systemType == AstroSystemType.ASTRO25)
            {
                #region Astro25
                #region Mobiles
                // ASTRO25 Type II and every other ASTRO25 subtype use two separate constraints
                // with separate argument types.
                if (systemSubType == AstroSystemSubType.ASTRO25_Type2)
                {
                    ArgOfConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_TypeII arguments = new ArgOfConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_TypeII()
                    {
                        UnitID_A12651 = systemRadioId.ToString()
                    }; //validate on UnitId field         
                    result = SharedUtility.SharedConstrainsAdapter.CallConstraint("ConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_TypeII",
                                prodFamily, codeplugVerion, arguments, out errorCode);
                    if (!result)
                    {
                        HandleErrorMessage(arguments.Min, arguments.Max, errorCode, out error);
                    }
                }
                else
                {
                    // Unlike the Type II argument object, this one also has a group ID list.
                    ArgOfConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_ASTRO25 arguments = new ArgOfConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_ASTRO25()
                    {
                        UnitID_A12651 = systemRadioId.ToString(),
                        TrunkingGroupIDsOfDataProfile = TrunkingGroupIDsOfDataProfile
                    }; //validate on UnitId field     

                    // Both ASTRO25 constraints take the ID as UnitID and share how failures are
                    // handled.
                    result = SharedUtility.SharedConstrainsAdapter.CallConstraint("ConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_ASTRO25",
                        prodFamily, codeplugVerion, arguments, out errorCode);
                    if (!result)
                    {
                        HandleErrorMessage(arguments.Min, arguments.Max, errorCode, out error);
                    }
                }
                #endregion Mobiles
                #endregion Astro25
            }
            else
            {
                // Any system type other than ASTRO or ASTRO25 throws instead of returning false,
                // so callers must filter types first.
                throw new ArgumentException();
            }
            // When the constraint fails with a code HandleErrorMessage does not map, the result is
            // false and the error stays empty.
            return result;
        }

        /* *******************************
         * 
         * Public methods: Codeplug data profile peer/subscriber IP addresses validation
         *
         * ******************************/
        public bool ValidateDateProfileValue(APXDataProfile apxDataProfile, APXCodeplug cp, out string error)
        {
            bool Result = true;
            // The validators read only WorkingCodeplug from the radio here, so a new APXRadio is
            // built around the given codeplug.
            APXRadio radioFromServer = new APXRadio { WorkingCodeplug = cp };

            // The checks short-circuit: the first one that fails stops the rest, so the order
            // decides which check reports.
            if (!ValidatePeerIP(apxDataProfile, radioFromServer, out error) || !ValidateSubscriberIP(apxDataProfile, radioFromServer, out error) || !ValidateBluetoothDUNPeerIP(apxDataProfile, radioFromServer, out error) || !ValidateBluetoothDUNSubscriberIP(apxDataProfile, radioFromServer, out error) || !ValidateAirInterfaceIP(apxDataProfile, radioFromServer, out error))
            {
                // Each specific message from the checks is replaced by one general format message,
                // so the caller cannot tell which field failed.
                error = Resources.ResourceManager.GetString("IP_NotProperFormat");
                Result = false;
            }
            return Result;
        }

        public bool ValidatePeerIP(APXDataProfile apxDataProfile, APXRadio radioFromServer, out string error)
        {
            error = string.Empty;
            // All profile fields are read up front; the Bluetooth flag is null when the working
            // codeplug is not an APXCodeplug, and it then counts as disabled.
            string peerIP = apxDataProfile.PeerIP;
            bool? inheritFlag = apxDataProfile.InheritFlag;
            AstroSystemType? systemType = (AstroSystemType?)apxDataProfile.SystemType;
            bool? NATEnable = apxDataProfile.NatEnable;
            PacketDataMode? packetDataMode = (PacketDataMode?)apxDataProfile.PacketDataMode;
            string SubscriberIP = apxDataProfile.SubscriberIP;
            string airInterfaceAddress = apxDataProfile.AirInterfaceAddress;
            string AstroBluetoothDunSubscriberIp = apxDataProfile.AstroBluetoothDunSubscriberIp;
            string AstroBluetoothDunPeerIp = apxDataProfile.AstroBluetoothDunPeerIp;
            bool? bluetoothEnable = (radioFromServer.WorkingCodeplug as APXCodeplug)?.BluetoothEnable;
            BluetoothDunPeerIpAssignmentType? BluetoothDunPeerIpAssignmentType = (BluetoothDunPeerIpAssignmentType?)apxDataProfile.BluetoothDunPeerIpAssignmentType;

            // A missing peer IP is reported for every profile, before the inheritance and system
            // type tests, and with no codeplug needed.
            if (string.IsNullOrEmpty(peerIP))
                error = Resources.IP_Missing;
            else if (radioFromServer.WorkingCodeplug != null)
            {
                var apx = radioFromServer.WorkingCodeplug as Pritatro.CommonCPS.Server.EntityModel.APXCodeplug;
                // Only a profile that does not inherit (flag false, not null) on an ASTRO system
                // gets the detailed checks; any other profile passes once an address is present.
                if (inheritFlag == false && systemType == AstroSystemType.ASTRO)
                {
                    // With NAT enabled in peer-to-peer packet data mode the peer IP is not checked
                    // further and passes.
                    if ((NATEnable == true) && (packetDataMode == PacketDataMode.Peer_to_Peer && systemType == AstroSystemType.ASTRO))
                    {
                        return true;
                    }

                    // The branches run in order and the first match sets the message: format,
                    // all-zero or broadcast, then equal to the profile subscriber IP, the codeplug
                    // subscriber IP, or the air interface address.
                    if (!ServiceUtility.IsIPFormatMatch(peerIP, 0) ||
                        peerIP.Trim().Equals("0.0.0.0") ||
                        peerIP.Trim().Equals("255.255.255.255"))
                        error = Resources.ProfilePeerIP_NotProperFormat;
                    else if (peerIP.Trim().Equals(SubscriberIP?.Trim()))
                        error = Resources.ProfileSubIP_NoSame_ProfilePeerIP;
                    else if (peerIP.Trim().Equals(apx.SubscriberIP))
                        error = Resources.SubIP_NoSame_ProfilePeerIP;
                    else if (peerIP.Trim().Equals(airInterfaceAddress.Trim()))
                        error = Resources.ProfilePeerIP_NoSame_AirInterfaceIP;
                    else if (bluetoothEnable == true)
                    {
                        // With Bluetooth on, the peer IP must also differ from the DUN subscriber
                        // IP, and from the DUN peer IP only when that one is set as a specified
                        // address.
                        if (peerIP.Trim().Equals(AstroBluetoothDunSubscriberIp))
                            error = Resources.ProfileBluetoothDUNSubIP_NoSame_ProfilePeerIP;
                        else if ((BluetoothDunPeerIpAssignmentType == Pritatro.CommonCPS.Server.CommonDBConstants.BluetoothDunPeerIpAssignmentType.IP_Address_Specified) && (peerIP.Trim().Equals(AstroBluetoothDunPeerIp)))
                            error = Resources.ProfileBluetoothDUNPeerIP_NoSame_ProfilePeerIP;
                        else
                        {
                            string[] ip = peerIP.Split('.');
                            // The IPValidateHelper branch is reached only when no message has been
                            // set so far, and it may still set one.
                            if (ip[0].Equals("0") ||
                                ip[0].Equals("00") ||
                                ip[0].Equals("000"))
                                error = Resources.IP_NoStartZero;
                            else if (string.IsNullOrEmpty(error))
                                CommonBase.Utility.Utility.IPValidateHelper(peerIP, out error);
                        }
                    }
                    else
                    {
                        // This branch repeats the first-octet and helper checks for radios with
                        // Bluetooth off or unset.
                        string[] ip = peerIP.Split('.');
                        if (ip[0].Equals("0") ||
                            ip[0].Equals("00") ||
                            ip[0].Equals("000"))
                            error = Resources.IP_NoStartZero;
                        else if (string.IsNullOrEmpty(error))
                            CommonBase.Utility.Utility.IPValidateHelper(peerIP, out error);
                    }
                }
            }
            else if (radioFromServer.RadioStatus != 0)
            {
                // A missing working codeplug on a radio whose RadioStatus is not zero throws
                // rather than returning false; with a zero status the method only reports a
                // missing address.
                throw new CommonException(CommonErrorCode.R_RadioRecordNotExist);
            }
            // The result is true exactly when no message was set.
            return !string.IsNullOrEmpty(error) ? false : true;
        }

        //Validate Bluetooth DUN subscriber IP address  
        public bool ValidateBluetoothDUNSubscriberIP(APXDataProfile apxDataProfile, APXRadio radioFromServer, out string error)
        {
            bool Result = true;
            error = string.Empty;

            // Every check here needs the working codeplug; without one, nothing is checked or the
            // exception below is thrown.
            if (radioFromServer.WorkingCodeplug != null)
            {
                string astroBluetoothDunSubscriberIp = apxDataProfile.AstroBluetoothDunSubscriberIp;
                string astroBluetoothDunPeerIp = apxDataProfile.AstroBluetoothDunPeerIp;

                string subscriberIP = apxDataProfile.SubscriberIP;
                string peerIP = apxDataProfile.PeerIP;
                bool? inheritFlag = apxDataProfile.InheritFlag;
                AstroSystemType? systemType = (AstroSystemType?)apxDataProfile.SystemType;
                bool? NATEnable = apxDataProfile.NatEnable;
                PacketDataMode? packetDataMode = (PacketDataMode?)apxDataProfile.PacketDataMode;
                string airInterfaceAddress = apxDataProfile.AirInterfaceAddress;
                string AutomaticRegistrationServerAddress = apxDataProfile.AutomaticRegistrationServerAddress;
                // This cast is dereferenced directly, so the working codeplug must be an
                // APXCodeplug here.
                bool? bluetoothEnable = ((radioFromServer.WorkingCodeplug as APXCodeplug)).BluetoothEnable;
                BluetoothDunPeerIpAssignmentType? BluetoothDunPeerIpAssignmentType = (BluetoothDunPeerIpAssignmentType?)apxDataProfile.BluetoothDunPeerIpAssignmentType;

                // The DUN subscriber IP is checked only when Bluetooth is on and the profile is
                // non-inherited ASTRO; in all other cases it passes, even when empty.
                if (bluetoothEnable == true && inheritFlag == false && systemType == AstroSystemType.ASTRO)
                {
                    // NAT peer-to-peer mode skips the check, the same as in the peer IP check.
                    if ((NATEnable == true) && (packetDataMode == PacketDataMode.Peer_to_Peer && systemType == AstroSystemType.ASTRO))
                    {
                        return Result;
                    }

                    // The order is: missing, bad format or all-zero or broadcast, then clashes
                    // with the profile subscriber IP, peer IP and air interface address; the first
                    // match wins.
                    if (string.IsNullOrEmpty(astroBluetoothDunSubscriberIp))
                        error = Resources.IP_Missing;
                    else if (!ServiceUtility.IsIPFormatMatch(astroBluetoothDunSubscriberIp, 0) ||
                        astroBluetoothDunSubscriberIp.Trim().Equals("0.0.0.0") ||
                        astroBluetoothDunSubscriberIp.Trim().Equals("255.255.255.255"))
                        error = Resources.ProfileBluetoothDUNSubscriberIP_IP_NotProperFormat;
                    else if (astroBluetoothDunSubscriberIp.Trim().Equals(subscriberIP))
                        error = Resources.ProfileBluetoothDUNSubIP_NoSame_ProfileSubIP;
                    else if (astroBluetoothDunSubscriberIp.Trim().Equals(peerIP.Trim()))
                        error = Resources.ProfileBluetoothDUNSubIP_NoSame_ProfilePeerIP;
                    else if (astroBluetoothDunSubscriberIp.Trim().Equals(airInterfaceAddress.Trim()))
                        error = Resources.SubAirInterfaceIP_NoSame_ProfileBlueToothDUNSubIP;
                    else if (BluetoothDunPeerIpAssignmentType == Pritatro.CommonCPS.Server.CommonDBConstants.BluetoothDunPeerIpAssignmentType.IP_Address_Specified)
                    {
                        // The first-octet and helper checks run only when the DUN peer IP is a
                        // specified address, so with any other assignment type an address that
                        // passed the clash checks is accepted.
                        if (astroBluetoothDunSubscriberIp.Trim().Equals(astroBluetoothDunPeerIp.Trim()))
                            error = Resources.ProfileBluetoothDUNSubIP_NoSame_ProfileBDUNPeerIP;
                        else
                        {
                            string[] ip = astroBluetoothDunSubscriberIp.Split('.');
                            if (ip[0].Equals("0") ||
                                ip[0].Equals("00") ||
                                ip[0].Equals("000"))
                                error = Resources.IP_NoStartZero;
                            else if (string.IsNullOrEmpty(error))
                                CommonBase.Utility.Utility.IPValidateHelper(astroBluetoothDunSubscriberIp, out error);
                        }
                    }
                }
            }
            else if (radioFromServer.RadioStatus != 0)
            {
                // As in the peer IP check, a missing working codeplug throws only when RadioStatus
                // is not zero.
                throw new CommonException(CommonErrorCode.R_RadioRecordNotExist);
            }

            // Any message set above turns the result to false.
            if (!string.IsNullOrEmpty(error))
                Result = false;

            return Result;

        }

        //Validate Bluetooth DUN peer IP address         
        public bool ValidateBluetoothDUNPeerIP(APXDataProfile apxDataProfile, APXRadio radioFromServer, out string error)
        {
            bool Result = true;
            error = string.Empty;

            // The DUN peer IP check reads the same profile fields as the DUN subscriber check, but
            // its gate is stricter.
            if (radioFromServer.WorkingCodeplug != null)
            {
                string astroBluetoothDunPeerIp = apxDataProfile.AstroBluetoothDunPeerIp;
                string AstroBluetoothDunSubscriberIp = apxDataProfile.AstroBluetoothDunSubscriberIp;

                string subscriberIP = apxDataProfile.SubscriberIP;
                string peerIP = apxDataProfile.PeerIP;
                bool? inheritFlag = apxDataProfile.InheritFlag;
                AstroSystemType? systemType = (AstroSystemType?)apxDataProfile.SystemType;
                bool? NATEnable = apxDataProfile.NatEnable;
                PacketDataMode? packetDataMode = (PacketDataMode?)apxDataProfile.PacketDataMode;
                string airInterfaceAddress = apxDataProfile.AirInterfaceAddress;
                string AutomaticRegistrationServerAddress = apxDataProfile.AutomaticRegistrationServerAddress;
                bool? bluetoothEnable = ((radioFromServer.WorkingCodeplug as APXCodeplug)).BluetoothEnable;
                BluetoothDunPeerIpAssignmentType? BluetoothDunPeerIpAssignmentType = (BluetoothDunPeerIpAssignmentType?)apxDataProfile.BluetoothDunPeerIpAssignmentType;

                // The DUN peer IP is checked only when Bluetooth is on, the assignment type is
                // IP_Address_Specified, and the profile is non-inherited ASTRO; otherwise it
                // passes.
                if (bluetoothEnable == true && BluetoothDunPeerIpAssignmentType == Pritatro.CommonCPS.Server.CommonDBConstants.BluetoothDunPeerIpAssignmentType.IP_Address_Specified &&
                    inheritFlag == false && systemType == AstroSystemType.ASTRO)
                {
                    if ((NATEnable == true) && (packetDataMode == PacketDataMode.Peer_to_Peer && systemType == AstroSystemType.ASTRO))
                    {
                        return Result;
                    }

                    // Checks go in order: missing, bad format or all-zero or broadcast, then equal
                    // to the profile subscriber IP, profile peer IP or air interface address.
                    if (string.IsNullOrEmpty(astroBluetoothDunPeerIp))
                        error = Resources.IP_Missing;
                    else if (!ServiceUtility.IsIPFormatMatch(astroBluetoothDunPeerIp, 0) ||
                        astroBluetoothDunPeerIp.Trim().Equals("0.0.0.0") ||
                        astroBluetoothDunPeerIp.Trim().Equals("255.255.255.255"))
                        error = Resources.ProfileBluetoothDUNPeerIP_IP_NotProperFormat;
                    else if (astroBluetoothDunPeerIp.Trim().Equals(subscriberIP.Trim()))
                        error = Resources.ProfileBluetoothDUNPeerIP_NoSame_ProfileSubIP;
                    else if (astroBluetoothDunPeerIp.Trim().Equals(peerIP.Trim()))
                        error = Resources.ProfileBluetoothDUNPeerIP_NoSame_ProfilePeerIP;
                    else if (astroBluetoothDunPeerIp.Trim().Equals(airInterfaceAddress.Trim()))
                        error = Resources.SubAirInterfaceIP_NoSame_ProfileBlueToothDUNPeerIP;
                    else if (BluetoothDunPeerIpAssignmentType == Pritatro.CommonCPS.Server.CommonDBConstants.BluetoothDunPeerIpAssignmentType.IP_Address_Specified)
                    {
                        // The gate already requires a specified assignment type, so every address
                        // that passed the clash checks comes here and is compared with the DUN
                        // subscriber IP.
                        if (astroBluetoothDunPeerIp.Trim().Equals(AstroBluetoothDunSubscriberIp))
                            error = Resources.ProfileBluetoothDUNSubIP_NoSame_ProfileBDUNPeerIP;
                        else
                        {
                            // Only after every comparison passes are the first-octet and
                            // IPValidateHelper checks run.
                            string[] ip = astroBluetoothDunPeerIp.Split('.');
                            if (ip[0].Equals("0") ||
                                ip[0].Equals("00") ||
                                ip[0].Equals("000"))
                                error = Resources.IP_NoStartZero;
                            else if (string.IsNullOrEmpty(error))
                                CommonBase.Utility.Utility.IPValidateHelper(astroBluetoothDunPeerIp, out error);
                        }
                    }
                }
            }
            else if (radioFromServer.RadioStatus != 0)
            {
                // Same rule for a missing working codeplug as the other address checks.
                throw new CommonException(CommonErrorCode.R_RadioRecordNotExist);
            }

            if (!string.IsNullOrEmpty(error))
                Result = false;

            return Result;
        }


        //Validate subscriber IP address  
        public bool ValidateSubscriberIP(APXDataProfile apxDataProfile, APXRadio radioFromServer, out string error)
        {
            bool Result = true;
            error = string.Empty;

            // Unlike the other address checks, this one has no test for a missing codeplug and
            // never throws R_RadioRecordNotExist.
            string subscriberIP = apxDataProfile.SubscriberIP;
            string peerIP = apxDataProfile.PeerIP;
            bool? inheritFlag = apxDataProfile.InheritFlag;
            AstroSystemType? systemType = (AstroSystemType?)apxDataProfile.SystemType;
            bool? NATEnable = apxDataProfile.NatEnable;
            PacketDataMode? packetDataMode = (PacketDataMode?)apxDataProfile.PacketDataMode;
            string airInterfaceAddress = apxDataProfile.AirInterfaceAddress;
            string AutomaticRegistrationServerAddress = apxDataProfile.AutomaticRegistrationServerAddress;
            string AstroBluetoothDunSubscriberIp = apxDataProfile.AstroBluetoothDunSubscriberIp;
            string AstroBluetoothDunPeerIp = apxDataProfile.AstroBluetoothDunPeerIp;
            // The working codeplug is dereferenced before any check, so it must be a non-null
            // APXCodeplug even when the subscriber IP is empty.
            bool? bluetoothEnable = ((radioFromServer.WorkingCodeplug as APXCodeplug)).BluetoothEnable;
            BluetoothDunPeerIpAssignmentType? BluetoothDunPeerIpAssignmentType = (BluetoothDunPeerIpAssignmentType?)apxDataProfile.BluetoothDunPeerIpAssignmentType;

            // A missing subscriber IP is reported for every profile, before the inheritance and
            // system type tests.
            if (string.IsNullOrEmpty(subscriberIP))
                error = Resources.IP_Missing;
            else if (inheritFlag == false && systemType == AstroSystemType.ASTRO)
            {
                // NAT peer-to-peer mode skips the remaining checks and passes.
                if ((NATEnable == true) && (packetDataMode == PacketDataMode.Peer_to_Peer && systemType == AstroSystemType.ASTRO))
                {
                    return Result;
                }

                if (string.IsNullOrEmpty(error))
                {
                    // The checks go in order: format and all-zero or broadcast, then clashes with
                    // the profile peer IP, the registration server address and the air interface
                    // address, where the last two are compared untrimmed.
                    if (!ServiceUtility.IsIPFormatMatch(subscriberIP, 0) ||
                        subscriberIP.Trim().Equals("0.0.0.0") ||
                        subscriberIP.Trim().Equals("255.255.255.255"))
                        error = Resources.ProfileSubIP_NotProperFormat;
                    else if (subscriberIP.Trim().Equals(peerIP.Trim()))
                        error = Resources.ProfileSubIP_NoSame_ProfilePeerIP;
                    else if (subscriberIP.Trim().Equals(AutomaticRegistrationServerAddress))
                        error = Resources.ProfileSubIP_NoSame_AutomaticRegistrationServerAddressIP;
                    else if (subscriberIP.Trim().Equals(airInterfaceAddress))
                        error = Resources.ProfileSubIP_NoSame_AirInterfaceIP;
                    else if (bluetoothEnable == true)
                    {
                        // With Bluetooth on, the subscriber IP must also differ from the DUN
                        // subscriber IP, and from the DUN peer IP only when that one is a
                        // specified address.
                        if (subscriberIP.Trim().Equals(AstroBluetoothDunSubscriberIp))
                            error = Resources.BluetoothDUNSubIP_NoSame_SubIP;
                        else if ((BluetoothDunPeerIpAssignmentType == Pritatro.CommonCPS.Server.CommonDBConstants.BluetoothDunPeerIpAssignmentType.IP_Address_Specified) && (subscriberIP.Trim().Equals(AstroBluetoothDunPeerIp)))
                            error = Resources.ProfileBluetoothDUNPeerIP_NoSame_ProfileSubIP;
                        else
                        {
                            string[] ip = subscriberIP.Split('.');
                            if (ip[0].Equals("0") ||
                                ip[0].Equals("00") ||
                                ip[0].Equals("000"))
                                error = Resources.IP_NoStartZero;
                            else if (string.IsNullOrEmpty(error))
                                CommonBase.Utility.Utility.IPValidateHelper(subscriberIP, out error);
                        }
                    }
                    else
                    {
                        // With Bluetooth off or unset, only the first-octet and helper checks
                        // follow the clash tests.
                        string[] ip = subscriberIP.Split('.');
                        if (ip[0].Equals("0") ||
                            ip[0].Equals("00") ||
                            ip[0].Equals("000"))
                            error = Resources.IP_NoStartZero;
                        else if (string.IsNullOrEmpty(error))
                            CommonBase.Utility.Utility.IPValidateHelper(subscriberIP, out error);
                    }
                }
            }

            // A message set by any branch, including by IPValidateHelper, makes the result false.
            if (!string.IsNullOrEmpty(error))
                Result = false;
            return Result;
        }

        //Validate AirInterface IP address 
        public bool ValidateAirInterfaceIP(APXDataProfile apxDataProfile, APXRadio radioFromServer, out string error)
        {
            bool Result = true;
            error = string.Empty;
            // Every air interface check needs the working codeplug, as in the Bluetooth checks.
            if (radioFromServer.WorkingCodeplug != null)
            {
                string airInterfaceIP = apxDataProfile.AirInterfaceAddress;
                string astroBluetoothDunSubscriberIp = apxDataProfile.AstroBluetoothDunSubscriberIp;
                string astroBluetoothDunPeerIp = apxDataProfile.AstroBluetoothDunPeerIp;
                string subscriberIP = apxDataProfile.SubscriberIP;
                string peerIP = apxDataProfile.PeerIP;
                bool? inheritFlag = apxDataProfile.InheritFlag;
                AstroSystemType? systemType = (AstroSystemType?)apxDataProfile.SystemType;
                bool? NATEnable = apxDataProfile.NatEnable;
                PacketDataMode? packetDataMode = (PacketDataMode?)apxDataProfile.PacketDataMode;
                string AutomaticRegistrationServerAddress = apxDataProfile.AutomaticRegistrationServerAddress;
                bool? bluetoothEnable = ((radioFromServer.WorkingCodeplug as APXCodeplug)).BluetoothEnable;
                BluetoothDunPeerIpAssignmentType? BluetoothDunPeerIpAssignmentType = (BluetoothDunPeerIpAssignmentType?)apxDataProfile.BluetoothDunPeerIpAssignmentType;
                int? arsMode = apxDataProfile.ArsMode;

                // A missing address or a ".." is rejected for every profile, even inherited or
                // non-ASTRO ones, so "10..1.2" always fails.
                if (string.IsNullOrEmpty(airInterfaceIP))
                    error = Resources.IP_Missing;
                else if (airInterfaceIP.Contains(".."))
                    error = Resources.SubAirInterface_IP_NotProperFormat;
                else if (inheritFlag == false && systemType == AstroSystemType.ASTRO)
                {
                    // Unlike the other checks, NAT peer-to-peer does not end the check; it only
                    // skips the clash tests in the first block.
                    bool natPeerToPeer = (NATEnable == true) && (packetDataMode == PacketDataMode.Peer_to_Peer);

                    // Outside NAT peer-to-peer, the address must first be well formed and must
                    // differ from the Bluetooth DUN and profile subscriber and peer addresses.
                    if (!natPeerToPeer)
                    {
                        // This format test runs again in the second block, so in non-NAT mode a
                        // malformed address is caught here first.
                        if (!ServiceUtility.IsIPFormatMatch(airInterfaceIP, 0) ||
                            airInterfaceIP.Trim().Equals("0.0.0.0") ||
                            airInterfaceIP.Trim().Equals("255.255.255.255"))
                        {
                            error = Resources.SubAirInterface_IP_NotProperFormat;
                        }
                        else
                        {
                            // The DUN peer IP is compared only when it is a specified address; the
                            // DUN subscriber IP is compared whenever Bluetooth is on.
                            if (bluetoothEnable == true)
                            {
                                if ((BluetoothDunPeerIpAssignmentType == Pritatro.CommonCPS.Server.CommonDBConstants.BluetoothDunPeerIpAssignmentType.IP_Address_Specified) && (airInterfaceIP.Trim().Equals(astroBluetoothDunPeerIp.Trim())))
                                    error = Resources.SubAirInterfaceIP_NoSame_BlueToothDUNPeerIP;
                                else if (airInterfaceIP.Trim().Equals(astroBluetoothDunSubscriberIp.Trim()))
                                    error = Resources.SubAirInterfaceIP_NoSame_BlueToothDUNSubIP;
                            }
                            // The profile subscriber and peer comparisons run only if the
                            // Bluetooth comparisons found nothing.
                            if (string.IsNullOrEmpty(error))
                            {
                                if (airInterfaceIP.Trim().Equals(subscriberIP.Trim()))
                                    error = Resources.SubAirInterfaceIP_NoSame_ProfileSubIP;
                                else if (airInterfaceIP.Trim().Equals(peerIP.Trim()))
                                    error = Resources.SubAirInterfaceIP_NoSame_ProfilePeerIP;
                            }
                        }
                    }
                    // This block runs in both NAT modes, so even in NAT peer-to-peer the address
                    // must be well formed and must not clash with the codeplug-level addresses.
                    if (string.IsNullOrEmpty(error))
                    {
                        // These compare with the subscriber and peer IPs of the working codeplug,
                        // not of the profile; the registration server address is compared only
                        // when ArsMode is 1.
                        if (!ServiceUtility.IsIPFormatMatch(airInterfaceIP, 0) ||
                            airInterfaceIP.Trim().Equals("0.0.0.0") ||
                            airInterfaceIP.Trim().Equals("255.255.255.255"))
                            error = Resources.SubAirInterface_IP_NotProperFormat;
                        else if (airInterfaceIP.Trim().Equals((radioFromServer.WorkingCodeplug as APXCodeplug).SubscriberIP))
                            error = Resources.SubAirInterfaceIP_NoSame_SubIP;
                        else if (airInterfaceIP.Trim().Equals((radioFromServer.WorkingCodeplug as APXCodeplug).PeerIP))
                            error = Resources.SubAirInterfaceIP_NoSame_PeerIP;
                        else if (arsMode == 1 && airInterfaceIP.Trim().Equals(AutomaticRegistrationServerAddress.Trim()))
                            error = Resources.SubAirInterfaceIP_NoSame_AutomaticRegistrationServerAddressIP;

                        // The first-octet test and IPValidateHelper run only when no clash was
                        // found, and the helper may set its own message.
                        if (string.IsNullOrEmpty(error))
                        {
                            string[] ipHex = airInterfaceIP.Split('.');
                            if (ipHex[0].Equals("0") ||
                                ipHex[0].Equals("00") ||
                                ipHex[0].Equals("000"))
                                error = Resources.IP_NoStartZero;
                            else
                            {
                                CommonBase.Utility.Utility.IPValidateHelper(airInterfaceIP, out error);
                            }
                        }
                    }
                }
            }
            else if (radioFromServer.RadioStatus != 0)
            {
                // Same rule for a missing working codeplug as the other address checks.
                throw new CommonException(CommonErrorCode.R_RadioRecordNotExist);
            }
            if (!string.IsNullOrEmpty(error))
                Result = false;

            return Result;
        }

        /// <summary>
        /// Turns a constraint error code into a message, and uses min and max only for the two
        /// out-of-range codes; any other code leaves error empty.
        /// </summary>
        private void HandleErrorMessage(int min, int max, CommonErrorCode errorCode, out string error)
        {
            error = string.Empty;
            // The checks are separate ifs, but each code matches only one branch, so at most one
            // message is set.
            if (errorCode == CommonErrorCode.COA_RadioUnitIDNotAllowToBeEmpty)
            {
                string resourceName = Pritatro.CommonCPS.ResourceRepository.Resources.ResourceManager.GetString("Error_RadioID_Empty");
                error = string.Format(System.Globalization.CultureInfo.CurrentCulture, resourceName);
            }
            // Both out-of-range codes format the same resource with min, max and a third part,
            // which is empty for the abridged range and the extra Error_RadioID_Contain_F text for
            // the expanded range.
            if (errorCode == CommonErrorCode.COA_ConstraintErrorRadioUnitIDSpecAbridgedMax || errorCode == CommonErrorCode.COA_ConstraintErrorRadioUnitIDSpecExpandedMax)
            {
                string resourceName = RFResourceRepository.RFErrorResources.ResourceManager.GetString("Error_RadioID_OutOfRange");
                // When the entry format setting is "H" in any letter case, the bounds are shown in
                // hex with a 0x prefix, and otherwise in decimal.
                if (UserConfig.Settings.ASTROMDCEntryFormat.ToUpperInvariant() == "H")
                {
                    if (errorCode == CommonErrorCode.COA_ConstraintErrorRadioUnitIDSpecAbridgedMax)
                    {
                        // With min 1 and max 255 this passes "0x1" and "0xFF", with
                        // invariant-culture upper-case hex digits.
                        error = string.Format(System.Globalization.CultureInfo.InvariantCulture, resourceName,
                                string.Format(System.Globalization.CultureInfo.InvariantCulture, "0x{0}", min.ToString("X", System.Globalization.CultureInfo.InvariantCulture)),
                                string.Format(System.Globalization.CultureInfo.InvariantCulture, "0x{0}", max.ToString("X", System.Globalization.CultureInfo.InvariantCulture)),
                                 string.Empty);
                    }

                    // The expanded range uses the same hex bounds, with the extra text added as
                    // the third part.
                    if (errorCode == CommonErrorCode.COA_ConstraintErrorRadioUnitIDSpecExpandedMax)
                    {
                        error = string.Format(System.Globalization.CultureInfo.InvariantCulture, resourceName,
                                string.Format(System.Globalization.CultureInfo.InvariantCulture, "0x{0}", min.ToString("X", System.Globalization.CultureInfo.InvariantCulture)),
                                string.Format(System.Globalization.CultureInfo.InvariantCulture, "0x{0}", max.ToString("X", System.Globalization.CultureInfo.InvariantCulture)),
                                Pritatro.CommonCPS.ResourceRepository.Resources.ResourceManager.GetString("Error_RadioID_Contain_F"));
                    }
                }
                else
                {
                    // In decimal form the numbers are formatted with the current culture, so digit
                    // grouping can follow the user's locale.
                    if (errorCode == CommonErrorCode.COA_ConstraintErrorRadioUnitIDSpecAbridgedMax)
                    {
                        error = string.Format(System.Globalization.CultureInfo.CurrentCulture, resourceName, min, max, string.Empty);
                    }

                    if (errorCode == CommonErrorCode.COA_ConstraintErrorRadioUnitIDSpecExpandedMax)
                    {
                        // The expanded range adds the same extra text as in the hex branch.
                        error = string.Format(System.Globalization.CultureInfo.CurrentCulture, resourceName, min, max,
                                 Pritatro.CommonCPS.ResourceRepository.Resources.ResourceManager.GetString("Error_RadioID_Contain_F"));
                    }
                }
            }
            // A radio ID that matches a trunking talkgroup ID gets a message with no range.
            if (errorCode == CommonErrorCode.CMW_RadioUnitIDNotIdenticalToTrunkingTalkgroupIDExpanded)
            {
                string resourceName = Pritatro.CommonCPS.ResourceRepository.Resources.ResourceManager.GetString("Error_RadioID_DupWithTgIDs");
                error = string.Format(System.Globalization.CultureInfo.CurrentCulture, resourceName);
            }
        }
    }
}
