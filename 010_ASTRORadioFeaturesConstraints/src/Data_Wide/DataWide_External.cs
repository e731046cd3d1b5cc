using System;
using System.Collections.Generic;

using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Constraints.Data_Wide
{
    /// <summary>
    /// This owner is for the CONs of the elements in the wide screen of data feature.
    /// </summary>
    [ConstraintSettingClassAttribute("DataWide", ConstraintLevel.Document)]
    public static class DataWide_External
    {
        /// <summary>
        /// This Constraint is for [Bluetooth Enable] in [Common Data Options] screen.
        /// If not [Bluetooth Enable], This element should be disabled.
        /// </summary>
        [HostNodeAttribute("Applicable", "DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124")]
        [ReferSetAttribute("RadioWide")]
        public static bool ConBluetoothEnableIsEnabled(INode self)
        {
            // Always reads the first RadioWide record, so the document must hold at least one; an
            // empty set throws instead of disabling the element.
            IRecord recRadWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField boolBluetoothEnable = recRadWide.GetField("RadWideBluetoothBluetoothEnable_A37028") as IBoolField;

            // The availability tracks the Bluetooth flag directly; a missing field or a field that
            // is not an IBoolField throws rather than returning false.
            return boolBluetoothEnable.Value;
        }

        /// <summary>
        /// This Constraint is for [DVRS Hardware Enable] in [DVRS]
        /// If not [DVRS Hardware Enable], This element should be disabled.
        /// </summary>
        [HostNodeAttribute("Applicable", "DataWideGeneralPeerIPAddressAssignmentType2_A22377")]
        [HostNodeAttribute("Applicable", "DataWideGeneralDVRIPAddress_A41818")]
        [HostNodeAttribute("Applicable", "DataWideGeneralMobileSubIPAddress_A41819")]
        [ReferSetAttribute("DVRSWide")]
        public static bool ConDVRSHardWareIsEnabled(INode self)
        {
            // Uses only the first DVRSWide record; all three hosted elements share the one DVRS
            // hardware flag.
            IRecord recDVRS = self.GetRecSetOfTopLevel("DVRSWide")[0];
            IBoolField boolDvrsHardWareEnable = recDVRS.GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
            return boolDvrsHardWareEnable.Value;
        }

        /// <summary>
        /// This Constraint is for [DVRS Radio IP Address]([Mobile Sub IP Address])
        /// in [Data Wide] [General] tab.
        /// The [DVRS Radio IP Address] should not be the same as [Subscriber IP Address], 
        /// [Remote Peer].
        /// </summary>
        [ReferSetAttribute("Radios")]
        [HostNodeAttribute("Valid", "DataWideGeneralMobileSubIPAddress_A41819")]
        [HostNodeAttribute("Valid", "DataWideGeneralDVRIPAddress_A41818")]
        public static bool ConDataWideDVRSSUIPAddressesIsValid_External(INode self)
        {
            // One method serves two host elements, and self.Name decides which error code is sent.
            IStrField strSelf = self as IStrField;
            IRecord currRadio = self.Document.CurRadio;
            // Both comparison fields come from the current radio record, not from self's parent
            // record.
            IStrField strIPAddress = currRadio.GetField("DataWideGeneralSubscriberIPAddress1_A9222") as IStrField;
            IStrField strRemotePeerIPAddress = currRadio.GetField("DataWideGeneralPeerIPAddress1_A8524") as IStrField;
            if (strSelf.Value == strIPAddress.Value || strSelf.Value == strRemotePeerIPAddress.Value)
            {
                // If self is neither named host, the method returns false without sending any
                // error.
                if (self.Name == "DataWideGeneralMobileSubIPAddress_A41819")
                    self.SendInvalidError(CPSErrorCodes.DVRSRadioSUIPAddressInvalid);
                if (self.Name == "DataWideGeneralDVRIPAddress_A41818")
                    self.SendInvalidError(CPSErrorCodes.DVRSRadioIPAddressInvalid);
                return false;
            }
            return true;
        }

        /// <summary>
        /// This constraint is for [Max Num Of Compre Headers Between Full Headers].
        /// If not [Enhanced Data Operation (packet channel)], 0 is invalid.
        /// </summary>
        [ReferSetAttribute("VirtualRadioOptions")]
        [HostNodeAttribute("Valid", "DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205")]
        public static bool ConZeroIsInvalidForNonEnhData(INode self)
        {
            // With Enhanced Data Operation on, every value including 0 passes. With it off, only 0
            // fails.
            IIntegerField intSelfField = self as IIntegerField;
            IBoolField boolEnhOpe =
                (self.GetRecSetOfTopLevel("VirtualRadioOptions")[0])
                .GetField("EnhancedDataOperation_42024")
                as IBoolField;

            // Example: value 0 with enhanced data off fails; value 0 with it on passes; value 3
            // always passes.
            if ((0 == intSelfField.Value) && (!boolEnhOpe.Value))
            {
                self.SendInvalidError(CPSErrorCodes.MaxNumOfCompreHeadersNonZero);
                return false;
            }
            return true;
        }

        /// <summary>
        /// This Constraint is for [P25 Location Reporting UDP Port]() in [Basic],[Data Wide].
        /// It can only be enabled when: [Enable Radio Location if[Application P25 Location Reporting]
        /// In [Wide][Location] page.
        /// </summary>
        [HostNodeAttribute("Applicable", "DataWideP25LocationReportingUDPPort_42413")]
        [ReferSetAttribute("RadioWide")]
        public static bool ConP25LocReportAppAndEn(INode self)
        {
            // Both location flags must be set. If only Location Enable is on, the port stays
            // disabled.
            IRecord recRadWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField boolLocEnable = recRadWide.GetField("RadWideLocationLocationEnable_A8448") as IBoolField;
            IBoolField boolLocAppP25LocationReporting = recRadWide.GetField("RadWideLocP25LocationReporting_42412") as IBoolField;

            return boolLocEnable.Value && boolLocAppP25LocationReporting.Value;

        }

        /// <summary>
        /// This constraint is for [P25 Location Reporting UDP Port].
        /// It should not the same with [LAN Port] and [WAN Port] in [Network Address Translation List].
        /// [Destination Port] of [Data Profiles].
        /// [UDP Port Number] of [Enhanced Data Port List].
        /// [Subscriber OTAR Port] and [KMF UDP Port] in [Secure KMF Profiles].
        /// </summary>
        [HostNodeAttribute("Valid", "DataWideP25LocationReportingUDPPort_42413")]
        [ProductCPVersionAttribute(Version = "-14.01.00")]
        [ReferSetAttribute("NATList")]
        [ReferSetAttribute("DataProfiles")]
        [ReferSetAttribute("EnhancedDataPortList")]
        [ReferSetAttribute("PortNumberList")]
        [ReferSetAttribute("SecureKMFProfile")]
        public static bool ConP25LocReportValueUnique(INode self)
        {
            // The checks run in a fixed order and stop at the first clash, so only one error code
            // is sent even if several lists collide. The order decides which code the user sees.
            IIntegerField intSelfField = self as IIntegerField;
            //Check [P25 Location Reporting UDP Port] with [Data Wide] [Network Address Translation List] [LAN Port]
            IRecSet natRecSet = self.GetRecSetFromSelf("NATList");
            // An absent NAT list is skipped rather than treated as an error. The same holds for
            // each list below.
            if (null != natRecSet)
            {
                foreach (IRecord rec in natRecSet)
                {
                    IIntegerField intNATLANPortField = rec.GetField("DataWideNATListLANPort_A8385") as IIntegerField;
                    IIntegerField intNATWANPortField = rec.GetField("DataWideNATListWANPort_A9677") as IIntegerField;
                    // A NAT entry clashes if either its LAN port or its WAN port equals self.
                    if (intNATLANPortField.Value == intSelfField.Value || intNATWANPortField.Value == intSelfField.Value)
                    {
                        self.SendInvalidError(CPSErrorCodes.P25LocationReportValueUnique);
                        return false;
                    }
                }
            }
            //Check [P25 Location Reporting UDP Port] with [Data Wide] [Data Profiles] 
            IRecSet datProfilesRecSet = self.GetRecSetOfTopLevel("DataProfiles");
            if (null != datProfilesRecSet)
            {
                foreach (IRecord rec in datProfilesRecSet)
                {
                    IIntegerField intDestinationPortField = rec.GetField("DatProFeaturesDestinationPort_A20544") as IIntegerField;
                    if (intDestinationPortField.Value == intSelfField.Value)
                    {
                        self.SendInvalidError(CPSErrorCodes.P25LocationReportValueUnique2);
                        return false;
                    }
                }
            }
            //Check [P25 Location Reporting UDP Port] with [Data Wide] [Enhanced Data Port List] [UDP Port Number]
            IRecSet enhDataPortListRecSet = self.GetRecSetOfTopLevel("EnhancedDataPortList");
            if (null != enhDataPortListRecSet)
            {
                foreach (IRecord rec in enhDataPortListRecSet)
                {
                    // Each Enhanced Data Port List record has its own nested PortNumberList, and
                    // every entry in it is compared. A record without one is skipped.
                    IRecSet subPortRecSet = rec.GetRecSetByAbsOrRelPath("PortNumberList");
                    if (null != subPortRecSet)
                    {
                        foreach (IRecord subRec in subPortRecSet)
                        {
                            IIntegerField intPortValue =
                                subRec.GetField("DataWideEnhDataPortListPortNum_A42008") as IIntegerField;
                            if (intPortValue.Value == intSelfField.Value)
                            {
                                // Each list has its own error code (ValueUnique, 2, 3, 4) so the
                                // message names the colliding list. New lists should get a
                                // distinct code.
                                self.SendInvalidError(CPSErrorCodes.P25LocationReportValueUnique3);
                                return false;
                            }
                        }
                    }
                }
            }
            //Check [P25 Location Reporting UDP Port] with [Data Wide] [Secure KMF Profiles] [Data Transport] [Subscriber OTAR Port] and [KMF UDP Port]
            IRecSet secKmfProfilesRecSet = self.GetRecSetOfTopLevel("SecureKMFProfile");
            if (null != secKmfProfilesRecSet)
            {
                foreach (IRecord rec in secKmfProfilesRecSet)
                {
                    IIntegerField intSubOTARPortValue = rec.GetField("SecKmfProfDataTransportSubscriberOTARPort_A9226") as IIntegerField;
                    IIntegerField intKmfUDPPortValue = rec.GetField("SecKmfProfDataTransportKMFUDPPort_A8384") as IIntegerField;
                    // A profile clashes if either its OTAR port or its KMF UDP port equals self.
                    if (intSubOTARPortValue.Value == intSelfField.Value || intKmfUDPPortValue.Value == intSelfField.Value)
                    {
                        self.SendInvalidError(CPSErrorCodes.P25LocationReportValueUnique4);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// This constraint is for [P25 Location Reporting UDP Port].
        /// It should not the same with [LAN Port] and [WAN Port] in [Network Address Translation List].
        /// [Destination Port] of [Data Profiles].
        /// [Subscriber OTAR Port] and [KMF UDP Port] in [Secure KMF Profiles].
        /// </summary>
        [HostNodeAttribute("Valid", "DataWideP25LocationReportingUDPPort_42413")]
        [ProductCPVersionAttribute(Version = "14.01.00")]
        [ReferSetAttribute("NATList")]
        [ReferSetAttribute("DataProfiles")]
        [ReferSetAttribute("SecureKMFProfile")]
        public static bool ConP25LocReportValueUnique_R1401(INode self)
        {
            // Applies to product version 14.01.00. It matches the version "-14.01.00" variant
            // except that it leaves out the Enhanced Data Port List check. Changes to the shared
            // checks must be made in both methods.
            IIntegerField intSelfField = self as IIntegerField;
            //Check [P25 Location Reporting UDP Port] with [Data Wide] [Network Address Translation List] [LAN Port]
            IRecSet natRecSet = self.GetRecSetFromSelf("NATList");
            // Same NAT check as in the other variant, and it sends the same error code.
            if (null != natRecSet)
            {
                foreach (IRecord rec in natRecSet)
                {
                    IIntegerField intNATLANPortField = rec.GetField("DataWideNATListLANPort_A8385") as IIntegerField;
                    IIntegerField intNATWANPortField = rec.GetField("DataWideNATListWANPort_A9677") as IIntegerField;
                    if (intNATLANPortField.Value == intSelfField.Value || intNATWANPortField.Value == intSelfField.Value)
                    {
                        self.SendInvalidError(CPSErrorCodes.P25LocationReportValueUnique);
                        return false;
                    }
                }
            }
            //Check [P25 Location Reporting UDP Port] with [Data Wide] [Data Profiles] 
            IRecSet datProfilesRecSet = self.GetRecSetOfTopLevel("DataProfiles");
            if (null != datProfilesRecSet)
            {
                foreach (IRecord rec in datProfilesRecSet)
                {
                    IIntegerField intDestinationPortField = rec.GetField("DatProFeaturesDestinationPort_A20544") as IIntegerField;
                    if (intDestinationPortField.Value == intSelfField.Value)
                    {
                        self.SendInvalidError(CPSErrorCodes.P25LocationReportValueUnique2);
                        return false;
                    }
                }
            }
            //Check [P25 Location Reporting UDP Port] with [Data Wide] [Secure KMF Profiles] [Data Transport] [Subscriber OTAR Port] and [KMF UDP Port]
            IRecSet secKmfProfilesRecSet = self.GetRecSetOfTopLevel("SecureKMFProfile");
            if (null != secKmfProfilesRecSet)
            {
                foreach (IRecord rec in secKmfProfilesRecSet)
                {
                    IIntegerField intSubOTARPortValue = rec.GetField("SecKmfProfDataTransportSubscriberOTARPort_A9226") as IIntegerField;
                    IIntegerField intKmfUDPPortValue = rec.GetField("SecKmfProfDataTransportKMFUDPPort_A8384") as IIntegerField;
                    if (intSubOTARPortValue.Value == intSelfField.Value || intKmfUDPPortValue.Value == intSelfField.Value)
                    {
                        self.SendInvalidError(CPSErrorCodes.P25LocationReportValueUnique4);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// This constraint is for [Sensor Measurement Reporting UDP Port] in [Basic], [Data Wide] Screen.
        /// It should not be the same with below configurations ( which are shown in Basic,Data Wide screen )
        /// 1 The [P25 Location Reporting UDP Port], when P25 location reporting is enabled;
        /// 2 The [Destination Port] of the [Data Profiles] in Basic, Data Wide;
        /// 3 The [UDP Port Number] of the [Enhanced Data Port List] in Basic, Data Wide;
        /// 4 The [Subscriber OTAR Port] and [KMF UDP Port] of the [Secure KMF Port] in Basic, Data Wide.
        /// </summary>
        [HostNodeAttribute("Valid", "SensorMeasurementReportingUDPPort_A43022")]
        [ReferSetAttribute("RadioWide")]
        [ReferSetAttribute("DataProfiles")]
        [ReferSetAttribute("EnhancedDataPortList")]
        [ReferSetAttribute("SecureKMFProfile")]
        [ReferSetAttribute("PortNumberList")]
        public static bool ConSensorPortValueUnique_External(INode self)
        {
            #region Variables and Nodes

            // All referenced nodes are read before any check runs. An empty RadioWide set throws
            // here, before any validation happens.
            IIntegerField intSelfField = self as IIntegerField;

            IRecord recRadWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField boolLocEnable = recRadWide.GetField(
                "RadWideLocationLocationEnable_A8448") as IBoolField;
            IBoolField boolLocAppP25LocationReporting = recRadWide.GetField(
                "RadWideLocP25LocationReporting_42412") as IBoolField;
            // The P25 port is read as a sibling, so this element must share a parent with
            // DataWideP25LocationReportingUDPPort_42413.
            IIntegerField intP25LocReportField = self.GetSibling(
                "DataWideP25LocationReportingUDPPort_42413") as IIntegerField;
            IRecSet datProfilesRecSet = self.GetRecSetOfTopLevel("DataProfiles");
            IRecSet enhDataPortListRecSet = self.GetRecSetOfTopLevel("EnhancedDataPortList");
            IRecSet secKmfProfilesRecSet = self.GetRecSetOfTopLevel("SecureKMFProfile");

            #endregion

            // The P25 port counts only while it is applicable, meaning both location flags are on.
            // When it is disabled, its leftover value may equal this port.
            if (boolLocEnable.Value && boolLocAppP25LocationReporting.Value &&
                intP25LocReportField.Value == intSelfField.Value)
            {
                self.SendInvalidError(CPSErrorCodes.SensorPortValueUnique);
                return false;
            }

            #region Check [Sensor Measurement Reporting UDP Port] with [Data Profiles] [Destination Port]

            // The remaining checks apply whatever the location settings are. A missing list is
            // skipped.
            if (null != datProfilesRecSet)
            {
                foreach (IRecord rec in datProfilesRecSet)
                {
                    IIntegerField intDestinationPortField = rec.GetField("DatProFeaturesDestinationPort_A20544") as IIntegerField;
                    if (intDestinationPortField.Value == intSelfField.Value)
                    {
                        self.SendInvalidError(CPSErrorCodes.SensorPortValueUnique2);
                        return false;
                    }
                }
            }

            #endregion

            #region Check [Sensor Measurement Reporting UDP Port] with [Enhanced Data Port List] [UDP Port Number]

            // Compares against every port in each nested PortNumberList, the same as the P25
            // validator.
            if (null != enhDataPortListRecSet)
            {
                foreach (IRecord rec in enhDataPortListRecSet)
                {
                    IRecSet subPortRecSet = rec.GetRecSetByAbsOrRelPath("PortNumberList");
                    if (null != subPortRecSet)
                    {
                        foreach (IRecord subRec in subPortRecSet)
                        {
                            IIntegerField intPortValue =
                                subRec.GetField("DataWideEnhDataPortListPortNum_A42008") as IIntegerField;
                            if (intPortValue.Value == intSelfField.Value)
                            {
                                self.SendInvalidError(CPSErrorCodes.SensorPortValueUnique3);
                                return false;
                            }
                        }
                    }
                }
            }

            #endregion

            #region Check [Sensor Measurement Reporting UDP Port] with [Data Wide] [Secure KMF Profiles] [Data Transport] [Subscriber OTAR Port] and [KMF UDP Port]

            if (null != secKmfProfilesRecSet)
            {
                foreach (IRecord rec in secKmfProfilesRecSet)
                {
                    IIntegerField intSubOTARPortValue = rec.GetField("SecKmfProfDataTransportSubscriberOTARPort_A9226") as IIntegerField;
                    IIntegerField intKmfUDPPortValue = rec.GetField("SecKmfProfDataTransportKMFUDPPort_A8384") as IIntegerField;
                    if (intSubOTARPortValue.Value == intSelfField.Value || intKmfUDPPortValue.Value == intSelfField.Value)
                    {
                        self.SendInvalidError(CPSErrorCodes.SensorPortValueUnique4);
                        return false;
                    }
                }
            }

            #endregion

            return true;
        }

        /// <summary>
        /// This constraint is for [WiFi OTAP TCP Port].
        /// It should not be the same with below configurations ( which are shown in Basic,Data Wide screen )
        /// 1 The [P25 Location Reporting UDP Port]
        /// 2 The [Destination Port] of the [Data Profiles] in Basic, Data Wide;
        /// 3 The [UDP Port Number] of the [Enhanced Data Port List] in Basic, Data Wide;
        /// 4 The [Subscriber OTAR Port] and [KMF UDP Port] of the [Secure KMF Port] in Basic, Data Wide.
        /// </summary>
        [HostNodeAttribute("Valid", "DataWideWIFIOTAPTCPPort_42627")]
        [ReferSetAttribute("RadioWide")]
        [ReferSetAttribute("DataProfiles")]
        [ReferSetAttribute("EnhancedDataPortList")]
        [ReferSetAttribute("SecureKMFProfile")]
        [ReferSetAttribute("PortNumberList")]
        public static bool ConWifiPortValueUnique_External(INode self)
        {
            #region Variables and Nodes

            // Same structure as the sensor port check, with its own WIFIPortValueUnique codes.
            // This TCP port is still compared against UDP port fields.
            IIntegerField intSelfField = self as IIntegerField;

            IRecord recRadWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField boolLocEnable = recRadWide.GetField(
                "RadWideLocationLocationEnable_A8448") as IBoolField;
            IBoolField boolLocAppP25LocationReporting = recRadWide.GetField(
                "RadWideLocP25LocationReporting_42412") as IBoolField;
            IIntegerField intP25LocReportField = self.GetSibling(
                "DataWideP25LocationReportingUDPPort_42413") as IIntegerField;
            IRecSet datProfilesRecSet = self.GetRecSetOfTopLevel("DataProfiles");
            IRecSet enhDataPortListRecSet = self.GetRecSetOfTopLevel("EnhancedDataPortList");
            IRecSet secKmfProfilesRecSet = self.GetRecSetOfTopLevel("SecureKMFProfile");

            #endregion

            #region Check [WiFi OTAP TCP Port] with [P25 Location Reporting UDP Port]

            // The P25 clash counts only when P25 location reporting is fully enabled, the same
            // rule the Applicable constraint uses for that port.
            if (boolLocEnable.Value && boolLocAppP25LocationReporting.Value &&
                intP25LocReportField.Value == intSelfField.Value)
            {
                self.SendInvalidError(CPSErrorCodes.WIFIPortValueUnique);
                return false;
            }

            #endregion

            #region Check [WiFi OTAP TCP Port] with [Data Profiles] [Destination Port]

            if (null != datProfilesRecSet)
            {
                foreach (IRecord rec in datProfilesRecSet)
                {
                    IIntegerField intDestinationPortField = rec.GetField("DatProFeaturesDestinationPort_A20544") as IIntegerField;
                    if (intDestinationPortField.Value == intSelfField.Value)
                    {
                        self.SendInvalidError(CPSErrorCodes.WIFIPortValueUnique2);
                        return false;
                    }
                }
            }

            #endregion

            #region Check [WiFi OTAP TCP Port] with [Enhanced Data Port List] [UDP Port Number]

            if (null != enhDataPortListRecSet)
            {
                foreach (IRecord rec in enhDataPortListRecSet)
                {
                    IRecSet subPortRecSet = rec.GetRecSetByAbsOrRelPath("PortNumberList");
                    if (null != subPortRecSet)
                    {
                        foreach (IRecord subRec in subPortRecSet)
                        {
                            IIntegerField intPortValue =
                                subRec.GetField("DataWideEnhDataPortListPortNum_A42008") as IIntegerField;
                            if (intPortValue.Value == intSelfField.Value)
                            {
                                self.SendInvalidError(CPSErrorCodes.WIFIPortValueUnique3);
                                return false;
                            }
                        }
                    }
                }
            }

            #endregion

            #region Check [WiFi OTAP TCP Port] with [Data Wide] [Secure KMF Profiles] [Data Transport] [Subscriber OTAR Port] and [KMF UDP Port]

            if (null != secKmfProfilesRecSet)
            {
                foreach (IRecord rec in secKmfProfilesRecSet)
                {
                    IIntegerField intSubOTARPortValue = rec.GetField("SecKmfProfDataTransportSubscriberOTARPort_A9226") as IIntegerField;
                    IIntegerField intKmfUDPPortValue = rec.GetField("SecKmfProfDataTransportKMFUDPPort_A8384") as IIntegerField;
                    if (intSubOTARPortValue.Value == intSelfField.Value || intKmfUDPPortValue.Value == intSelfField.Value)
                    {
                        self.SendInvalidError(CPSErrorCodes.WIFIPortValueUnique4);
                        return false;
                    }
                }
            }

            #endregion

            return true;
        }

        /// <summary>
        /// This constraint is for [InternalRadioSubnet_A42073]
        /// The [ InternalRadioSubnet_A42073] like:[Network Address Translation List] [LAN Radio Subnet],Calculating the method are the sae,
        /// but need not conliction with [Network Address Translation List] [LAN Radio Subnet].
        /// This value should not conflict with any IP addresses in device or should not be a broadcast address for all other subnet.
        /// </summary>
        [HostNodeAttribute("Valid", "DataWideGeneralInternalRadioSubnet_A42073")]
        [ReferSetAttribute("DataProfiles")]
        public static bool ConInternalRadioSubnetValid(INode self)
        {
            IStrField strSelfField = self as IStrField;
            // Check whether config value is valid IP format
            System.Net.IPAddress ip = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.Convert2IPAddress(strSelfField.Value + ".0");
            if (null == ip)
            {
                self.SendInvalidError(CPSErrorCodes.IPAddressInvalid);
                return false;
            }
            // bytesIP[3] is always 0 because of the appended ".0". Only octets 0 to 2 come from
            // the user.
            byte[] bytesIP = ip.GetAddressBytes();
            // Self's parent record is passed on to the conflict check as the peer record.
            IRecord IPPeer = self.Parent as IRecord;

            // [Data Wide] [Data Profiles]
            IRecSet datProfilesRecSet = self.GetRecSetOfTopLevel("DataProfiles");
            // First octet of config IP value must between 193 and 207.
            if (bytesIP[0] < 193 || bytesIP[0] > 207)
            {
                self.SendInvalidError(CPSErrorCodes.InternalRadioSubnetLscopeError);
                return false;
            }
            // Second, third and forth octet of config value should not be wildcard address - 0 and 255 - for all subnets.
            else if(!ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.CheckIPConflictionWithAllIPs(self, bytesIP,IPPeer,datProfilesRecSet, null))
            {
                self.SendInvalidError(CPSErrorCodes.InternalRadioSubnetConflict);
                return false;
            }

            return true;
        }
    }
}
