/*
 * Checks and repairs the user-editable fields of ASTRO data profiles and radios in this part of
 * the validation service. Each ...WhenEdit method validates one edited address and records its
 * message in the caller's dictionary, with an empty string when the address is valid. It then asks
 * EnsureSubIPandPeerIPareSameSubNet for a partner value; if that value differs from the paired
 * field, the method writes it there and rechecks it, and if the recheck fails, replaces it with
 * GetDifferentIPValue's result computed from the record's other addresses. ValidateDeviceModel,
 * under syncRoot, rebuilds per-field error strings, but only for fields whose Is...Editable flags
 * CheckDeviceModelEditable assigns. The applicability methods read bits of a flash byte array.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;
using Utility = Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public partial class ASTROUIValidationService : ValidationUIServiceBase, IASTROUIValidationService
    {
        #region ValidateDataProfileDUNPeerIP

        /// <summary>
        /// Validates an edited data-profile PeerIP and may rewrite SubscriberIP to match it. It
        /// returns false when any entry in errorList holds a non-empty message, including entries
        /// added by earlier calls, so a caller can share one dictionary across several field
        /// checks. Dictionary.Add throws on a duplicate key, so the dictionary must not already
        /// hold a "PeerIP" entry.
        /// </summary>
        public bool ValidatePeerIPAndRelatedIPsWhenEdit(AstroDataProfile astroDataProfile,
            string deviceSubscriberIP,
            Dictionary<string, string> errorList)
        {
            // Starts true and is cleared only by the scan over errorList at the end.
            bool isDUNPeerIPAvailable = true;
            string errorMessage;

            // deviceSubscriberIP is passed through to the peer check. The partner adjustment below
            // runs only when the edited PeerIP itself passes.
            if (!ValidateDataProfilePeerIP(astroDataProfile, deviceSubscriberIP, out errorMessage))
            {
                // The failure message is stored under "PeerIP" and no partner adjustment is
                // attempted, so SubscriberIP keeps its value.
                errorList.Add("PeerIP", errorMessage);
            }
            else
            {
                // An empty message marks the field as checked and valid. The final scan treats
                // both empty and null values as no error.
                errorList.Add("PeerIP", "");

                // The edited value goes in first and the partner second. A null result, or one
                // equal to the current SubscriberIP, leaves SubscriberIP untouched. The
                // errorMessage written here is not added to errorList.
                string differentIPFromPeerIP = Utility.Utility.EnsureSubIPandPeerIPareSameSubNet(astroDataProfile.PeerIP, astroDataProfile.SubscriberIP, out errorMessage);
                if (differentIPFromPeerIP != null && !differentIPFromPeerIP.Equals(astroDataProfile.SubscriberIP))
                {
                    // The profile is changed in place, so the caller sees the new SubscriberIP
                    // even when this method returns false because of another field's error.
                    astroDataProfile.SubscriberIP = differentIPFromPeerIP;

                    string tempMsg;
                    // The subscriber check is read only through its message. That message is never
                    // added to errorList, so it does not affect this method's result.
                    ValidateDataProfileSubscriberIP(astroDataProfile, out tempMsg);

                    if (!string.IsNullOrEmpty(tempMsg))
                    {
                        // These addresses are read after SubscriberIP has been overwritten, so
                        // they reflect the profile's current state.
                        string airInterfaceIP = astroDataProfile.AirInterfaceIP;
                        string localServerIP = astroDataProfile.AutomaticRegistrationServerAddress;
                        string neighborIP = astroDataProfile.PeerIP;
                        string bluetoothDUNPeerIP = astroDataProfile.BluetoothDUNPeerIP;
                        string bluetoothDUNSubscriberIP = astroDataProfile.BluetoothDUNSubscriberIP;

                        // Addresses passed as in use for the replacement SubscriberIP: the edited
                        // PeerIP, the air interface address, the automatic registration server
                        // address and both Bluetooth DUN addresses.
                        IList<string> usedIPAddress = new List<string> { neighborIP, airInterfaceIP, localServerIP, bluetoothDUNPeerIP, bluetoothDUNSubscriberIP };
                        // The helper gets the rejected candidate and the used list. Its result is
                        // stored without being checked again.
                        differentIPFromPeerIP = Utility.Utility.GetDifferentIPValue(differentIPFromPeerIP, usedIPAddress);
                        astroDataProfile.SubscriberIP = differentIPFromPeerIP;
                    }
                }
            }

            // Scans every entry, not only the one added above. The first non-empty message ends
            // the loop.
            foreach (KeyValuePair<string, string> errInfo in errorList)
            {
                if (!string.IsNullOrEmpty(errInfo.Value))
                {
                    isDUNPeerIPAvailable = false;
                    break;
                }
            }

            return isDUNPeerIPAvailable;
        }

        #endregion ValidateDataProfileDUNPeerIP

        #region ValidateDataProfileDUNSubnetIP

        /// <summary>
        /// Same flow as the PeerIP method with the roles swapped: it validates the edited
        /// SubscriberIP, records the result under "SubscriberIP" and may rewrite PeerIP.
        /// deviceSubscriberIP is used only when PeerIP is rechecked and as one of the addresses the
        /// new PeerIP is computed against.
        /// </summary>
        public bool ValidateSubscriberIPAndRelatedIPsWhenEdit(AstroDataProfile astroDataProfile,
            string deviceSubscriberIP,
            Dictionary<string, string> errorList)
        {
            bool isDUNSubnetIPAvailable = true;
            string errorMessage;

            // Unlike the peer check, the subscriber check takes no device address.
            if (!ValidateDataProfileSubscriberIP(astroDataProfile, out errorMessage))
            {
                // On failure only the message is recorded, and PeerIP is left as it is.
                errorList.Add("SubscriberIP", errorMessage);
            }
            else
            {
                errorList.Add("SubscriberIP", "");

                // The edited SubscriberIP goes in first and the current PeerIP second. Only a
                // non-null result that differs from PeerIP triggers the rewrite.
                string differentIPFromDunSubIP = Utility.Utility.EnsureSubIPandPeerIPareSameSubNet(astroDataProfile.SubscriberIP, astroDataProfile.PeerIP, out errorMessage);
                if (differentIPFromDunSubIP != null && !differentIPFromDunSubIP.Equals(astroDataProfile.PeerIP))
                {
                    astroDataProfile.PeerIP = differentIPFromDunSubIP;

                    string tempMsg;
                    // The rewritten PeerIP is rechecked against deviceSubscriberIP, the same rule
                    // the PeerIP edit path applies.
                    ValidateDataProfilePeerIP(astroDataProfile, deviceSubscriberIP, out tempMsg);

                    if (!string.IsNullOrEmpty(tempMsg))
                    {
                        string airInterfaceIP = astroDataProfile.AirInterfaceIP;
                        string subsriberIP = astroDataProfile.SubscriberIP;
                        string bluetoothDUNPeerIP = astroDataProfile.BluetoothDUNPeerIP;
                        string bluetoothDUNSubscriberIP = astroDataProfile.BluetoothDUNSubscriberIP;

                        // The in-use list for the new PeerIP holds the air interface address, the
                        // edited SubscriberIP, the device's subscriber address and both Bluetooth
                        // DUN addresses. Unlike the PeerIP edit path, it does not include the
                        // automatic registration server address.
                        IList<string> usedIPAddress = new List<string>
                        {
                            airInterfaceIP,
                            subsriberIP,
                            deviceSubscriberIP,
                            bluetoothDUNPeerIP,
                            bluetoothDUNSubscriberIP
                        };
                        // The result replaces PeerIP directly, with no further check.
                        differentIPFromDunSubIP = Utility.Utility.GetDifferentIPValue(differentIPFromDunSubIP, usedIPAddress);
                        astroDataProfile.PeerIP = differentIPFromDunSubIP;
                    }
                }
            }

            // Any non-empty message in the shared dictionary makes the result false, whether it
            // came from this call or an earlier one.
            foreach (KeyValuePair<string, string> errInfo in errorList)
            {
                if (!string.IsNullOrEmpty(errInfo.Value))
                {
                    isDUNSubnetIPAvailable = false;
                    break;
                }
            }

            return isDUNSubnetIPAvailable;
        }

        #endregion ValidateDataProfileDUNSubnetIP

        #region ValidateDataProfileBluetoothDUNPeerIP

        /// <summary>
        /// Checks the data profile's Bluetooth DUN peer address only when its peer assignment type
        /// is Static. For any other type nothing is added to errorList, and the result depends only
        /// on entries already present.
        /// </summary>
        public bool ValidateBluetoothDUNPeerIPAndRelatedIPsWhenEdit(AstroDataProfile astroDataProfile,
            Dictionary<string, string> errorList)
        {
            bool isBluetoothDUNPeerIPAvailable = true;

            // The Static test covers both the validation and the partner adjustment, so a
            // non-static profile keeps its Bluetooth DUN subscriber address unchanged.
            if (astroDataProfile.BluetoothDunPeerIpAssignmentType == BluetoothDunPeerIpAssignmentType.Static)
            {
                string errorMessage;

                if (!ValidateDataProfileBluetoothDUNPeerIP(astroDataProfile,
                    out errorMessage))
                {
                    // Recorded under "BluetoothDUNPeerIP"; the subscriber address is not touched
                    // on failure.
                    errorList.Add("BluetoothDUNPeerIP", errorMessage);
                }
                else
                {
                    errorList.Add("BluetoothDUNPeerIP", "");

                    // The edited Bluetooth DUN peer goes in first and the Bluetooth DUN subscriber
                    // second. A non-null result that differs replaces the subscriber address.
                    string differentIPFromBluetoothDUNPeerIP = Utility.Utility.EnsureSubIPandPeerIPareSameSubNet(astroDataProfile.BluetoothDUNPeerIP, astroDataProfile.BluetoothDUNSubscriberIP, out errorMessage);
                    if (differentIPFromBluetoothDUNPeerIP != null && !differentIPFromBluetoothDUNPeerIP.Equals(astroDataProfile.BluetoothDUNSubscriberIP))
                    {
                        astroDataProfile.BluetoothDUNSubscriberIP = differentIPFromBluetoothDUNPeerIP;

                        string tempMsg;
                        // Rechecks the rewritten subscriber address. A non-empty message starts
                        // the search for another value.
                        ValidateDataProfileBluetoothDUNSubscriberIP(astroDataProfile, out tempMsg);

                        if (!string.IsNullOrEmpty(tempMsg))
                        {
                            string subscriberIP = astroDataProfile.SubscriberIP;
                            string peerIP = astroDataProfile.PeerIP;
                            string bluetoothDUNPeerIP = astroDataProfile.BluetoothDUNPeerIP;
                            string airInterfaceIP = astroDataProfile.AirInterfaceIP;

                            // The in-use list for the new Bluetooth DUN subscriber address holds
                            // the profile's SubscriberIP, PeerIP, the edited Bluetooth DUN peer
                            // address and the air interface address.
                            IList<string> usedIPAddress = new List<string>
                            {
                                subscriberIP,
                                peerIP,
                                bluetoothDUNPeerIP,
                                airInterfaceIP
                            };
                            // The chosen value is written back without another check.
                            differentIPFromBluetoothDUNPeerIP = Utility.Utility.GetDifferentIPValue(differentIPFromBluetoothDUNPeerIP, usedIPAddress);
                            astroDataProfile.BluetoothDUNSubscriberIP = differentIPFromBluetoothDUNPeerIP;
                        }
                    }
                }
            }

            // The result is false if any entry in the shared dictionary carries a message.
            foreach (KeyValuePair<string, string> errInfo in errorList)
            {
                if (!string.IsNullOrEmpty(errInfo.Value))
                {
                    isBluetoothDUNPeerIPAvailable = false;
                    break;
                }
            }

            return isBluetoothDUNPeerIPAvailable;
        }
        #endregion ValidateDataProfileBluetoothDUNPeerIP

        #region ValidateDataProfileBluetoothDUNSubnetIP

        /// <summary>
        /// Validates the data profile's Bluetooth DUN subscriber address for every assignment type.
        /// It adjusts the Bluetooth DUN peer address only when the peer assignment type is Static,
        /// so a non-static peer is never rewritten.
        /// </summary>
        public bool ValidateBluetoothDUNSubscriberIPAndRelatedIPsWhenEdit(AstroDataProfile astroDataProfile,
            Dictionary<string, string> errorList)
        {
            bool isBluetoothDUNSubnetIPAvailable = true;
            string errorMessage;

            if (!ValidateDataProfileBluetoothDUNSubscriberIP(astroDataProfile,
                out errorMessage))
            {
                // Key "BluetoothDUNSubscriberIP". A second call with the same dictionary would
                // throw on Add.
                errorList.Add("BluetoothDUNSubscriberIP", errorMessage);
            }
            else
            {
                errorList.Add("BluetoothDUNSubscriberIP", "");

                // The validation above has already run and been recorded. This test limits only
                // the partner rewrite.
                if (astroDataProfile.BluetoothDunPeerIpAssignmentType == BluetoothDunPeerIpAssignmentType.Static)
                {

                    // The edited Bluetooth DUN subscriber goes in first and the current Bluetooth
                    // DUN peer second. A non-null result that differs from that peer becomes the
                    // new peer.
                    string differentIPFromBluetoothDUNSubIP = Utility.Utility.EnsureSubIPandPeerIPareSameSubNet(astroDataProfile.BluetoothDUNSubscriberIP, astroDataProfile.BluetoothDUNPeerIP, out errorMessage);
                    if (differentIPFromBluetoothDUNSubIP != null && !differentIPFromBluetoothDUNSubIP.Equals(astroDataProfile.BluetoothDUNPeerIP))
                    {
                        astroDataProfile.BluetoothDUNPeerIP = differentIPFromBluetoothDUNSubIP;

                        string tempMsg;
                        // The peer check on the rewritten value decides whether a further
                        // substitute is needed.
                        ValidateDataProfileBluetoothDUNPeerIP(astroDataProfile, out tempMsg);

                        if (!string.IsNullOrEmpty(tempMsg))
                        {
                            string subscriberIP = astroDataProfile.SubscriberIP;
                            string peerIP = astroDataProfile.PeerIP;
                            string bluetoothDUNSubscriberIP = astroDataProfile.BluetoothDUNSubscriberIP;
                            string airInterfaceIP = astroDataProfile.AirInterfaceIP;

                            // The in-use list for the substitute peer holds SubscriberIP, PeerIP,
                            // the edited Bluetooth DUN subscriber address and the air interface
                            // address.
                            IList<string> usedIPAddress = new List<string>
                        {
                            subscriberIP,
                            peerIP,
                            bluetoothDUNSubscriberIP,
                            airInterfaceIP
                        };
                            differentIPFromBluetoothDUNSubIP = Utility.Utility.GetDifferentIPValue(differentIPFromBluetoothDUNSubIP, usedIPAddress);
                            astroDataProfile.BluetoothDUNPeerIP = differentIPFromBluetoothDUNSubIP;
                        }
                    }
                }
            }

            // The result is false if any entry in the shared dictionary carries a message.
            foreach (KeyValuePair<string, string> errInfo in errorList)
            {
                if (!string.IsNullOrEmpty(errInfo.Value))
                {
                    isBluetoothDUNSubnetIPAvailable = false;
                    break;
                }
            }

            return isBluetoothDUNSubnetIPAvailable;
        }

        #endregion ValidateDataProfileBluetoothDUNSubnetIP

        /// <summary>
        /// Returns the ASTRO system service's individual ID check from _serviceContainer directly,
        /// with its error message as the out value.
        /// </summary>
        public bool ValidateRadioIDWhenEdit(APXRadioSystem apxRadioSystem, APXCodeplug cp, string modelNumber, out string error)
        {
            return _serviceContainer.AstroSystemService.ValidateASTROIndividualId(apxRadioSystem, cp, modelNumber, out error);
        }

        #region ValidateDevicePeerIP
        /// <summary>
        /// Device version of the data-profile PeerIP check: it validates astroDevice.PeerIP with
        /// the related data profiles, records the result under "PeerIP" and may rewrite
        /// SubscriberIP. isIntegratedValidate defaults to true and is passed to both device checks.
        /// relatedDataProfile may be null; the in-use list then holds only the device's own
        /// addresses.
        /// </summary>
        public bool ValidateDevicePeerIPAndRelatedIPsWhenEdit(ASTRORadio astroDevice,
            List<APXDataProfile> relatedDataProfile,
            Dictionary<string, string> errorList,
            bool isIntegratedValidate = true)
        {
            bool isPeerIPAvailable = true;
            string errorMessage;

            // Related profiles and the integration flag are passed straight to the peer check.
            if (!ValidateDevicePeerIP(astroDevice, relatedDataProfile, out errorMessage, isIntegratedValidate))
            {
                errorList.Add("PeerIP", errorMessage);
            }
            else
            {
                errorList.Add("PeerIP", "");

                // The edited PeerIP goes in first and SubscriberIP second. Only a non-null result
                // that differs from SubscriberIP is applied.
                string differentIPFromPeerIP = Utility.Utility.EnsureSubIPandPeerIPareSameSubNet(astroDevice.PeerIP, astroDevice.SubscriberIP, out errorMessage);
                if (differentIPFromPeerIP != null && !differentIPFromPeerIP.Equals(astroDevice.SubscriberIP))
                {
                    astroDevice.SubscriberIP = differentIPFromPeerIP;

                    string tempMsg;
                    // The rewritten SubscriberIP is checked with the same related profiles and
                    // integration flag.
                    ValidateDeviceSubscriberIP(astroDevice, relatedDataProfile, out tempMsg, isIntegratedValidate);

                    if (!string.IsNullOrEmpty(tempMsg))
                    {
                        // Builds the in-use list, starting with each related profile's trimmed
                        // peer, air interface and automatic registration server addresses.
                        IList<string> usedIPAddress = new List<string>();
                        if (relatedDataProfile != null)
                        {
                            foreach (APXDataProfile dataProfile in relatedDataProfile)
                            {
                                usedIPAddress.Add(dataProfile.PeerIP.Trim());
                                usedIPAddress.Add(dataProfile.AirInterfaceAddress.Trim());
                                usedIPAddress.Add(dataProfile.AutomaticRegistrationServerAddress.Trim());

                                // A profile's location server address is optional and is skipped
                                // when null.
                                if (dataProfile.LocationServerIPAddress != null)
                                {
                                    usedIPAddress.Add(dataProfile.LocationServerIPAddress.Trim());
                                }
                            }
                        }

                        string bluetoothSubIP = astroDevice.BluetoothDUNSubscriberIP;
                        string bluetoothDUNPeerIP = astroDevice.BluetoothDUNPeerIP;
                        string peerIP = astroDevice.PeerIP;

                        // The device's own location server address and Bluetooth PAN base address
                        // join the list only when present. The PAN address is also skipped when
                        // empty.
                        if (astroDevice.LocServerIPAddress != null)
                        {
                            usedIPAddress.Add(astroDevice.LocServerIPAddress.Trim());
                        }

                        if (!string.IsNullOrEmpty(astroDevice.BluetoothPANNetworkBaseAddress))
                        {
                            usedIPAddress.Add(astroDevice.BluetoothPANNetworkBaseAddress.Trim());
                        }

                        // The device's PeerIP and both Bluetooth DUN addresses are added without
                        // trimming.
                        usedIPAddress.Add(peerIP);
                        usedIPAddress.Add(bluetoothSubIP);
                        usedIPAddress.Add(bluetoothDUNPeerIP);

                        // Example: with one related profile and no location server or PAN
                        // addresses, the list holds six entries: three from the profile, plus the
                        // device's PeerIP and its two Bluetooth DUN addresses.
                        differentIPFromPeerIP = Utility.Utility.GetDifferentIPValue(differentIPFromPeerIP, usedIPAddress);
                        astroDevice.SubscriberIP = differentIPFromPeerIP;
                    }
                }
            }

            // The result is false if any entry in the shared dictionary, old or new, carries a
            // message.
            foreach (KeyValuePair<string, string> errInfo in errorList)
            {
                if (!string.IsNullOrEmpty(errInfo.Value))
                {
                    isPeerIPAvailable = false;
                    break;
                }
            }

            return isPeerIPAvailable;
        }
        #endregion

        #region ValidateDeviceDunPeerIP
        /// <summary>
        /// Validates the device's SubscriberIP, records the result under "SubscriberIP" and may
        /// rewrite PeerIP to follow it. The related profiles and integration flag are passed to
        /// both device checks.
        /// </summary>
        public bool ValidateDeviceSubscriberIPAndRelatedIPsWhenEdit(ASTRORadio astroDevice,
             List<APXDataProfile> relatedDataProfile,
             Dictionary<string, string> errorList,
             bool isIntegratedValidate = true)
        {
            bool isDevicePeerIPAvailable = true;
            string errorMessage;

            if (!ValidateDeviceSubscriberIP(astroDevice, relatedDataProfile, out errorMessage, isIntegratedValidate))
            {
                // On failure PeerIP is left as entered.
                errorList.Add("SubscriberIP", errorMessage);
            }
            else
            {
                errorList.Add("SubscriberIP", "");

                // The edited SubscriberIP goes in first and PeerIP second. A non-null result that
                // differs from PeerIP replaces it.
                string differentIPFromPeerIP = Utility.Utility.EnsureSubIPandPeerIPareSameSubNet(astroDevice.SubscriberIP, astroDevice.PeerIP, out errorMessage);
                if (differentIPFromPeerIP != null && !differentIPFromPeerIP.Equals(astroDevice.PeerIP))
                {
                    astroDevice.PeerIP = differentIPFromPeerIP;

                    string tempMsg;
                    // Rechecks the rewritten PeerIP with the same related profiles.
                    ValidateDevicePeerIP(astroDevice, relatedDataProfile, out tempMsg, isIntegratedValidate);

                    if (!string.IsNullOrEmpty(tempMsg))
                    {
                        string subscriberIP = astroDevice.SubscriberIP;
                        string bluetoothSubIP = astroDevice.BluetoothDUNSubscriberIP;
                        string bluetoothDUNPeerIP = astroDevice.BluetoothDUNPeerIP;

                        // The in-use list for the replacement PeerIP holds each related profile's
                        // trimmed air interface address, plus the device's SubscriberIP and both
                        // Bluetooth DUN addresses. Profile peer and server addresses are not
                        // included here.
                        IList<string> usedIPAddress = new List<string>();
                        if (relatedDataProfile != null)
                        {
                            foreach (APXDataProfile dataProfile in relatedDataProfile)
                            {
                                usedIPAddress.Add(dataProfile.AirInterfaceAddress.Trim());
                            }
                        }

                        usedIPAddress.Add(subscriberIP);
                        usedIPAddress.Add(bluetoothSubIP);
                        usedIPAddress.Add(bluetoothDUNPeerIP);

                        // The result is stored on the device without further validation.
                        differentIPFromPeerIP = Utility.Utility.GetDifferentIPValue(differentIPFromPeerIP, usedIPAddress);
                        astroDevice.PeerIP = differentIPFromPeerIP;
                    }
                }
            }

            // The result is false if any entry in the shared dictionary carries a message.
            foreach (KeyValuePair<string, string> errInfo in errorList)
            {
                if (!string.IsNullOrEmpty(errInfo.Value))
                {
                    isDevicePeerIPAvailable = false;
                    break;
                }
            }

            return isDevicePeerIPAvailable;
        }
        #endregion

        #region ValidateDeviceBluetoothDUNPeerIP
        public bool ValidateDeviceBluetoothDUNPeerIPAndRelatedIPsWhenEdit(ASTRORadio astroDevice,
            List<APXDataProfile> relatedDataProfile,
            Dictionary<string, string> errorList, 
            bool isIntegratedValidate = true)
        {
            bool isBluetoothDUNPeerIPAvailable = true;
            string errorMessage;

            if (!ValidateDeviceBluetoothDUNPeerIP(astroDevice, out errorMessage, isIntegratedValidate))
            {
                // Stores the failure message; the subscriber address is left unchanged.
                errorList.Add("192.168.130.2", errorMessage);
            }
            else
            {
                errorList.Add("192.168.130.2", "");

                // The partner adjustment runs only when AssignmentType is null or 0. Any other
                // value leaves the Bluetooth DUN subscriber address as entered.
                if (astroDevice.AssignmentType == null || astroDevice.AssignmentType == 0)
                {
                    // The edited Bluetooth DUN peer goes in first and the Bluetooth DUN subscriber
                    // second. A non-null result that differs replaces the subscriber address.
                    string differentIPFromBluetoothDUNPeerIP = Utility.Utility.EnsureSubIPandPeerIPareSameSubNet(astroDevice.BluetoothDUNPeerIP, astroDevice.BluetoothDUNSubscriberIP, out errorMessage);
                    if (differentIPFromBluetoothDUNPeerIP != null && !differentIPFromBluetoothDUNPeerIP.Equals(astroDevice.BluetoothDUNSubscriberIP))
                    {
                        astroDevice.BluetoothDUNSubscriberIP = differentIPFromBluetoothDUNPeerIP;

                        string tempMsg;
                        // Unlike the peer check above, the subscriber recheck takes the related
                        // profiles.
                        ValidateDeviceBluetoothDUNSubscriberIP(astroDevice, relatedDataProfile, out tempMsg, isIntegratedValidate);

                        if (!string.IsNullOrEmpty(tempMsg))
                        {
                            string subscriberIP = astroDevice.SubscriberIP;
                            string peerIP = astroDevice.PeerIP;
                            string bluetoothDUNPeerIP = astroDevice.BluetoothDUNPeerIP;

                            // From the related profiles, only location server addresses that are
                            // set go into the list. The device then adds its location server and
                            // Bluetooth PAN base addresses when present, and its PeerIP,
                            // SubscriberIP and edited Bluetooth DUN peer address.
                            IList<string> usedIPAddress = new List<string>();
                            if (relatedDataProfile != null)
                            {
                                foreach (APXDataProfile dataProfile in relatedDataProfile)
                                {
                                    if (dataProfile.LocationServerIPAddress != null)
                                    {
                                        usedIPAddress.Add(dataProfile.LocationServerIPAddress.Trim());
                                    }
                                }
                            }

                            if (astroDevice.LocServerIPAddress != null)
                            {
                                usedIPAddress.Add(astroDevice.LocServerIPAddress.Trim());
                            }

                            if (!string.IsNullOrEmpty(astroDevice.BluetoothPANNetworkBaseAddress))
                            {
                                usedIPAddress.Add(astroDevice.BluetoothPANNetworkBaseAddress.Trim());
                            }

                            usedIPAddress.Add(peerIP);
                            usedIPAddress.Add(subscriberIP);
                            usedIPAddress.Add(bluetoothDUNPeerIP);

                            // Example: with no related profiles and no location server or PAN
                            // addresses, the list holds three entries: PeerIP, SubscriberIP and
                            // the Bluetooth DUN peer address.
                            differentIPFromBluetoothDUNPeerIP = Utility.Utility.GetDifferentIPValue(differentIPFromBluetoothDUNPeerIP, usedIPAddress);
                            astroDevice.BluetoothDUNSubscriberIP = differentIPFromBluetoothDUNPeerIP;
                        }
                    }
                }
            }

            // The result is false if any entry in the shared dictionary carries a message.
            foreach (KeyValuePair<string, string> errInfo in errorList)
            {
                if (!string.IsNullOrEmpty(errInfo.Value))
                {
                    isBluetoothDUNPeerIPAvailable = false;
                    break;
                }
            }

            return isBluetoothDUNPeerIPAvailable;
        }
        #endregion

        #region ValidateDeviceBluetoothDUNSubnetIP
        public bool ValidateDeviceBluetoothDUNSubscriberIPAndRelatedIPsWhenEdit(ASTRORadio astroDevice,
            List<APXDataProfile> relatedDataProfile,
            Dictionary<string, string> errorList,
            bool isIntegratedValidate = true)
        {
            bool isBluetoothDUNSubnetIPAvailable = true;
            string errorMessage;

            if (!ValidateDeviceBluetoothDUNSubscriberIP(astroDevice, relatedDataProfile, out errorMessage, isIntegratedValidate))
            {
                // On failure only the message is stored.
                errorList.Add("192.168.130.1", errorMessage);
            }
            else
            {
                errorList.Add("192.168.130.1", "");

                if (astroDevice.AssignmentType == null || astroDevice.AssignmentType == 0)
                {
                    // The edited Bluetooth DUN subscriber goes in first and the Bluetooth DUN peer
                    // second. A non-null result that differs from the peer becomes the new peer.
                    string differentIPFromBluetoothDUNSubIP = Utility.Utility.EnsureSubIPandPeerIPareSameSubNet(astroDevice.BluetoothDUNSubscriberIP, astroDevice.BluetoothDUNPeerIP, out errorMessage);
                    if (differentIPFromBluetoothDUNSubIP != null && !differentIPFromBluetoothDUNSubIP.Equals(astroDevice.BluetoothDUNPeerIP))
                    {
                        astroDevice.BluetoothDUNPeerIP = differentIPFromBluetoothDUNSubIP;

                        string tempMsg;
                        // The peer recheck uses only the device and the integration flag.
                        ValidateDeviceBluetoothDUNPeerIP(astroDevice, out tempMsg, isIntegratedValidate);

                        if (!string.IsNullOrEmpty(tempMsg))
                        {
                            string subscriberIP = astroDevice.SubscriberIP;
                            string peerIP = astroDevice.PeerIP;
                            string bluetoothDUNSubscriberIP = astroDevice.BluetoothDUNSubscriberIP;

                            // The in-use list for the substitute peer holds just PeerIP,
                            // SubscriberIP and the edited Bluetooth DUN subscriber address.
                            // Related profiles add nothing here.
                            IList<string> usedIPAddress = new List<string>
                        {
                            peerIP,
                            subscriberIP,
                            bluetoothDUNSubscriberIP
                        };
                            differentIPFromBluetoothDUNSubIP = Utility.Utility.GetDifferentIPValue(differentIPFromBluetoothDUNSubIP, usedIPAddress);
                            astroDevice.BluetoothDUNPeerIP = differentIPFromBluetoothDUNSubIP;
                        }
                    }
                }
            }

            // The result is false if any entry in the shared dictionary carries a message.
            foreach (KeyValuePair<string, string> errInfo in errorList)
            {
                if (!string.IsNullOrEmpty(errInfo.Value))
                {
                    isBluetoothDUNSubnetIPAvailable = false;
                    break;
                }
            }

            return isBluetoothDUNSubnetIPAvailable;
        }
        #endregion
        
        /// <summary>
        /// Recomputes every field error on an ASTRO radio. The whole run holds syncRoot, so
        /// concurrent calls on this service do not interleave their error writes. Each field is
        /// checked only when its Is...Editable flag is true, and CheckDeviceModelEditable is the
        /// method here that assigns those flags. Every device IP check receives null related
        /// profiles, so only the device's own values are used.
        /// </summary>
        public override void ValidateDeviceModel(RadioBase device)
        {
            lock (syncRoot)
            {
                // Integration state is read once, before the base validation, and reused for the
                // missing-address rules and every IP check below.
                bool isIntegrated = LocalServiceUtility.IsIntegrated(device);
                base.ValidateDeviceModel(device);

                ASTRORadio astroDevice = device as ASTRORadio;
                // Shared out value for all the checks. Each assignment below uses the value from
                // the check just made.
                string error = string.Empty;

                // Clean all error
                astroDevice.CleanErrors();

                // UserName
                if (astroDevice.IsUserNameEditable && !ValidateUserName(astroDevice.UserName, astroDevice.UserNameDisplayTextSize, out error))
                {
                    // The user name is checked against the device's own display text size.
                    astroDevice.UserNameError = error;
                }

                // Radio Alias
                if (astroDevice.IsRadioAliasEditable && !ValidateRadioAlias(astroDevice.RadioAlias, out error))
                {
                    astroDevice.RadioAliasError = error;
                }

                // User login unit ID
                if (astroDevice.IsUserLoginUnitIDEditable && !ValidateUserLoginUnitID(astroDevice.UserLoginUnitID, astroDevice.UserLoginUnitIDTextSize, out error))
                {
                    // The login unit ID is checked against UserLoginUnitIDTextSize.
                    astroDevice.UserLoginUnitIDError = error;
                }

                // User PIN
                if (astroDevice.IsUserPINEditable && !ValidateUserPIN(astroDevice.UserPIN, out error))
                {
                    astroDevice.UserPINError = error;
                }

                // Subscriber IP and Peer IP are related when edit peer

                // DUN Subscriber IP
                if (astroDevice.IsBluetoothDUNSubscriberIPEditable)
                {
                    // In configuration mode, an integrated device with an empty address first gets
                    // IP_Missing. The check that follows overwrites it only if that check fails,
                    // so IP_Missing remains when the validator accepts the empty value.
                    if (isIntegrated && string.IsNullOrEmpty(astroDevice.BluetoothDUNSubscriberIP) && LocalServiceUtility.IsConfigurationMode())
                    {
                        astroDevice.BluetoothDUNSubscriberIPError = Resources.IP_Missing;
                    }

                    // No related profiles are passed here, unlike the edit methods.
                    if (!ValidateDeviceBluetoothDUNSubscriberIP(astroDevice, null, out error, isIntegrated))
                    {
                        astroDevice.BluetoothDUNSubscriberIPError = error;
                    }
                }

                // Bluetooth DUN Peer IP
                if (astroDevice.IsBluetoothDUNPeerIPEditable)
                {
                    // The same missing-then-validate order applies to the Bluetooth DUN peer
                    // address.
                    if (isIntegrated && string.IsNullOrEmpty(astroDevice.BluetoothDUNPeerIP) && LocalServiceUtility.IsConfigurationMode())
                    {
                        astroDevice.BluetoothDUNPeerIPError = Resources.IP_Missing;
                    }

                    if (!ValidateDeviceBluetoothDUNPeerIP(astroDevice, out error, isIntegrated))
                    {
                        astroDevice.BluetoothDUNPeerIPError = error;
                    }
                }

                // Peer IP
                if (astroDevice.IsPeerIPEditable)
                {
                    // The Peer IP follows the same order: IP_Missing first, then a failing check
                    // replaces it.
                    if (isIntegrated && string.IsNullOrEmpty(astroDevice.PeerIP) && LocalServiceUtility.IsConfigurationMode())
                    {
                        astroDevice.PeerIPError = Resources.IP_Missing;
                    }

                    if (!ValidateDevicePeerIP(astroDevice, null, out error, isIntegrated))
                    {
                        astroDevice.PeerIPError = error;
                    }
                }

                // Subscriber IP
                if (astroDevice.IsSubscriberIPEditable)
                {
                    // The Subscriber IP is handled the same way, just before the pair cross-check
                    // below.
                    if (isIntegrated && string.IsNullOrEmpty(astroDevice.SubscriberIP) && LocalServiceUtility.IsConfigurationMode())
                    {
                        astroDevice.SubscriberIPError = Resources.IP_Missing;
                    }

                    if (!ValidateDeviceSubscriberIP(astroDevice, null, out error, isIntegrated))
                    {
                        astroDevice.SubscriberIPError = error;
                    }
                }

                // Foreign IP
                if (astroDevice.IsForeignIPEditable && !ValidateForeignIP(astroDevice.ForeignIP, out error))
                {
                    astroDevice.ForeignIPError = error;
                }

                // OTAR ID
                if (astroDevice.IsOtarIDEditable && !ValidateOTARID(astroDevice, out error))
                {
                    astroDevice.OtarIDError = error;
                }

                // VRID
                if (astroDevice.IsVRIDEditable && !ValidateDeviceVRID(astroDevice, out error, false))
                {
                    astroDevice.VRIDError = error;
                }

                // Error for Bluetooth Friendly Name
                if (astroDevice.IsBluetoothFriendlyNameEditable && !ValidateDeviceBluetoothFriendlyName(astroDevice.BluetoothFriendlyName, out error))
                {
                    astroDevice.BluetoothFriendlyNameError = error;
                }
                
                // The subscriber/peer pair is cross-checked only when both fields are filled and
                // neither already has an error, so a message from the checks above is never
                // replaced by the subnet message.
                if (!string.IsNullOrEmpty(astroDevice.SubscriberIP) && !string.IsNullOrEmpty(astroDevice.PeerIP))
                {
                    if (string.IsNullOrEmpty(astroDevice.PeerIPError) && string.IsNullOrEmpty(astroDevice.SubscriberIPError))
                    {
                        // A non-empty result that differs from PeerIP under ordinal comparison
                        // puts IP_SubPeerNotSameSubset on both fields. Unlike the edit methods,
                        // the device values are not changed here. Example: a result equal to
                        // PeerIP character for character sets no error; one differing only in
                        // letter case still counts as different.
                        string differentIPFromPeerIP = Utility.Utility.EnsureSubIPandPeerIPareSameSubNet(astroDevice.SubscriberIP, astroDevice.PeerIP, out error);
                        if (!string.IsNullOrEmpty(differentIPFromPeerIP) && !astroDevice.PeerIP.Equals(differentIPFromPeerIP, StringComparison.Ordinal))
                        {
                            astroDevice.PeerIPError = Resources.IP_SubPeerNotSameSubset;
                            astroDevice.SubscriberIPError = Resources.IP_SubPeerNotSameSubset;
                        }
                    }
                }

                // The same pair rule applies to the Bluetooth DUN addresses, with
                // IP_BluetoothSubPeerNotSameSubset set on both fields.
                if (!string.IsNullOrEmpty(astroDevice.BluetoothDUNSubscriberIP) && !string.IsNullOrEmpty(astroDevice.BluetoothDUNPeerIP))
                {
                    if (string.IsNullOrEmpty(astroDevice.BluetoothDUNPeerIPError) && string.IsNullOrEmpty(astroDevice.BluetoothDUNSubscriberIPError))
                    {
                        string differentIPFromBluetoothDUNPeerIP = Utility.Utility.EnsureSubIPandPeerIPareSameSubNet(astroDevice.BluetoothDUNSubscriberIP, astroDevice.BluetoothDUNPeerIP, out error);
                        if (!string.IsNullOrEmpty(differentIPFromBluetoothDUNPeerIP) && !astroDevice.BluetoothDUNPeerIP.Equals(differentIPFromBluetoothDUNPeerIP, StringComparison.Ordinal))
                        {
                            astroDevice.BluetoothDUNPeerIPError = Resources.IP_BluetoothSubPeerNotSameSubset;
                            astroDevice.BluetoothDUNSubscriberIPError = Resources.IP_BluetoothSubPeerNotSameSubset;
                        }
                    }
                }

                // Called last, still inside the lock, after all error fields are set.
                SetMSOtarTooltip(astroDevice);
            }
        }

        /// <summary>
        /// Lets the base class set its flags first, then assigns each ASTRO-specific editable flag
        /// from its own Validate...Editable method. Every flag is overwritten on each call, and
        /// ValidateDeviceModel reads these flags to decide which fields to check.
        /// </summary>
        public override void CheckDeviceModelEditable(RadioBase device)
        {
            base.CheckDeviceModelEditable(device);
            ASTRORadio astroDevice = device as ASTRORadio;

            astroDevice.IsRadioAliasEditable = ValidateRadioAliasEditable(astroDevice);
            astroDevice.IsUserLoginUnitIDEditable = ValidateUserLoginUnitIDEnable(astroDevice);
            astroDevice.IsOtarIDEditable = ValidateOtarIDEditable(astroDevice);
            astroDevice.IsBluetoothDUNPeerIPEditable = ValidateBluetoothDUNPeerIPEditable(astroDevice);
            astroDevice.IsBluetoothDUNSubscriberIPEditable = ValidateBluetoothDUNSubscriberIPEditable(astroDevice);
            astroDevice.IsBluetoothFriendlyNameEditable = ValidateBluetoothFriendlyNameEditable(astroDevice);
            astroDevice.IsUserNameEditable = ValidateUserNameEditable(astroDevice);
            astroDevice.IsUserPINEditable = ValidateUserPINEditable(astroDevice);
            astroDevice.IsSubscriberIPEditable = ValidateSubscriberIPEditable(astroDevice);
            astroDevice.IsPeerIPEditable = ValidatePeerIPEditable(astroDevice);
            astroDevice.IsForeignIPEditable = ValidateForeignIPEditable(astroDevice);
            astroDevice.IsAskRequiredEditable = ValidateAskRequiredEditable(astroDevice);
            astroDevice.IsVRIDEditable = ValidateVRIDEditable(astroDevice);
        }
        
        /// <summary>
        /// Decides whether the user PIN feature applies from the flash byte array. The result
        /// starts true. A null array gives false unless radioStatus is Uninitialized, and an array
        /// shorter than 12 bytes leaves the result true. error is always set to empty.
        /// </summary>
        public bool ValidateUserPINApplicability(string modelNumber, byte[] flashBytes, RadioStatus radioStatus, out string error)
        {
            bool result = true;
            error = string.Empty;

            if (flashBytes != null)
            {
                // Feature against H35GGD9JW6AN,
                // 1.applicable for Encryption only - Byte 0: Bit0
                // 2.applicable for Encryption Basic or Advance - Byte 8:Bit0 & Byte 0:Bit0
                if (flashBytes != null && flashBytes.Length > 11)
                {
                    // True when bit 0 of byte 8 and bit 0 of byte 0 are both set. Example: byte 0
                    // = 0x01 and byte 8 = 0x01 gives true; byte 8 = 0x00 gives false.
                    bool isEncryBasicOrAdv = ((flashBytes[8] & 0x1) == 0x1) && ((flashBytes[0] & 0x1) == 0x1);
                    bool isEncryOnly = (flashBytes[0] & 0x1) > 0;
                    // Needs bit 0x10 of byte 7 as well as bit 0 of byte 0. Example: byte 0 = 0x01,
                    // byte 7 = 0x10, byte 8 = 0x00 makes this true, so the result is true even
                    // though the test above fails.
                    bool isRetailH35GGD9JW6ANSpecofocOEM = ((flashBytes[7] & 0x10) > 0x00) && isEncryOnly;
                    result = isEncryBasicOrAdv || isRetailH35GGD9JW6ANSpecofocOEM;
                }
            }
            else if (radioStatus != RadioStatus.Uninitialized)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Check if the input file is capable of USERNAME
        /// </summary>
        public bool ValidateUserNameApplicability(string modelNumber, byte[] flashBytes, RadioStatus radioStatus, out string error)
        {
            // Uses the same defaults as the PIN check: true to start, false for a null array
            // unless radioStatus is Uninitialized, and unchanged for arrays shorter than 12 bytes.
            // Only arrays of at least 12 bytes reach the byte 11 tests.
            bool result = true;
            error = string.Empty;

            if (flashBytes != null)
            {
                // Feature against H35GGD9JW6AN,
                // 1.applicable for Encryption only - Byte 0: Bit0
                // 2.applicable for Encryption Basic or Advance - Byte 8:Bit0 & Byte 0:Bit0
                if (flashBytes != null && flashBytes.Length > 11)
                {
                    // Basic or Advance, or DVRS.
                    // Byte-8 Bit 0 & Byte-0 Bit 0 ==1
                    // Byte-0 Bit 0 == 1
                    bool isEncryBasicOrAdvOrDVRS = ((flashBytes[8] & 0x1) == 0x1) && ((flashBytes[0] & 0x1) > 0);
                    // Tests bit 0 of byte 0 alone. It also gates the model-list rule in the final
                    // result.
                    bool isEncryOnly = (flashBytes[0] & 0x1) > 0;
                    bool isRetailH35GGD9JW6ANSpecofocOEM = ((flashBytes[7] & 0x10) > 0x00) && isEncryOnly;
                     // or
                    // H97TGD9PW1AN, Byte 11 & 0x02
                    // H49TGD9PW1AN, Byte 11 & 0x02
                    // or one of the listed models

                    bool isSpecificOEM = (modelNumber == "H97TGD9PW1AN" && (flashBytes[11] & 0x02) > 0) ||
                                        (modelNumber == "H49TGD9PW1AN" && (flashBytes[11] & 0x02) > 0)||
                                        (modelNumber == "H98UCH9PW7AN" ||
                                         modelNumber == "H98QDH9PW7AN" ||
                                         modelNumber == "H98SDH9PW7AN" ||
                                         modelNumber == "H98KGH9PW7AN" ||
                                         modelNumber == "H98UCH9PW7BN" ||
                                         modelNumber == "H98QDH9PW7BN" ||
                                         modelNumber == "H98SDH9PW7BN" ||
                                         modelNumber == "H98KGH9PW7BN" ||
                                         modelNumber == "H99QDH9PW7AN" ||
                                         modelNumber == "H99KGH9PW7AN" ||
                                         modelNumber == "H99UCH9PW7AN" ||
                                         modelNumber == "H99QDH9PW7BN" ||
                                         modelNumber == "H99KGH9PW7BN" ||
                                         modelNumber == "H99UCH9PW7BN" ||
                                         modelNumber == "H52UCH9PW7AN" ||
                                         modelNumber == "H52QDH9PW7AN" ||
                                         modelNumber == "H52SDH9PW7AN" ||
                                         modelNumber == "H52KDH9PW7AN" ||
                                         modelNumber == "H51UCH9PW7AN" ||
                                         modelNumber == "H51QDH9PW7AN" ||
                                         modelNumber == "H51SDH9PW7AN" ||
                                         modelNumber == "H51KDH9PW7AN" ||
                                         modelNumber == "H51WCH9PW7AN" ||
                                         modelNumber == "H84KDH9PW7AN" ||
                                         modelNumber == "H84QDH9PW7AN" ||
                                         modelNumber == "H84SDH9PW7AN" ||
                                         modelNumber == "H84UCH9PW7AN" ||
                                         modelNumber == "H91TGD9PW7AN" ||
                                         modelNumber == "H51VCH9PW7AN");


                    // isSpecificOEM counts only together with bit 0 of byte 0. Example: model
                    // "H98UCH9PW7AN" with byte 0 = 0x01 and bytes 7 and 8 zero gives true through
                    // the model list; the same model with byte 0 = 0x00 gives false. The first two
                    // models also need bit 0x02 of byte 11, and model matching is exact and
                    // case-sensitive.
                    result = isEncryBasicOrAdvOrDVRS || isRetailH35GGD9JW6ANSpecofocOEM || (isSpecificOEM && isEncryOnly);
                }
            }
            else if (radioStatus != RadioStatus.Uninitialized)
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Reports whether bit 0x08 of byte 8 is set. A null array or one shorter than 12 bytes
        /// gives false. Example: byte 8 = 0x09 gives true; byte 8 = 0x01 gives false.
        /// </summary>
        public bool ValidateDVRSMSUACTEnable(byte[] flashBytes)
        {
            bool isDVRSEnable = false;


            if (flashBytes != null)
            {
                if (flashBytes != null && flashBytes.Length > 11)
                {                   
                    isDVRSEnable = (flashBytes[8] & 0x08) > 0;
                }
            }

            return isDVRSEnable;
        }
    }
}
