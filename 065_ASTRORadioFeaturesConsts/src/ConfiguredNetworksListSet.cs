/*
 * Holds string key constants for one configured WiFi network entry. The hidden flag key is the
 * only one without a numeric suffix, and its field name equals its value.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class ConfiguredNetworksListSet
    {
        public const string NetworkPriority = "DataWideWiFiNetworkPriority_42512";
        public const string NetworkSSID = "DataWideWiFiNetworkSSID_42519";
        public const string SecurityType = "DataWideWiFiNetworkSecurityType_42516";
        public const string EncryptedNetworkPassword = "DataWideWiFiNetworkEncryptedNetworkPassword_42517";
        public const string DataWideWIFINetworkHidden = "DataWideWIFINetworkHidden";
    }
}
