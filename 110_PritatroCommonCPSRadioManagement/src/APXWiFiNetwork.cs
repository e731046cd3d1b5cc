using System;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The class to store wifi network for choosing.
    /// </summary>
    [Serializable]
    public class APXWiFiNetwork
    {
        /// <summary>
        /// Equals the default of NetworkSecureType, so a new instance reads as this type until one
        /// is set.
        /// </summary>
        public static readonly int SECURITY_TYPE_NONE = 0x00000000;

        public string NetworkSSID { get; set; }
        public string NetworkPWD { get; set; }
        public int NetworkSecureType { get; set; }
    }
}
