/*
 * Holds fixed lists of allowed text values for device and camera settings, each kept as a public
 * static string array that other code reads by field name. Numbers and booleans are stored as text
 * too, so any caller compares or parses strings rather than typed values.
 */
namespace TELTERA.Utility
{
    public class Definitions
    {
        public static string[] PairedRadioType = new string[] { "ASTRO", "TETRA" };
        public static string[] PairedRadioConnectionType = new string[] { "Bluetooth", "GCAI", "None" };

        public static string[] DeviceDistributionType = new string[] { "Personal", "Shared" };

        /// <summary>
        /// Boolean choices are kept as the literal strings "true" and "false", in that order.
        /// </summary>
        public static string[] Recording = new string[] { "true", "false" };

        public static string[] EmergencyShortPress = new string[] { "ForwardToRadio" };
        public static string[] EmergencyLongPress = new string[] { "ForwardToRadio" };

        public static string[] P1ShortPress = new string[] {
            "Unprogrammed",
           "ForwardToRadio",
           "Preview",
           "VideoMediaMark",
           "AudioRecord",
           "AudioMuteWhenRecord",
           "CovertMode"
        };

        /// <summary>
        /// Each of the four programmable-button arrays lists the same seven values in the same
        /// order, but they are separate arrays, so editing one leaves the others unchanged.
        /// </summary>
        public static string[] P1LongPress = new string[] { "Unprogrammed", "ForwardToRadio", "Preview", "VideoMediaMark", "AudioRecord", "AudioMuteWhenRecord", "CovertMode"  }; 

        public static string[] P2ShortPress = new string[] { "Unprogrammed", "ForwardToRadio", "Preview", "VideoMediaMark", "AudioRecord", "AudioMuteWhenRecord", "CovertMode"  };

        public static string[] P2LongPress = new string[] { "Unprogrammed", "ForwardToRadio", "Preview", "VideoMediaMark", "AudioRecord", "AudioMuteWhenRecord", "CovertMode"  }; 

        public static string[] Resolution = new string[]
        {
            "480"
            , "720"
            , "1080"
        };

        /// <summary>
        /// Values rise from "0" to "120" in steps of 30.
        /// </summary>
        public static string[] PreBuffering = new string[]
        { "0"
        , "30"
        , "60"
        , "90"
        , "120"
        };
        public static string[] PreBufferingAudio = new string[]
        { "true"
        , "false"
        };

        /// <summary>
        /// Entries line up by index with Resolution, so index 1 pairs "720" with "1280x720".
        /// </summary>
        public static string[] Size = new string[] { "864x480", "1280x720", "1920x1080" };
        public static string[] Encoding = new string[] { "JPG" };

        /// <summary>
        /// The third entry is a single option whose text contains a slash.
        /// </summary>
        public static string[] TELTERAWiFiEncryption = new string[] { "None", "WEP", "WPA/WPA2 PSK" };

        public static string[] TELTERAWhiteListNetworkMode = new string[] { "public", "private", "both", "none" };
    }
}
