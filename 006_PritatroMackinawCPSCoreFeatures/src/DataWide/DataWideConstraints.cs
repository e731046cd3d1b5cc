/*
 * Holds the constraint callbacks for the DataWide feature. Most are boolean predicates that take a
 * feature section and decide whether a field applies, is editable or holds a valid value. The rest
 * are setters that queue ModifyDataTask edits on a ContainerTask. Each callback casts the incoming
 * IAcpFeatureSection to the section type it expects and reads field values from it. Many also
 * fetch other features through FeatureManager.GetFeature, usually record 0, so IP and port checks
 * can compare against data profiles, KMF profiles, NAT entries and enhanced data ports. Several IP
 * checks share UtilityMack state: they return early on its mode flags and call
 * CalculateNewIPFieldsValidity before reading fields.
 */
using System;
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using System.Net;
using CommonResources;
using AcpSecurityLib;
using Pritatro.MackinawCPS.CoreFeatures.DataProfiles;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
using Pritatro.MackinawCPS.CoreFeatures.EnhancedDataPortList;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using ConstraintHelper;
using ConstraintHelper.Validators;


namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    /// <summary>
    /// All members are static and keep no fields of their own; whatever they read lives in the
    /// sections passed in, in FeatureManager features or in UtilityMack.
    /// </summary>
    public static class DataWideConstraints
    {
        /// <summary>
        /// The field is compared with 3, the fourth entry in the listed order; if self is not a
        /// POP25 or the field is absent, the null-conditional chain yields null and the comparison
        /// gives false.
        /// </summary>
        internal static bool ConListinfoRadWideOtapIndicationsIsAlertDisplay(IAcpFeatureSection self)
        {
            // The following has values: Status,Command,Response,Alert
            // This constraint checks whether the value of OtapIndications is Alert Display
            return (self as POP25)?.DataWidePOP25OTAPIndications_A8670?.Value == 3;
        }

        /// <summary>
        /// Valid only for a non-null text of 1 to 50 characters: an empty string fails the first
        /// half of the test and 51 characters fail the second, so "Hello" passes while a
        /// 51-character message does not.
        /// </summary>
        internal static bool ConIsTextLengthValid(IAcpFeatureSection self)
        {
            var field = (self as QuickTextMessageListInnerSection)?.DataWideQuickTextMessageListQuickTextMessage_A8810;
            if (field.Value == null)
            {
                return false;
            }
            else
            {
                return field.Value.Length > 0 && field.Value.Length <= 50;
            }
        }

        /// <summary>
        /// Constant predicate: it returns false for any section, so whatever constraint it is bound
        /// to never holds.
        /// </summary>
        internal static bool conReturnFalse(IAcpFeatureSection self)
        {
            return false;
        }

        /// <summary>
        /// True only when self is an LTE section whose DataWideLTEDisablementEnable value is true;
        /// a different section type or a missing field yields null, and null == true is false.
        /// </summary>
        internal static bool ConLTEHWEnableIsApplicable(IAcpFeatureSection self)
        {
            return (self as LTE)?.DataWideLTEDisablementEnable?.Value == true;
        }

        /// <summary>
        /// Validates the general peer IP address in a fixed order. It passes early in RMC or CXF
        /// editing mode, then rejects zero, a zone-clone conflict, equality with the subscriber
        /// address and equality with any data profile's subscriber air interface address. Last, it
        /// requires the subscriber and peer addresses to share a classful network prefix.
        /// </summary>
        public static bool conEnsureSameSubnetBetweenDCEAndDTE(IAcpFeatureSection self)
        {
            // In this mode the check passes before CalculateNewIPFieldsValidity runs or any field
            // is read.
            if (UtilityMack.IsOpenFromRmcOrInCxfEditingMode)
            {
                return true;
            }
            UtilityMack.CalculateNewIPFieldsValidity();
           
            var currentSection = self as General;
            // Only an explicit zero fails here; a missing field gives null, which is not equal to
            // 0, and the next test substitutes 0 when building the IPAddress.
            if(currentSection.DataWideGeneralPeerIPAddress1_A8524?.Value == 0)
            {
                return false;
            }
            // A nonzero peer address must also not conflict with the zone clone feature according
            // to UtilityMack.CheckIPConflictionWithZoneCloneFeature.
            if(!UtilityMack.CheckIPConflictionWithZoneCloneFeature(new IPAddress(currentSection.DataWideGeneralPeerIPAddress1_A8524?.Value ?? 0)))
            {
                return false;
            }
            // Subscriber and peer must be distinct; equal values fail before the data profile scan
            // starts.
            if(currentSection.DataWideGeneralSubscriberIPAddress1_A9222?.Value == currentSection.DataWideGeneralPeerIPAddress1_A8524?.Value)
            {
                return false;
            }
            // Every data profile record is scanned; the peer address may not reuse any profile's
            // subscriber air interface address, and one match is enough to fail.
            var dataProfileRecset = SeldeTro.FeatureManager.GetFeature(FeatureIDs.DataProfiles) as AcpBusinessLayer.Recordset;
            foreach (DataProfiles.DataProfiles dataProfile in dataProfileRecset)
            {
                if (dataProfile.General.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220?.Value == currentSection.DataWideGeneralPeerIPAddress1_A8524?.Value)
                {
                    return false;
                }
            }
            byte[] subscriberAddressBytes = currentSection.DataWideGeneralSubscriberIPAddress1_A9222.AddressBytes;
            byte[] peerAddressBytes = currentSection.DataWideGeneralPeerIPAddress1_A8524.AddressBytes;
            // Byte 12 of AddressBytes picks how many bytes must match, following the classful
            // ranges: 0–127 needs byte 12 equal, 128–191 needs bytes 12–13 equal, 192–223 needs
            // bytes 12–14 equal. For example, subscriber and peer both with byte 12 of 172 but
            // byte 13 of 16 and 17 fail. A byte 12 of 224 or above always falls through to false.
            if (subscriberAddressBytes[12] <= 127)
            {
                if (subscriberAddressBytes[12] == peerAddressBytes[12])
                {
                    return true;
                }
            }
            else if (subscriberAddressBytes[12] >= 128 && subscriberAddressBytes[12] <= 191)
            {
                if (subscriberAddressBytes[12] == peerAddressBytes[12] && subscriberAddressBytes[13] == peerAddressBytes[13])
                {
                    return true;
                }
            }
            else if (subscriberAddressBytes[12] >= 192 && subscriberAddressBytes[12] <= 223 && subscriberAddressBytes[12] == peerAddressBytes[12] && subscriberAddressBytes[13] == peerAddressBytes[13] && subscriberAddressBytes[14] == peerAddressBytes[14])
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Copies the general subscriber IP address into every data profile whose type is 1 or 4 by
        /// adding one ModifyDataTask per matching profile to task; profiles of other types keep
        /// their own value, and with no matching profile the task gets nothing.
        /// </summary>
        public static void conSetDataPrfSubIpValue(IAcpFeatureSection self, ContainerTask task)
        {
            var currentSection = self as General;

            var dataProfileRecset = SeldeTro.FeatureManager.GetFeature(FeatureIDs.DataProfiles) as AcpBusinessLayer.Recordset;

            foreach (DataProfiles.DataProfiles dataProfile in dataProfileRecset)
            {
                if (dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == 1 || dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == 4)
                {
                    task.AddTask(new ModifyDataTask<long>(dataProfile.General.DataProfGeneralSubscriberIPAddress_A21157, currentSection.DataWideGeneralSubscriberIPAddress1_A9222.Value));

                }
            }
        }

        /// <summary>
        /// Same pattern as the subscriber setter, but the general peer address goes into each
        /// matching profile's mobile computer IP address field.
        /// </summary>
        public static void conSetDataPrfPeerIpValue(IAcpFeatureSection self, ContainerTask task)
        {
            var currentSection = self as General;

            var dataProfileRecset = SeldeTro.FeatureManager.GetFeature(FeatureIDs.DataProfiles) as AcpBusinessLayer.Recordset;
            foreach (DataProfiles.DataProfiles dataProfile in dataProfileRecset)
            {
                if (dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == 1 || dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == 4)
                {
                    task.AddTask(new ModifyDataTask<long>(dataProfile.General.DataProfGeneralMobileComputerIPAddress_A8523, currentSection.DataWideGeneralPeerIPAddress1_A8524.Value));

                }
            }
        }

        /// <summary>
        /// Same pattern again for the peer address assignment type, using an int task because the
        /// assignment type is an int field.
        /// </summary>
        public static void conSetDataPrfPeerIpAssignTypeValue(IAcpFeatureSection self, ContainerTask task)
        {
            var currentSection = self as General;

            var dataProfileRecset = SeldeTro.FeatureManager.GetFeature(FeatureIDs.DataProfiles) as AcpBusinessLayer.Recordset;
            foreach (DataProfiles.DataProfiles dataProfile in dataProfileRecset)
            {
                if (dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == 1 || dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == 4)
                {
                    task.AddTask(new ModifyDataTask<int>(dataProfile.General.DataWideGeneralPeerIPAddressAssignmentType_A22263, currentSection.DataWideGeneralPeerIPAddressAssignmentType1_A22376.Value));
                }
            }
        }

        #region CS Gateway

        /// <summary>
        /// Rejects a zero static NAT address and any address that UtilityMack reports as
        /// conflicting with the zone clone feature; every other value passes.
        /// </summary>
        internal static bool conStaticNatIPAddressValid(IAcpFeatureSection self)
        {
            var staticNatIp = (self as NATListInnerSection).DataWideNATListStaticNATIPAddress_A9181;
            if(staticNatIp.Value == 0)
            {
                return false;
            }
            if (!UtilityMack.CheckIPConflictionWithZoneCloneFeature(new IPAddress(staticNatIp.Value)))
            {
                return false;
            }
            return true;
        }

        #endregion
        #region subscriber IP

        /// <summary>
        /// Validates the general subscriber IP address. It passes early in RMC or CXF editing mode,
        /// then rejects zero and a zone-clone conflict. It also rejects any data profile whose air
        /// interface address, mobile computer address or automatic registration server address
        /// equals it; one matching profile field is enough to fail.
        /// </summary>
        public static bool conSubIpAddress1Valid(IAcpFeatureSection self)
        {
            if (UtilityMack.IsOpenFromRmcOrInCxfEditingMode)
            {
                return true;
            }
            UtilityMack.CalculateNewIPFieldsValidity();
            var currentSection = self as General;

            // The profile recordset is fetched before the zero test but is only used in the loop
            // below.
            var dataProfileRecset = SeldeTro.FeatureManager.GetFeature(FeatureIDs.DataProfiles) as AcpBusinessLayer.Recordset;
            if(currentSection.DataWideGeneralSubscriberIPAddress1_A9222.Value == 0)
            {
                return false;
            }
            if (!UtilityMack.CheckIPConflictionWithZoneCloneFeature(new IPAddress(currentSection.DataWideGeneralSubscriberIPAddress1_A9222?.Value ?? 0)))
            {
                return false;
            }
            foreach (DataProfiles.DataProfiles dataProfileSection in dataProfileRecset)
            {
                if (dataProfileSection.General.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220.Value == currentSection.DataWideGeneralSubscriberIPAddress1_A9222.Value
                    || dataProfileSection.General.DataProfGeneralMobileComputerIPAddress_A8523.Value == currentSection.DataWideGeneralSubscriberIPAddress1_A9222.Value
                    || dataProfileSection.Features.DataProfFeaturesAutomaticRegistrationServerAddress_A7524.Value == currentSection.DataWideGeneralSubscriberIPAddress1_A9222.Value)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion        

        #region CS Gateway
        /// <summary>
        /// Only an explicit zero port fails; when self is not a NAT list section the chain gives
        /// null, which does not equal 0, so the check passes.
        /// </summary>
        internal static bool conLanPortNotZero(IAcpFeatureSection self)
        {
            var landPort = (self as NATListInnerSection)?.DataWideNATListLANPort_A8385?.Value;
            if(landPort == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same rule as the LAN port check, applied to the WAN port.
        /// </summary>
        internal static bool conWanPortNotZero(IAcpFeatureSection self)
        {
            var wanPort = (self as NATListInnerSection)?.DataWideNATListWANPort_A9677?.Value;
            if (wanPort == 0)
            {
                return false;
            }
            return true;
        }

        #endregion


        #region BluetoothDunCS

        /// <summary>
        /// Reads the Bluetooth enable flag from record 0 of the RadioWide feature, so the result
        /// depends on the radio-wide setting and not on self.
        /// </summary>
        public static bool ConBluetoothEnableIsEnabled(IAcpFeatureSection self)
        {
            var radioWideRecSet = FeatureManager.GetFeature(FeatureIDs.RadioWide) as Recordset;
            FeatureNode radioWideInst = radioWideRecSet[0];

            return (radioWideInst as RadioWide.RadioWide).Bluetooth.RadWideBluetoothBluetoothEnable_A37028.Value;
        }
        #region Data Wide Gateway IP Address1

        /// <summary>
        /// Applicable only when the BTDUN peer address assignment type is 0 and Bluetooth is
        /// enabled in RadioWide record 0; both must hold.
        /// </summary>
        public static bool ConDataWideBTDUNPeerIPAddressesIsApplicable(IAcpFeatureSection self)
        {            
            var radioWideRecSet = FeatureManager.GetFeature(FeatureIDs.RadioWide) as Recordset;
            FeatureNode radioWideInst = radioWideRecSet[0];
            bool BluetoothDUN = (radioWideInst as RadioWide.RadioWide).Bluetooth.RadWideBluetoothBluetoothEnable_A37028.Value;
            
            return (self as General).DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.Value == 0 && BluetoothDUN;
        }
        #endregion        
        
        #region Data Wide Subscriber IP Address1

        /// <summary>
        /// Validates the BTDUN subscriber address. After the mode pass, zero test and zone-clone
        /// test, it must differ from the general subscriber and peer addresses. Only when the BTDUN
        /// peer assignment type is 0 must it also differ from the BTDUN peer address and share its
        /// classful prefix. Any other assignment type returns true at that point.
        /// </summary>
        public static bool ConDataWideBTDUNSUIPAddressesIsValid(IAcpFeatureSection self)
        {
            if (UtilityMack.IsOpenFromRmcOrInCxfEditingMode)
            {
                return true;
            }
            UtilityMack.CalculateNewIPFieldsValidity();
            var currentSection = self as General;

            if (currentSection.DataWideGeneralBTDUNSUIPAddress_A41120?.Value == 0)
            {
                return false;
            }
            if (!UtilityMack.CheckIPConflictionWithZoneCloneFeature(new IPAddress(currentSection.DataWideGeneralBTDUNSUIPAddress_A41120?.Value ?? 0)))
            {
                return false;
            }
            byte[] ipAddressBytes = currentSection.DataWideGeneralBTDUNSUIPAddress_A41120.AddressBytes;
            byte[] ipAddressPeerBytes = currentSection.DataWideGeneralBTDUNPeerIPAddress_A41123.AddressBytes;

            if (currentSection.DataWideGeneralBTDUNSUIPAddress_A41120?.Value == currentSection.DataWideGeneralSubscriberIPAddress1_A9222?.Value)
            {
                return false;
            }
            if (currentSection.DataWideGeneralBTDUNSUIPAddress_A41120?.Value == currentSection.DataWideGeneralPeerIPAddress1_A8524?.Value)
            {
                return false;
            }
            // Assignment type 0 is the only case that compares against the BTDUN peer address;
            // other types skip both the equality and the subnet test.
            if (currentSection.DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124?.Value == 0)
            {
                if (currentSection.DataWideGeneralBTDUNSUIPAddress_A41120?.Value == currentSection.DataWideGeneralBTDUNPeerIPAddress_A41123?.Value)
                {
                    return false;
                }
                // The range comes from this subscriber address's byte 12, and the peer must match
                // on one, two or three bytes; for example, byte 12 of 10 in both passes, while 10
                // against 11 fails.
                if (ipAddressBytes[12] <= 127)
                {
                    if (ipAddressBytes[12] == ipAddressPeerBytes[12])
                    {
                        return true;
                    }
                }
                else if (ipAddressBytes[12] >= 128 && ipAddressBytes[12] <= 191)
                {
                    if (ipAddressBytes[12] == ipAddressPeerBytes[12] && ipAddressBytes[13] == ipAddressPeerBytes[13])
                    {
                        return true;
                    }
                }
                else if (ipAddressBytes[12] >= 192 && ipAddressBytes[12] <= 223 && ipAddressBytes[12] == ipAddressPeerBytes[12] && ipAddressBytes[13] == ipAddressPeerBytes[13] && ipAddressBytes[14] == ipAddressPeerBytes[14])
                {
                    return true;
                }
                return false;
            }
            else
            {
                return true;
            }            
        }
        #endregion
        #region Data Wide Peer IP Address1

        /// <summary>
        /// Validates the BTDUN peer address with the same order of tests as the subscriber version.
        /// The differences are that the mode pass reads UtilityMack.bOpenFromRMC and
        /// isInCxfEditingMode directly and that the subnet test always applies.
        /// </summary>
        public static bool ConDataWideBTDUNPeerIPAddressesIsValid(IAcpFeatureSection self)
        {
            if (UtilityMack.bOpenFromRMC || UtilityMack.isInCxfEditingMode)
            {
                return true;
            }
            UtilityMack.CalculateNewIPFieldsValidity();
            var currentSection = self as General;

            if (currentSection.DataWideGeneralBTDUNPeerIPAddress_A41123?.Value == 0)
            {
                return false;
            }
            if (!UtilityMack.CheckIPConflictionWithZoneCloneFeature(new IPAddress(currentSection.DataWideGeneralBTDUNPeerIPAddress_A41123?.Value ?? 0)))
            {
                return false;
            }
            // Equal BTDUN subscriber and peer addresses fail before the general subscriber and
            // peer comparisons below.
            if (currentSection.DataWideGeneralBTDUNSUIPAddress_A41120?.Value == currentSection.DataWideGeneralBTDUNPeerIPAddress_A41123?.Value)
            {
                return false;
            }
            byte[] ipAddressSubIPBytes = currentSection.DataWideGeneralBTDUNSUIPAddress_A41120.AddressBytes;
            byte[] ipAddressPeerBytes = currentSection.DataWideGeneralBTDUNPeerIPAddress_A41123.AddressBytes;
            if (currentSection.DataWideGeneralBTDUNPeerIPAddress_A41123?.Value == currentSection.DataWideGeneralPeerIPAddress1_A8524?.Value)
            {
                return false;
            }
            if (currentSection.DataWideGeneralBTDUNPeerIPAddress_A41123?.Value == currentSection.DataWideGeneralSubscriberIPAddress1_A9222?.Value)
            {
                return false;
            }
            // Unlike the subscriber checks, the class range here is chosen from the peer address's
            // byte 12, and the subscriber bytes must match it.
            if (ipAddressPeerBytes[12] <= 127)
            {
                if (ipAddressSubIPBytes[12] == ipAddressPeerBytes[12])
                {
                    return true;
                }
            }
            else if (ipAddressPeerBytes[12] >= 128 && ipAddressPeerBytes[12] <= 191)
            {
                if (ipAddressSubIPBytes[12] == ipAddressPeerBytes[12] && ipAddressSubIPBytes[13] == ipAddressPeerBytes[13])
                {
                    return true;
                }
            }
            else if (ipAddressPeerBytes[12] >= 192 && ipAddressPeerBytes[12] <= 223 && ipAddressSubIPBytes[12] == ipAddressPeerBytes[12] && ipAddressSubIPBytes[13] == ipAddressPeerBytes[13] && ipAddressSubIPBytes[14] == ipAddressPeerBytes[14])
            {
                return true;
            }
            return false;
        }
        #endregion
        #region Data Profile CS

        /// <summary>
        /// Copies the BTDUN subscriber address into each data profile of type 1 or 4, one queued
        /// ModifyDataTask per matching profile.
        /// </summary>
        public static void ConSetDataProBTDUNSUIPADDValue(IAcpFeatureSection self, ContainerTask task)
        {
            var currentSection = self as General;

            var dataProfileRecset = SeldeTro.FeatureManager.GetFeature(FeatureIDs.DataProfiles) as AcpBusinessLayer.Recordset;
            foreach (DataProfiles.DataProfiles dataProfile in dataProfileRecset)
            {
                if (dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == 1 || dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == 4)
                {
                    task.AddTask(new ModifyDataTask<long>(dataProfile.General.DataProfilesGeneralBTDUNSUIPAddress_A41126, currentSection.DataWideGeneralBTDUNSUIPAddress_A41120.Value));

                }
            }
        }

        /// <summary>
        /// Copies the BTDUN peer address into each data profile of type 1 or 4 in the same way.
        /// </summary>
        public static void ConSetDataProBTDUNPeerIPADDValue(IAcpFeatureSection self, ContainerTask task)
        {
            var currentSection = self as General;

            var dataProfileRecset = SeldeTro.FeatureManager.GetFeature(FeatureIDs.DataProfiles) as AcpBusinessLayer.Recordset;
            foreach (DataProfiles.DataProfiles dataProfile in dataProfileRecset)
            {
                if (dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == 1 || dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == 4)
                {
                    task.AddTask(new ModifyDataTask<long>(dataProfile.General.DataProfilesGeneralBTDUNPeerIPAddress_A41127, currentSection.DataWideGeneralBTDUNPeerIPAddress_A41123.Value));

                }
            }
        }

        /// <summary>
        /// Copies the BTDUN peer address assignment type into each data profile of type 1 or 4 as
        /// an int task.
        /// </summary>
        public static void ConSetDataProBTDUNPeerIPADDAssignTypeValue(IAcpFeatureSection self, ContainerTask task)
        {
            var currentSection = self as General;

            var dataProfileRecset = SeldeTro.FeatureManager.GetFeature(FeatureIDs.DataProfiles) as AcpBusinessLayer.Recordset;
            foreach (DataProfiles.DataProfiles dataProfile in dataProfileRecset)
            {
                if (dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == 1 || dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == 4)
                {
                    task.AddTask(new ModifyDataTask<int>(dataProfile.General.DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128, currentSection.DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.Value));

                }
            }
        }
        #endregion
        #endregion

        #region DVRS

        /// <summary>
        /// Editable only outside RMC or CXF editing mode; ConInvisibleWhenOpenfromRMC uses the same
        /// flag.
        /// </summary>
        public static bool conNonEditableWhenOpenFromRMC(IAcpFeatureSection self)
        {
            return !UtilityMack.IsOpenFromRmcOrInCxfEditingMode;
        }

        /// <summary>
        /// Reads the DVRS hardware enable flag through the section's RefDVRSWide reference rather
        /// than through FeatureManager.
        /// </summary>
        internal static bool ConDVRSHardWareIsEnabled(IAcpFeatureSection self)
        {
            return (self as General).RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value;
        }

        #region Data Wide Gateway IP Address1

        /// <summary>
        /// Validates the DVRS mobile subscriber address, with no early pass for RMC or CXF mode. It
        /// must be nonzero and free of zone-clone conflicts. It must also differ from the general
        /// subscriber, general peer and DVR addresses. Finally it must share a classful prefix with
        /// the DVR address, with the class chosen from its own byte 12.
        /// </summary>
        public static bool ConDataWideDVRSSUIPAddressesIsValid(IAcpFeatureSection self)
        {
            UtilityMack.CalculateNewIPFieldsValidity();
            var currentSection = self as General;

            if (currentSection.DataWideGeneralMobileSubIPAddress_A41819?.Value == 0)
            {
                return false;
            }
            if (!UtilityMack.CheckIPConflictionWithZoneCloneFeature(new IPAddress(currentSection.DataWideGeneralMobileSubIPAddress_A41819?.Value ?? 0)))
            {
                return false;
            }
            byte[] ipAddressBytes = currentSection.DataWideGeneralMobileSubIPAddress_A41819.AddressBytes;
            byte[] ipAddressPeerBytes = currentSection.DataWideGeneralDVRIPAddress_A41818.AddressBytes;

            if (currentSection.DataWideGeneralMobileSubIPAddress_A41819?.Value == currentSection.DataWideGeneralSubscriberIPAddress1_A9222?.Value)
            {
                return false;
            }
            if (currentSection.DataWideGeneralMobileSubIPAddress_A41819?.Value == currentSection.DataWideGeneralPeerIPAddress1_A8524?.Value)
            {
                return false;
            }

            // Equal mobile subscriber and DVR addresses fail here, before the subnet comparison
            // below.
            if (currentSection.DataWideGeneralMobileSubIPAddress_A41819?.Value == currentSection.DataWideGeneralDVRIPAddress_A41818?.Value)
            {
                return false;
            }

            if (ipAddressBytes[12] <= 127)
            {
                if (ipAddressBytes[12] == ipAddressPeerBytes[12])
                {
                    return true;
                }
            }
            else if (ipAddressBytes[12] >= 128 && ipAddressBytes[12] <= 191)
            {
                if (ipAddressBytes[12] == ipAddressPeerBytes[12] && ipAddressBytes[13] == ipAddressPeerBytes[13])
                {
                    return true;
                }
            }
            else if (ipAddressBytes[12] >= 192 && ipAddressBytes[12] <= 223 && ipAddressBytes[12] == ipAddressPeerBytes[12] && ipAddressBytes[13] == ipAddressPeerBytes[13] && ipAddressBytes[14] == ipAddressPeerBytes[14])
            {
                return true;
            }
            return false;
        }

        #endregion

        #region Data Wide DVR IP Address

        /// <summary>
        /// Mirror of the mobile subscriber check for the DVR address: the distinctness rules are
        /// the same, but the class range is taken from the DVR address's byte 12. Both checks call
        /// CalculateNewIPFieldsValidity first.
        /// </summary>
        public static bool ConDataWideDVRSPeerIPAddressesIsValid(IAcpFeatureSection self)
        {
            UtilityMack.CalculateNewIPFieldsValidity();
            var currentSection = self as General;

            if (currentSection.DataWideGeneralDVRIPAddress_A41818?.Value == 0)
            {
                return false;
            }
            if (!UtilityMack.CheckIPConflictionWithZoneCloneFeature(new IPAddress(currentSection.DataWideGeneralDVRIPAddress_A41818?.Value ?? 0)))
            {
                return false;
            }
            byte[] ipAddressBytes = currentSection.DataWideGeneralMobileSubIPAddress_A41819.AddressBytes;
            byte[] ipAddressPeerBytes = currentSection.DataWideGeneralDVRIPAddress_A41818.AddressBytes;
            if (currentSection.DataWideGeneralDVRIPAddress_A41818?.Value == currentSection.DataWideGeneralSubscriberIPAddress1_A9222?.Value)
            {
                return false;
            }
            if (currentSection.DataWideGeneralDVRIPAddress_A41818?.Value == currentSection.DataWideGeneralPeerIPAddress1_A8524?.Value)
            {
                return false;
            }

            if (currentSection.DataWideGeneralMobileSubIPAddress_A41819?.Value == currentSection.DataWideGeneralDVRIPAddress_A41818?.Value)
            {
                return false;
            }
            if (ipAddressPeerBytes[12] <= 127)
            {
                if (ipAddressBytes[12] == ipAddressPeerBytes[12])
                {
                    return true;
                }
            }
            else if (ipAddressPeerBytes[12] >= 128 && ipAddressPeerBytes[12] <= 191)
            {
                if (ipAddressBytes[12] == ipAddressPeerBytes[12] && ipAddressBytes[13] == ipAddressPeerBytes[13])
                {
                    return true;
                }
            }
            else if (ipAddressPeerBytes[12] >= 192 && ipAddressPeerBytes[12] <= 223 && ipAddressBytes[12] == ipAddressPeerBytes[12] && ipAddressBytes[13] == ipAddressPeerBytes[13] && ipAddressBytes[14] == ipAddressPeerBytes[14])
            {
                return true;
            }
            return false;
        }
        #endregion

        #endregion

        /// <summary>
        /// Same expression as conNonEditableWhenOpenFromRMC; the two differ only in the constraint
        /// they are bound to.
        /// </summary>
        public static bool ConInvisibleWhenOpenfromRMC(IAcpFeatureSection self)
        {
            return !UtilityMack.IsOpenFromRmcOrInCxfEditingMode;
        }

        /// <summary>
        /// Fails only when the maximum number of compressed headers between full headers is exactly
        /// 0 and the Labtool enhanced data operation flag is not true. Zero with the flag true
        /// passes, a value of 5 passes, and a missing flag counts as not true.
        /// </summary>
        internal static bool ConZeroIsInvalidForNonEnhData(IAcpFeatureSection self)
        {
            var radioInfoRecSet = FeatureManager.GetFeature(FeatureIDs.RadioInformation) as Recordset;
            FeatureNode radioInfoInst = radioInfoRecSet[0];
            var maxNumOfCompHeaders = (self as DataProtocolConfiguration)
                ?.DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205?.Value;
            var radioInformation = radioInfoInst as RadioInformation.RadioInformation;
            var enhancedDataOperation = radioInformation?.Labtool.EnhancedDataOperation_42024?.Value;
            // enhancedDataOperation is a nullable bool, so the != true test covers both false and
            // null.
            if (maxNumOfCompHeaders == 0 && enhancedDataOperation != true)
            {
                return false;
            }
            return true;
        }


        #region LTECS

        /// <summary>
        /// The subnet passes only if the byte at index 3 of GetAddressBytes lies in 193..207
        /// inclusive and UtilityMack finds no conflict with all other IPs. For example, 200 goes on
        /// to the conflict test, while 192 and 208 fail at once.
        /// </summary>
        internal static bool ConInternalRadioSubnetValid(IAcpFeatureSection self)
        {
            var currentSection = self as General;
            IPAddress ipAddress = new IPAddress(currentSection.DataWideGeneralInternalRadioSubnet_A42073.Value);
            byte[] ipAddressBytes = ipAddress.GetAddressBytes();
            if (ipAddressBytes[3] < 193 || ipAddressBytes[3] > 207)
            {
                return false;
            }
            if (!UtilityMack.CheckIPConflictionWithAllIPs(currentSection.DataWideGeneralInternalRadioSubnet_A42073))
            {
                return false;
            }
            return true;
        }
        #endregion
        /// <summary>
        /// True only when location is enabled and P25 location reporting is on in the referenced
        /// RadioWide, both read through RefRadioWide.
        /// </summary>
        internal static bool ConP25LocReportAppAndEn(IAcpFeatureSection self)
        {
            var currentValue = self as PortConfiguration;
            return currentValue.RefRadioWide.Location.RadWideLocationLocationEnable_A8448.Value&&currentValue.RefRadioWide.Location.RadWideLocP25LocationReporting_42412.Value;
        }

        /// <summary>
        /// The P25 location reporting UDP port must differ from a fixed set of port numbers and
        /// from the DataWide authentication UDP port. It must also differ from every NAT LAN and
        /// WAN port, every data profile destination and backup PTT gateway port, and every KMF
        /// profile OTAR and KMF UDP port. Any single match returns false.
        /// </summary>
        internal static bool ConP25LocReportValueUnique(IAcpFeatureSection self)
        {
            // newPortNum is nullable; a null value matches none of the fixed numbers below.
            var currentValue = self as PortConfiguration;
            var newPortNum = currentValue.DataWideP25LocationReportingUDPPort_42413?.Value;
            //Constraints Restriction1-1
            if (newPortNum==161 ||
               newPortNum==162||
               newPortNum==4000||
               newPortNum==4001||
               newPortNum==4002||
               newPortNum==4003||
               newPortNum==4004||
               newPortNum==4005||
               newPortNum==4006||
               newPortNum==4007||
               newPortNum==4011||
               newPortNum==4012||
                newPortNum == 4050||
                newPortNum == 49223)
            {
                return false;
            }
            //Constraints Restriction1-2
            DataWide dwide = FeatureManager.GetFeature(FeatureIDs.DataWide)[0] as DataWide;
            // DataWide record 0 comes from FeatureManager; if the cast fails, the authentication
            // and NAT tests are skipped and checking goes on with the profiles.
            if (dwide != null)
            {
                if (dwide.PortConfiguration.DataConfDataWidePortConAuthenticationUDPPort_A37608?.Value == newPortNum)
                {
                    return false;
                }
                //Constraints Restriction1-3
                NATListInnerRecset natRecset = dwide.NATList.EmbeddedRecset as NATListInnerRecset;
                if (natRecset!=null)
                {
                    // Each NAT entry's section is reached through its indexer with 10068, and both
                    // its LAN and WAN ports are compared.
                    foreach (NATListInner nat in natRecset)
                    {
                        if ((nat[10068] as NATListInnerSection).DataWideNATListLANPort_A8385.Value==newPortNum||
                            (nat[10068] as NATListInnerSection).DataWideNATListWANPort_A9677.Value == newPortNum)
                        {
                            return false;
                        }
                    }
                }
            }
            //Constraints Restriction1-4
            DataProfilesRecset DataProfilesRecset = FeatureManager.GetFeature(FeatureIDs.DataProfiles) as DataProfilesRecset;
            if (DataProfilesRecset!=null)
            {
                foreach (DataProfiles.DataProfiles dp in DataProfilesRecset)
                {
                    if (dp.Features.DatProFeaturesDestinationPort_A20544?.Value == newPortNum||
                       dp.LTE.DataProfLTEBackupPTTGatewayPort_A43618.Value==newPortNum)
                    {
                        return false;
                    }
                }
            }
            //Constraints Restriction1-8 
            SecureKMFProfileRecset kmfRecset = FeatureManager.GetFeature(FeatureIDs.SecureKMFProfiles) as SecureKMFProfileRecset;
            if (kmfRecset != null)
            {
                foreach (SecureKMFProfile.SecureKMFProfile kmf in kmfRecset)
                {
                    if (kmf.DataTransport.SecKmfProfDataTransportSubscriberOTARPort_A9226?.Value == newPortNum||
                        kmf.DataTransport.SecKmfProfDataTransportKMFUDPPort_A8384.Value==newPortNum)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        #region WiFi

        #region Network

        /// <summary>
        /// Climbs from the row's recordset to its parent section and then to the DataWide node, and
        /// returns the WiFi enable flag found there.
        /// </summary>
        internal static bool ConWiFiIsApp(IAcpFeatureSection self)
        {
            DataWide topSection = self.ParentRecset.ParentSection.Parent as DataWide;
            return topSection.WIFI.DataWideWIFIEnable_42506.Value;
        }

        /// <summary>
        /// Delegates to IsSecurityTypeValid with this row's security type and the WiFi enable flag
        /// from the owning DataWide.
        /// </summary>
        internal static bool ConWiFiSecurityTypeIsValid(IAcpFeatureSection self, int index)
        {
            DataWide topSection = self.ParentRecset.ParentSection.Parent as DataWide;
            return IsSecurityTypeValid((self as ConfiguredNetworksListInnerSection).DataWideWiFiNetworkSecurityType_42516.Value, topSection.WIFI.DataWideWIFIEnable_42506.Value);
        }

        /// <summary>
        /// Type 3 is always rejected. Type 4 is rejected when WiFi is enabled unless
        /// UtilityMack.IsAPXNextOrAloha is set, and every other case passes only when WiFi is
        /// enabled. Trace: type 4 with WiFi on and the flag off gives false; type 4 with WiFi on
        /// and the flag on gives true; type 1 with WiFi off gives false.
        /// </summary>
        private static bool IsSecurityTypeValid(int securityType, bool isWiFiEnabled)
        {
            if (securityType == 3)
            {
                return false;
            }

            if (!ConstraintHelper.UtilityMack.IsAPXNextOrAloha && securityType == 4 && isWiFiEnabled)
            {
                return false;
            }

            return isWiFiEnabled;
        }

        /// <summary>
        /// Reads the WiFi enable flag through the shortcut Value property on the WIFI section
        /// itself.
        /// </summary>
        internal static bool ConWiFiAllowUserControlIsApp(IAcpFeatureSection self)
        {
            WIFI wifi = self as WIFI;
            return wifi.DataWideWIFIEnable_42506Value;
        }

        /// <summary>
        /// Any character above 127 in the stored password's UIValue makes the field applicable at
        /// once, whatever the WiFi state. Otherwise it applies only when WiFi is enabled and the
        /// row's security type is not 0.
        /// </summary>
        internal static bool ConWiFiPasswordIsApp(IAcpFeatureSection self)
        {
            ConfiguredNetworksListInnerSection sect = (self as ConfiguredNetworksListInnerSection);
            DataWide topSection = self.ParentRecset.ParentSection.Parent as DataWide;
            string encryptedPassword = sect.DataWideWiFiNetworkEncryptedNetworkPassword_42517.UIValue;
            for (int i = 0; i < encryptedPassword.Length; i++)
            {
                if (encryptedPassword[i] > 127)
                {
                    return true;
                }
            }
            return topSection.WIFI.DataWideWIFIEnable_42506.Value == true && sect.DataWideWiFiNetworkSecurityType_42516.Value != 0;
        }

        /// <summary>
        /// Defers to PasswordFieldValidator with the UI text and the row's security type, so the
        /// accepted format depends on that type.
        /// </summary>
        internal static bool ConWiFiPasswordIsValid (IAcpFeatureSection self)
        {
            var value = self as ConfiguredNetworksListInnerSection;
            string password = value.DataWideWiFiNetworkEncryptedNetworkPassword_42517.UIValue;
            int securityType = value.DataWideWiFiNetworkSecurityType_42516.Value;
            return PasswordFieldValidator.IsWifiPasswordValid(ref password, securityType);
        }

        /// <summary>
        /// The SSID must pass SsidFieldValidator and be unique among the rows of the same
        /// recordset. Rows are compared with a culture-sensitive, case-sensitive string comparison,
        /// so "Net" and "net" count as different. The row that owns this section is skipped through
        /// configuredInst.Parent.
        /// </summary>
        internal static bool ConWiFiSSIDIsValid(IAcpFeatureSection self)
        {
            var configuredInst = self as ConfiguredNetworksListInnerSection;
            string ssidVal = configuredInst.DataWideWiFiNetworkSSID_42519.Value;
            if (SsidFieldValidator.IsSsidNameValid(ref ssidVal))
            {
                // The recordset is two Parent steps up; if that cast fails, only the name check
                // decides.
                var wifiProfileRecSet = self.Parent.Parent as ConfiguredNetworksListInnerRecset;
                if (null != wifiProfileRecSet)
                {
                    foreach (FeatureNode node in wifiProfileRecSet)
                    {
                        var instNode = node as ConfiguredNetworksListInner;
                        if ((configuredInst.Parent != instNode) &&
                            (string.Equals(configuredInst.DataWideWiFiNetworkSSID_42519.Value,
                            instNode.ConfiguredNetworksListInnerSection.DataWideWiFiNetworkSSID_42519.Value,
                            StringComparison.CurrentCulture)))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion   WiFi Network

        #region WiFi OTAP

        /// <summary>
        /// The WiFi OTAP TCP port must differ from 49223, the authentication UDP port and the P25
        /// location reporting port while both location flags are on. It must also differ from every
        /// NAT LAN and WAN port, the data profile destination and backup PTT gateway ports, each
        /// enhanced data port list entry, and the KMF OTAR and KMF UDP ports.
        /// </summary>
        internal static bool ConWifiPortValueUnique(IAcpFeatureSection self)
        {
            PortConfiguration valueself = self as PortConfiguration;
            var newPortNum = valueself.DataWideWIFIOTAPTCPPort_42627?.Value;
            if (newPortNum == 49223)
            {
                return false;
            }

            DataWide dwide = FeatureManager.GetFeature(FeatureIDs.DataWide)[0] as DataWide;
            if (dwide != null)
            {
                if (dwide.PortConfiguration.DataConfDataWidePortConAuthenticationUDPPort_A37608?.Value == newPortNum)
                {
                    return false;
                }

                // The P25 port counts as taken only while location and P25 reporting are both
                // enabled, so a matching P25 port with reporting off does not block this port.
                if (dwide.PortConfiguration.DataWideP25LocationReportingUDPPort_42413?.Value == newPortNum &&
                    valueself.RefRadioWide.Location.RadWideLocationLocationEnable_A8448.Value&&
                    valueself.RefRadioWide.Location.RadWideLocP25LocationReporting_42412.Value)
                {
                    return false;
                }
                NATListInnerRecset natRecset = dwide.NATList.EmbeddedRecset as NATListInnerRecset;
                if (natRecset != null)
                {
                    foreach (NATListInner nat in natRecset)
                    {
                        if ((nat[10068] as NATListInnerSection).DataWideNATListLANPort_A8385.Value == newPortNum ||
                            (nat[10068] as NATListInnerSection).DataWideNATListWANPort_A9677.Value == newPortNum)
                        {
                            return false;
                        }
                    }
                }
            }
            //Constraints Restriction1-4
            DataProfilesRecset DataProfilesRecset = FeatureManager.GetFeature(FeatureIDs.DataProfiles) as DataProfilesRecset;
            if (DataProfilesRecset != null)
            {
                foreach (DataProfiles.DataProfiles dp in DataProfilesRecset)
                {
                    if (dp.Features.DatProFeaturesDestinationPort_A20544?.Value == newPortNum ||
                       dp.LTE.DataProfLTEBackupPTTGatewayPort_A43618.Value == newPortNum)
                    {
                        return false;
                    }
                }
            }
            //Constraints Restriction1-9 
            EnhancedDataPortListRecset dpUdpRecset = FeatureManager.GetFeature(FeatureIDs.EnhancedDataPortList) as EnhancedDataPortListRecset;
            if (dpUdpRecset != null)
            {
                // The enhanced data port list is nested: each record's embedded recordset holds
                // the port rows, and every level is null-checked so that a record without a table
                // is passed over.
                foreach (AcpBusinessLayer.FeatureNode fe in dpUdpRecset)
                {
                    EnhancedDataPortList.EnhancedDataPortList feGR = fe as EnhancedDataPortList.EnhancedDataPortList;
                    if (feGR != null)
                    {
                        if (feGR.EnhancedDataPortList42005 != null)
                        {
                            if (feGR.EnhancedDataPortList42005.EmbeddedRecset != null)
                            {
                                EnhancedDataPortTableInnerRecset dpInnerRec = feGR.EnhancedDataPortList42005.EmbeddedRecset as EnhancedDataPortTableInnerRecset;
                                if (dpInnerRec != null)
                                {
                                    foreach (AcpBusinessLayer.FeatureNode fenode in dpInnerRec)
                                    {
                                        if ((fenode as EnhancedDataPortTableInner).EnhancedDataPortTableInnerSection.DataWideEnhDataPortListPortNum_A42008?.Value == newPortNum)
                                        {
                                            return false;
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
            }
            //Constraints Restriction1-8 
            SecureKMFProfileRecset kmfRecset = FeatureManager.GetFeature(FeatureIDs.SecureKMFProfiles) as SecureKMFProfileRecset;
            if (kmfRecset != null)
            {
                foreach (SecureKMFProfile.SecureKMFProfile kmf in kmfRecset)
                {
                    if (kmf.DataTransport.SecKmfProfDataTransportSubscriberOTARPort_A9226?.Value == newPortNum ||
                        kmf.DataTransport.SecKmfProfDataTransportKMFUDPPort_A8384.Value == newPortNum)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion WiFi OTAP

        /// <summary>
        /// When the row's security type is 0, queues a reset of the encrypted password to its
        /// default; the inequality test keeps a task from being added when the password already
        /// equals the default.
        /// </summary>
        internal static void ConClearWiFiPWD(IAcpFeatureSection self, ContainerTask task)
        {
            ConfiguredNetworksListInnerSection sect = (self as ConfiguredNetworksListInnerSection);
            if (sect.DataWideWiFiNetworkSecurityType_42516.Value == 0)
            {
                if (sect.DataWideWiFiNetworkEncryptedNetworkPassword_42517.Value != sect.DataWideWiFiNetworkEncryptedNetworkPassword_42517.DefaultValue)
                {
                    task.AddTask(new ModifyDataTask<string>(sect.DataWideWiFiNetworkEncryptedNetworkPassword_42517,
                        sect.DataWideWiFiNetworkEncryptedNetworkPassword_42517.DefaultValue));
                }
            }
        }

        /// <summary>
        /// Resets the password to its default whenever it differs, with no security-type test, so
        /// the row's old password does not carry over to a new SSID.
        /// </summary>
        internal static void ConClearWiFiPWDWhenSSIDChange(IAcpFeatureSection self, ContainerTask task)
        {
            ConfiguredNetworksListInnerSection sect = (self as ConfiguredNetworksListInnerSection);
            if (sect.DataWideWiFiNetworkEncryptedNetworkPassword_42517.Value != sect.DataWideWiFiNetworkEncryptedNetworkPassword_42517.DefaultValue)
            {
                task.AddTask(new ModifyDataTask<string>(sect.DataWideWiFiNetworkEncryptedNetworkPassword_42517,
                    sect.DataWideWiFiNetworkEncryptedNetworkPassword_42517.DefaultValue));
            }
        }

        #endregion WiFi
        /// <summary>
        /// Both a wired connection and modem type 2 are required; the non-short-circuit &amp;
        /// evaluates both sides, but the result equals that of &amp;&amp;.
        /// </summary>
        internal static bool ConModemTypeIsSierralWirelessGXESLSSeries(IAcpFeatureSection self)
        {
            ExternalDataModem sect = (self as ExternalDataModem);
            bool actionHas = ConActionExternalDataModemWired(self);
            bool modemType = sect.DataWideExternalDataModemType_42843.Value == 2;
            return actionHas & modemType;
        }

        /// <summary>
        /// Requires a wired connection plus a modem type from 2 to 5 inclusive; type 1 or 6 fails
        /// even when wired.
        /// </summary>
        internal static bool ConModemConnTypeIsWiredAndModemTypeCompatible(IAcpFeatureSection self)
        {
            ExternalDataModem sect = (self as ExternalDataModem);
            bool actionHas = ConActionExternalDataModemWired(self);
            bool val1 = (sect?.DataWideExternalDataModemType_42843?.Value == 2 || sect?.DataWideExternalDataModemType_42843?.Value == 3 || sect?.DataWideExternalDataModemType_42843?.Value == 4 || sect?.DataWideExternalDataModemType_42843?.Value == 5);
            return actionHas && val1;
        }

        #region LTE & Broadband Integration

        /// <summary>
        /// Copies the general broadband checkback time into the LTE checkback time, reaching the
        /// LTE section through self.Parent as DataWide. ConSetBroadbandCheckbackTime does the
        /// reverse, and each queues a task only when the two values differ.
        /// </summary>
        internal static void ConSetLTECheckbackTime(IAcpFeatureSection self, ContainerTask task)
        {
            var currentSection = self as General;
            DataWide topSection = self.Parent as DataWide;
            if (topSection.LTE.DataWideLTELTECheckbackTime_A42205?.Value !=
               currentSection.DataWideGeneralBroadbandCheckbackTime_A42862?.Value)
            {
                task.AddTask(new ModifyDataTask<int>(topSection.LTE.DataWideLTELTECheckbackTime_A42205,
                    currentSection.DataWideGeneralBroadbandCheckbackTime_A42862.Value));
            }
        }
        #endregion
        /// <summary>
        /// Validity is left to PasswordFieldValidator.IsDataModemPasswordValid on the UI text.
        /// </summary>
        internal static bool ConDataModemPasswordIsValid(IAcpFeatureSection self)
        {
            string passwordValue = (self as ExternalDataModem).DataWideDataModemPassword_A42848.UIValue;
            return PasswordFieldValidator.IsDataModemPasswordValid(ref passwordValue);
        }
        #region LTE & Broadband Integration

        /// <summary>
        /// Reverse of ConSetLTECheckbackTime: the LTE value is copied into the general broadband
        /// checkback time when they differ.
        /// </summary>
        internal static void ConSetBroadbandCheckbackTime(IAcpFeatureSection self, ContainerTask task)
        {
            var currentSection = self as LTE;
            DataWide topSection = self.Parent as DataWide;
            if (currentSection.DataWideLTELTECheckbackTime_A42205?.Value !=
                topSection.General.DataWideGeneralBroadbandCheckbackTime_A42862.Value)
            {
                task.AddTask(new ModifyDataTask<int>(topSection.General.DataWideGeneralBroadbandCheckbackTime_A42862,
                    currentSection.DataWideLTELTECheckbackTime_A42205.Value));
            }
        }
        #endregion LTE & Broadband Integration

        #region ExternalDataModem

        /// <summary>
        /// Requires a wired connection and any modem type other than 0.
        /// </summary>
        internal static bool ConDataModemIsEnabled(IAcpFeatureSection self)
        {
            ExternalDataModem sect = (self as ExternalDataModem);
            bool actionHas = ConActionExternalDataModemWired(self);
            bool val1 = (sect?.DataWideExternalDataModemType_42843?.Value != 0);
            return actionHas && val1;
        }

        #region Sensors

        /// <summary>
        /// Reads the sensor measurement reporting flag from the General section of the DataWide
        /// parent, so any sibling section can use it.
        /// </summary>
        internal static bool ConSensorMeasurementRepApp(IAcpFeatureSection self)
        {
            General general = (self.Parent as DataWide).General;
            return general.SensorMeasurementReporting_A43021.Value;
        }

        /// <summary>
        /// The sensor reporting UDP port must differ from the authentication port, the P25 port
        /// while location reporting is on, and the WiFi OTAP port. It must also differ from NAT LAN
        /// and WAN ports, data profile destination and backup PTT gateway ports, and KMF ports.
        /// Unlike the WiFi check, it does not scan the enhanced data port list.
        /// </summary>
        internal static bool ConSensorPortValueUnique(IAcpFeatureSection self)
        {
            PortConfiguration valueself = self as PortConfiguration;
            var newPortNum = valueself.SensorMeasurementReportingUDPPort_A43022.Value;

            DataWide dwide = FeatureManager.GetFeature(FeatureIDs.DataWide)[0] as DataWide;
            if (dwide != null)
            {
                if (dwide.PortConfiguration.DataConfDataWidePortConAuthenticationUDPPort_A37608?.Value == newPortNum)
                {
                    return false;
                }

                if (dwide.PortConfiguration.DataWideP25LocationReportingUDPPort_42413?.Value == newPortNum &&
                    valueself.RefRadioWide.Location.RadWideLocationLocationEnable_A8448.Value &&
                    valueself.RefRadioWide.Location.RadWideLocP25LocationReporting_42412.Value)
                {
                    return false;
                }
                if (dwide.PortConfiguration.DataWideWIFIOTAPTCPPort_42627?.Value == newPortNum)
                {
                    return false;
                }
                NATListInnerRecset natRecset = dwide.NATList.EmbeddedRecset as NATListInnerRecset;
                if (natRecset != null)
                {
                    foreach (NATListInner nat in natRecset)
                    {
                        if ((nat[10068] as NATListInnerSection).DataWideNATListLANPort_A8385.Value == newPortNum ||
                            (nat[10068] as NATListInnerSection).DataWideNATListWANPort_A9677.Value == newPortNum)
                        {
                            return false;
                        }
                    }
                }
            }
            //Constraints Restriction1-4
            DataProfilesRecset DataProfilesRecset = FeatureManager.GetFeature(FeatureIDs.DataProfiles) as DataProfilesRecset;
            if (DataProfilesRecset != null)
            {
                foreach (DataProfiles.DataProfiles dp in DataProfilesRecset)
                {
                    if (dp.Features.DatProFeaturesDestinationPort_A20544?.Value == newPortNum ||
                       dp.LTE.DataProfLTEBackupPTTGatewayPort_A43618.Value == newPortNum)
                    {
                        return false;
                    }
                }
            }
            //Constraints Restriction1-8 
            SecureKMFProfileRecset kmfRecset = FeatureManager.GetFeature(FeatureIDs.SecureKMFProfiles) as SecureKMFProfileRecset;
            if (kmfRecset != null)
            {
                foreach (SecureKMFProfile.SecureKMFProfile kmf in kmfRecset)
                {
                    if (kmf.DataTransport.SecKmfProfDataTransportSubscriberOTARPort_A9226?.Value == newPortNum ||
                        kmf.DataTransport.SecKmfProfDataTransportKMFUDPPort_A8384.Value == newPortNum)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion
        #region UDID (Unique Device Identifier)

        /// <summary>
        /// True only when SecureWide record 0 exists and both its secure operation and its
        /// keyloading source equal their KVL enum values.
        /// </summary>
        internal static bool ConKVLKeyloadingSourceIsKVL(IAcpFeatureSection self)
        {
            SecureWide.SecureWide sw = FeatureManager.GetFeature(FeatureIDs.SecureWide)[0] as SecureWide.SecureWide;
            if (sw != null && sw.General.SecWideGeneralSecureOperation_A9067?.Value == (int)SecureOperation.KVL
                && sw.General.SecureWideKeyloadingSource_43204?.Value == (int)KeyloadingSource.KVL)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The KVL keyloading UDP port must differ from the authentication port, the P25 port while
        /// location reporting is on, the WiFi OTAP port and the sensor reporting port. It must also
        /// differ from NAT LAN and WAN ports, data profile destination and backup PTT gateway
        /// ports, enhanced data port list entries, and KMF OTAR and KMF UDP ports. It is the widest
        /// of the port checks in this class.
        /// </summary>
        internal static bool ConKVLKeyloadingUDPPortValueUnique(IAcpFeatureSection self)
        {
            PortConfiguration keyLoadingPort = self as PortConfiguration;
            // udpPort is read as a plain int here, where the other port checks read their own port
            // through a null-conditional access.
            int udpPort =keyLoadingPort.DataWideKVLKeyloadingUDPPort_43205.Value;
            //Constraints Restriction1-1
            DataWide dwide = FeatureManager.GetFeature(FeatureIDs.DataWide)[0] as DataWide;
            if (dwide != null)
            {
                if (dwide.PortConfiguration.DataConfDataWidePortConAuthenticationUDPPort_A37608?.Value == udpPort)
                {
                    return false;
                }
                //Constraints Restriction1-2
                if (dwide.PortConfiguration.DataWideP25LocationReportingUDPPort_42413?.Value == udpPort &&
                    keyLoadingPort.RefRadioWide.Location.RadWideLocationLocationEnable_A8448.Value &&
                    keyLoadingPort.RefRadioWide.Location.RadWideLocP25LocationReporting_42412.Value)
                {
                    return false;
                }
                if (dwide.PortConfiguration.DataWideWIFIOTAPTCPPort_42627?.Value == udpPort)
                {
                    return false;
                }
                if (dwide.PortConfiguration.SensorMeasurementReportingUDPPort_A43022.Value == udpPort)
                {
                    return false;
                }
                //Constraints Restriction1-3
                NATListInnerRecset natRecset = dwide.NATList.EmbeddedRecset as NATListInnerRecset;
                if (natRecset != null)
                {
                    foreach (NATListInner nat in natRecset)
                    {
                        if ((nat[10068] as NATListInnerSection).DataWideNATListLANPort_A8385.Value == udpPort ||
                            (nat[10068] as NATListInnerSection).DataWideNATListWANPort_A9677.Value == udpPort)
                        {
                            return false;
                        }
                    }
                }
            }
            //Constraints Restriction1-4
            DataProfilesRecset DataProfilesRecset = FeatureManager.GetFeature(FeatureIDs.DataProfiles) as DataProfilesRecset;
            if (DataProfilesRecset != null)
            {
                foreach (DataProfiles.DataProfiles dp in DataProfilesRecset)
                {
                    if (dp.Features.DatProFeaturesDestinationPort_A20544?.Value == udpPort ||
                       dp.LTE.DataProfLTEBackupPTTGatewayPort_A43618.Value == udpPort)
                    {
                        return false;
                    }
                }
            }
            //Constraints Restriction1-4
            EnhancedDataPortListRecset dpUdpRecset = FeatureManager.GetFeature(FeatureIDs.EnhancedDataPortList) as EnhancedDataPortListRecset;
            if (dpUdpRecset != null)
            {
                foreach (AcpBusinessLayer.FeatureNode fe in dpUdpRecset)
                {
                    EnhancedDataPortList.EnhancedDataPortList feGR = fe as EnhancedDataPortList.EnhancedDataPortList;
                    if (feGR != null)
                    {
                        if (feGR.EnhancedDataPortList42005 != null)
                        {
                            if (feGR.EnhancedDataPortList42005.EmbeddedRecset != null)
                            {
                                EnhancedDataPortTableInnerRecset dpInnerRec = feGR.EnhancedDataPortList42005.EmbeddedRecset as EnhancedDataPortTableInnerRecset;
                                if (dpInnerRec != null)
                                {
                                    foreach (AcpBusinessLayer.FeatureNode fenode in dpInnerRec)
                                    {
                                        if ((fenode as EnhancedDataPortTableInner).EnhancedDataPortTableInnerSection.DataWideEnhDataPortListPortNum_A42008?.Value == udpPort)
                                        {
                                            return false;
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
            }
            //Constraints Restriction1-5
            SecureKMFProfileRecset kmfRecset = FeatureManager.GetFeature(FeatureIDs.SecureKMFProfiles) as SecureKMFProfileRecset;
            if (kmfRecset != null)
            {
                foreach (SecureKMFProfile.SecureKMFProfile kmf in kmfRecset)
                {
                    if (kmf.DataTransport.SecKmfProfDataTransportSubscriberOTARPort_A9226?.Value == udpPort ||
                        kmf.DataTransport.SecKmfProfDataTransportKMFUDPPort_A8384.Value == udpPort)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion
        internal static void ModemConnectionTypeChanged(IAcpFeatureSection self, ContainerTask task)
        {
        }
        #endregion
        #region Wi-Fi Only External Data Modem
        /// <summary>
        /// Wireless-only modem mode needs three things: the ExternalDataModem section must have
        /// visible objects, its connection type's displayed text must equal the ID_WIRELESS
        /// resource string, and WiFi must be enabled. The comparison is on the UI text, not on the
        /// stored value.
        /// </summary>
        public static bool ConActionExternalDataModemType(IAcpFeatureSection self)
        {
            DataWide datawide = FeatureManager.GetFeature(FeatureIDs.DataWide)[0] as DataWide;
            return datawide.ExternalDataModem.HasVisibleObjects
                && datawide.ExternalDataModem.ModemConnectionType_43350_UIValue == AcgResources.ID_WIRELESS
                && datawide.WIFI.DataWideWIFIEnable_42506Value;
        }
        /// <summary>
        /// Wired mode is detected from the displayed connection type text matching ID_WIRED; no
        /// visibility or WiFi condition applies.
        /// </summary>
        public static bool ConActionExternalDataModemWired(IAcpFeatureSection self)
        {
            DataWide datawide = FeatureManager.GetFeature(FeatureIDs.DataWide)[0] as DataWide;
            return datawide.ExternalDataModem.ModemConnectionType_43350_UIValue == AcgResources.ID_WIRED;
        }

        /// <summary>
        /// Wireless-only mode must hold and the row's modem type must be 2.
        /// </summary>
        internal static bool ConIsSierraWirlessModemSelected(IAcpFeatureSection self)
        {
            return ConActionExternalDataModemType(self) && (self as DataModemTableInnerSection).DataWideExternalDataModemType_43362.Value == 2;
        }
        /// <summary>
        /// Both wireless tests must pass: the UI-text one with its visibility and WiFi conditions,
        /// and ConActionExternalDataModemWireless on the stored value. If self is not a modem table
        /// row, modemType is null and neither enum comparison matches.
        /// </summary>
        internal static bool ConIsWirelessModeOnAndIsModemTypeVmlOrAirlink(IAcpFeatureSection self)
        {
            if (!ConActionExternalDataModemType(self) || !ConActionExternalDataModemWireless(self))
                return false;

            var section = self as DataModemTableInnerSection;
            var modemType = (self is DataModemTableInnerSection) ? section.DataWideExternalDataModemType_43362.Value : (int?)null;

            return modemType == (int)DataModemType.VML || modemType == (int)DataModemType.Airlink;
        }

        /// <summary>
        /// Uses the same validator as the WiFi network password, given the modem row's password
        /// text and security type.
        /// </summary>
        internal static bool ConExternalDataModemWiFiPasswordIsValid(IAcpFeatureSection self)
        {
            var section = (self as DataModemTableInnerSection);
            string password = section.DataWideEncryptedNetworkPassword_43361.UIValue;
            int securityType = section.DataWideExternalDataModemSecurityType_43360.Value;
            return PasswordFieldValidator.IsWifiPasswordValid(ref password, securityType);
        }

        internal static bool ConExternalDataModemPasswordIsValid(IAcpFeatureSection self)
        {
            var value = self as DataModemTableInnerSection;
            string password = value.DataWideEncryptedModemPassword_43361.UIValue;
            return PasswordFieldValidator.IsDataModemPasswordValid(ref password);
        }

        /// <summary>
        /// Uses the same scheme as ConWiFiSSIDIsValid, applied to modem table rows. The name must
        /// pass SsidFieldValidator and differ, case-sensitively, from the SSID of every other row
        /// in the modem recordset.
        /// </summary>
        internal static bool ConExternalDataModemWiFiSSIDIsValid(IAcpFeatureSection self)
        {
            var configuredInst = self as DataModemTableInnerSection;
            string ssidVal = configuredInst.DataWideExternalDataModemNetworkSsid_43358.Value;
            if (SsidFieldValidator.IsSsidNameValid(ref ssidVal))
            {
                var dataModemRecSet = self.Parent.Parent as DataModemTableInnerRecset;
                if (null != dataModemRecSet)
                {
                    foreach (FeatureNode node in dataModemRecSet)
                    {
                        var instNode = node as DataModemTableInner;
                        if ((configuredInst.Parent != instNode) &&
                            (string.Equals(configuredInst.DataWideExternalDataModemNetworkSsid_43358.Value,
                            instNode.DataModemTableInnerSection.DataWideExternalDataModemNetworkSsid_43358.Value,
                            StringComparison.CurrentCulture)))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Clears the row's network password back to its default whenever it differs, matching
        /// ConClearWiFiPWDWhenSSIDChange for the modem table.
        /// </summary>
        internal static void ConExternalDataModemClearWiFiPwdWhenSsidChange(IAcpFeatureSection self, ContainerTask task)
        {
            var section = (self as DataModemTableInnerSection);
            if (section.DataWideEncryptedNetworkPassword_43361.Value != section.DataWideEncryptedNetworkPassword_43361.DefaultValue)
            {
                task.AddTask(new ModifyDataTask<string>(section.DataWideEncryptedNetworkPassword_43361,
                    section.DataWideEncryptedNetworkPassword_43361.DefaultValue));
            }
        }

        /// <summary>
        /// Clears the password only when the modem row's security type is 0, and only if it is not
        /// already the default.
        /// </summary>
        internal static void ConExternalDataModemClearWiFiPwd(IAcpFeatureSection self, ContainerTask task)
        {
            var section = (self as DataModemTableInnerSection);
            if (section.DataWideExternalDataModemSecurityType_43360.Value == 0)
            {
                if (section.DataWideEncryptedNetworkPassword_43361.Value != section.DataWideEncryptedNetworkPassword_43361.DefaultValue)
                {
                    task.AddTask(new ModifyDataTask<string>(section.DataWideEncryptedNetworkPassword_43361,
                        section.DataWideEncryptedNetworkPassword_43361.DefaultValue));
                }
            }
        }

        /// <summary>
        /// Applicable in wireless-only modem mode when the row's security type is anything but 0.
        /// </summary>
        public static bool WifiDataModemPasswordApplicability(IAcpFeatureSection self)
        {
            DataModemTableInnerSection sect = (self as DataModemTableInnerSection);
            var modemAction = ConActionExternalDataModemType(self);
            bool securityType = sect.DataWideExternalDataModemSecurityType_43360.Value != 0;//None
            return modemAction && securityType;
        }

        /// <summary>
        /// Fails only for the single combination of modem type 1 and port 49480; type 1 with any
        /// other port, or port 49480 with another type, passes.
        /// </summary>
        public static bool ConActionIsWifiDataModemPortValid(IAcpFeatureSection self)
        {
            DataModemTableInnerSection sect = (self as DataModemTableInnerSection);
            var modemType = sect.DataWideExternalDataModemType_43362.Value == 1; //Verizon
            var operPort = sect.DataWideExternalDataModemPort.Value == 49480;
            return (!(modemType && operPort));
        }
        #endregion
        /// <summary>
        /// Non-wireless connection types always pass. A wireless selection passes only when the
        /// modem section has visible objects and WiFi is enabled. For example, wireless with WiFi
        /// off fails, while wired with WiFi off passes.
        /// </summary>
        public static bool IsDataModemConnectionTypeValid(IAcpFeatureSection self, int index)
        {
            DataWide datawide = FeatureManager.GetFeature(FeatureIDs.DataWide)[0] as DataWide;
            bool wireless = datawide.ExternalDataModem.ModemConnectionType_43350_UIValue == AcgResources.ID_WIRELESS;
            return (datawide.ExternalDataModem.HasVisibleObjects && wireless && datawide.WIFI.DataWideWIFIEnable_42506Value) || !wireless;
        }

        #region Senors

        /// <summary>
        /// Returns false when self is not a General section, otherwise the sensor measurement
        /// reporting flag.
        /// </summary>
        internal static bool SensorsReportingEditability(IAcpFeatureSection self)
        {
            General general = self as General;
            if (general == null) return false;
            return general.SensorMeasurementReporting_A43021.Value;
        }

        /// <summary>
        /// Reads the same flag as SensorsReportingEditability, without the null guard.
        /// </summary>
        internal static bool ConAcknowledgedWeaponFiredEventReportingEnable(IAcpFeatureSection self)
        {
            General general = self as General;
            return general.SensorMeasurementReporting_A43021.Value;
        }

        #endregion

        #region MG90Integration
        /// <summary>
        /// Requires a wired connection and a modem type that is neither None nor one of WLF10, VZ10
        /// or GO10. Among wired, non-None types it is the complement of
        /// ConConnTypeIsWiredAndModemTypeIsCompatible.
        /// </summary>
        internal static bool ConConnTypeIsWiredAndModemTypeIsEnabledAndCompatible(IAcpFeatureSection self)
        {
            ExternalDataModem sect = (self as ExternalDataModem);
            bool actionHas = ConActionExternalDataModemWired(self);
            bool val1 = (sect?.DataWideExternalDataModemType_42843?.Value != (int)DataModemType.None);
            bool val2 = (sect?.DataWideExternalDataModemType_42843?.Value == (int)DataModemType.WLF10);
            bool val3 = (sect?.DataWideExternalDataModemType_42843?.Value == (int)DataModemType.VZ10);
            bool val4 = (sect?.DataWideExternalDataModemType_42843?.Value == (int)DataModemType.GO10);
            return actionHas && val1 && !val2 && !val3 && !val4;
        }

        /// <summary>
        /// Requires a wired connection and a modem type of WLF10, VZ10 or GO10.
        /// </summary>
        internal static bool ConConnTypeIsWiredAndModemTypeIsCompatible(IAcpFeatureSection self)
        {
            ExternalDataModem sect = (self as ExternalDataModem);
            bool actionHas = ConActionExternalDataModemWired(self);
            bool val2 = (sect?.DataWideExternalDataModemType_42843?.Value == (int)DataModemType.WLF10);
            bool val3 = (sect?.DataWideExternalDataModemType_42843?.Value == (int)DataModemType.VZ10);
            bool val4 = (sect?.DataWideExternalDataModemType_42843?.Value == (int)DataModemType.GO10);
            return actionHas && (val2 || val3 || val4);
        }

        /// <summary>
        /// The wired-compatible test must hold and the section's MG90 satellite enabled flag must
        /// be set; a section that is not an ExternalDataModem gives false.
        /// </summary>
        internal static bool ConMG90SatelliteEnabledAndWiredModeAndModemTypeIsCompatible(IAcpFeatureSection self)
        {
            var section = self as ExternalDataModem;
            bool condition1 = ConConnTypeIsWiredAndModemTypeIsCompatible(self);
            bool condition2 = (section != null)
                    ? (section.DataWideExternalDataModemMG90SatelliteEnabled_43777Value)
                    : false;
            return condition1 && condition2;
        }

        /// <summary>
        /// An empty or null VPN friendly name is accepted; otherwise FriendlyNameValidator decides.
        /// </summary>
        internal static bool ConModemVPNFriendlyNameIsValid(IAcpFeatureSection self)
        {
            var deviceId = (self as ExternalDataModem)?.DataWideExternalDataModemVPNFriendlyName_43774Value;
            return (string.IsNullOrEmpty(deviceId)) || FriendlyNameValidator.IsFriendlyNameValid(deviceId);
        }

        /// <summary>
        /// Unlike the VPN name, the LTE friendly name must be non-empty and pass
        /// FriendlyNameValidator.
        /// </summary>
        internal static bool ConModemLTEFriendlyNameIsValid(IAcpFeatureSection self)
        {
            var deviceId = (self as ExternalDataModem)?.DataWideExternalDataModemLTEFriendlyName_43775Value;
            return !(string.IsNullOrEmpty(deviceId)) && FriendlyNameValidator.IsFriendlyNameValid(deviceId);
        }
        /// <summary>
        /// Follows the same non-empty rule as the LTE name.
        /// </summary>
        internal static bool ConMG90SatelliteFriendlyNameIsValid(IAcpFeatureSection self)
        {
            var deviceId = (self as ExternalDataModem)?.DataWideExternalDataModemMG90SatelliteFriendlyName_43776Value;
            return !(string.IsNullOrEmpty(deviceId)) && FriendlyNameValidator.IsFriendlyNameValid(deviceId);
        }
        #endregion
        #region Wi-Fi Only External Data Modem

        /// <summary>
        /// Compares the stored connection type value with ConnectionType.Wireless, unlike the
        /// UI-text tests above.
        /// </summary>
        public static bool ConActionExternalDataModemWireless(IAcpFeatureSection self)
        {
            DataWide dataWide = FeatureManager.GetFeature(FeatureIDs.DataWide)[0] as DataWide;
            return dataWide.ExternalDataModem.ModemConnectionType_43350.Value == (int)ConnectionType.Wireless;
        }

        /// <summary>
        /// All three must hold: wireless-only mode by UI text, wireless by stored value, and a
        /// modem row type of WLF10, VZ10 or GO10.
        /// </summary>
        internal static bool ConWirelessModeAndModemTypeIsCompatible(IAcpFeatureSection self)
        {
            DataModemTableInnerSection sect = (self as DataModemTableInnerSection);
            bool isWireless = ConActionExternalDataModemType(self);
            bool action = ConActionExternalDataModemWireless(self);
            bool val2 = (sect?.DataWideExternalDataModemType_43362?.Value == (int)DataModemType.WLF10);
            bool val3 = (sect?.DataWideExternalDataModemType_43362?.Value == (int)DataModemType.VZ10);
            bool val4 = (sect?.DataWideExternalDataModemType_43362?.Value == (int)DataModemType.GO10);
            return isWireless && action && (val2 || val3 || val4);
        }

        /// <summary>
        /// Wireless counterpart of the wired satellite check; it reads the row's wireless satellite
        /// enable flag and gives false for a section that is not a modem row.
        /// </summary>
        internal static bool ConMG90SatelliteEnabledAndWirelessModeAndModemTypeIsCompatible(IAcpFeatureSection self)
        {
            var section = self as DataModemTableInnerSection;
            bool condition1 = ConWirelessModeAndModemTypeIsCompatible(self);
            bool condition2 = (section != null)
                    ? (section.DataWideMG90WirelessSatelliteEnable_43788Value)
                    : false;
            return condition1 && condition2;
        }

        /// <summary>
        /// Wireless VPN name: empty is allowed, as for the wired one.
        /// </summary>
        internal static bool ConModemWirelessVPNFriendlyNameIsValid(IAcpFeatureSection self)
        {
            var deviceId = (self as DataModemTableInnerSection)?.DataWideMG90WirelessVPNFriendlyName_43785Value;
            return (string.IsNullOrEmpty(deviceId)) || FriendlyNameValidator.IsFriendlyNameValid(deviceId);
        }

        /// <summary>
        /// The wireless LTE name must be non-empty and pass FriendlyNameValidator.
        /// </summary>
        internal static bool ConModemWirelessLTEFriendlyNameIsValid(IAcpFeatureSection self)
        {
            var deviceId = (self as DataModemTableInnerSection)?.DataWideMG90WirelessLTEFriendlyName_43786Value;
            return !(string.IsNullOrEmpty(deviceId)) && FriendlyNameValidator.IsFriendlyNameValid(deviceId);
        }
        /// <summary>
        /// The wireless satellite name must be non-empty and pass FriendlyNameValidator.
        /// </summary>
        internal static bool ConWirelessMG90SatelliteFriendlyNameIsValid(IAcpFeatureSection self)
        {
            var deviceId = (self as DataModemTableInnerSection)?.DataWideMG90WirelessSatelliteFriendlyName_43787Value;
            return !(string.IsNullOrEmpty(deviceId)) && FriendlyNameValidator.IsFriendlyNameValid(deviceId);
        }
        #endregion

        #region Web Browser

        /// <summary>
        /// The name is trimmed first, so "  Home  " is checked as "Home" (4 characters), and a name
        /// of only spaces becomes empty and fails. The limit is 50 trimmed characters.
        /// </summary>
        internal static bool ConBookmarkNameFieldValid(IAcpFeatureSection self)
        {
            var section = self as URLTableInnerSection;
            var bookmarkName = section is URLTableInnerSection ? section.BookmarkName?.Value?.Trim() : null;
            return !string.IsNullOrEmpty(bookmarkName) && bookmarkName?.Length <= 50;
        }

        /// <summary>
        /// In programming mode, if the invalid fields report holds the URL field, the field is
        /// unregistered and the report is posted before any validation runs. The return value below
        /// then decides validity on its own.
        /// </summary>
        internal static bool ConBookmarkURLFieldValid(IAcpFeatureSection self)
        {
            var section = self as URLTableInnerSection;
            if (AppInfoManager.AppMode == ApplicationMode.Programming
                        && AppInfoManager.InvalidFieldsReport.ContainsField(section.BookmarkURL))
            {
                AppInfoManager.InvalidFieldsReport.UnregisterFieldInReport(section.BookmarkURL);
                AppInfoManager.InvalidFieldsReport.PostFieldsReport();
            }
            var bookmarkURL = section?.BookmarkURL_UIValue?.Trim();
            if (string.IsNullOrEmpty(bookmarkURL) || bookmarkURL?.Length > 2000)
            {
                return false;
            }

            Uri uri;
            // The Uri.TryCreate validation could check uri format e.g. http://host:port/Path1/Path2?Param=Value
            // The Uri.IsWellFormedUriString check could check URI format followed by RFC 2396
            return Uri.TryCreate(bookmarkURL, UriKind.Absolute, out uri)
                && Uri.IsWellFormedUriString(bookmarkURL, UriKind.RelativeOrAbsolute)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// Editable when no DataWide is found or when the web browser enable field is anything
        /// other than Disabled; a missing WebBrowser section gives null, which also counts as not
        /// Disabled.
        /// </summary>
        internal static bool ConBookmarkNameAndBookmarkURLIsEditable(IAcpFeatureSection self)
        {
            DataWide dataWide = FeatureManager.GetFeature(FeatureIDs.DataWide)[0] as DataWide;
            if (dataWide == null)
            {
                return true;
            }
            else
            {
                return dataWide.WebBrowser?.DataWideWebBrowserEnableFld.Value != (int)WebBrowserFldEnable.Disabled;
            }
        }

        /// <summary>
        /// Fails only for the row at position 1 when index is 0 and the web browser counts as
        /// enabled, and a missing DataWide counts as enabled. Every other position or index passes.
        /// </summary>
        internal static bool BookmarkSelectionFieldValid(IAcpFeatureSection self, int index)
        {
            var section = self as BookmarkQuickAccessListInnerSection;
            var parent = section?.BookmarkSelection?.ParentNode as BookmarkQuickAccessListInner;
            DataWide dataWide = FeatureManager.GetFeature(FeatureIDs.DataWide)[0] as DataWide;
            var webBrowserIsEnabled = dataWide == null || (dataWide.WebBrowser?.DataWideWebBrowserEnableFld?.Value == (int)WebBrowserFldEnable.Enabled);
            var isSecondNodeWithQA = index == 0; //index is first for item with WebBrowser quickaccess and no selection done
            return parent.Position != 1 || !(webBrowserIsEnabled && isSecondNodeWithQA); //position 1 is the "Web Browser" node
        }

        /// <summary>
        /// Calls FirePropertyChanged on the URL row with an empty property name and adds nothing to
        /// task.
        /// </summary>
        internal static void conBookmarkURLValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            (self as URLTableInnerSection)?.FirePropertyChanged(string.Empty);
        }
        #endregion
    }
}
