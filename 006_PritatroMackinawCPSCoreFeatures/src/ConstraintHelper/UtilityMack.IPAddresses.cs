using System;
using System.Collections.Generic;
using System.Net;
using AcpBusinessLayer;
using Pritatro.CommonCPS.RadioManagement.SharedServices.RadioNext;

namespace ConstraintHelper
{
    /// <summary>
    /// The IP address checks of the data rules over the data wide and data profile addresses of
    /// the open codeplug, as the BL model's ConstraintUtility (010) makes them over its records,
    /// and the model checks that the model number's target model gives.
    /// </summary>
    public static partial class UtilityMack
    {
        private const int DataWideFeatureId = 2028;
        private const int DataProfilesFeatureId = 2054;

        private static string modelNumber;
        private static bool calculatingIPFieldsValidity;

        /// <summary>
        /// True when TargetModelMap maps the model number to the Aloha target model.
        /// </summary>
        public static bool IsAlohaRadio
        {
            get { return TargetModel() == Consts.AlohaTargetModel; }
        }

        /// <summary>
        /// True when TargetModelMap maps the model number to a target model: the APX Next and
        /// its refresh, or Aloha.
        /// </summary>
        public static bool IsAPXNextOrAloha
        {
            get { return TargetModel() != null; }
        }

        private static string TargetModel()
        {
            string targetModel;
            return modelNumber != null && TargetModelMap.ModelNumber.TryGetValue(modelNumber, out targetModel) ? targetModel : null;
        }

        /// <summary>
        /// Judges again every IP address field of data wide and the data profiles but the one
        /// given, as a change of one address can make another valid or not. The fields' own
        /// rules call this, so a run started inside it does nothing.
        /// </summary>
        public static void CalculateNewIPFieldsValidity(AcpFieldBase except = null)
        {
            if (calculatingIPFieldsValidity)
            {
                return;
            }
            calculatingIPFieldsValidity = true;
            try
            {
                foreach (AcpFieldX<long, string> field in AllIPFields(true))
                {
                    if (field != except)
                    {
                        field.CalculateValidity();
                    }
                }
            }
            finally
            {
                calculatingIPFieldsValidity = false;
            }
        }

        /// <summary>
        /// For the Bluetooth PAN network address: false when its base address or one of the 10
        /// after it (the last octet wraps) is a data wide or data profile address. For the
        /// internal radio subnet: false when an address shares its first three octets. True for
        /// any other field.
        /// </summary>
        public static bool CheckIPConflictionWithAllIPs(AcpFieldX<long, string> self)
        {
            var allIPAddresses = new List<IPAddress>();
            foreach (AcpFieldX<long, string> field in AllIPFields(false))
            {
                allIPAddresses.Add(new IPAddress(BitConverter.GetBytes((uint)field.Value)));
            }
            byte[] baseAddressBytes = BitConverter.GetBytes((uint)self.Value);
            if (self.Name == "RadWideBluetoothBluetoothPANNetworkAddress_41983")
            {
                for (int i = 0; i <= 10; i++)
                {
                    var ipAddress = new IPAddress(new byte[] { baseAddressBytes[0], baseAddressBytes[1], baseAddressBytes[2], (byte)(baseAddressBytes[3] + i) });
                    if (allIPAddresses.Contains(ipAddress))
                    {
                        return false;
                    }
                }
                return true;
            }
            if (self.Name == "DataWideGeneralInternalRadioSubnet_A42073")
            {
                foreach (IPAddress ipAddress in allIPAddresses)
                {
                    byte[] tempAddress = ipAddress.GetAddressBytes();
                    if (baseAddressBytes[0] == tempAddress[0] && baseAddressBytes[1] == tempAddress[1] && baseAddressBytes[2] == tempAddress[2])
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The data wide addresses and each data profile's addresses and automatic registration
        /// server address, as CheckIPConflictionWithAllIPs compares them; with the VPN gateway
        /// and internal subnet fields when every IP address field is asked for.
        /// </summary>
        private static IEnumerable<AcpFieldX<long, string>> AllIPFields(bool allFields)
        {
            var dataWide = SeldeTro.FeatureManager.GetFeature(DataWideFeatureId)?[0] as Pritatro.MackinawCPS.CoreFeatures.DataWide.DataWide;
            if (dataWide != null)
            {
                var general = dataWide.General;
                yield return general.DataWideGeneralSubscriberIPAddress1_A9222;
                yield return general.DataWideGeneralPeerIPAddress1_A8524;
                yield return general.DataWideGeneralBTDUNSUIPAddress_A41120;
                yield return general.DataWideGeneralBTDUNPeerIPAddress_A41123;
                yield return general.DataWideGeneralMobileSubIPAddress_A41819;
                yield return general.DataWideGeneralDVRIPAddress_A41818;
                if (allFields)
                {
                    yield return general.DataWideGeneralInternalRadioSubnet_A42073;
                }
            }
            var dataProfiles = SeldeTro.FeatureManager.GetFeature(DataProfilesFeatureId) as Recordset;
            if (dataProfiles != null)
            {
                foreach (Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfiles dataProfile in dataProfiles)
                {
                    var general = dataProfile.General;
                    yield return general.DataProfGeneralSubscriberIPAddress_A21157;
                    yield return general.DataProfGeneralMobileComputerIPAddress_A8523;
                    yield return general.DataProfilesGeneralBTDUNSUIPAddress_A41126;
                    yield return general.DataProfilesGeneralBTDUNPeerIPAddress_A41127;
                    yield return general.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220;
                    yield return dataProfile.Features.DataProfFeaturesAutomaticRegistrationServerAddress_A7524;
                }
            }
        }
    }
}
