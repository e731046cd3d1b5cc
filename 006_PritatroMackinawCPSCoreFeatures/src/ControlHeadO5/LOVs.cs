/*
 * Holds the O5 control head's value lists, each as a group of three parallel public static arrays:
 * display strings read from AcgResources, one integer per entry, and the resource key name of each
 * entry. Position i in one array of a group matches position i in the other two. An entry must
 * therefore be added, removed or moved in all three arrays together, or display text, number and
 * key fall out of step. The display strings are static field initializers, so they are read once,
 * when the class is first used.
 */
using CommonResources;
namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5
{
    public static class LOVs
    {
        /// <summary>
        /// This group has a single entry, the ID_ORANGEBUTTON display string.
        /// </summary>
        public static string[] CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753LovStrs = new string[] { AcgResources.ID_ORANGEBUTTON };
        /// <summary>
        /// The one integer paired with ID_ORANGEBUTTON at position 0.
        /// </summary>
        public static int[] indexCntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753LovStrs = new int[] { 148 };
        public static string[] idCntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753LovStrs = new string[] { "ID_ORANGEBUTTON" };

        /// <summary>
        /// The button feature list has 126 entries. Its display strings run in the same order as
        /// the key names in the third array of this group, from ID_AIRHORN_1 at position 0 to
        /// ID_FALLBACKMANUAL at position 125. For example, position 0 pairs ID_AIRHORN_1 with 96,
        /// and position 5 pairs ID_BLANK with 38.
        /// </summary>
        public static string[] CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754LovStrs = new string[]
        {
            AcgResources.ID_AIRHORN_1, AcgResources.ID_RADIOSWAP, AcgResources.ID_AUXCONTROL1, AcgResources.ID_AUXCONTROL2,
            AcgResources.ID_AUXCONTROL3, AcgResources.ID_BLANK, AcgResources.ID_BLUETOOTHAUDIOREROUTE, AcgResources.ID_BLUETOOTHCONFIGURATION,
            AcgResources.ID_BLUETOOTHDISCOVERABLEONOFF, AcgResources.ID_BLUETOOTHHEADSETPTT, AcgResources.ID_BLUETOOTHINQUIRYONOFF, AcgResources.ID_BLUETOOTHONOFF,
            AcgResources.ID_CALLALERT, AcgResources.ID_CALLRESPONSE, AcgResources.ID_CHANNELANNOUNCEMENT, AcgResources.ID_CHANNELSEARCH,
            AcgResources.ID_CHANNELSELECT, AcgResources.ID_CONTACTS, AcgResources.ID_DELETE, AcgResources.ID_DIM,
            AcgResources.ID_DYNAMICID, AcgResources.ID_DYNAMICPRIORITY, AcgResources.ID_EMERGENCY, AcgResources.ID_EXTRADIO,
            AcgResources.ID_FR, AcgResources.ID_HILO_1, AcgResources.ID_HOME, AcgResources.ID_HORNLIGHTS,
            AcgResources.ID_INFO_1, AcgResources.ID_INTERCOM, AcgResources.ID_IP, AcgResources.ID_LIGHT,
            AcgResources.ID_LOCATION, AcgResources.ID_MANUAL, AcgResources.ID_MESSAGE, AcgResources.ID_MONITOR,
            AcgResources.ID_MPL, AcgResources.ID_MS01, AcgResources.ID_MS02, AcgResources.ID_MS03,
            AcgResources.ID_MS04, AcgResources.ID_MS05, AcgResources.ID_MS06, AcgResources.ID_MS07,
            AcgResources.ID_MS08, AcgResources.ID_MS09, AcgResources.ID_MS10, AcgResources.ID_MS11,
            AcgResources.ID_MS12, AcgResources.ID_MS13, AcgResources.ID_NUISANCEDELETE, AcgResources.ID_ONETOUCH1,
            AcgResources.ID_ONETOUCH2, AcgResources.ID_ONETOUCH3, AcgResources.ID_ONETOUCH4, AcgResources.ID_ONETOUCH5,
            AcgResources.ID_ONETOUCH6, AcgResources.ID_ONETOUCH7, AcgResources.ID_ONETOUCH8, AcgResources.ID_ONETOUCH9,
            AcgResources.ID_ONETOUCH10, AcgResources.ID_ONETOUCH11, AcgResources.ID_ONETOUCH12, AcgResources.ID_ONETOUCH13,
            AcgResources.ID_ONETOUCH14, AcgResources.ID_ONETOUCH15, AcgResources.ID_ONETOUCH16, AcgResources.ID_PA,
            AcgResources.ID_PHONE, AcgResources.ID_RAB1, AcgResources.ID_RAB2, AcgResources.ID_RADIOPROFILES,
            AcgResources.ID_RECENTCALLS, AcgResources.ID_REKEYREQUEST, AcgResources.ID_REMOTEEMERGENCY, AcgResources.ID_REPROGRAMREQUEST,
            AcgResources.ID_RTT, AcgResources.ID_SCAN_1, AcgResources.ID_SCANLIST, AcgResources.ID_SCANPROGRAM,
            AcgResources.ID_SECURETXSELECT, AcgResources.ID_SELECT, AcgResources.ID_SELECTPRIVATECALL, AcgResources.ID_SIREN,
            AcgResources.ID_SITEDISPLSRCH, AcgResources.ID_SITELOCKUNLOCK, AcgResources.ID_STATUS, AcgResources.ID_TALKAROUNDDIRECT,
            AcgResources.ID_TALKGROUP, AcgResources.ID_THIRDPARTY, AcgResources.ID_TMS, AcgResources.ID_TMSQUERY,
            AcgResources.ID_TMSQUICKTEXT, AcgResources.ID_TXLOWPOWER, AcgResources.ID_UNPROGRAMMED, AcgResources.ID_USER,
            AcgResources.ID_VOICEMUTE, AcgResources.ID_VOLUMEDOWN, AcgResources.ID_VOLUMESETTONE, AcgResources.ID_VOLUMEUP,
            AcgResources.ID_VRS, AcgResources.ID_WAIL, AcgResources.ID_YELP, AcgResources.ID_ZONE,
            AcgResources.ID_ZONEDOWN, AcgResources.ID_ZONEUP, AcgResources.ID_DVRS, AcgResources.ID_ICM,
            AcgResources.ID_DTMFTONE0, AcgResources.ID_DTMFTONE1, AcgResources.ID_DTMFTONE2, AcgResources.ID_DTMFTONE3,
            AcgResources.ID_DTMFTONE4, AcgResources.ID_DTMFTONE5, AcgResources.ID_DTMFTONE6, AcgResources.ID_DTMFTONE7,
            AcgResources.ID_DTMFTONE8, AcgResources.ID_DTMFTONE9, AcgResources.ID_DTMFTONES, AcgResources.ID_DTMFTONEP,
            AcgResources.ID_MODEMONOFF, AcgResources.ID_WIFIONOFF, AcgResources.ID_AUDIOPLAYBACK, AcgResources.ID_ETHERNETMODEM,
            AcgResources.ID_FALLBACKAUTO, AcgResources.ID_FALLBACKMANUAL
        };
        /// <summary>
        /// 126 integers, one per entry of the list above, written twenty to a line, with six on the
        /// last line. Position 5 is 38 for ID_BLANK, and positions 104 and 105 are 67 and 66 for
        /// ID_ZONEDOWN and ID_ZONEUP. The numbers are not sorted and do not follow list position,
        /// so an entry's number can only be found through its index, not computed from it.
        /// </summary>
        public static int[] indexCntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754LovStrs = new int[]
        {
            96, 140, 124, 125, 126, 38, 212, 209, 236, 211, 235, 210, 37, 59, 150, 219, 29, 132, 80, 70,
            218, 60, 31, 95, 138, 93, 20, 103, 192, 163, 105, 24, 106, 94, 44, 39, 63, 115, 116, 117,
            118, 169, 170, 171, 172, 173, 174, 175, 176, 177, 58, 98, 99, 100, 101, 276, 277, 278, 279, 280,
            281, 282, 283, 284, 285, 286, 287, 90, 32, 109, 110, 193, 133, 85, 292, 62, 153, 33, 54, 46,
            81, 73, 36, 89, 56, 40, 43, 26, 113, 228, 161, 221, 160, 42, 35, 162, 156, 88, 41, 87,
            112, 91, 92, 30, 67, 66, 127, 232, 243, 244, 245, 246, 247, 248, 249, 250, 251, 252, 253, 254,
            256, 242, 265, 270, 290, 291
        };
        /// <summary>
        /// Key names as literal strings: the same 126 keys in the same order as the AcgResources
        /// members in the display array, so the key at position i names the resource shown at
        /// position i.
        /// </summary>
        public static string[] idCntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754LovStrs = new string[]
        {
            "ID_AIRHORN_1", "ID_RADIOSWAP", "ID_AUXCONTROL1", "ID_AUXCONTROL2",
            "ID_AUXCONTROL3", "ID_BLANK", "ID_BLUETOOTHAUDIOREROUTE", "ID_BLUETOOTHCONFIGURATION",
            "ID_BLUETOOTHDISCOVERABLEONOFF", "ID_BLUETOOTHHEADSETPTT", "ID_BLUETOOTHINQUIRYONOFF", "ID_BLUETOOTHONOFF",
            "ID_CALLALERT", "ID_CALLRESPONSE", "ID_CHANNELANNOUNCEMENT", "ID_CHANNELSEARCH",
            "ID_CHANNELSELECT", "ID_CONTACTS", "ID_DELETE", "ID_DIM",
            "ID_DYNAMICID", "ID_DYNAMICPRIORITY", "ID_EMERGENCY", "ID_EXTRADIO",
            "ID_FR", "ID_HILO_1", "ID_HOME", "ID_HORNLIGHTS",
            "ID_INFO_1", "ID_INTERCOM", "ID_IP", "ID_LIGHT",
            "ID_LOCATION", "ID_MANUAL", "ID_MESSAGE", "ID_MONITOR",
            "ID_MPL", "ID_MS01", "ID_MS02", "ID_MS03",
            "ID_MS04", "ID_MS05", "ID_MS06", "ID_MS07",
            "ID_MS08", "ID_MS09", "ID_MS10", "ID_MS11",
            "ID_MS12", "ID_MS13", "ID_NUISANCEDELETE", "ID_ONETOUCH1",
            "ID_ONETOUCH2", "ID_ONETOUCH3", "ID_ONETOUCH4", "ID_ONETOUCH5",
            "ID_ONETOUCH6", "ID_ONETOUCH7", "ID_ONETOUCH8", "ID_ONETOUCH9",
            "ID_ONETOUCH10", "ID_ONETOUCH11", "ID_ONETOUCH12", "ID_ONETOUCH13",
            "ID_ONETOUCH14", "ID_ONETOUCH15", "ID_ONETOUCH16", "ID_PA",
            "ID_PHONE", "ID_RAB1", "ID_RAB2", "ID_RADIOPROFILES",
            "ID_RECENTCALLS", "ID_REKEYREQUEST", "ID_REMOTEEMERGENCY", "ID_REPROGRAMREQUEST",
            "ID_RTT", "ID_SCAN_1", "ID_SCANLIST", "ID_SCANPROGRAM",
            "ID_SECURETXSELECT", "ID_SELECT", "ID_SELECTPRIVATECALL", "ID_SIREN",
            "ID_SITEDISPLSRCH", "ID_SITELOCKUNLOCK", "ID_STATUS", "ID_TALKAROUNDDIRECT",
            "ID_TALKGROUP", "ID_THIRDPARTY", "ID_TMS", "ID_TMSQUERY",
            "ID_TMSQUICKTEXT", "ID_TXLOWPOWER", "ID_UNPROGRAMMED", "ID_USER",
            "ID_VOICEMUTE", "ID_VOLUMEDOWN", "ID_VOLUMESETTONE", "ID_VOLUMEUP",
            "ID_VRS", "ID_WAIL", "ID_YELP", "ID_ZONE",
            "ID_ZONEDOWN", "ID_ZONEUP", "ID_DVRS", "ID_ICM",
            "ID_DTMFTONE0", "ID_DTMFTONE1", "ID_DTMFTONE2", "ID_DTMFTONE3",
            "ID_DTMFTONE4", "ID_DTMFTONE5", "ID_DTMFTONE6", "ID_DTMFTONE7",
            "ID_DTMFTONE8", "ID_DTMFTONE9", "ID_DTMFTONES", "ID_DTMFTONEP",
            "ID_MODEMONOFF", "ID_WIFIONOFF", "ID_AUDIOPLAYBACK", "ID_ETHERNETMODEM",
            "ID_FALLBACKAUTO", "ID_FALLBACKMANUAL"
        };

        /// <summary>
        /// The navigation control list has nine entries: ID_BLANK first, then four up actions, then
        /// the four matching down actions in the same order (plain, channel, zone, volume).
        /// </summary>
        public static string[] RadErgoControlO5NaviControlFeature_A41379LovStrs = new string[]
        {
            AcgResources.ID_BLANK, AcgResources.ID_UP, AcgResources.ID_CHANNELUP, AcgResources.ID_ZONEUP, AcgResources.ID_VOLUMEUP,
            AcgResources.ID_DOWN, AcgResources.ID_CHANNELDOWN, AcgResources.ID_ZONEDOWN, AcgResources.ID_VOLUMEDOWN
        };
        /// <summary>
        /// Each key this list shares with the button feature list carries the same number in both:
        /// ID_BLANK 38, ID_ZONEUP 66, ID_ZONEDOWN 67, ID_VOLUMEUP 87 and ID_VOLUMEDOWN 88. ID_UP,
        /// ID_DOWN and the two channel entries appear only here, with 143, 144, 64 and 65.
        /// </summary>
        public static int[] indexRadErgoControlO5NaviControlFeature_A41379LovStrs = new int[] { 38, 143, 64, 66, 87, 144, 65, 67, 88 };
        /// <summary>
        /// Key names for the nine entries, in the same order as the two arrays above.
        /// </summary>
        public static string[] idRadErgoControlO5NaviControlFeature_A41379LovStrs = new string[]
        {
            "ID_BLANK", "ID_UP", "ID_CHANNELUP", "ID_ZONEUP", "ID_VOLUMEUP",
            "ID_DOWN", "ID_CHANNELDOWN", "ID_ZONEDOWN", "ID_VOLUMEDOWN"
        };

    }
}
