/*
 * Holds fixed option lists for button settings, each kept as a triple of parallel arrays: display
 * text read from CommonResources.AcgResources, one number per option, and the option's resource
 * name as a plain string. Entries at the same position in the three arrays describe one option. A
 * stored number is turned into its text or name by finding its position in the number array and
 * reading that position in the other two arrays. Some lists name buttons (the BCO lists) and some
 * name features, covering conventional and trunking modes, the data button and the side arrow
 * buttons. All members are static fields filled by initializers when the class is first used.
 */
using Common;

namespace Pritatro.MackinawCPS.CoreFeatures.Buttons
{
    /// <summary>
    /// The class has no methods, and callers read the arrays directly. The fields are neither
    /// readonly nor copied on read, so a caller that writes an element or reassigns a field changes
    /// what every other reader of that field sees.
    /// </summary>
    public static class LOVs
    {
        // The RadioWide list of the same field, which the button rules read.
        public static string[] RadWideFeaturesVoiceControlPriorityLovStrs = RadioWide.LOVs.RadWideFeaturesVoiceControlPriorityLovStrs;
        /// <summary>
        /// The display strings are read from the resource members once, when the static
        /// initializers run. A later change in what those members return does not reach this array.
        /// The twelve entries run from the top button through the P1 to P6 buttons to the
        /// notification button.
        /// </summary>
        public static string[] BtnGeneralConventionalBCO_A19543LovStrs = { CommonResources.AcgResources.ID_CONVENTIONALTOPBUTTON, CommonResources.AcgResources.ID_CONVENTIONALSIDETOPBUTTON, CommonResources.AcgResources.ID_CONVENTIONALSIDEMIDDLEBUTTON, CommonResources.AcgResources.ID_CONVENTIONALSIDEBOTTOMBUTTON, CommonResources.AcgResources.ID_CONVENTIONALSPEAKERGRILLEBUTTON, CommonResources.AcgResources.ID_CONVENTIONALP1BUTTON, CommonResources.AcgResources.ID_CONVENTIONALP2BUTTON, CommonResources.AcgResources.ID_CONVENTIONALP3BUTTON, CommonResources.AcgResources.ID_CONVENTIONALP4BUTTON, CommonResources.AcgResources.ID_CONVENTIONALP5BUTTON, CommonResources.AcgResources.ID_CONVENTIONALP6BUTTON, CommonResources.AcgResources.ID_CONVENTIONALNOTIFICATIONBUTTON };
        /// <summary>
        /// Numbers are paired with BtnGeneralConventionalBCO_A19543LovStrs by position: position 0
        /// gives 148 for the top button, and position 4 gives 101 for the speaker grille button.
        /// The numbers are neither ordered nor positions. 148 lies far past the last position, 11,
        /// so a stored value has to be searched for in this array, not used as an index.
        /// </summary>
        public static int[] indexBtnGeneralConventionalBCO_A19543LovStrs = { 148,96,97,98,101,165,166,167,168,169,170,230 };
        /// <summary>
        /// Resource names in the same order as the display list above, kept as strings so an option
        /// can be identified without its translated text. Adding or removing an entry in one array
        /// of the triple without the other two shifts every later pairing.
        /// </summary>
        public static string[] idBtnGeneralConventionalBCO_A19543LovStrs = {"ID_CONVENTIONALTOPBUTTON","ID_CONVENTIONALSIDETOPBUTTON","ID_CONVENTIONALSIDEMIDDLEBUTTON","ID_CONVENTIONALSIDEBOTTOMBUTTON","ID_CONVENTIONALSPEAKERGRILLEBUTTON","ID_CONVENTIONALP1BUTTON","ID_CONVENTIONALP2BUTTON","ID_CONVENTIONALP3BUTTON","ID_CONVENTIONALP4BUTTON","ID_CONVENTIONALP5BUTTON","ID_CONVENTIONALP6BUTTON","ID_CONVENTIONALNOTIFICATIONBUTTON"};
        /// <summary>
        /// Trunking counterpart of the conventional button list, holding the same twelve button
        /// positions in the same order.
        /// </summary>
        public static string[] BtnTrunkingPortableTrunkingBCO_A19545LovStrs = { CommonResources.AcgResources.ID_TRUNKINGTOPBUTTON, CommonResources.AcgResources.ID_TRUNKINGSIDETOPBUTTON, CommonResources.AcgResources.ID_TRUNKINGSIDEMIDDLEBUTTON, CommonResources.AcgResources.ID_TRUNKINGSIDEBOTTOMBUTTON, CommonResources.AcgResources.ID_TRUNKINGSPEAKERGRILLEBUTTON, CommonResources.AcgResources.ID_TRUNKINGP1BUTTON, CommonResources.AcgResources.ID_TRUNKINGP2BUTTON, CommonResources.AcgResources.ID_TRUNKINGP3BUTTON, CommonResources.AcgResources.ID_TRUNKINGP4BUTTON, CommonResources.AcgResources.ID_TRUNKINGP5BUTTON, CommonResources.AcgResources.ID_TRUNKINGP6BUTTON, CommonResources.AcgResources.ID_TRUNKINGNOTIFICATIONBUTTON };
        /// <summary>
        /// Same numbers as the conventional button list, position for position, so a button keeps
        /// its number in either mode. For example, the P1 button is 165 in both lists and the
        /// notification button is 230 in both.
        /// </summary>
        public static int[] indexBtnTrunkingPortableTrunkingBCO_A19545LovStrs = { 148,96,97,98,101,165,166,167,168,169,170,230 };
        /// <summary>
        /// Resource names for the trunking button list, aligned by position with its display
        /// strings and numbers.
        /// </summary>
        public static string[] idBtnTrunkingPortableTrunkingBCO_A19545LovStrs = {"ID_TRUNKINGTOPBUTTON","ID_TRUNKINGSIDETOPBUTTON","ID_TRUNKINGSIDEMIDDLEBUTTON","ID_TRUNKINGSIDEBOTTOMBUTTON","ID_TRUNKINGSPEAKERGRILLEBUTTON","ID_TRUNKINGP1BUTTON","ID_TRUNKINGP2BUTTON","ID_TRUNKINGP3BUTTON","ID_TRUNKINGP4BUTTON","ID_TRUNKINGP5BUTTON","ID_TRUNKINGP6BUTTON","ID_TRUNKINGNOTIFICATIONBUTTON"};
        /// <summary>
        /// Conventional feature list, starting with ID_BLANK. It includes options that the trunking
        /// feature list leaves out, such as ID_DYNAMICID, ID_DYNAMICPRIORITY, ID_MONITOR, ID_RAB1,
        /// ID_RAB2, ID_SELECTCALL, ID_TALKGROUP and ID_TACTICALSERVICES.
        /// </summary>
        public static string[] BtnGeneralConventionalFeature_A19544LovStrs = { CommonResources.AcgResources.ID_BLANK, CommonResources.AcgResources.ID_BLUETOOTHAUDIOREROUTE, CommonResources.AcgResources.ID_BLUETOOTHCONFIGURATION, CommonResources.AcgResources.ID_BLUETOOTHDISCOVERABLEONOFF, CommonResources.AcgResources.ID_BLUETOOTHHEADSETPTT, CommonResources.AcgResources.ID_BLUETOOTHINQUIRYONOFF, CommonResources.AcgResources.ID_BLUETOOTHONOFF, CommonResources.AcgResources.ID_CALLALERT, CommonResources.AcgResources.ID_CALLRESPONSE, CommonResources.AcgResources.ID_CHANNELANNOUNCEMENT, CommonResources.AcgResources.ID_CHANNELDOWN, CommonResources.AcgResources.ID_CHANNELSEARCH, CommonResources.AcgResources.ID_CHANNELUP, CommonResources.AcgResources.ID_CONTACTS, CommonResources.AcgResources.ID_DYNAMICID, CommonResources.AcgResources.ID_DYNAMICPRIORITY, CommonResources.AcgResources.ID_EMERGENCY, CommonResources.AcgResources.ID_INFO_2, CommonResources.AcgResources.ID_IP, CommonResources.AcgResources.ID_KEYPADCONTROLSLOCK, CommonResources.AcgResources.ID_LIGHTFLIP, CommonResources.AcgResources.ID_LOCATION, CommonResources.AcgResources.ID_LTE, CommonResources.AcgResources.ID_MANDOWNCLEAR, CommonResources.AcgResources.ID_MESSAGE, CommonResources.AcgResources.ID_MONITOR, CommonResources.AcgResources.ID_MPL, CommonResources.AcgResources.ID_MS01, CommonResources.AcgResources.ID_MS02, CommonResources.AcgResources.ID_MS03, CommonResources.AcgResources.ID_MS04, CommonResources.AcgResources.ID_MS05, CommonResources.AcgResources.ID_MS06, CommonResources.AcgResources.ID_MS07, CommonResources.AcgResources.ID_MS08, CommonResources.AcgResources.ID_MS09, CommonResources.AcgResources.ID_MS10, CommonResources.AcgResources.ID_MS11, CommonResources.AcgResources.ID_MS12, CommonResources.AcgResources.ID_MS13, CommonResources.AcgResources.ID_MULTIFUNCTIONBUTTONTOGGLE, CommonResources.AcgResources.ID_NUISANCEDELETE, CommonResources.AcgResources.ID_ONETOUCH1, CommonResources.AcgResources.ID_ONETOUCH2, CommonResources.AcgResources.ID_ONETOUCH3, CommonResources.AcgResources.ID_ONETOUCH4, CommonResources.AcgResources.ID_ONETOUCH5, CommonResources.AcgResources.ID_ONETOUCH6, CommonResources.AcgResources.ID_ONETOUCH7, CommonResources.AcgResources.ID_ONETOUCH8, CommonResources.AcgResources.ID_ONETOUCH9, CommonResources.AcgResources.ID_ONETOUCH10, CommonResources.AcgResources.ID_ONETOUCH11, CommonResources.AcgResources.ID_ONETOUCH12, CommonResources.AcgResources.ID_ONETOUCH13, CommonResources.AcgResources.ID_ONETOUCH14, CommonResources.AcgResources.ID_ONETOUCH15, CommonResources.AcgResources.ID_ONETOUCH16, CommonResources.AcgResources.ID_PHONE, CommonResources.AcgResources.ID_PLDISABLE, CommonResources.AcgResources.ID_PRIORITYCHANNELPTT, CommonResources.AcgResources.ID_RAB1, CommonResources.AcgResources.ID_RAB2, CommonResources.AcgResources.ID_RADIOPROFILES, CommonResources.AcgResources.ID_RECENTCALLS, CommonResources.AcgResources.ID_REKEYREQUEST, CommonResources.AcgResources.ID_REPROGRAMREQUEST, CommonResources.AcgResources.ID_RTT, CommonResources.AcgResources.ID_REMOTEEMERGENCY, CommonResources.AcgResources.ID_SCAN_1, CommonResources.AcgResources.ID_SECURETXSELECT, CommonResources.AcgResources.ID_SELECTCALL, CommonResources.AcgResources.ID_SPKR, CommonResources.AcgResources.ID_STATUS, CommonResources.AcgResources.ID_TALKAROUNDDIRECT, CommonResources.AcgResources.ID_TALKGROUP, CommonResources.AcgResources.ID_THIRDPARTY, CommonResources.AcgResources.ID_TMS, CommonResources.AcgResources.ID_TMSQUERY, CommonResources.AcgResources.ID_TMSQUICKTEXT, CommonResources.AcgResources.ID_TXINHIBIT, CommonResources.AcgResources.ID_UNPROGRAMMED, CommonResources.AcgResources.ID_USER, CommonResources.AcgResources.ID_VOICEMUTE, CommonResources.AcgResources.ID_VOLUMEDOWN, CommonResources.AcgResources.ID_VOLUMESETTONE, CommonResources.AcgResources.ID_VOLUMEUP, CommonResources.AcgResources.ID_WIFIONOFF, CommonResources.AcgResources.ID_ZONEBANKDOWN, CommonResources.AcgResources.ID_ZONEBANKUP, CommonResources.AcgResources.ID_ZONEDOWN, CommonResources.AcgResources.ID_ZONEUP, CommonResources.AcgResources.ID_DTMFTONE0, CommonResources.AcgResources.ID_DTMFTONE1, CommonResources.AcgResources.ID_DTMFTONE2, CommonResources.AcgResources.ID_DTMFTONE3, CommonResources.AcgResources.ID_DTMFTONE4, CommonResources.AcgResources.ID_DTMFTONE5, CommonResources.AcgResources.ID_DTMFTONE6, CommonResources.AcgResources.ID_DTMFTONE7, CommonResources.AcgResources.ID_DTMFTONE8, CommonResources.AcgResources.ID_DTMFTONE9, CommonResources.AcgResources.ID_DTMFTONES, CommonResources.AcgResources.ID_DTMFTONEP, CommonResources.AcgResources.ID_BEACON, CommonResources.AcgResources.ID_SENSOR, CommonResources.AcgResources.ID_AUDIOPLAYBACK, CommonResources.AcgResources.ID_MODEMONOFF, CommonResources.AcgResources.ID_VIRTUALPARTNER, CommonResources.AcgResources.ID_VOICE_CONTROL, CommonResources.AcgResources.ID_FALLBACKAUTO, CommonResources.AcgResources.ID_FALLBACKMANUAL, CommonResources.AcgResources.ID_TACTICALSERVICES, CommonResources.AcgResources.ID_VOICEAMPLIFIER };
        /// <summary>
        /// Traced by position: ID_BLANK at 0 gives 38, ID_CHANNELDOWN at 10 gives 65, and
        /// ID_VOICEAMPLIFIER, the last entry, gives 306. The same numbers appear under the same
        /// names in the data button and arrow lists below. Numbers also recur under different names
        /// in other lists: 98 here is ID_ONETOUCH1, while in the button list it is the side bottom
        /// button. A number therefore has meaning only together with its own list.
        /// </summary>
        public static int[] indexBtnGeneralConventionalFeature_A19544LovStrs = { 38,212,209,236,211,235,210,37,59,150,65,219,64,132,218,60,31,192,105,61,24,106,233,217,44,25,63,115,116,117,118,169,170,171,172,173,174,175,176,177,229,58,98,99,100,101,276,277,278,279,280,281,282,283,284,285,286,287,32,39,238,109,110,193,133,85,62,153,292,33,81,36,158,43,26,113,228,161,221,160,27,35,162,156,88,41,87,242,214,149,67,66,243,244,245,246,247,248,249,250,251,252,253,254,257,264,265,256,268,269,290,291,289,306 };
        /// <summary>
        /// Resource names for the conventional feature list. To insert an option, insert it at the
        /// same position in all three arrays; otherwise every entry after it pairs with the wrong
        /// number or text.
        /// </summary>
        public static string[] idBtnGeneralConventionalFeature_A19544LovStrs = {"ID_BLANK","ID_BLUETOOTHAUDIOREROUTE","ID_BLUETOOTHCONFIGURATION","ID_BLUETOOTHDISCOVERABLEONOFF","ID_BLUETOOTHHEADSETPTT","ID_BLUETOOTHINQUIRYONOFF","ID_BLUETOOTHONOFF","ID_CALLALERT","ID_CALLRESPONSE","ID_CHANNELANNOUNCEMENT","ID_CHANNELDOWN","ID_CHANNELSEARCH","ID_CHANNELUP","ID_CONTACTS","ID_DYNAMICID","ID_DYNAMICPRIORITY","ID_EMERGENCY","ID_INFO_2","ID_IP","ID_KEYPADCONTROLSLOCK","ID_LIGHTFLIP","ID_LOCATION","ID_LTE","ID_MANDOWNCLEAR","ID_MESSAGE","ID_MONITOR","ID_MPL","ID_MS01","ID_MS02","ID_MS03","ID_MS04","ID_MS05","ID_MS06","ID_MS07","ID_MS08","ID_MS09","ID_MS10","ID_MS11","ID_MS12","ID_MS13","ID_MULTIFUNCTIONBUTTONTOGGLE","ID_NUISANCEDELETE","ID_ONETOUCH1","ID_ONETOUCH2","ID_ONETOUCH3","ID_ONETOUCH4","ID_ONETOUCH5","ID_ONETOUCH6","ID_ONETOUCH7","ID_ONETOUCH8","ID_ONETOUCH9","ID_ONETOUCH10","ID_ONETOUCH11","ID_ONETOUCH12","ID_ONETOUCH13","ID_ONETOUCH14","ID_ONETOUCH15","ID_ONETOUCH16","ID_PHONE","ID_PLDISABLE","ID_PRIORITYCHANNELPTT","ID_RAB1","ID_RAB2","ID_RADIOPROFILES","ID_RECENTCALLS","ID_REKEYREQUEST","ID_REPROGRAMREQUEST","ID_RTT","ID_REMOTEEMERGENCY","ID_SCAN_1","ID_SECURETXSELECT","ID_SELECTCALL","ID_SPKR","ID_STATUS","ID_TALKAROUNDDIRECT","ID_TALKGROUP","ID_THIRDPARTY","ID_TMS","ID_TMSQUERY","ID_TMSQUICKTEXT","ID_TXINHIBIT","ID_UNPROGRAMMED","ID_USER","ID_VOICEMUTE","ID_VOLUMEDOWN","ID_VOLUMESETTONE","ID_VOLUMEUP","ID_WIFIONOFF","ID_ZONEBANKDOWN","ID_ZONEBANKUP","ID_ZONEDOWN","ID_ZONEUP","ID_DTMFTONE0","ID_DTMFTONE1","ID_DTMFTONE2","ID_DTMFTONE3","ID_DTMFTONE4","ID_DTMFTONE5","ID_DTMFTONE6","ID_DTMFTONE7","ID_DTMFTONE8","ID_DTMFTONE9","ID_DTMFTONES","ID_DTMFTONEP","ID_BEACON","ID_SENSOR","ID_AUDIOPLAYBACK","ID_MODEMONOFF","ID_VIRTUALPARTNER","ID_VOICE_CONTROL","ID_FALLBACKAUTO","ID_FALLBACKMANUAL","ID_TACTICALSERVICES","ID_VOICEAMPLIFIER"};
        /// <summary>
        /// Trunking feature list. It drops the conventional-only entries and adds ID_PRIVATECALL,
        /// ID_SITEDISPLSRCH, ID_SITELOCKUNLOCK, ID_EMERGENCYSUPERVISORCLEAR and
        /// ID_PRIORITYDISPATCH. Because of these changes the positions differ from the conventional
        /// list: ID_EMERGENCY sits at position 14 here and at 16 there.
        /// </summary>
        public static string[] BtnTrunkingPortableButtonFeature_A19546LovStrs = { CommonResources.AcgResources.ID_BLANK, CommonResources.AcgResources.ID_BLUETOOTHAUDIOREROUTE, CommonResources.AcgResources.ID_BLUETOOTHCONFIGURATION, CommonResources.AcgResources.ID_BLUETOOTHDISCOVERABLEONOFF, CommonResources.AcgResources.ID_BLUETOOTHHEADSETPTT, CommonResources.AcgResources.ID_BLUETOOTHINQUIRYONOFF, CommonResources.AcgResources.ID_BLUETOOTHONOFF, CommonResources.AcgResources.ID_CALLALERT, CommonResources.AcgResources.ID_CALLRESPONSE, CommonResources.AcgResources.ID_CHANNELANNOUNCEMENT, CommonResources.AcgResources.ID_CHANNELDOWN, CommonResources.AcgResources.ID_CHANNELSEARCH, CommonResources.AcgResources.ID_CHANNELUP, CommonResources.AcgResources.ID_CONTACTS, CommonResources.AcgResources.ID_EMERGENCY, CommonResources.AcgResources.ID_INFO_2, CommonResources.AcgResources.ID_IP, CommonResources.AcgResources.ID_KEYPADCONTROLSLOCK, CommonResources.AcgResources.ID_LIGHTFLIP, CommonResources.AcgResources.ID_LOCATION, CommonResources.AcgResources.ID_LTE, CommonResources.AcgResources.ID_MANDOWNCLEAR, CommonResources.AcgResources.ID_MESSAGE, CommonResources.AcgResources.ID_MPL, CommonResources.AcgResources.ID_MS01, CommonResources.AcgResources.ID_MS02, CommonResources.AcgResources.ID_MS03, CommonResources.AcgResources.ID_MS04, CommonResources.AcgResources.ID_MS05, CommonResources.AcgResources.ID_MS06, CommonResources.AcgResources.ID_MS07, CommonResources.AcgResources.ID_MS08, CommonResources.AcgResources.ID_MS09, CommonResources.AcgResources.ID_MS10, CommonResources.AcgResources.ID_MS11, CommonResources.AcgResources.ID_MS12, CommonResources.AcgResources.ID_MS13, CommonResources.AcgResources.ID_MULTIFUNCTIONBUTTONTOGGLE, CommonResources.AcgResources.ID_NUISANCEDELETE, CommonResources.AcgResources.ID_ONETOUCH1, CommonResources.AcgResources.ID_ONETOUCH2, CommonResources.AcgResources.ID_ONETOUCH3, CommonResources.AcgResources.ID_ONETOUCH4, CommonResources.AcgResources.ID_ONETOUCH5, CommonResources.AcgResources.ID_ONETOUCH6, CommonResources.AcgResources.ID_ONETOUCH7, CommonResources.AcgResources.ID_ONETOUCH8, CommonResources.AcgResources.ID_ONETOUCH9, CommonResources.AcgResources.ID_ONETOUCH10, CommonResources.AcgResources.ID_ONETOUCH11, CommonResources.AcgResources.ID_ONETOUCH12, CommonResources.AcgResources.ID_ONETOUCH13, CommonResources.AcgResources.ID_ONETOUCH14, CommonResources.AcgResources.ID_ONETOUCH15, CommonResources.AcgResources.ID_ONETOUCH16, CommonResources.AcgResources.ID_PHONE, CommonResources.AcgResources.ID_PLDISABLE, CommonResources.AcgResources.ID_PRIVATECALL, CommonResources.AcgResources.ID_RADIOPROFILES, CommonResources.AcgResources.ID_RECENTCALLS, CommonResources.AcgResources.ID_REKEYREQUEST, CommonResources.AcgResources.ID_REPROGRAMREQUEST, CommonResources.AcgResources.ID_RTT, CommonResources.AcgResources.ID_REMOTEEMERGENCY, CommonResources.AcgResources.ID_SCAN_1, CommonResources.AcgResources.ID_SECURETXSELECT, CommonResources.AcgResources.ID_SITEDISPLSRCH, CommonResources.AcgResources.ID_SITELOCKUNLOCK, CommonResources.AcgResources.ID_SPKR, CommonResources.AcgResources.ID_STATUS, CommonResources.AcgResources.ID_THIRDPARTY, CommonResources.AcgResources.ID_TMS, CommonResources.AcgResources.ID_TMSQUERY, CommonResources.AcgResources.ID_TMSQUICKTEXT, CommonResources.AcgResources.ID_TXINHIBIT, CommonResources.AcgResources.ID_UNPROGRAMMED, CommonResources.AcgResources.ID_USER, CommonResources.AcgResources.ID_VOICEMUTE, CommonResources.AcgResources.ID_VOLUMEDOWN, CommonResources.AcgResources.ID_VOLUMESETTONE, CommonResources.AcgResources.ID_VOLUMEUP, CommonResources.AcgResources.ID_WIFIONOFF, CommonResources.AcgResources.ID_ZONEBANKDOWN, CommonResources.AcgResources.ID_ZONEBANKUP, CommonResources.AcgResources.ID_ZONEDOWN, CommonResources.AcgResources.ID_ZONEUP, CommonResources.AcgResources.ID_DTMFTONE0, CommonResources.AcgResources.ID_DTMFTONE1, CommonResources.AcgResources.ID_DTMFTONE2, CommonResources.AcgResources.ID_DTMFTONE3, CommonResources.AcgResources.ID_DTMFTONE4, CommonResources.AcgResources.ID_DTMFTONE5, CommonResources.AcgResources.ID_DTMFTONE6, CommonResources.AcgResources.ID_DTMFTONE7, CommonResources.AcgResources.ID_DTMFTONE8, CommonResources.AcgResources.ID_DTMFTONE9, CommonResources.AcgResources.ID_DTMFTONES, CommonResources.AcgResources.ID_DTMFTONEP, CommonResources.AcgResources.ID_BEACON, CommonResources.AcgResources.ID_SENSOR, CommonResources.AcgResources.ID_AUDIOPLAYBACK, CommonResources.AcgResources.ID_MODEMONOFF, CommonResources.AcgResources.ID_EMERGENCYSUPERVISORCLEAR, CommonResources.AcgResources.ID_PRIORITYDISPATCH, CommonResources.AcgResources.ID_VIRTUALPARTNER, CommonResources.AcgResources.ID_VOICE_CONTROL, CommonResources.AcgResources.ID_FALLBACKAUTO, CommonResources.AcgResources.ID_FALLBACKMANUAL, CommonResources.AcgResources.ID_VOICEAMPLIFIER };
        /// <summary>
        /// Where a name is shared, its number matches the conventional list. ID_EMERGENCY is 31 in
        /// both, so options should be compared across modes by number, not by position. The reverse
        /// does not hold: 36 here belongs to ID_PRIVATECALL, while 36 in the conventional list
        /// belongs to ID_SELECTCALL.
        /// </summary>
        public static int[] indexBtnTrunkingPortableButtonFeature_A19546LovStrs = { 38,212,209,236,211,235,210,37,59,150,65,219,64,132,31,192,105,61,24,106,233,217,44,63,115,116,117,118,169,170,171,172,173,174,175,176,177,229,58,98,99,100,101,276,277,278,279,280,281,282,283,284,285,286,287,32,39,36,193,133,85,62,153,292,33,81,56,40,158,43,228,161,221,160,27,35,162,156,88,41,87,242,214,149,67,66,243,244,245,246,247,248,249,250,251,252,253,254,257,264,265,256,266,267,268,269,290,291,306 };
        /// <summary>
        /// Resource names for the trunking feature list, aligned by position with its display
        /// strings and numbers.
        /// </summary>
        public static string[] idBtnTrunkingPortableButtonFeature_A19546LovStrs = {"ID_BLANK","ID_BLUETOOTHAUDIOREROUTE","ID_BLUETOOTHCONFIGURATION","ID_BLUETOOTHDISCOVERABLEONOFF","ID_BLUETOOTHHEADSETPTT","ID_BLUETOOTHINQUIRYONOFF","ID_BLUETOOTHONOFF","ID_CALLALERT","ID_CALLRESPONSE","ID_CHANNELANNOUNCEMENT","ID_CHANNELDOWN","ID_CHANNELSEARCH","ID_CHANNELUP","ID_CONTACTS","ID_EMERGENCY","ID_INFO_2","ID_IP","ID_KEYPADCONTROLSLOCK","ID_LIGHTFLIP","ID_LOCATION","ID_LTE","ID_MANDOWNCLEAR","ID_MESSAGE","ID_MPL","ID_MS01","ID_MS02","ID_MS03","ID_MS04","ID_MS05","ID_MS06","ID_MS07","ID_MS08","ID_MS09","ID_MS10","ID_MS11","ID_MS12","ID_MS13","ID_MULTIFUNCTIONBUTTONTOGGLE","ID_NUISANCEDELETE","ID_ONETOUCH1","ID_ONETOUCH2","ID_ONETOUCH3","ID_ONETOUCH4","ID_ONETOUCH5","ID_ONETOUCH6","ID_ONETOUCH7","ID_ONETOUCH8","ID_ONETOUCH9","ID_ONETOUCH10","ID_ONETOUCH11","ID_ONETOUCH12","ID_ONETOUCH13","ID_ONETOUCH14","ID_ONETOUCH15","ID_ONETOUCH16","ID_PHONE","ID_PLDISABLE","ID_PRIVATECALL","ID_RADIOPROFILES","ID_RECENTCALLS","ID_REKEYREQUEST","ID_REPROGRAMREQUEST","ID_RTT","ID_REMOTEEMERGENCY","ID_SCAN_1","ID_SECURETXSELECT","ID_SITEDISPLSRCH","ID_SITELOCKUNLOCK","ID_SPKR","ID_STATUS","ID_THIRDPARTY","ID_TMS","ID_TMSQUERY","ID_TMSQUICKTEXT","ID_TXINHIBIT","ID_UNPROGRAMMED","ID_USER","ID_VOICEMUTE","ID_VOLUMEDOWN","ID_VOLUMESETTONE","ID_VOLUMEUP","ID_WIFIONOFF","ID_ZONEBANKDOWN","ID_ZONEBANKUP","ID_ZONEDOWN","ID_ZONEUP","ID_DTMFTONE0","ID_DTMFTONE1","ID_DTMFTONE2","ID_DTMFTONE3","ID_DTMFTONE4","ID_DTMFTONE5","ID_DTMFTONE6","ID_DTMFTONE7","ID_DTMFTONE8","ID_DTMFTONE9","ID_DTMFTONES","ID_DTMFTONEP","ID_BEACON","ID_SENSOR","ID_AUDIOPLAYBACK","ID_MODEMONOFF","ID_EMERGENCYSUPERVISORCLEAR","ID_PRIORITYDISPATCH","ID_VIRTUALPARTNER","ID_VOICE_CONTROL","ID_FALLBACKAUTO","ID_FALLBACKMANUAL","ID_VOICEAMPLIFIER"};
        /// <summary>
        /// Trunking data button feature list. It starts with ID_ACTIONCONSOLIDATION rather than
        /// ID_BLANK, so the blank option sits at position 1 here, not 0 as in the general feature
        /// lists.
        /// </summary>
        public static string[] BtnTrunkingButtonDatatButtonFeature_A22608LovStrs = { CommonResources.AcgResources.ID_ACTIONCONSOLIDATION, CommonResources.AcgResources.ID_BLANK, CommonResources.AcgResources.ID_THIRDPARTY, CommonResources.AcgResources.ID_TMS, CommonResources.AcgResources.ID_REMOTEEMERGENCY, CommonResources.AcgResources.ID_CHANNELSEARCH, CommonResources.AcgResources.ID_VOICEAMPLIFIER };
        /// <summary>
        /// Traced by position: ID_ACTIONCONSOLIDATION gives 227, ID_BLANK gives 38, ID_THIRDPARTY
        /// gives 228, ID_TMS gives 161 and ID_VOICEAMPLIFIER gives 306. Apart from 227, each of
        /// these equals the number the same name carries in the feature lists above.
        /// </summary>
        public static int[] indexBtnTrunkingButtonDatatButtonFeature_A22608LovStrs = { 227,38,228,161,292,219,306 };
        /// <summary>
        /// Resource names for the trunking data button feature list, aligned by position with its
        /// text and numbers.
        /// </summary>
        public static string[] idBtnTrunkingButtonDatatButtonFeature_A22608LovStrs = {"ID_ACTIONCONSOLIDATION","ID_BLANK","ID_THIRDPARTY","ID_TMS","ID_REMOTEEMERGENCY","ID_CHANNELSEARCH","ID_VOICEAMPLIFIER"};
        /// <summary>
        /// Single-entry list, so the trunking data button offers exactly one choice.
        /// </summary>
        public static string[] BtnTrunkingButtonDataButtonBCO_A22609LovStrs = { CommonResources.AcgResources.ID_TRUNKINGDATABUTTON };
        /// <summary>
        /// One element, so the only valid position is 0 and the only number is 134.
        /// </summary>
        public static int[] indexBtnTrunkingButtonDataButtonBCO_A22609LovStrs = { 134 };
        /// <summary>
        /// Resource name for the single trunking data button entry.
        /// </summary>
        public static string[] idBtnTrunkingButtonDataButtonBCO_A22609LovStrs = {"ID_TRUNKINGDATABUTTON"};
        /// <summary>
        /// Conventional data button feature list. Its entries and order match the trunking data
        /// button list, so a position means the same option in either mode.
        /// </summary>
        public static string[] BtnConventionalButtonDatatButtonFeature_A22610LovStrs = { CommonResources.AcgResources.ID_ACTIONCONSOLIDATION, CommonResources.AcgResources.ID_BLANK, CommonResources.AcgResources.ID_THIRDPARTY, CommonResources.AcgResources.ID_TMS, CommonResources.AcgResources.ID_REMOTEEMERGENCY, CommonResources.AcgResources.ID_CHANNELSEARCH, CommonResources.AcgResources.ID_VOICEAMPLIFIER };
        /// <summary>
        /// Same numbers as the trunking data button feature list, position for position.
        /// </summary>
        public static int[] indexBtnConventionalButtonDatatButtonFeature_A22610LovStrs = { 227,38,228,161,292,219,306 };
        /// <summary>
        /// Resource names for the conventional data button feature list, in the same order as the
        /// trunking one.
        /// </summary>
        public static string[] idBtnConventionalButtonDatatButtonFeature_A22610LovStrs = {"ID_ACTIONCONSOLIDATION","ID_BLANK","ID_THIRDPARTY","ID_TMS","ID_REMOTEEMERGENCY","ID_CHANNELSEARCH","ID_VOICEAMPLIFIER"};
        /// <summary>
        /// Single-entry list holding the conventional data button.
        /// </summary>
        public static string[] BtnConventionalButtonDataButtonBCO_A22611LovStrs = { CommonResources.AcgResources.ID_CONVENTIONALDATABUTTON };
        /// <summary>
        /// Also 134, the same number as the trunking data button. The two are told apart only by
        /// which list is read.
        /// </summary>
        public static int[] indexBtnConventionalButtonDataButtonBCO_A22611LovStrs = { 134 };
        /// <summary>
        /// Resource name for the single conventional data button entry.
        /// </summary>
        public static string[] idBtnConventionalButtonDataButtonBCO_A22611LovStrs = {"ID_CONVENTIONALDATABUTTON"};
        /// <summary>
        /// Primary side arrow functions: six entries, in down/up pairs for channel, volume and
        /// zone. Unlike the secondary list, it has no ID_BLANK entry.
        /// </summary>
        public static string[] BtnSideUpDownArrowButtonPrimaryFunction_A41568LovStrs = { CommonResources.AcgResources.ID_CHANNELDOWN, CommonResources.AcgResources.ID_CHANNELUP, CommonResources.AcgResources.ID_VOLUMEDOWN, CommonResources.AcgResources.ID_VOLUMEUP, CommonResources.AcgResources.ID_ZONEDOWN, CommonResources.AcgResources.ID_ZONEUP };
        /// <summary>
        /// The numbers match the feature lists for the same names: 65 and 64 for channel down and
        /// up, 88 and 87 for volume, and 67 and 66 for zone.
        /// </summary>
        public static int[] indexBtnSideUpDownArrowButtonPrimaryFunction_A41568LovStrs = { 65,64,88,87,67,66 };
        /// <summary>
        /// Resource names for the primary arrow functions, aligned by position.
        /// </summary>
        public static string[] idBtnSideUpDownArrowButtonPrimaryFunction_A41568LovStrs = {"ID_CHANNELDOWN","ID_CHANNELUP","ID_VOLUMEDOWN","ID_VOLUMEUP","ID_ZONEDOWN","ID_ZONEUP"};
        /// <summary>
        /// Secondary side arrow functions: the same six as the primary list with ID_BLANK placed
        /// first. Every primary entry therefore moves one position later here; ID_CHANNELDOWN is at
        /// 0 in the primary list and at 1 here.
        /// </summary>
        public static string[] BtnSideUpDownArrowButtonSecondaryFunction_A41592LovStrs = { CommonResources.AcgResources.ID_BLANK, CommonResources.AcgResources.ID_CHANNELDOWN, CommonResources.AcgResources.ID_CHANNELUP, CommonResources.AcgResources.ID_VOLUMEDOWN, CommonResources.AcgResources.ID_VOLUMEUP, CommonResources.AcgResources.ID_ZONEDOWN, CommonResources.AcgResources.ID_ZONEUP };
        /// <summary>
        /// ID_BLANK gives 38, as in the feature lists. The other numbers keep their primary values
        /// despite the shifted positions; for example, channel down is still 65.
        /// </summary>
        public static int[] indexBtnSideUpDownArrowButtonSecondaryFunction_A41592LovStrs = { 38,65,64,88,87,67,66 };
        /// <summary>
        /// Resource names for the secondary arrow functions, with ID_BLANK first to match the
        /// number array.
        /// </summary>
        public static string[] idBtnSideUpDownArrowButtonSecondaryFunction_A41592LovStrs = {"ID_BLANK","ID_CHANNELDOWN","ID_CHANNELUP","ID_VOLUMEDOWN","ID_VOLUMEUP","ID_ZONEDOWN","ID_ZONEUP"};
        /// <summary>
        /// The two side arrow buttons, listed up first and then down.
        /// </summary>
        public static string[] BtnSideUpDownArrowButtonMFBBCO_A41633LovStrs = { CommonResources.AcgResources.ID_PORTABLESIDEUPARROWBUTTON, CommonResources.AcgResources.ID_PORTABLESIDEDOWNARROWBUTTON };
        /// <summary>
        /// 99 is the up arrow button and 100 the down arrow button. In the feature lists these same
        /// numbers belong to ID_ONETOUCH2 and ID_ONETOUCH3, so they must be read against this list
        /// only.
        /// </summary>
        public static int[] indexBtnSideUpDownArrowButtonMFBBCO_A41633LovStrs = { 99,100 };
        /// <summary>
        /// Resource names for the two arrow buttons, in the same up-then-down order as their text
        /// and numbers.
        /// </summary>
        public static string[] idBtnSideUpDownArrowButtonMFBBCO_A41633LovStrs = {"ID_PORTABLESIDEUPARROWBUTTON","ID_PORTABLESIDEDOWNARROWBUTTON"};
        /// <summary>
        /// The radio-wide virtual partner mode list, which the button rules read by the mode's
        /// stored value.
        /// </summary>
        public static string[] RadCfgVirtualPartnerModeLovStrs = RadioWide.LOVs.RadCfgVirtualPartnerModeLovStrs;
}
}
