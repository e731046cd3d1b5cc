/*
 * Holds fixed lists of choices for keypad-mic button settings. Each setting is a group of three
 * parallel arrays: the display text read from AcgResources, a numeric code for each choice, and
 * the resource key name as a literal string. Entries at the same position in a group's three
 * arrays describe one choice, so a position picked from the display list leads by position to its
 * code and its key. Codes are shared across groups: ID_BLANK is 38 and ID_RADIOSWAP is 140
 * wherever they appear. Nothing is computed; all contents are set when the class is initialized.
 */
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories
{
    /// <summary>
    /// Every field is a static array filled by a field initializer, so the AcgResources texts are
    /// read once, when the class is first used. Any later change in what those AcgResources members
    /// return does not reach these arrays.
    /// </summary>
    public static class LOVs
    {
        #region RadErgoCfgKMConventionalKMButtonBCO_A19643

        /// <summary>
        /// Display texts for the three side buttons. The order of a group's LovStrs array sets the
        /// positions that the two arrays below it must follow.
        /// </summary>
        public static string[] RadErgoCfgKMConventionalKMButtonBCO_A19643LovStrs = new string[] { AcgResources.ID_CONVENTIONALKMSIDETOPBUTTON,AcgResources.ID_CONVENTIONALKMSIDEMIDDLEBUTTON,AcgResources.ID_CONVENTIONALKMSIDEBOTTOMBUTTON };
        /// <summary>
        /// Codes for the three side buttons, 144, 145 and 146, in top, middle, bottom order. The
        /// trunking side-button group uses the same three codes, and 144 is also the code of
        /// ID_DOWN in the up/down list. A code therefore identifies a choice only together with its
        /// group.
        /// </summary>
        public static int[] indexRadErgoCfgKMConventionalKMButtonBCO_A19643LovStrs = new int[] { 144,145,146 };
        /// <summary>
        /// Key names written as literal strings matching the AcgResources members used two lines
        /// above, position for position. Adding or moving an entry in one array of a group needs
        /// the same change in the other two, or text, code and key will no longer agree.
        /// </summary>
        public static string[] idRadErgoCfgKMConventionalKMButtonBCO_A19643LovStrs = new string[] { "ID_CONVENTIONALKMSIDETOPBUTTON","ID_CONVENTIONALKMSIDEMIDDLEBUTTON","ID_CONVENTIONALKMSIDEBOTTOMBUTTON" };

        #endregion

        #region RadErgoCfgKMConventionalKMButtonFeature_A19646

        /// <summary>
        /// Conventional side-button feature choices. The display order is mostly alphabetical by
        /// key, except that ID_RADIOSWAP sits second and the entries from ID_DVRS onward follow
        /// ID_ZONEUP.
        /// </summary>
        public static string[] RadErgoCfgKMConventionalKMButtonFeature_A19646LovStrs = new string[] { AcgResources.ID_AIRHORN_1,AcgResources.ID_RADIOSWAP,AcgResources.ID_AUXCONTROL1,AcgResources.ID_AUXCONTROL2,AcgResources.ID_AUXCONTROL3,AcgResources.ID_BLANK,AcgResources.ID_BLUETOOTHAUDIOREROUTE,AcgResources.ID_BLUETOOTHCONFIGURATION,AcgResources.ID_BLUETOOTHDISCOVERABLEONOFF,AcgResources.ID_BLUETOOTHHEADSETPTT,AcgResources.ID_BLUETOOTHINQUIRYONOFF,AcgResources.ID_BLUETOOTHONOFF,AcgResources.ID_CALLALERT,AcgResources.ID_CALLRESPONSE,AcgResources.ID_CHANNELANNOUNCEMENT,AcgResources.ID_CHANNELSEARCH,AcgResources.ID_CHANNELSELECT,AcgResources.ID_CONTACTS,AcgResources.ID_DELETE,AcgResources.ID_DIM,AcgResources.ID_DYNAMICID,AcgResources.ID_DYNAMICPRIORITY,AcgResources.ID_EMERGENCY,AcgResources.ID_EXTRADIO,AcgResources.ID_FR,AcgResources.ID_HILO_1,AcgResources.ID_HOME,AcgResources.ID_HORNLIGHTS,AcgResources.ID_INFO_1,AcgResources.ID_INTERCOM,AcgResources.ID_IP,AcgResources.ID_LIGHT,AcgResources.ID_LOCATION,AcgResources.ID_MANUAL,AcgResources.ID_MESSAGE,AcgResources.ID_MONITOR,AcgResources.ID_MPL,AcgResources.ID_MS01,AcgResources.ID_MS02,AcgResources.ID_MS03,AcgResources.ID_MS04,AcgResources.ID_MS05,AcgResources.ID_MS06,AcgResources.ID_MS07,AcgResources.ID_MS08,AcgResources.ID_MS09,AcgResources.ID_MS10,AcgResources.ID_MS11,AcgResources.ID_MS12,AcgResources.ID_MS13,AcgResources.ID_NUISANCEDELETE,AcgResources.ID_ONETOUCH1,AcgResources.ID_ONETOUCH2,AcgResources.ID_ONETOUCH3,AcgResources.ID_ONETOUCH4,AcgResources.ID_ONETOUCH5,AcgResources.ID_ONETOUCH6,AcgResources.ID_ONETOUCH7,AcgResources.ID_ONETOUCH8,AcgResources.ID_ONETOUCH9,AcgResources.ID_ONETOUCH10,AcgResources.ID_ONETOUCH11,AcgResources.ID_ONETOUCH12,AcgResources.ID_ONETOUCH13,AcgResources.ID_ONETOUCH14,AcgResources.ID_ONETOUCH15,AcgResources.ID_ONETOUCH16,AcgResources.ID_PA,AcgResources.ID_PHONE,AcgResources.ID_PRIORITYCHANNELPTT,AcgResources.ID_RAB1,AcgResources.ID_RAB2,AcgResources.ID_RADIOPROFILES,AcgResources.ID_RECENTCALLS,AcgResources.ID_REKEYREQUEST,AcgResources.ID_REMOTEEMERGENCY,AcgResources.ID_REPROGRAMREQUEST,AcgResources.ID_RTT,AcgResources.ID_SCAN_1,AcgResources.ID_SCANLIST,AcgResources.ID_SCANPROGRAM,AcgResources.ID_SECURETXSELECT,AcgResources.ID_SELECT,AcgResources.ID_SELECTPRIVATECALL,AcgResources.ID_SIREN,AcgResources.ID_SITEDISPLSRCH,AcgResources.ID_SITELOCKUNLOCK,AcgResources.ID_STATUS,AcgResources.ID_TALKAROUNDDIRECT,AcgResources.ID_TALKGROUP,AcgResources.ID_THIRDPARTY,AcgResources.ID_TMS,AcgResources.ID_TMSQUERY,AcgResources.ID_TMSQUICKTEXT,AcgResources.ID_TXLOWPOWER,AcgResources.ID_UNPROGRAMMED,AcgResources.ID_USER,AcgResources.ID_VOICEMUTE,AcgResources.ID_VOLUMEDOWN,AcgResources.ID_VOLUMESETTONE,AcgResources.ID_VOLUMEUP,AcgResources.ID_VRS,AcgResources.ID_WAIL,AcgResources.ID_YELP,AcgResources.ID_ZONE,AcgResources.ID_ZONEDOWN,AcgResources.ID_ZONEUP,AcgResources.ID_DVRS,AcgResources.ID_ICM,AcgResources.ID_DTMFTONE0,AcgResources.ID_DTMFTONE1,AcgResources.ID_DTMFTONE2,AcgResources.ID_DTMFTONE3,AcgResources.ID_DTMFTONE4,AcgResources.ID_DTMFTONE5,AcgResources.ID_DTMFTONE6,AcgResources.ID_DTMFTONE7,AcgResources.ID_DTMFTONE8,AcgResources.ID_DTMFTONE9,AcgResources.ID_DTMFTONES,AcgResources.ID_DTMFTONEP,AcgResources.ID_MODEMONOFF,AcgResources.ID_WIFIONOFF,AcgResources.ID_AUDIOPLAYBACK,AcgResources.ID_IMPACTDETECTIONCLEAR,AcgResources.ID_ETHERNETMODEM,AcgResources.ID_FALLBACKAUTO,AcgResources.ID_FALLBACKMANUAL };
        /// <summary>
        /// Codes aligned with the texts: position 0 (ID_AIRHORN_1) is 96 and position 5 (ID_BLANK)
        /// is 38. The codes are not sorted and go up to 292, well past the array's length. Finding
        /// the position of a stored code means scanning this array; the code cannot be used as an
        /// index.
        /// </summary>
        public static int[] indexRadErgoCfgKMConventionalKMButtonFeature_A19646LovStrs = new int[] { 96,140,124,125,126,38,212,209,236,211,235,210,37,59,150,219,29,132,80,70,218,60,31,95,138,93,20,103,192,163,105,24,106,94,44,39,63,115,116,117,118,169,170,171,172,173,174,175,176,177,58,98,99,100,101,276,277,278,279,280,281,282,283,284,285,286,287,90,32,238,109,110,193,133,85,292,62,153,33,54,46,81,73,36,89,56,40,43,26,113,228,161,221,160,42,35,162,156,88,41,87,112,91,92,30,67,66,127,232,243,244,245,246,247,248,249,250,251,252,253,254,256,242,265,217,270,290,291 };
        /// <summary>
        /// ID_DTMFTONE0 through ID_DTMFTONE9, followed by ID_DTMFTONES and ID_DTMFTONEP, take the
        /// consecutive codes 243 to 254 in the array above. ID_MS01 to ID_MS04 (115 to 118) and
        /// ID_ONETOUCH1 to ID_ONETOUCH16 (276 to 287) also form runs there. Elsewhere neighbouring
        /// positions carry unrelated codes.
        /// </summary>
        public static string[] idRadErgoCfgKMConventionalKMButtonFeature_A19646LovStrs = new string[] { "ID_AIRHORN_1","ID_RADIOSWAP","ID_AUXCONTROL1","ID_AUXCONTROL2","ID_AUXCONTROL3","ID_BLANK","ID_BLUETOOTHAUDIOREROUTE","ID_BLUETOOTHCONFIGURATION","ID_BLUETOOTHDISCOVERABLEONOFF","ID_BLUETOOTHHEADSETPTT","ID_BLUETOOTHINQUIRYONOFF","ID_BLUETOOTHONOFF","ID_CALLALERT","ID_CALLRESPONSE","ID_CHANNELANNOUNCEMENT","ID_CHANNELSEARCH","ID_CHANNELSELECT","ID_CONTACTS","ID_DELETE","ID_DIM","ID_DYNAMICID","ID_DYNAMICPRIORITY","ID_EMERGENCY","ID_EXTRADIO","ID_FR","ID_HILO_1","ID_HOME","ID_HORNLIGHTS","ID_INFO_1","ID_INTERCOM","ID_IP","ID_LIGHT","ID_LOCATION","ID_MANUAL","ID_MESSAGE","ID_MONITOR","ID_MPL","ID_MS01","ID_MS02","ID_MS03","ID_MS04","ID_MS05","ID_MS06","ID_MS07","ID_MS08","ID_MS09","ID_MS10","ID_MS11","ID_MS12","ID_MS13","ID_NUISANCEDELETE","ID_ONETOUCH1","ID_ONETOUCH2","ID_ONETOUCH3","ID_ONETOUCH4","ID_ONETOUCH5","ID_ONETOUCH6","ID_ONETOUCH7","ID_ONETOUCH8","ID_ONETOUCH9","ID_ONETOUCH10","ID_ONETOUCH11","ID_ONETOUCH12","ID_ONETOUCH13","ID_ONETOUCH14","ID_ONETOUCH15","ID_ONETOUCH16","ID_PA","ID_PHONE","ID_PRIORITYCHANNELPTT","ID_RAB1","ID_RAB2","ID_RADIOPROFILES","ID_RECENTCALLS","ID_REKEYREQUEST","ID_REMOTEEMERGENCY","ID_REPROGRAMREQUEST","ID_RTT","ID_SCAN_1","ID_SCANLIST","ID_SCANPROGRAM","ID_SECURETXSELECT","ID_SELECT","ID_SELECTPRIVATECALL","ID_SIREN","ID_SITEDISPLSRCH","ID_SITELOCKUNLOCK","ID_STATUS","ID_TALKAROUNDDIRECT","ID_TALKGROUP","ID_THIRDPARTY","ID_TMS","ID_TMSQUERY","ID_TMSQUICKTEXT","ID_TXLOWPOWER","ID_UNPROGRAMMED","ID_USER","ID_VOICEMUTE","ID_VOLUMEDOWN","ID_VOLUMESETTONE","ID_VOLUMEUP","ID_VRS","ID_WAIL","ID_YELP","ID_ZONE","ID_ZONEDOWN","ID_ZONEUP","ID_DVRS","ID_ICM","ID_DTMFTONE0","ID_DTMFTONE1","ID_DTMFTONE2","ID_DTMFTONE3","ID_DTMFTONE4","ID_DTMFTONE5","ID_DTMFTONE6","ID_DTMFTONE7","ID_DTMFTONE8","ID_DTMFTONE9","ID_DTMFTONES","ID_DTMFTONEP","ID_MODEMONOFF","ID_WIFIONOFF","ID_AUDIOPLAYBACK","ID_IMPACTDETECTIONCLEAR","ID_ETHERNETMODEM","ID_FALLBACKAUTO","ID_FALLBACKMANUAL" };

        #endregion

        #region RadErgoCfgKMTrunkingKMButtonBCO_A19745

        /// <summary>
        /// Trunking side-button texts. They have the same three positions as the conventional group
        /// and differ only in the resource keys used.
        /// </summary>
        public static string[] RadErgoCfgKMTrunkingKMButtonBCO_A19745LovStrs = new string[] { AcgResources.ID_TRUNKINGKMSIDETOPBUTTON,AcgResources.ID_TRUNKINGKMSIDEMIDDLEBUTTON,AcgResources.ID_TRUNKINGKMSIDEBOTTOMBUTTON };
        /// <summary>
        /// The codes 144 to 146 match the conventional side buttons exactly. The code alone does
        /// not tell the two groups apart.
        /// </summary>
        public static int[] indexRadErgoCfgKMTrunkingKMButtonBCO_A19745LovStrs = new int[] { 144,145,146 };
        /// <summary>
        /// Key names for the trunking side buttons, in the same top, middle, bottom order as the
        /// texts and codes.
        /// </summary>
        public static string[] idRadErgoCfgKMTrunkingKMButtonBCO_A19745LovStrs = new string[] { "ID_TRUNKINGKMSIDETOPBUTTON","ID_TRUNKINGKMSIDEMIDDLEBUTTON","ID_TRUNKINGKMSIDEBOTTOMBUTTON" };

        #endregion

        #region RadErgoCfgKMTrunkingKMButtonFeature_A19746

        /// <summary>
        /// Trunking side-button feature choices. They match the conventional list except for two
        /// changes. ID_PRIORITYCHANNELPTT is absent between ID_PHONE and ID_RAB1.
        /// ID_EMERGENCYSUPERVISORCLEAR, ID_PRIORITYDISPATCH and ID_VIRTUALPARTNER are inserted
        /// after ID_IMPACTDETECTIONCLEAR. The list is therefore two entries longer, and positions
        /// after ID_PHONE differ between the two lists.
        /// </summary>
        public static string[] RadErgoCfgKMTrunkingKMButtonFeature_A19746LovStrs = new string[] { AcgResources.ID_AIRHORN_1,AcgResources.ID_RADIOSWAP,AcgResources.ID_AUXCONTROL1,AcgResources.ID_AUXCONTROL2,AcgResources.ID_AUXCONTROL3,AcgResources.ID_BLANK,AcgResources.ID_BLUETOOTHAUDIOREROUTE,AcgResources.ID_BLUETOOTHCONFIGURATION,AcgResources.ID_BLUETOOTHDISCOVERABLEONOFF,AcgResources.ID_BLUETOOTHHEADSETPTT,AcgResources.ID_BLUETOOTHINQUIRYONOFF,AcgResources.ID_BLUETOOTHONOFF,AcgResources.ID_CALLALERT,AcgResources.ID_CALLRESPONSE,AcgResources.ID_CHANNELANNOUNCEMENT,AcgResources.ID_CHANNELSEARCH,AcgResources.ID_CHANNELSELECT,AcgResources.ID_CONTACTS,AcgResources.ID_DELETE,AcgResources.ID_DIM,AcgResources.ID_DYNAMICID,AcgResources.ID_DYNAMICPRIORITY,AcgResources.ID_EMERGENCY,AcgResources.ID_EXTRADIO,AcgResources.ID_FR,AcgResources.ID_HILO_1,AcgResources.ID_HOME,AcgResources.ID_HORNLIGHTS,AcgResources.ID_INFO_1,AcgResources.ID_INTERCOM,AcgResources.ID_IP,AcgResources.ID_LIGHT,AcgResources.ID_LOCATION,AcgResources.ID_MANUAL,AcgResources.ID_MESSAGE,AcgResources.ID_MONITOR,AcgResources.ID_MPL,AcgResources.ID_MS01,AcgResources.ID_MS02,AcgResources.ID_MS03,AcgResources.ID_MS04,AcgResources.ID_MS05,AcgResources.ID_MS06,AcgResources.ID_MS07,AcgResources.ID_MS08,AcgResources.ID_MS09,AcgResources.ID_MS10,AcgResources.ID_MS11,AcgResources.ID_MS12,AcgResources.ID_MS13,AcgResources.ID_NUISANCEDELETE,AcgResources.ID_ONETOUCH1,AcgResources.ID_ONETOUCH2,AcgResources.ID_ONETOUCH3,AcgResources.ID_ONETOUCH4,AcgResources.ID_ONETOUCH5,AcgResources.ID_ONETOUCH6,AcgResources.ID_ONETOUCH7,AcgResources.ID_ONETOUCH8,AcgResources.ID_ONETOUCH9,AcgResources.ID_ONETOUCH10,AcgResources.ID_ONETOUCH11,AcgResources.ID_ONETOUCH12,AcgResources.ID_ONETOUCH13,AcgResources.ID_ONETOUCH14,AcgResources.ID_ONETOUCH15,AcgResources.ID_ONETOUCH16,AcgResources.ID_PA,AcgResources.ID_PHONE,AcgResources.ID_RAB1,AcgResources.ID_RAB2,AcgResources.ID_RADIOPROFILES,AcgResources.ID_RECENTCALLS,AcgResources.ID_REKEYREQUEST,AcgResources.ID_REMOTEEMERGENCY,AcgResources.ID_REPROGRAMREQUEST,AcgResources.ID_RTT,AcgResources.ID_SCAN_1,AcgResources.ID_SCANLIST,AcgResources.ID_SCANPROGRAM,AcgResources.ID_SECURETXSELECT,AcgResources.ID_SELECT,AcgResources.ID_SELECTPRIVATECALL,AcgResources.ID_SIREN,AcgResources.ID_SITEDISPLSRCH,AcgResources.ID_SITELOCKUNLOCK,AcgResources.ID_STATUS,AcgResources.ID_TALKAROUNDDIRECT,AcgResources.ID_TALKGROUP,AcgResources.ID_THIRDPARTY,AcgResources.ID_TMS,AcgResources.ID_TMSQUERY,AcgResources.ID_TMSQUICKTEXT,AcgResources.ID_TXLOWPOWER,AcgResources.ID_UNPROGRAMMED,AcgResources.ID_USER,AcgResources.ID_VOICEMUTE,AcgResources.ID_VOLUMEDOWN,AcgResources.ID_VOLUMESETTONE,AcgResources.ID_VOLUMEUP,AcgResources.ID_VRS,AcgResources.ID_WAIL,AcgResources.ID_YELP,AcgResources.ID_ZONE,AcgResources.ID_ZONEDOWN,AcgResources.ID_ZONEUP,AcgResources.ID_DVRS,AcgResources.ID_ICM,AcgResources.ID_DTMFTONE0,AcgResources.ID_DTMFTONE1,AcgResources.ID_DTMFTONE2,AcgResources.ID_DTMFTONE3,AcgResources.ID_DTMFTONE4,AcgResources.ID_DTMFTONE5,AcgResources.ID_DTMFTONE6,AcgResources.ID_DTMFTONE7,AcgResources.ID_DTMFTONE8,AcgResources.ID_DTMFTONE9,AcgResources.ID_DTMFTONES,AcgResources.ID_DTMFTONEP,AcgResources.ID_MODEMONOFF,AcgResources.ID_WIFIONOFF,AcgResources.ID_AUDIOPLAYBACK,AcgResources.ID_IMPACTDETECTIONCLEAR,AcgResources.ID_EMERGENCYSUPERVISORCLEAR,AcgResources.ID_PRIORITYDISPATCH,AcgResources.ID_VIRTUALPARTNER,AcgResources.ID_ETHERNETMODEM,AcgResources.ID_FALLBACKAUTO,AcgResources.ID_FALLBACKMANUAL };
        /// <summary>
        /// Because of that shift, a position cannot be carried from one list to the other, but a
        /// code can. ID_RAB1 is 109 in both lists; here it follows ID_PHONE's 32 directly, while in
        /// the conventional codes 238 comes between them. The three trunking-only choices take
        /// codes 266, 267 and 268.
        /// </summary>
        public static int[] indexRadErgoCfgKMTrunkingKMButtonFeature_A19746LovStrs = new int[] { 96,140,124,125,126,38,212,209,236,211,235,210,37,59,150,219,29,132,80,70,218,60,31,95,138,93,20,103,192,163,105,24,106,94,44,39,63,115,116,117,118,169,170,171,172,173,174,175,176,177,58,98,99,100,101,276,277,278,279,280,281,282,283,284,285,286,287,90,32,109,110,193,133,85,292,62,153,33,54,46,81,73,36,89,56,40,43,26,113,228,161,221,160,42,35,162,156,88,41,87,112,91,92,30,67,66,127,232,243,244,245,246,247,248,249,250,251,252,253,254,256,242,265,217,266,267,268,270,290,291 };
        /// <summary>
        /// Keys in the same order as the texts. The three trunking-only keys sit between
        /// ID_IMPACTDETECTIONCLEAR and ID_ETHERNETMODEM.
        /// </summary>
        public static string[] idRadErgoCfgKMTrunkingKMButtonFeature_A19746LovStrs = new string[] { "ID_AIRHORN_1","ID_RADIOSWAP","ID_AUXCONTROL1","ID_AUXCONTROL2","ID_AUXCONTROL3","ID_BLANK","ID_BLUETOOTHAUDIOREROUTE","ID_BLUETOOTHCONFIGURATION","ID_BLUETOOTHDISCOVERABLEONOFF","ID_BLUETOOTHHEADSETPTT","ID_BLUETOOTHINQUIRYONOFF","ID_BLUETOOTHONOFF","ID_CALLALERT","ID_CALLRESPONSE","ID_CHANNELANNOUNCEMENT","ID_CHANNELSEARCH","ID_CHANNELSELECT","ID_CONTACTS","ID_DELETE","ID_DIM","ID_DYNAMICID","ID_DYNAMICPRIORITY","ID_EMERGENCY","ID_EXTRADIO","ID_FR","ID_HILO_1","ID_HOME","ID_HORNLIGHTS","ID_INFO_1","ID_INTERCOM","ID_IP","ID_LIGHT","ID_LOCATION","ID_MANUAL","ID_MESSAGE","ID_MONITOR","ID_MPL","ID_MS01","ID_MS02","ID_MS03","ID_MS04","ID_MS05","ID_MS06","ID_MS07","ID_MS08","ID_MS09","ID_MS10","ID_MS11","ID_MS12","ID_MS13","ID_NUISANCEDELETE","ID_ONETOUCH1","ID_ONETOUCH2","ID_ONETOUCH3","ID_ONETOUCH4","ID_ONETOUCH5","ID_ONETOUCH6","ID_ONETOUCH7","ID_ONETOUCH8","ID_ONETOUCH9","ID_ONETOUCH10","ID_ONETOUCH11","ID_ONETOUCH12","ID_ONETOUCH13","ID_ONETOUCH14","ID_ONETOUCH15","ID_ONETOUCH16","ID_PA","ID_PHONE","ID_RAB1","ID_RAB2","ID_RADIOPROFILES","ID_RECENTCALLS","ID_REKEYREQUEST","ID_REMOTEEMERGENCY","ID_REPROGRAMREQUEST","ID_RTT","ID_SCAN_1","ID_SCANLIST","ID_SCANPROGRAM","ID_SECURETXSELECT","ID_SELECT","ID_SELECTPRIVATECALL","ID_SIREN","ID_SITEDISPLSRCH","ID_SITELOCKUNLOCK","ID_STATUS","ID_TALKAROUNDDIRECT","ID_TALKGROUP","ID_THIRDPARTY","ID_TMS","ID_TMSQUERY","ID_TMSQUICKTEXT","ID_TXLOWPOWER","ID_UNPROGRAMMED","ID_USER","ID_VOICEMUTE","ID_VOLUMEDOWN","ID_VOLUMESETTONE","ID_VOLUMEUP","ID_VRS","ID_WAIL","ID_YELP","ID_ZONE","ID_ZONEDOWN","ID_ZONEUP","ID_DVRS","ID_ICM","ID_DTMFTONE0","ID_DTMFTONE1","ID_DTMFTONE2","ID_DTMFTONE3","ID_DTMFTONE4","ID_DTMFTONE5","ID_DTMFTONE6","ID_DTMFTONE7","ID_DTMFTONE8","ID_DTMFTONE9","ID_DTMFTONES","ID_DTMFTONEP","ID_MODEMONOFF","ID_WIFIONOFF","ID_AUDIOPLAYBACK","ID_IMPACTDETECTIONCLEAR","ID_EMERGENCYSUPERVISORCLEAR","ID_PRIORITYDISPATCH","ID_VIRTUALPARTNER","ID_ETHERNETMODEM","ID_FALLBACKAUTO","ID_FALLBACKMANUAL" };

        #endregion

        #region RadErgoCfgKMConventionalKMDataButtonBCO_A22602

        /// <summary>
        /// A one-entry group: the conventional data button is the only choice, so its position is
        /// always 0.
        /// </summary>
        public static string[] RadErgoCfgKMConventionalKMDataButtonBCO_A22602LovStrs = new string[] { AcgResources.ID_CONVENTIONALDATABUTTON };
        /// <summary>
        /// Code 134 for the data button. The trunking data-button group uses the same value.
        /// </summary>
        public static int[] indexRadErgoCfgKMConventionalKMDataButtonBCO_A22602LovStrs = new int[] { 134 };
        /// <summary>
        /// Key name for the single data-button entry.
        /// </summary>
        public static string[] idRadErgoCfgKMConventionalKMDataButtonBCO_A22602LovStrs = new string[] { "ID_CONVENTIONALDATABUTTON" };

        #endregion

        #region RadErgoCfgKMConventionalKMDatatButtonFeature_A22603

        /// <summary>
        /// Eight conventional data-button feature choices, not in alphabetical order.
        /// ID_ACTIONCONSOLIDATION is at position 0 and ID_BLANK at position 1.
        /// </summary>
        public static string[] RadErgoCfgKMConventionalKMDatatButtonFeature_A22603LovStrs = new string[] { AcgResources.ID_ACTIONCONSOLIDATION,AcgResources.ID_BLANK,AcgResources.ID_THIRDPARTY,AcgResources.ID_TMS,AcgResources.ID_RADIOSWAP,AcgResources.ID_REMOTEEMERGENCY,AcgResources.ID_CHANNELSEARCH,AcgResources.ID_VOICEAMPLIFIER };
        /// <summary>
        /// Six of these codes are the ones the same keys carry in the side-button feature lists: 38
        /// for ID_BLANK, 228 for ID_THIRDPARTY, 161 for ID_TMS, 140 for ID_RADIOSWAP, 292 for
        /// ID_REMOTEEMERGENCY and 219 for ID_CHANNELSEARCH. The codes 227 and 306 appear only in
        /// the two data-button feature groups.
        /// </summary>
        public static int[] indexRadErgoCfgKMConventionalKMDatatButtonFeature_A22603LovStrs = new int[] { 227,38,228,161,140,292,219,306 };
        /// <summary>
        /// Key names in the same order as the texts, ending with ID_VOICEAMPLIFIER at position 7.
        /// </summary>
        public static string[] idRadErgoCfgKMConventionalKMDatatButtonFeature_A22603LovStrs = new string[] { "ID_ACTIONCONSOLIDATION","ID_BLANK","ID_THIRDPARTY","ID_TMS","ID_RADIOSWAP","ID_REMOTEEMERGENCY","ID_CHANNELSEARCH","ID_VOICEAMPLIFIER" };

        #endregion

        #region RadErgoCfgKMTrunkingKMDataButtonBCO_A22604

        /// <summary>
        /// Trunking data-button text: a single entry, like the conventional data-button group.
        /// </summary>
        public static string[] RadErgoCfgKMTrunkingKMDataButtonBCO_A22604LovStrs = new string[] { AcgResources.ID_TRUNKINGDATABUTTON };
        /// <summary>
        /// Same code 134 as the conventional data button.
        /// </summary>
        public static int[] indexRadErgoCfgKMTrunkingKMDataButtonBCO_A22604LovStrs = new int[] { 134 };
        /// <summary>
        /// Key name for the trunking data button.
        /// </summary>
        public static string[] idRadErgoCfgKMTrunkingKMDataButtonBCO_A22604LovStrs = new string[] { "ID_TRUNKINGDATABUTTON" };

        #endregion

        #region RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605

        /// <summary>
        /// Contents are identical to the conventional data-button feature group. They are separate
        /// arrays, so editing one does not change the other.
        /// </summary>
        public static string[] RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605LovStrs = new string[] { AcgResources.ID_ACTIONCONSOLIDATION,AcgResources.ID_BLANK,AcgResources.ID_THIRDPARTY,AcgResources.ID_TMS,AcgResources.ID_RADIOSWAP,AcgResources.ID_REMOTEEMERGENCY,AcgResources.ID_CHANNELSEARCH,AcgResources.ID_VOICEAMPLIFIER };
        /// <summary>
        /// Codes identical, position for position, to the conventional data-button feature codes.
        /// </summary>
        public static int[] indexRadErgoCfgKMTrunkingKMDatatButtonFeature_A22605LovStrs = new int[] { 227,38,228,161,140,292,219,306 };
        /// <summary>
        /// Keys identical to the conventional data-button feature keys.
        /// </summary>
        public static string[] idRadErgoCfgKMTrunkingKMDatatButtonFeature_A22605LovStrs = new string[] { "ID_ACTIONCONSOLIDATION","ID_BLANK","ID_THIRDPARTY","ID_TMS","ID_RADIOSWAP","ID_REMOTEEMERGENCY","ID_CHANNELSEARCH","ID_VOICEAMPLIFIER" };

        #endregion

        #region RadErgoControlKMAUpDownButton_41760

        /// <summary>
        /// Up/down choices: ID_BLANK first, then four "up" choices, then the four matching "down"
        /// choices in the same order. For positions p from 1 to 4, position p + 4 is the partner of
        /// p; for example, position 2 (ID_CHANNELUP) pairs with position 6 (ID_CHANNELDOWN).
        /// </summary>
        public static string[] RadErgoControlKMAUpDownButton_41760LovStrs = new string[] { AcgResources.ID_BLANK,AcgResources.ID_UP,AcgResources.ID_CHANNELUP,AcgResources.ID_ZONEUP,AcgResources.ID_VOLUMEUP,AcgResources.ID_DOWN,AcgResources.ID_CHANNELDOWN,AcgResources.ID_ZONEDOWN,AcgResources.ID_VOLUMEDOWN };
        /// <summary>
        /// Each up/down pair has consecutive codes, up first: 143/144, 64/65, 66/67 and 87/88.
        /// ID_ZONEUP, ID_ZONEDOWN, ID_VOLUMEUP and ID_VOLUMEDOWN keep the codes they carry in the
        /// side-button feature lists (66, 67, 87, 88).
        /// </summary>
        public static int[] indexRadErgoControlKMAUpDownButton_41760LovStrs = new int[] { 38,143,64,66,87,144,65,67,88 };
        /// <summary>
        /// Key names in the same blank, up, down order as the texts and codes.
        /// </summary>
        public static string[] idRadErgoControlKMAUpDownButton_41760LovStrs = new string[] { "ID_BLANK","ID_UP","ID_CHANNELUP","ID_ZONEUP","ID_VOLUMEUP","ID_DOWN","ID_CHANNELDOWN","ID_ZONEDOWN","ID_VOLUMEDOWN" };

        #endregion

    }
}
