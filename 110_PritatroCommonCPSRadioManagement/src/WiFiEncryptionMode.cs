namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Wi-Fi encryption mode types.
    /// </summary>
    public enum WiFiEncryptionMode
    {
        /// <summary>
        /// Wi-Fi encryption mode none.
        /// </summary>
        WiFiEncryptionMode_None = 0,

        /// <summary>
        /// Wi-Fi encryption mode WEP.
        /// </summary>
        WiFiEncryptionMode_WEP = 1,

        /// <summary>
        /// Wi-Fi encryption mode WPAWPA2.
        /// </summary>
        WiFiEncryptionMode_WPA_WPA2 = 2,

        /// <summary>
        /// Wi-Fi encryption mode WPA3.
        /// </summary>
        WiFiEncryptionMode_WPA3 = 3,
        WPA = 4,
        WPA2 = 5,
        // Command (073)
        OPEN = WiFiEncryptionMode_None,
        WEP = WiFiEncryptionMode_WEP,
        WPAWPA2 = WiFiEncryptionMode_WPA_WPA2,
    }
}
