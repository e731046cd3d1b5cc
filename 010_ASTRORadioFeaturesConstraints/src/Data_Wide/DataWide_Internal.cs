using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Constraints.Utility;
using ASK.Interface;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.Data_Wide
{
    /// <summary>
    /// This class defines the constraint methods and is called by the CPS server.
    /// Each constraint name is defined as the key attribute.
    /// Internally the method names do not need to match the constraint names.
    /// </summary>
    [BL.Core.Interface.ConstraintSettingClass("DataWide", ConstraintLevel.IntraRec)]
    public static class DataWide_Internal
    {
        #region POP25/OTAP Session Indications

        /// <summary>
        /// 13. Data Wide - Constraint evaluation for 'POP25 OTAP RejectEnable': it appears when the 'DataWide/POP25 OTAP Indications' field value = 'Alert and Display'.
        /// </summary>
        /// <param name="self">Current node</param>
        /// <returns></returns>
        [HostNodeAttribute("Applicable", "DataWidePOP25OTAPRejectEnable_A8671")]
        public static bool ConListinfoRadWideOtapIndicationsIsAlertDisplay(INode self)
        {
            // RejectEnable is shown only when the Indications list holds the Alert and Display
            // key. Any other choice hides it.
            var otapIndications = self.GetSibling("DataWidePOP25OTAPIndications_A8670") as IListField;
            return otapIndications.Value == DataWidePOP25OTAPIndications_A8670_Lov.ID_ALERTDISPLAY.Key;
        }


        #endregion

        #region IP Addresses
        /// <summary>
        /// 9. General Tag - 'Data Wide/General DVR/SSU IP Addresses'
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute("Valid", "DataWideGeneralMobileSubIPAddress_A41819")]
        [HostNodeAttribute("Valid", "DataWideGeneralDVRIPAddress_A41818")]
        public static bool ConDataWideDVRSSUIPAddressesIsValid_Internal(INode self)
        {
            // One method serves both IP fields. The node name sets the flag: 0 when self is the
            // Mobile Sub IP field, 1 when self is the DVR IP field.
            if (self.Name == "DataWideGeneralMobileSubIPAddress_A41819")
            {
                return CommonMethodForSUBOrPeerIPAddressesIsValid(self, 0);
            }
            else if (self.Name == "DataWideGeneralDVRIPAddress_A41818")
            {
                return CommonMethodForSUBOrPeerIPAddressesIsValid(self, 1);
            }
            // A node with any other name passes without being checked.
            return true;
        }

        /// <summary>
        /// The method checks the MS/Peer IP address: it must be a proper, non-zero IP address and cannot be the same
        /// as the other one. When the other address is set, both must share the network prefix of the checked address's class.
        /// SubPeerIPFlag is 0 for the Mobile Sub IP field and 1 for the DVR IP field.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        private static bool CommonMethodForSUBOrPeerIPAddressesIsValid(INode self, int SubPeerIPFlag)
        {
            var checkIPField = self as IStrField;
            var checkIPAddress = ConstraintUtility.GetIPAddress(checkIPField.Value);

            // Flag 1 means self is the DVR field, so the other field is Mobile Sub IP. Flag 0 is
            // the reverse.
            var anotherIPField = (SubPeerIPFlag == 1) ? self.GetSibling("DataWideGeneralMobileSubIPAddress_A41819") as IStrField
                : self.GetSibling("DataWideGeneralDVRIPAddress_A41818") as IStrField;
            // The other address is parsed up front. A null result here later lets the check pass
            // without any network comparison.
            var anotherIPAddress = ConstraintUtility.GetIPAddress(anotherIPField.Value);

            // The checks run in a fixed order: format, then zero, then equality, then network
            // prefix. The first failure reports only its own error code and stops.
            if (checkIPAddress == null)
            {
                self.SendInvalidError(CPSErrorCodes.GENERAL_NOT_PROPER_IP_ADDRESS_EC_100000003);
                return false;
            }
            if (!ConstraintUtility.IPAddressIsNotZero(checkIPField.Value))
            {
                self.SendInvalidError(CPSErrorCodes.GENERAL_IP_CANNOT_BE_ZORE_EC_100000004);
                return false;
            }
            else if (checkIPField.Value == anotherIPField.Value)
            {
                // The same duplicate condition reports a different code per field, so the editor
                // flags whichever field is being validated.
                if (self.Name == "DataWideGeneralMobileSubIPAddress_A41819")
                    self.SendInvalidError(CPSErrorCodes.WIDE_DATA_MS_AND_PEER_IP_ADDRESSES_SHALL_NOT_BE_SAME_EC_104700101);
                if (self.Name == "DataWideGeneralDVRIPAddress_A41818")
                    self.SendInvalidError(CPSErrorCodes.WIDE_DATA_DVRSSU_AND_MS_IP_ADDRESSES_SHALL_NOT_BE_SAME_EC_104700201);
                return false;
            }
            else if (anotherIPAddress == null)
            {
                // With the other address unset or unparsable there is nothing to compare against,
                // so the checked address alone decides.
                return true;
            }
            else
            {
                // Indexes 0 to 2 are read below, so both addresses must give at least three bytes.
                var checkIPAddressBytes = checkIPAddress.GetAddressBytes();
                var anotherIPAddressBytes = anotherIPAddress.GetAddressBytes();

                // address is class A
                if (checkIPAddressBytes[0] <= 127)
                {
                    if (checkIPAddressBytes[0] == anotherIPAddressBytes[0])
                        return true;
                }
                else if (checkIPAddressBytes[0] >= 128 && checkIPAddressBytes[0] <= 191)
                {
                    if (checkIPAddressBytes[0] == anotherIPAddressBytes[0]
                        && checkIPAddressBytes[1] == anotherIPAddressBytes[1])
                        return true;
                }
                else if (checkIPAddressBytes[0] >= 192 && anotherIPAddressBytes[0] <= 223)
                {
                    if (checkIPAddressBytes[0] == anotherIPAddressBytes[0]
                        && checkIPAddressBytes[1] == anotherIPAddressBytes[1]
                        && checkIPAddressBytes[2] == anotherIPAddressBytes[2])
                        return true;
                }

                // This is reached when the prefixes differ or no range test matched. It returns
                // false with a code specific to the field being checked.
                if (self.Name == "DataWideGeneralMobileSubIPAddress_A41819")
                    self.SendInvalidError(CPSErrorCodes.WIDE_DATA_DVRSSU_AND_MS_IP_ADDRESS_SHALL_BE_ON_DIFFERENT_NETWORK_EC_105000502);
                if (self.Name == "DataWideGeneralDVRIPAddress_A41818")
                    self.SendInvalidError(CPSErrorCodes.WIDE_DATA_DVRSSU_AND_MS_IP_ADDRESS_SHALL_BE_ON_DIFFERENT_NETWORK_EC_105000602);
                return false;
            }
        }
        #endregion

        #region P25 Location Reporting UDP Port

        /// <summary>
        /// 21. Data Wide - Constraint logic for 'P25 Location Reporting UDP Port'
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute("Valid", "DataWideP25LocationReportingUDPPort_42413")]
        public static bool ConP25LocReportValueUnique(INode self)
        {
            // The authentication UDP port is read from the top DataWide record, not through a
            // sibling lookup.
            var rec = self.GetIntraTopSetRecord("DataWide");
            var node = self as IIntegerField;
            var authUdpPort = rec.GetField("DataConfDataWidePortConAuthenticationUDPPort_A37608") as IIntegerField;

            // The clash with the authentication UDP port is tested first, so its error code wins
            // when the value is also on the reserved list.
            if (authUdpPort.Value == node.Value)
            {
                self.SendInvalidError(CPSErrorCodes.P25_LOCATION_REPORTING_UDP_PORT_EC_105000805);
                return false;
            }
            // P25 Location Reporting UDP Port cannot be 161, 162, 4000, 4001, 4002, 4003, 4004, 4005, 4006, 4007, 4011, 4012, 4050, 49223.
            else if (node.Value == 161 || node.Value == 162 || node.Value == 4000
                || node.Value == 4001 || node.Value == 4002 || node.Value == 4003
                || node.Value == 4004 || node.Value == 4005 || node.Value == 4006
                || node.Value == 4007 || node.Value == 4011 || node.Value == 4012
                || node.Value == 4050 || node.Value == 49223)
            {
                // Any value on the listed set is refused with its own code, separate from the
                // clash code.
                self.SendInvalidError(CPSErrorCodes.P25_LOCATION_REPORTING_UDP_PORT_VALUE_EC_105000806);
                return false;
            }
            else
                return true;
        }
        #endregion

        #region WIFI/OTAP TCP Port

        /// <summary>
        /// Constraint for 'WIFI/OTAP TCP Port.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute("Valid", "DataWideWIFIOTAPTCPPort_42627")]
        public static bool ConWifiPortValueUnique_Internal(INode self)
        {
            var node = self as IIntegerField;

            // WIFI/OTAP TCP Port cannot 49223
            if (node.Value == 49223)
            {
                // 49223 is rejected before any comparison with other ports.
                self.SendInvalidError(CPSErrorCodes.WIDE_DATA_WIFI_TCP_PORT_SHALL_NOT_AS_CERTAIN_VALUE_EC_105001000);
                return false;
            }

            // WIFI/OTAP TCP Port cannot same with Data Conf/Data Wide Port Con Authentication UDP Port
            var authUdpPort = self.GetSibling("DataConfDataWidePortConAuthenticationUDPPort_A37608") as IIntegerField;
            // An equal authentication UDP port is reported with a code separate from the NAT list
            // clash.
            if (node.Value == authUdpPort.Value)
            {
                self.SendInvalidError(CPSErrorCodes.WIDE_DATA_TCP_AND_UDP_PORT_SHALL_NOT_BE_SAME_EC_105001001);
                return false;
            }

            // Nat List
            var natListRecSet = self.GetRecSetFromSelf("NATList");
            // When there is no NAT list, only the two checks above apply.
            if (natListRecSet != null)
            {
                foreach (IRecord rec in natListRecSet)
                {
                    var lanPort = rec.GetField("DataWideNATListLANPort_A8385") as IIntegerField;
                    var wanPort = rec.GetField("DataWideNATListWANPort_A9677") as IIntegerField;

                    // A match with either the LAN or the WAN port of any entry fails. The first
                    // match ends the loop.
                    if (lanPort.Value == node.Value || wanPort.Value == node.Value)
                    {
                        self.SendInvalidError(CPSErrorCodes.WIDE_DATA_WIFI_TCP_PORT_SHALL_NOT_BE_SAME_WITH_NAT_LIST_EC_105001003);
                        return false;
                    }
                }
            }

            return true;
        }
        #endregion

        #region Data_Wide_External_Data_Modem

        /// <summary>
        /// 7. External Data Modem - Constraint evaluation for 'External Data Modem'.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute("Applicable", "DataWideExternalDataModemOutOfRangeThreshold_42853")]
        [HostNodeAttribute("Applicable", "DataWideExternalDataModemOpenMaxGuardTime_42856")]
        [HostNodeAttribute("Applicable", "DataWideExternalDataModemPowerupMaxGuardTime_42855")]
        public static bool ConDataModemIsEnabled(INode self)
        {
            var node = self.GetSibling("DataWideExternalDataModemType_42843") as IListField;
            // Any modem type other than Disabled shows the threshold and both guard time fields.
            if (node.Value != DataWideExternalDataModemType_42843_Lov.ID_DISABLED.Key)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region External Data Modem_MDRSErics or NMSSerics or SierraWireless AirLink GXE/LS Series

        /// <summary>
        /// 18. External Data Modem - Constraint evaluation for 'VPN Tunnel'.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute("Applicable", "DataWideExternalDataModemVPNTunnel_43024")]
        [HostNodeAttribute("Applicable", "DataWideExternalDataModemPort_42851")]
        [HostNodeAttribute("Applicable", "DataWideDataModemPassword_A42848")]
        public static bool ConModemTypeIsSierralWirelessGXESLSSeries(INode self)
        {
            var node = self.GetSibling("DataWideExternalDataModemType_42843") as IListField;
            // Only the AirLink key shows VPN Tunnel, Port and Password. Every other type hides all
            // three.
            if (node.Value == DataWideExternalDataModemType_42843_Lov.ID_SIERRAWIRELESSAIRLINK.Key)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion


        #region SENSOR MEASUREMENT REPORTING UDP PORT

        /// <summary>
        /// 8. Sensor Measurement Reporting UDP Port - Constraint evaluation for 'Sensor Measurement Reporting UDP Port' field appears when the 'Sensor Measurement Reporting' field value = checked.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute("Applicable", "SensorMeasurementReportingUDPPort_A43022")]
        public static bool ConSensorMeasurementRepApp(INode self)
        {
            var sensorReporting = self.GetSibling("SensorMeasurementReporting_A43021") as IBoolField;
            // The checkbox value is returned directly: checked shows the port, unchecked hides it.
            return sensorReporting.Value;
        }

        /// <summary>
        /// 9. Sensor Measurement Reporting UDP Port - Constraint logic for 'Sensor Measurement Reporting UDP Port'.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute("Valid", "SensorMeasurementReportingUDPPort_A43022")]
        public static bool ConSensorPortValueUnique_Internal(INode self)
        {
            var node = self as IIntegerField;

            // Sensor Measurement Reporting UDP Port cannot same with Data Conf/Data Wide Port Con Authentication UDP Port
            var authUdpPort = self.GetSibling("DataConfDataWidePortConAuthenticationUDPPort_A37608") as IIntegerField;
            // The three clashes use three distinct codes (…1007, …1008, …1009), so the reported
            // code tells which port collided.
            if (node.Value == authUdpPort.Value)
            {
                self.SendInvalidError(CPSErrorCodes.PORT_VALUE_SHALL_NOT_MATCH_WITH_OTHER_WIDE_DATA_PORT_EC_105001007);
                return false;
            }

            // Sensor Measurement Reporting UDP Port cannot same with WIFI/OTAP TCP Port 
            var wifiTcpPort = self.GetSibling("DataWideWIFIOTAPTCPPort_42627") as IIntegerField;
            if (node.Value == wifiTcpPort.Value)
            {
                self.SendInvalidError(CPSErrorCodes.PORT_VALUE_SHALL_NOT_MATCH_WITH_OTHER_WIDE_DATA_PORT_EC_105001008);
                return false;
            }

            // Every NAT entry is scanned, LAN and WAN alike, as for the WIFI/OTAP port.
            var natListRecSet = self.GetRecSetFromSelf("NATList");
            if (natListRecSet != null)
            {
                foreach (IRecord rec in natListRecSet)
                {
                    var lanPort = rec.GetField("DataWideNATListLANPort_A8385") as IIntegerField;
                    var wanPort = rec.GetField("DataWideNATListWANPort_A9677") as IIntegerField;

                    if (lanPort.Value == node.Value || wanPort.Value == node.Value)
                    {
                        self.SendInvalidError(CPSErrorCodes.PORT_VALUE_SHALL_NOT_MATCH_WITH_OTHER_WIDE_DATA_PORT_EC_105001009);
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        #region Data Modem Password

        /// <summary>
        /// Constraint for 'Data Modem Password'
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute("Valid", "DataWideDataModemPassword_A42848")]
        public static bool ConDataModemPasswordIsValid(INode self)
        {
            // Length is checked before content, limited to 4 to 32 characters inclusive. For
            // example, "ab.1" passes and "abc" fails.
            var password = self as IStrField;

            // Data Modem Password length can only 4 to 32.
            if (password.Value.Length < 4 || password.Value.Length > 32)
            {
                self.SendInvalidError(CPSErrorCodes.DATAWIDE_DATAMODEM_PASSWORD_LENGTH_RANGE_EC_105001014);
                return false;
            }

            // Data Modem Password can only 0-9,a-z,A-Z,'.','-'.
            foreach (char c in password.Value)
            {
                // Only ASCII digits, letters of either case, '.' and '-' are accepted. For
                // example, "Ab-1.x" passes and "ab_1" fails at the underscore.
                if ((c < '0' || c > '9') && (c < 'a' || c > 'z') && (c < 'A' || c > 'Z') && c != '.' && c != '-')
                {
                    self.SendInvalidError(CPSErrorCodes.DATAWIDE_DATAMODEM_PASSWORD_CAN_ONLY_CONTAIN_LOWER_CASE_CHARACTER_NUMBER_DOT_AND_MINUS_EC_105001015);
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
