/*
 * Holds string key constants for seamless update and enterprise WiFi device management settings,
 * none with a numeric suffix.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class DeviceMgmtSet
    {
        public const string SeamlessUpdateRmPskId = "DeviceMgmtSeamlessUpdateRmPskId";
        public const string SeamlessUpdateRmPsk = "DeviceMgmtSeamlessUpdateRmPsk";
        public const string SeamlessUpdateGatewayHostnamae = "DeviceMgmtSeamlessUpdateGatewayHostname";
        public const string EnterpriseWifiCodeplugId = "DeviceMgmtEnterpriseWifiCodeplugId";
    }
}
