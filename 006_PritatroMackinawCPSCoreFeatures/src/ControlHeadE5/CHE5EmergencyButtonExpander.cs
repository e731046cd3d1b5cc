/*
 * Holds fixed value lists for control-head button settings and defines the feature section for the
 * bottom function programmable button. Each list in LOVs is three parallel arrays read by
 * position: the display text from AcgResources, an integer, and the resource key spelled out as a
 * literal string. E5BottomFunctionButtonExpander builds an inner recordset in its public
 * constructor and links it to itself in both directions. It then calls Init to set its name, Id,
 * display name and transfer order. The deserialization constructor does none of this and runs only
 * the base constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using SeldeTro;
using AcpBusinessLayer;
using System.Windows;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5
{
    /// <summary>
    /// Static tables only, with no methods. In every list the three arrays must keep the same
    /// length and order, because entry i of one array belongs with entry i of the other two.
    /// Adding, removing or moving a choice therefore means editing all three arrays at the same
    /// position. The integers are neither sorted nor equal to the array positions, so a position
    /// and its number are separate values.
    /// </summary>
    public static class LOVs
    {
        /// <summary>
        /// Single-entry list whose only choice is the ID_ORANGEBUTTON text.
        /// </summary>
        public static string[] CHE5EmergencyButtonBCO_43767LovStrs = new string[]{
		CommonResources.AcgResources.ID_ORANGEBUTTON};
        /// <summary>
        /// Number paired with that lone entry: position 0 maps to 148.
        /// </summary>
        public static int[] indexCHE5EmergencyButtonBCO_43767LovStrs = new int[]{
		148};
        /// <summary>
        /// The resource key as a literal, whereas the first array holds the resource's text.
        /// </summary>
        public static string[] idCHE5EmergencyButtonBCO_43767LovStrs = new string[]{
			"ID_ORANGEBUTTON" };

        /// <summary>
        /// 126 choices for the emergency button feature. For example, position 1 pairs the
        /// ID_RADIOSWAP text here with 140 in the next array and with "ID_RADIOSWAP" in the key
        /// array.
        /// </summary>
        public static string[] CHE5EmergencyButtonFeature_43768LovStrs = new string[]{
		CommonResources.AcgResources.ID_AIRHORN_1,
		CommonResources.AcgResources.ID_RADIOSWAP,
		CommonResources.AcgResources.ID_AUXCONTROL1,
		CommonResources.AcgResources.ID_AUXCONTROL2,
		CommonResources.AcgResources.ID_AUXCONTROL3,
		CommonResources.AcgResources.ID_BLANK,
		CommonResources.AcgResources.ID_BLUETOOTHAUDIOREROUTE,
		CommonResources.AcgResources.ID_BLUETOOTHCONFIGURATION,
		CommonResources.AcgResources.ID_BLUETOOTHDISCOVERABLEONOFF,
		CommonResources.AcgResources.ID_BLUETOOTHHEADSETPTT,
		CommonResources.AcgResources.ID_BLUETOOTHINQUIRYONOFF,
		CommonResources.AcgResources.ID_BLUETOOTHONOFF,
		CommonResources.AcgResources.ID_CALLALERT,
		CommonResources.AcgResources.ID_CALLRESPONSE,
		CommonResources.AcgResources.ID_CHANNELANNOUNCEMENT,
		CommonResources.AcgResources.ID_CHANNELSEARCH,
		CommonResources.AcgResources.ID_CHANNELSELECT,
		CommonResources.AcgResources.ID_CONTACTS,
		CommonResources.AcgResources.ID_DELETE,
		CommonResources.AcgResources.ID_DIM,
		CommonResources.AcgResources.ID_DYNAMICID,
		CommonResources.AcgResources.ID_DYNAMICPRIORITY,
		CommonResources.AcgResources.ID_EMERGENCY,
		CommonResources.AcgResources.ID_EXTRADIO,
		CommonResources.AcgResources.ID_FR,
		CommonResources.AcgResources.ID_HILO_1,
		CommonResources.AcgResources.ID_HOME,
		CommonResources.AcgResources.ID_HORNLIGHTS,
		CommonResources.AcgResources.ID_INFO_1,
		CommonResources.AcgResources.ID_INTERCOM,
		CommonResources.AcgResources.ID_IP,
		CommonResources.AcgResources.ID_LIGHT,
		CommonResources.AcgResources.ID_LOCATION,
		CommonResources.AcgResources.ID_MANUAL,
		CommonResources.AcgResources.ID_MESSAGE,
		CommonResources.AcgResources.ID_MONITOR,
		CommonResources.AcgResources.ID_MPL,
		CommonResources.AcgResources.ID_MS01,
		CommonResources.AcgResources.ID_MS02,
		CommonResources.AcgResources.ID_MS03,
		CommonResources.AcgResources.ID_MS04,
		CommonResources.AcgResources.ID_MS05,
		CommonResources.AcgResources.ID_MS06,
		CommonResources.AcgResources.ID_MS07,
		CommonResources.AcgResources.ID_MS08,
		CommonResources.AcgResources.ID_MS09,
		CommonResources.AcgResources.ID_MS10,
		CommonResources.AcgResources.ID_MS11,
		CommonResources.AcgResources.ID_MS12,
		CommonResources.AcgResources.ID_MS13,
		CommonResources.AcgResources.ID_NUISANCEDELETE,
		CommonResources.AcgResources.ID_ONETOUCH1,
		CommonResources.AcgResources.ID_ONETOUCH2,
		CommonResources.AcgResources.ID_ONETOUCH3,
		CommonResources.AcgResources.ID_ONETOUCH4,
		CommonResources.AcgResources.ID_ONETOUCH5,
		CommonResources.AcgResources.ID_ONETOUCH6,
		CommonResources.AcgResources.ID_ONETOUCH7,
		CommonResources.AcgResources.ID_ONETOUCH8,
		CommonResources.AcgResources.ID_ONETOUCH9,
		CommonResources.AcgResources.ID_ONETOUCH10,
		CommonResources.AcgResources.ID_ONETOUCH11,
		CommonResources.AcgResources.ID_ONETOUCH12,
		CommonResources.AcgResources.ID_ONETOUCH13,
		CommonResources.AcgResources.ID_ONETOUCH14,
		CommonResources.AcgResources.ID_ONETOUCH15,
		CommonResources.AcgResources.ID_ONETOUCH16,
		CommonResources.AcgResources.ID_PA,
		CommonResources.AcgResources.ID_PHONE,
		CommonResources.AcgResources.ID_RAB1,
		CommonResources.AcgResources.ID_RAB2,
		CommonResources.AcgResources.ID_RADIOPROFILES,
		CommonResources.AcgResources.ID_RECENTCALLS,
		CommonResources.AcgResources.ID_REKEYREQUEST,
		CommonResources.AcgResources.ID_REMOTEEMERGENCY,
		CommonResources.AcgResources.ID_REPROGRAMREQUEST,
		CommonResources.AcgResources.ID_RTT,
		CommonResources.AcgResources.ID_SCAN_1,
		CommonResources.AcgResources.ID_SCANLIST,
		CommonResources.AcgResources.ID_SCANPROGRAM,
		CommonResources.AcgResources.ID_SECURETXSELECT,
		CommonResources.AcgResources.ID_SELECT,
		CommonResources.AcgResources.ID_SELECTPRIVATECALL,
		CommonResources.AcgResources.ID_SIREN,
		CommonResources.AcgResources.ID_SITEDISPLSRCH,
		CommonResources.AcgResources.ID_SITELOCKUNLOCK,
		CommonResources.AcgResources.ID_STATUS,
		CommonResources.AcgResources.ID_TALKAROUNDDIRECT,
		CommonResources.AcgResources.ID_TALKGROUP,
		CommonResources.AcgResources.ID_THIRDPARTY,
		CommonResources.AcgResources.ID_TMS,
		CommonResources.AcgResources.ID_TMSQUERY,
		CommonResources.AcgResources.ID_TMSQUICKTEXT,
		CommonResources.AcgResources.ID_TXLOWPOWER,
		CommonResources.AcgResources.ID_UNPROGRAMMED,
		CommonResources.AcgResources.ID_USER,
		CommonResources.AcgResources.ID_VOICEMUTE,
		CommonResources.AcgResources.ID_VOLUMEDOWN,
		CommonResources.AcgResources.ID_VOLUMESETTONE,
		CommonResources.AcgResources.ID_VOLUMEUP,
		CommonResources.AcgResources.ID_VRS,
		CommonResources.AcgResources.ID_WAIL,
		CommonResources.AcgResources.ID_YELP,
		CommonResources.AcgResources.ID_ZONE,
		CommonResources.AcgResources.ID_ZONEDOWN,
		CommonResources.AcgResources.ID_ZONEUP,
		CommonResources.AcgResources.ID_DVRS,
		CommonResources.AcgResources.ID_ICM,
		CommonResources.AcgResources.ID_DTMFTONE0,
		CommonResources.AcgResources.ID_DTMFTONE1,
		CommonResources.AcgResources.ID_DTMFTONE2,
		CommonResources.AcgResources.ID_DTMFTONE3,
		CommonResources.AcgResources.ID_DTMFTONE4,
		CommonResources.AcgResources.ID_DTMFTONE5,
		CommonResources.AcgResources.ID_DTMFTONE6,
		CommonResources.AcgResources.ID_DTMFTONE7,
		CommonResources.AcgResources.ID_DTMFTONE8,
		CommonResources.AcgResources.ID_DTMFTONE9,
		CommonResources.AcgResources.ID_DTMFTONES,
		CommonResources.AcgResources.ID_DTMFTONEP,
		CommonResources.AcgResources.ID_MODEMONOFF,
		CommonResources.AcgResources.ID_WIFIONOFF,
		CommonResources.AcgResources.ID_AUDIOPLAYBACK,
		CommonResources.AcgResources.ID_ETHERNETMODEM,
		CommonResources.AcgResources.ID_FALLBACKAUTO,
		CommonResources.AcgResources.ID_FALLBACKMANUAL};
        /// <summary>
        /// 126 numbers in the same order as the texts above. In the tables shown, a key keeps its
        /// number from list to list: ID_BLANK is 38 and ID_VOLUMEUP is 87 in each of the three
        /// lists that contain them.
        /// </summary>
        public static int[] indexCHE5EmergencyButtonFeature_43768LovStrs = new int[]{
		96,
		140,
		124,
		125,
		126,
		38,
		212,
		209,
		236,
		211,
		235,
		210,
		37,
		59,
		150,
		219,
		29,
		132,
		80,
		70,
		218,
		60,
		31,
		95,
		138,
		93,
		20,
		103,
		192,
		163,
		105,
		24,
		106,
		94,
		44,
		39,
		63,
		115,
		116,
		117,
		118,
		169,
		170,
		171,
		172,
		173,
		174,
		175,
		176,
		177,
		58,
		98,
		99,
		100,
		101,
		276,
		277,
		278,
		279,
		280,
		281,
		282,
		283,
		284,
		285,
		286,
		287,
		90,
		32,
		109,
		110,
		193,
		133,
		85,
		292,
		62,
		153,
		33,
		54,
		46,
		81,
		73,
		36,
		89,
		56,
		40,
		43,
		26,
		113,
		228,
		161,
		221,
		160,
		42,
		35,
		162,
		156,
		88,
		41,
		87,
		112,
		91,
		92,
		30,
		67,
		66,
		127,
		232,
		243,
		244,
		245,
		246,
		247,
		248,
		249,
		250,
		251,
		252,
		253,
		254,
		256,
		242,
		265,
		270,
		290,
		291};
        /// <summary>
        /// 126 keys matching the texts one for one; each literal equals the AcgResources member
        /// name used at the same position in the first array.
        /// </summary>
        public static string[] idCHE5EmergencyButtonFeature_43768LovStrs = new string[]{
			"ID_AIRHORN_1",
		"ID_RADIOSWAP",
		"ID_AUXCONTROL1",
		"ID_AUXCONTROL2",
		"ID_AUXCONTROL3",
		"ID_BLANK",
		"ID_BLUETOOTHAUDIOREROUTE",
		"ID_BLUETOOTHCONFIGURATION",
		"ID_BLUETOOTHDISCOVERABLEONOFF",
		"ID_BLUETOOTHHEADSETPTT",
		"ID_BLUETOOTHINQUIRYONOFF",
		"ID_BLUETOOTHONOFF",
		"ID_CALLALERT",
		"ID_CALLRESPONSE",
		"ID_CHANNELANNOUNCEMENT",
		"ID_CHANNELSEARCH",
		"ID_CHANNELSELECT",
		"ID_CONTACTS",
		"ID_DELETE",
		"ID_DIM",
		"ID_DYNAMICID",
		"ID_DYNAMICPRIORITY",
		"ID_EMERGENCY",
		"ID_EXTRADIO",
		"ID_FR",
		"ID_HILO_1",
		"ID_HOME",
		"ID_HORNLIGHTS",
		"ID_INFO_1",
		"ID_INTERCOM",
		"ID_IP",
		"ID_LIGHT",
		"ID_LOCATION",
		"ID_MANUAL",
		"ID_MESSAGE",
		"ID_MONITOR",
		"ID_MPL",
		"ID_MS01",
		"ID_MS02",
		"ID_MS03",
		"ID_MS04",
		"ID_MS05",
		"ID_MS06",
		"ID_MS07",
		"ID_MS08",
		"ID_MS09",
		"ID_MS10",
		"ID_MS11",
		"ID_MS12",
		"ID_MS13",
		"ID_NUISANCEDELETE",
		"ID_ONETOUCH1",
		"ID_ONETOUCH2",
		"ID_ONETOUCH3",
		"ID_ONETOUCH4",
		"ID_ONETOUCH5",
		"ID_ONETOUCH6",
		"ID_ONETOUCH7",
		"ID_ONETOUCH8",
		"ID_ONETOUCH9",
		"ID_ONETOUCH10",
		"ID_ONETOUCH11",
		"ID_ONETOUCH12",
		"ID_ONETOUCH13",
		"ID_ONETOUCH14",
		"ID_ONETOUCH15",
		"ID_ONETOUCH16",
		"ID_PA",
		"ID_PHONE",
		"ID_RAB1",
		"ID_RAB2",
		"ID_RADIOPROFILES",
		"ID_RECENTCALLS",
		"ID_REKEYREQUEST",
		"ID_REMOTEEMERGENCY",
		"ID_REPROGRAMREQUEST",
		"ID_RTT",
		"ID_SCAN_1",
		"ID_SCANLIST",
		"ID_SCANPROGRAM",
		"ID_SECURETXSELECT",
		"ID_SELECT",
		"ID_SELECTPRIVATECALL",
		"ID_SIREN",
		"ID_SITEDISPLSRCH",
		"ID_SITELOCKUNLOCK",
		"ID_STATUS",
		"ID_TALKAROUNDDIRECT",
		"ID_TALKGROUP",
		"ID_THIRDPARTY",
		"ID_TMS",
		"ID_TMSQUERY",
		"ID_TMSQUICKTEXT",
		"ID_TXLOWPOWER",
		"ID_UNPROGRAMMED",
		"ID_USER",
		"ID_VOICEMUTE",
		"ID_VOLUMEDOWN",
		"ID_VOLUMESETTONE",
		"ID_VOLUMEUP",
		"ID_VRS",
		"ID_WAIL",
		"ID_YELP",
		"ID_ZONE",
		"ID_ZONEDOWN",
		"ID_ZONEUP",
		"ID_DVRS",
		"ID_ICM",
		"ID_DTMFTONE0",
		"ID_DTMFTONE1",
		"ID_DTMFTONE2",
		"ID_DTMFTONE3",
		"ID_DTMFTONE4",
		"ID_DTMFTONE5",
		"ID_DTMFTONE6",
		"ID_DTMFTONE7",
		"ID_DTMFTONE8",
		"ID_DTMFTONE9",
		"ID_DTMFTONES",
		"ID_DTMFTONEP",
		"ID_MODEMONOFF",
		"ID_WIFIONOFF",
		"ID_AUDIOPLAYBACK",
		"ID_ETHERNETMODEM",
		"ID_FALLBACKAUTO",
		"ID_FALLBACKMANUAL" };

        /// <summary>
        /// Nine choices for the up/down button: blank, then four up actions, then the four matching
        /// down actions in the same order (plain, channel, zone, volume).
        /// </summary>
        public static string[] RadErgoControlE5UpDownButton_43752LovStrs = new string[]{
		CommonResources.AcgResources.ID_BLANK,
		CommonResources.AcgResources.ID_UP,
		CommonResources.AcgResources.ID_CHANNELUP,
		CommonResources.AcgResources.ID_ZONEUP,
		CommonResources.AcgResources.ID_VOLUMEUP,
		CommonResources.AcgResources.ID_DOWN,
		CommonResources.AcgResources.ID_CHANNELDOWN,
		CommonResources.AcgResources.ID_ZONEDOWN,
		CommonResources.AcgResources.ID_VOLUMEDOWN};
        /// <summary>
        /// Position 3 pairs ID_ZONEUP with 66 and position 7 pairs ID_ZONEDOWN with 67. These are
        /// the same numbers those keys carry in the emergency button and bottom button feature
        /// lists.
        /// </summary>
        public static int[] indexRadErgoControlE5UpDownButton_43752LovStrs = new int[]{
		38,
		143,
		64,
		66,
		87,
		144,
		65,
		67,
		88};
        /// <summary>
        /// Keys in the same nine positions as the texts and numbers above.
        /// </summary>
        public static string[] idRadErgoControlE5UpDownButton_43752LovStrs = new string[]{
			"ID_BLANK",
		"ID_UP",
		"ID_CHANNELUP",
		"ID_ZONEUP",
		"ID_VOLUMEUP",
		"ID_DOWN",
		"ID_CHANNELDOWN",
		"ID_ZONEDOWN",
		"ID_VOLUMEDOWN" };

        /// <summary>
        /// Single-entry list whose only choice is bottom programmable button 1.
        /// </summary>
        public static string[] E5BottomFunctionButtonBCO_43757LovStrs = new string[]{
		CommonResources.AcgResources.ID_BOTTOMPROGRAMMABLEBUTTON1};
        /// <summary>
        /// Number for that lone entry: position 0 maps to 165.
        /// </summary>
        public static int[] indexE5BottomFunctionButtonBCO_43757LovStrs = new int[]{
		165};
        /// <summary>
        /// Literal key for the same single entry.
        /// </summary>
        public static string[] idE5BottomFunctionButtonBCO_43757LovStrs = new string[]{
			"ID_BOTTOMPROGRAMMABLEBUTTON1" };

        /// <summary>
        /// 132 choices for the bottom function button. Compared with the emergency button list,
        /// this one adds ID_ACTIONCONSOLIDATION, ID_AUX, the four ID_GUNLOCK entries and
        /// ID_RELAYPATTERN. It drops ID_DELETE and moves ID_RADIOSWAP from position 1 to just
        /// before the two fallback entries, so 126 + 7 − 1 = 132.
        /// </summary>
        public static string[] E5BottomFunctionButtonFeature_43758LovStrs = new string[]{
		CommonResources.AcgResources.ID_ACTIONCONSOLIDATION,
		CommonResources.AcgResources.ID_AIRHORN_1,
		CommonResources.AcgResources.ID_AUX,
		CommonResources.AcgResources.ID_AUXCONTROL1,
		CommonResources.AcgResources.ID_AUXCONTROL2,
		CommonResources.AcgResources.ID_AUXCONTROL3,
		CommonResources.AcgResources.ID_BLANK,
		CommonResources.AcgResources.ID_BLUETOOTHAUDIOREROUTE,
		CommonResources.AcgResources.ID_BLUETOOTHCONFIGURATION,
		CommonResources.AcgResources.ID_BLUETOOTHDISCOVERABLEONOFF,
		CommonResources.AcgResources.ID_BLUETOOTHHEADSETPTT,
		CommonResources.AcgResources.ID_BLUETOOTHINQUIRYONOFF,
		CommonResources.AcgResources.ID_BLUETOOTHONOFF,
		CommonResources.AcgResources.ID_CALLALERT,
		CommonResources.AcgResources.ID_CALLRESPONSE,
		CommonResources.AcgResources.ID_CHANNELANNOUNCEMENT,
		CommonResources.AcgResources.ID_CHANNELSEARCH,
		CommonResources.AcgResources.ID_CHANNELSELECT,
		CommonResources.AcgResources.ID_CONTACTS,
		CommonResources.AcgResources.ID_DIM,
		CommonResources.AcgResources.ID_DYNAMICID,
		CommonResources.AcgResources.ID_DYNAMICPRIORITY,
		CommonResources.AcgResources.ID_EMERGENCY,
		CommonResources.AcgResources.ID_EXTRADIO,
		CommonResources.AcgResources.ID_FR,
		CommonResources.AcgResources.ID_GUNLOCK1_1,
		CommonResources.AcgResources.ID_GUNLOCK2_1,
		CommonResources.AcgResources.ID_GUNLOCK3_1,
		CommonResources.AcgResources.ID_GUNLOCKALL_1,
		CommonResources.AcgResources.ID_HILO_1,
		CommonResources.AcgResources.ID_HOME,
		CommonResources.AcgResources.ID_HORNLIGHTS,
		CommonResources.AcgResources.ID_INFO_1,
		CommonResources.AcgResources.ID_INTERCOM,
		CommonResources.AcgResources.ID_IP,
		CommonResources.AcgResources.ID_LIGHT,
		CommonResources.AcgResources.ID_LOCATION,
		CommonResources.AcgResources.ID_MANUAL,
		CommonResources.AcgResources.ID_MESSAGE,
		CommonResources.AcgResources.ID_MONITOR,
		CommonResources.AcgResources.ID_MPL,
		CommonResources.AcgResources.ID_MS01,
		CommonResources.AcgResources.ID_MS02,
		CommonResources.AcgResources.ID_MS03,
		CommonResources.AcgResources.ID_MS04,
		CommonResources.AcgResources.ID_MS05,
		CommonResources.AcgResources.ID_MS06,
		CommonResources.AcgResources.ID_MS07,
		CommonResources.AcgResources.ID_MS08,
		CommonResources.AcgResources.ID_MS09,
		CommonResources.AcgResources.ID_MS10,
		CommonResources.AcgResources.ID_MS11,
		CommonResources.AcgResources.ID_MS12,
		CommonResources.AcgResources.ID_MS13,
		CommonResources.AcgResources.ID_NUISANCEDELETE,
		CommonResources.AcgResources.ID_ONETOUCH1,
		CommonResources.AcgResources.ID_ONETOUCH2,
		CommonResources.AcgResources.ID_ONETOUCH3,
		CommonResources.AcgResources.ID_ONETOUCH4,
		CommonResources.AcgResources.ID_ONETOUCH5,
		CommonResources.AcgResources.ID_ONETOUCH6,
		CommonResources.AcgResources.ID_ONETOUCH7,
		CommonResources.AcgResources.ID_ONETOUCH8,
		CommonResources.AcgResources.ID_ONETOUCH9,
		CommonResources.AcgResources.ID_ONETOUCH10,
		CommonResources.AcgResources.ID_ONETOUCH11,
		CommonResources.AcgResources.ID_ONETOUCH12,
		CommonResources.AcgResources.ID_ONETOUCH13,
		CommonResources.AcgResources.ID_ONETOUCH14,
		CommonResources.AcgResources.ID_ONETOUCH15,
		CommonResources.AcgResources.ID_ONETOUCH16,
		CommonResources.AcgResources.ID_PA,
		CommonResources.AcgResources.ID_PHONE,
		CommonResources.AcgResources.ID_RAB1,
		CommonResources.AcgResources.ID_RAB2,
		CommonResources.AcgResources.ID_RADIOPROFILES,
		CommonResources.AcgResources.ID_RECENTCALLS,
		CommonResources.AcgResources.ID_REKEYREQUEST,
		CommonResources.AcgResources.ID_RELAYPATTERN,
		CommonResources.AcgResources.ID_REMOTEEMERGENCY,
		CommonResources.AcgResources.ID_REPROGRAMREQUEST,
		CommonResources.AcgResources.ID_RTT,
		CommonResources.AcgResources.ID_SCAN_1,
		CommonResources.AcgResources.ID_SCANLIST,
		CommonResources.AcgResources.ID_SCANPROGRAM,
		CommonResources.AcgResources.ID_SECURETXSELECT,
		CommonResources.AcgResources.ID_SELECT,
		CommonResources.AcgResources.ID_SELECTPRIVATECALL,
		CommonResources.AcgResources.ID_SIREN,
		CommonResources.AcgResources.ID_SITEDISPLSRCH,
		CommonResources.AcgResources.ID_SITELOCKUNLOCK,
		CommonResources.AcgResources.ID_STATUS,
		CommonResources.AcgResources.ID_TALKAROUNDDIRECT,
		CommonResources.AcgResources.ID_TALKGROUP,
		CommonResources.AcgResources.ID_THIRDPARTY,
		CommonResources.AcgResources.ID_TMS,
		CommonResources.AcgResources.ID_TMSQUERY,
		CommonResources.AcgResources.ID_TMSQUICKTEXT,
		CommonResources.AcgResources.ID_TXLOWPOWER,
		CommonResources.AcgResources.ID_UNPROGRAMMED,
		CommonResources.AcgResources.ID_USER,
		CommonResources.AcgResources.ID_VOICEMUTE,
		CommonResources.AcgResources.ID_VOLUMEDOWN,
		CommonResources.AcgResources.ID_VOLUMESETTONE,
		CommonResources.AcgResources.ID_VOLUMEUP,
		CommonResources.AcgResources.ID_VRS,
		CommonResources.AcgResources.ID_WAIL,
		CommonResources.AcgResources.ID_YELP,
		CommonResources.AcgResources.ID_ZONE,
		CommonResources.AcgResources.ID_ZONEDOWN,
		CommonResources.AcgResources.ID_ZONEUP,
		CommonResources.AcgResources.ID_DVRS,
		CommonResources.AcgResources.ID_ICM,
		CommonResources.AcgResources.ID_DTMFTONE0,
		CommonResources.AcgResources.ID_DTMFTONE1,
		CommonResources.AcgResources.ID_DTMFTONE2,
		CommonResources.AcgResources.ID_DTMFTONE3,
		CommonResources.AcgResources.ID_DTMFTONE4,
		CommonResources.AcgResources.ID_DTMFTONE5,
		CommonResources.AcgResources.ID_DTMFTONE6,
		CommonResources.AcgResources.ID_DTMFTONE7,
		CommonResources.AcgResources.ID_DTMFTONE8,
		CommonResources.AcgResources.ID_DTMFTONE9,
		CommonResources.AcgResources.ID_DTMFTONES,
		CommonResources.AcgResources.ID_DTMFTONEP,
		CommonResources.AcgResources.ID_MODEMONOFF,
		CommonResources.AcgResources.ID_WIFIONOFF,
		CommonResources.AcgResources.ID_AUDIOPLAYBACK,
		CommonResources.AcgResources.ID_ETHERNETMODEM,
		CommonResources.AcgResources.ID_RADIOSWAP,
		CommonResources.AcgResources.ID_FALLBACKAUTO,
		CommonResources.AcgResources.ID_FALLBACKMANUAL};
        /// <summary>
        /// Numbers in the same order as the texts. ID_RADIOSWAP keeps 140 at its new position, and
        /// the added keys take 206, 142, 135, 136, 137, 134 and 207 in list order.
        /// </summary>
        public static int[] indexE5BottomFunctionButtonFeature_43758LovStrs = new int[]{
		206,
		96,
		142,
		124,
		125,
		126,
		38,
		212,
		209,
		236,
		211,
		235,
		210,
		37,
		59,
		150,
		219,
		29,
		132,
		70,
		218,
		60,
		31,
		95,
		138,
		135,
		136,
		137,
		134,
		93,
		20,
		103,
		192,
		163,
		105,
		24,
		106,
		94,
		44,
		39,
		63,
		115,
		116,
		117,
		118,
		169,
		170,
		171,
		172,
		173,
		174,
		175,
		176,
		177,
		58,
		98,
		99,
		100,
		101,
		276,
		277,
		278,
		279,
		280,
		281,
		282,
		283,
		284,
		285,
		286,
		287,
		90,
		32,
		109,
		110,
		193,
		133,
		85,
		207,
		292,
		62,
		153,
		33,
		54,
		46,
		81,
		73,
		36,
		89,
		56,
		40,
		43,
		26,
		113,
		228,
		161,
		221,
		160,
		42,
		35,
		162,
		156,
		88,
		41,
		87,
		112,
		91,
		92,
		30,
		67,
		66,
		127,
		232,
		243,
		244,
		245,
		246,
		247,
		248,
		249,
		250,
		251,
		252,
		253,
		254,
		256,
		242,
		265,
		270,
		140,
		290,
		291};
        /// <summary>
        /// 132 keys aligned with the two arrays above. If a position is changed in only one of the
        /// three arrays, every later text, number and key stops lining up.
        /// </summary>
        public static string[] idE5BottomFunctionButtonFeature_43758LovStrs = new string[]{
			"ID_ACTIONCONSOLIDATION",
		"ID_AIRHORN_1",
		"ID_AUX",
		"ID_AUXCONTROL1",
		"ID_AUXCONTROL2",
		"ID_AUXCONTROL3",
		"ID_BLANK",
		"ID_BLUETOOTHAUDIOREROUTE",
		"ID_BLUETOOTHCONFIGURATION",
		"ID_BLUETOOTHDISCOVERABLEONOFF",
		"ID_BLUETOOTHHEADSETPTT",
		"ID_BLUETOOTHINQUIRYONOFF",
		"ID_BLUETOOTHONOFF",
		"ID_CALLALERT",
		"ID_CALLRESPONSE",
		"ID_CHANNELANNOUNCEMENT",
		"ID_CHANNELSEARCH",
		"ID_CHANNELSELECT",
		"ID_CONTACTS",
		"ID_DIM",
		"ID_DYNAMICID",
		"ID_DYNAMICPRIORITY",
		"ID_EMERGENCY",
		"ID_EXTRADIO",
		"ID_FR",
		"ID_GUNLOCK1_1",
		"ID_GUNLOCK2_1",
		"ID_GUNLOCK3_1",
		"ID_GUNLOCKALL_1",
		"ID_HILO_1",
		"ID_HOME",
		"ID_HORNLIGHTS",
		"ID_INFO_1",
		"ID_INTERCOM",
		"ID_IP",
		"ID_LIGHT",
		"ID_LOCATION",
		"ID_MANUAL",
		"ID_MESSAGE",
		"ID_MONITOR",
		"ID_MPL",
		"ID_MS01",
		"ID_MS02",
		"ID_MS03",
		"ID_MS04",
		"ID_MS05",
		"ID_MS06",
		"ID_MS07",
		"ID_MS08",
		"ID_MS09",
		"ID_MS10",
		"ID_MS11",
		"ID_MS12",
		"ID_MS13",
		"ID_NUISANCEDELETE",
		"ID_ONETOUCH1",
		"ID_ONETOUCH2",
		"ID_ONETOUCH3",
		"ID_ONETOUCH4",
		"ID_ONETOUCH5",
		"ID_ONETOUCH6",
		"ID_ONETOUCH7",
		"ID_ONETOUCH8",
		"ID_ONETOUCH9",
		"ID_ONETOUCH10",
		"ID_ONETOUCH11",
		"ID_ONETOUCH12",
		"ID_ONETOUCH13",
		"ID_ONETOUCH14",
		"ID_ONETOUCH15",
		"ID_ONETOUCH16",
		"ID_PA",
		"ID_PHONE",
		"ID_RAB1",
		"ID_RAB2",
		"ID_RADIOPROFILES",
		"ID_RECENTCALLS",
		"ID_REKEYREQUEST",
		"ID_RELAYPATTERN",
		"ID_REMOTEEMERGENCY",
		"ID_REPROGRAMREQUEST",
		"ID_RTT",
		"ID_SCAN_1",
		"ID_SCANLIST",
		"ID_SCANPROGRAM",
		"ID_SECURETXSELECT",
		"ID_SELECT",
		"ID_SELECTPRIVATECALL",
		"ID_SIREN",
		"ID_SITEDISPLSRCH",
		"ID_SITELOCKUNLOCK",
		"ID_STATUS",
		"ID_TALKAROUNDDIRECT",
		"ID_TALKGROUP",
		"ID_THIRDPARTY",
		"ID_TMS",
		"ID_TMSQUERY",
		"ID_TMSQUICKTEXT",
		"ID_TXLOWPOWER",
		"ID_UNPROGRAMMED",
		"ID_USER",
		"ID_VOICEMUTE",
		"ID_VOLUMEDOWN",
		"ID_VOLUMESETTONE",
		"ID_VOLUMEUP",
		"ID_VRS",
		"ID_WAIL",
		"ID_YELP",
		"ID_ZONE",
		"ID_ZONEDOWN",
		"ID_ZONEUP",
		"ID_DVRS",
		"ID_ICM",
		"ID_DTMFTONE0",
		"ID_DTMFTONE1",
		"ID_DTMFTONE2",
		"ID_DTMFTONE3",
		"ID_DTMFTONE4",
		"ID_DTMFTONE5",
		"ID_DTMFTONE6",
		"ID_DTMFTONE7",
		"ID_DTMFTONE8",
		"ID_DTMFTONE9",
		"ID_DTMFTONES",
		"ID_DTMFTONEP",
		"ID_MODEMONOFF",
		"ID_WIFIONOFF",
		"ID_AUDIOPLAYBACK",
		"ID_ETHERNETMODEM",
		"ID_RADIOSWAP",
		"ID_FALLBACKAUTO",
		"ID_FALLBACKMANUAL" };

    }



    /// <summary>
    /// Feature section for the bottom function programmable button. It is marked serializable and
    /// paired with the protected (SerializationInfo, StreamingContext) constructor below, while the
    /// public constructor covers normal creation.
    /// </summary>
    [Serializable]
    public class E5BottomFunctionButtonExpander : FeatureSection
    {
        /// <summary>
        /// Inner recordset created in the public constructor; it is the same object stored in
        /// EmbeddedRecset.
        /// </summary>
        E5BottomFunctionButtonInnerRecset innerRecset;

        /// <summary>
        /// Builds the section under the given parent node. The inner recordset is created and
        /// linked both ways, as this section's EmbeddedRecset and with this section as its
        /// ParentSection, before Init sets the section's identity.
        /// </summary>
        public E5BottomFunctionButtonExpander(FeatureNode parent)
            : base(parent)
        {
            innerRecset = new E5BottomFunctionButtonInnerRecset();
            this.EmbeddedRecset = innerRecset;
            // Back link from the recordset to its owning section; without it the recordset holds
            // no reference to this section.
            innerRecset.ParentSection = this;
            Init();
        }

        /// <summary>
        /// Deserialization path: only the base constructor runs, so this constructor neither
        /// creates an inner recordset nor calls Init.
        /// </summary>
        protected E5BottomFunctionButtonExpander(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region Overriding Abstract Methods

        /// <summary>
        /// Sets the fixed name, Id 10903, localized display name and transfer order 4. The public
        /// constructor calls this last, after the recordset is linked.
        /// </summary>
        public override void Init()
        {
            // Same literal as the FeatureName given to E5BottomFunctionButtonInner. If any of
            // these four values change, Init(List) must be changed to match, since it repeats
            // them.
            this.FeatureSectionName = "Bottom Function Programmable Button";
            this.Id = 10903;
            this.UIName = CommonResources.AcgResources.ID_BOTTOMFUNCTIONPROGRAMMABLEBUTTON;
            this.DataTransferOrder = 4;
        }

        /// <summary>
        /// Sets the same four values as Init(). producerFields is never read, so the outcome is
        /// identical whatever list is passed, null included.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // initializations prior to feature data load here
            this.FeatureSectionName = "Bottom Function Programmable Button";
            this.Id = 10903;
            this.UIName = CommonResources.AcgResources.ID_BOTTOMFUNCTIONPROGRAMMABLEBUTTON;
            this.DataTransferOrder = 4;
        }

        /// <summary>
        /// Empty: this section resolves no references to other features.
        /// </summary>
        public override void PopulateReferences()
        {
            // initializations involving other features here
        }

        /// <summary>
        /// Empty: the section holds nothing that needs releasing.
        /// </summary>
        public override void DropReferences()
        {
            // any necessary cleanups here
        }

        /// <summary>
        /// Define constraints here
        /// </summary>
        public override void SetConstraints()
        {
        }

        /// <summary>
        /// Define constraints here
        /// </summary>
        public override void SetupDependencies()
        {

        }

        #endregion

        /// <summary>
        /// Read-only view of the base _HasDiffs flag; nothing in this class sets it.
        /// </summary>
        public bool HasDiffs { get { return this._HasDiffs; } }
    }
}
