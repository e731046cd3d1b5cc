/*
 * Holds the recordset that creates ControlHeadO2 records, plus the value lists offered by the O2
 * control head settings. The recordset is fixed at feature id 4115 and is single-instance, with
 * transfer order 60. Both of its constructors end in SetValues, so a new instance and a
 * deserialized one carry the same settings. LOVs stores each list as three parallel arrays:
 * display text from AcgResources, an integer code, and the resource key name. Entries are matched
 * by position, not by value.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Windows;

using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2
{ 
    /// <summary>
    /// Recordset for the O2 control head. Its default record is a full ControlHeadO2, and its fixed
    /// settings come from SetValues.
    /// </summary>
    [Serializable()]
    public class ControlHeadO2Recset: Recordset
	{ 
		/// <summary>
		/// The base receives a fixed literal name, while the UI name is taken from AcgResources in
		/// SetValues.
		/// </summary>
		public ControlHeadO2Recset() : base(/*ID_CONTROLHEADO2*/ "Control Head - O2")
		{
			SetValues();
		}

        public ControlHeadO2Recset(SerializationInfo info, StreamingContext context)
			: base(info, context)
        {
            // A null info raises ArgumentNullException, passing the ID_INFO resource text as the
            // parameter name.
            if (info == null) throw new System.ArgumentNullException(CommonResources.AcgResources.ID_INFO);
			// SetValues runs after the base constructor, so Id, single-instance flag, page path,
			// UI name and transfer order are overwritten with the constants, whatever the base
			// restored.
			SetValues();
		}
		  
public override FeatureNode CreateDefaultRecord()
		{
			// Constructing the record runs the full ControlHeadO2 constructor, so each default
			// record arrives with its three sections already added and this recordset as parent.
			FeatureNode newFeatureNode = new ControlHeadO2(this);
			return newFeatureNode;
		}
        #region ACG Statements

  
        /// <summary>
/// Sets the default values for those configured in the ACG:
/// ID_CONTROLHEADO2, Control Head - O2, 
/// Single Instance, Yes, 
/// UI Page Path, AllFeatures;Component\Radio Ergonomics Configuration\Controls\Control Head - O2\ControlHeadO2.xaml, 
/// UI Name, ID_CONTROLHEADO2, 
/// Data Transfer Order, 60, 
/// </summary>
internal void SetValues()
		{
            // GetControlHeadO2 looks the record up by this same 4115.
            Id = 4115; //Control Head - O2
// With a single instance, GetControlHeadO2 can take element 0 of the lookup result.
SingleInstance = true; //Yes
UIPagePath = @"AllFeatures;Component\Radio Ergonomics Configuration\Controls\Control Head - O2\ControlHeadO2.xaml"; //AllFeatures;Component\Radio Ergonomics Configuration\Controls\Control Head - O2\ControlHeadO2.xaml
UIName = CommonResources.AcgResources.ID_CONTROLHEADO2; //Control Head - O2
// O2InnerRecset uses the same transfer order, 60, while the General section uses 1.
DataTransferOrder = 60; //60


}

		#endregion
	}
    /// <summary>
    /// Value lists for the O2 control head. Position i in the display, code and key arrays of one
    /// list describes the same choice, so each triple must keep equal lengths and matching order.
    /// The integer arrays are neither sorted nor contiguous, so a code cannot serve as an index.
    /// The fields are public static arrays, so any element written is seen by every reader.
    /// </summary>
    public static class LOVs
    { 
        /// <summary>
        /// Single-choice list: the emergency button can only be ID_ORANGEBUTTON, code 148.
        /// </summary>
        public static string[] CHO2EmergencyButtonBCO_A41271LovStrs = new string[] { CommonResources.AcgResources.ID_ORANGEBUTTON };
        public static int[] indexCHO2EmergencyButtonBCO_A41271LovStrs = new int[] { 148
 };
        public static string[] idCHO2EmergencyButtonBCO_A41271LovStrs = new string[] { "ID_ORANGEBUTTON"
};
        /// <summary>
        /// The largest list, with 126 entries in each of its three arrays. Codes agree with the
        /// smaller lists: ID_BLANK is 38, ID_CHANNELSELECT is 29 and ID_EMERGENCY is 31 both here
        /// and in the knob lists.
        /// </summary>
        public static string[] CHO2EmergencyButtonFeature_A41272LovStrs = new string[] { CommonResources.AcgResources.ID_AIRHORN_1, CommonResources.AcgResources.ID_RADIOSWAP, CommonResources.AcgResources.ID_AUXCONTROL1, CommonResources.AcgResources.ID_AUXCONTROL2, CommonResources.AcgResources.ID_AUXCONTROL3, CommonResources.AcgResources.ID_BLANK, CommonResources.AcgResources.ID_BLUETOOTHAUDIOREROUTE, CommonResources.AcgResources.ID_BLUETOOTHCONFIGURATION, CommonResources.AcgResources.ID_BLUETOOTHDISCOVERABLEONOFF, CommonResources.AcgResources.ID_BLUETOOTHHEADSETPTT, CommonResources.AcgResources.ID_BLUETOOTHINQUIRYONOFF, CommonResources.AcgResources.ID_BLUETOOTHONOFF, CommonResources.AcgResources.ID_CALLALERT, CommonResources.AcgResources.ID_CALLRESPONSE, CommonResources.AcgResources.ID_CHANNELANNOUNCEMENT, CommonResources.AcgResources.ID_CHANNELSEARCH, CommonResources.AcgResources.ID_CHANNELSELECT, CommonResources.AcgResources.ID_CONTACTS, CommonResources.AcgResources.ID_DELETE, CommonResources.AcgResources.ID_DIM, CommonResources.AcgResources.ID_DYNAMICID, CommonResources.AcgResources.ID_DYNAMICPRIORITY, CommonResources.AcgResources.ID_EMERGENCY, CommonResources.AcgResources.ID_EXTRADIO, CommonResources.AcgResources.ID_FR, CommonResources.AcgResources.ID_HILO_1, CommonResources.AcgResources.ID_HOME, CommonResources.AcgResources.ID_HORNLIGHTS, CommonResources.AcgResources.ID_INFO_1, CommonResources.AcgResources.ID_INTERCOM, CommonResources.AcgResources.ID_IP, CommonResources.AcgResources.ID_LIGHT, CommonResources.AcgResources.ID_LOCATION, CommonResources.AcgResources.ID_MANUAL, CommonResources.AcgResources.ID_MESSAGE, CommonResources.AcgResources.ID_MONITOR, CommonResources.AcgResources.ID_MPL, CommonResources.AcgResources.ID_MS01, CommonResources.AcgResources.ID_MS02, CommonResources.AcgResources.ID_MS03, CommonResources.AcgResources.ID_MS04, CommonResources.AcgResources.ID_MS05, CommonResources.AcgResources.ID_MS06, CommonResources.AcgResources.ID_MS07, CommonResources.AcgResources.ID_MS08, CommonResources.AcgResources.ID_MS09, CommonResources.AcgResources.ID_MS10, CommonResources.AcgResources.ID_MS11, CommonResources.AcgResources.ID_MS12, CommonResources.AcgResources.ID_MS13, CommonResources.AcgResources.ID_NUISANCEDELETE, CommonResources.AcgResources.ID_ONETOUCH1, CommonResources.AcgResources.ID_ONETOUCH2, CommonResources.AcgResources.ID_ONETOUCH3, CommonResources.AcgResources.ID_ONETOUCH4, CommonResources.AcgResources.ID_ONETOUCH5, CommonResources.AcgResources.ID_ONETOUCH6, CommonResources.AcgResources.ID_ONETOUCH7, CommonResources.AcgResources.ID_ONETOUCH8, CommonResources.AcgResources.ID_ONETOUCH9, CommonResources.AcgResources.ID_ONETOUCH10, CommonResources.AcgResources.ID_ONETOUCH11, CommonResources.AcgResources.ID_ONETOUCH12, CommonResources.AcgResources.ID_ONETOUCH13, CommonResources.AcgResources.ID_ONETOUCH14, CommonResources.AcgResources.ID_ONETOUCH15, CommonResources.AcgResources.ID_ONETOUCH16, CommonResources.AcgResources.ID_PA, CommonResources.AcgResources.ID_PHONE, CommonResources.AcgResources.ID_RAB1, CommonResources.AcgResources.ID_RAB2, CommonResources.AcgResources.ID_RADIOPROFILES, CommonResources.AcgResources.ID_RECENTCALLS, CommonResources.AcgResources.ID_REKEYREQUEST, CommonResources.AcgResources.ID_REMOTEEMERGENCY, CommonResources.AcgResources.ID_REPROGRAMREQUEST, CommonResources.AcgResources.ID_RTT, CommonResources.AcgResources.ID_SCAN_1, CommonResources.AcgResources.ID_SCANLIST, CommonResources.AcgResources.ID_SCANPROGRAM, CommonResources.AcgResources.ID_SECURETXSELECT, CommonResources.AcgResources.ID_SELECT, CommonResources.AcgResources.ID_SELECTPRIVATECALL, CommonResources.AcgResources.ID_SIREN, CommonResources.AcgResources.ID_SITEDISPLSRCH, CommonResources.AcgResources.ID_SITELOCKUNLOCK, CommonResources.AcgResources.ID_STATUS, CommonResources.AcgResources.ID_TALKAROUNDDIRECT, CommonResources.AcgResources.ID_TALKGROUP, CommonResources.AcgResources.ID_THIRDPARTY, CommonResources.AcgResources.ID_TMS, CommonResources.AcgResources.ID_TMSQUERY, CommonResources.AcgResources.ID_TMSQUICKTEXT, CommonResources.AcgResources.ID_TXLOWPOWER, CommonResources.AcgResources.ID_UNPROGRAMMED, CommonResources.AcgResources.ID_USER, CommonResources.AcgResources.ID_VOICEMUTE, CommonResources.AcgResources.ID_VOLUMEDOWN, CommonResources.AcgResources.ID_VOLUMESETTONE, CommonResources.AcgResources.ID_VOLUMEUP, CommonResources.AcgResources.ID_VRS, CommonResources.AcgResources.ID_WAIL, CommonResources.AcgResources.ID_YELP, CommonResources.AcgResources.ID_ZONE, CommonResources.AcgResources.ID_ZONEDOWN, CommonResources.AcgResources.ID_ZONEUP, CommonResources.AcgResources.ID_DVRS, CommonResources.AcgResources.ID_ICM, CommonResources.AcgResources.ID_DTMFTONE0, CommonResources.AcgResources.ID_DTMFTONE1, CommonResources.AcgResources.ID_DTMFTONE2, CommonResources.AcgResources.ID_DTMFTONE3, CommonResources.AcgResources.ID_DTMFTONE4, CommonResources.AcgResources.ID_DTMFTONE5, CommonResources.AcgResources.ID_DTMFTONE6, CommonResources.AcgResources.ID_DTMFTONE7, CommonResources.AcgResources.ID_DTMFTONE8, CommonResources.AcgResources.ID_DTMFTONE9, CommonResources.AcgResources.ID_DTMFTONES, CommonResources.AcgResources.ID_DTMFTONEP, CommonResources.AcgResources.ID_MODEMONOFF, CommonResources.AcgResources.ID_WIFIONOFF, CommonResources.AcgResources.ID_AUDIOPLAYBACK, CommonResources.AcgResources.ID_ETHERNETMODEM, CommonResources.AcgResources.ID_FALLBACKAUTO, CommonResources.AcgResources.ID_FALLBACKMANUAL };
        /// <summary>
        /// Alignment example: ID_VOLUMEUP is entry 100 (index 99) of the key array, and index 99
        /// here holds 87. That is the same code it has at index 4 of the up/down list.
        /// </summary>
        public static int[] indexCHO2EmergencyButtonFeature_A41272LovStrs = new int[] { 96, 140, 124, 125, 126, 38, 212, 209, 236, 211, 235, 210, 37, 59, 150, 219, 29, 132, 80, 70, 218, 60, 31, 95, 138, 93, 20, 103, 192, 163, 105, 24, 106, 94, 44, 39, 63, 115, 116, 117, 118, 169, 170, 171, 172, 173, 174, 175, 176, 177, 58, 98, 99, 100, 101, 276, 277, 278, 279, 280, 281, 282, 283, 284, 285, 286, 287, 90, 32, 109, 110, 193, 133, 85, 292, 62, 153, 33, 54, 46, 81, 73, 36, 89, 56, 40, 43, 26, 113, 228, 161, 221, 160, 42, 35, 162, 156, 88, 41, 87, 112, 91, 92, 30, 67, 66, 127, 232, 243, 244, 245, 246, 247, 248, 249, 250, 251, 252, 253, 254, 256, 242, 265, 270, 290, 291
 };
        /// <summary>
        /// Key names are spelled as the AcgResources property names used in the display array, in
        /// the same order.
        /// </summary>
        public static string[] idCHO2EmergencyButtonFeature_A41272LovStrs = new string[] { "ID_AIRHORN_1", "ID_RADIOSWAP", "ID_AUXCONTROL1", "ID_AUXCONTROL2", "ID_AUXCONTROL3", "ID_BLANK", "ID_BLUETOOTHAUDIOREROUTE", "ID_BLUETOOTHCONFIGURATION", "ID_BLUETOOTHDISCOVERABLEONOFF", "ID_BLUETOOTHHEADSETPTT", "ID_BLUETOOTHINQUIRYONOFF", "ID_BLUETOOTHONOFF", "ID_CALLALERT", "ID_CALLRESPONSE", "ID_CHANNELANNOUNCEMENT", "ID_CHANNELSEARCH", "ID_CHANNELSELECT", "ID_CONTACTS", "ID_DELETE", "ID_DIM", "ID_DYNAMICID", "ID_DYNAMICPRIORITY", "ID_EMERGENCY", "ID_EXTRADIO", "ID_FR", "ID_HILO_1", "ID_HOME", "ID_HORNLIGHTS", "ID_INFO_1", "ID_INTERCOM", "ID_IP", "ID_LIGHT", "ID_LOCATION", "ID_MANUAL", "ID_MESSAGE", "ID_MONITOR", "ID_MPL", "ID_MS01", "ID_MS02", "ID_MS03", "ID_MS04", "ID_MS05", "ID_MS06", "ID_MS07", "ID_MS08", "ID_MS09", "ID_MS10", "ID_MS11", "ID_MS12", "ID_MS13", "ID_NUISANCEDELETE", "ID_ONETOUCH1", "ID_ONETOUCH2", "ID_ONETOUCH3", "ID_ONETOUCH4", "ID_ONETOUCH5", "ID_ONETOUCH6", "ID_ONETOUCH7", "ID_ONETOUCH8", "ID_ONETOUCH9", "ID_ONETOUCH10", "ID_ONETOUCH11", "ID_ONETOUCH12", "ID_ONETOUCH13", "ID_ONETOUCH14", "ID_ONETOUCH15", "ID_ONETOUCH16", "ID_PA", "ID_PHONE", "ID_RAB1", "ID_RAB2", "ID_RADIOPROFILES", "ID_RECENTCALLS", "ID_REKEYREQUEST", "ID_REMOTEEMERGENCY", "ID_REPROGRAMREQUEST", "ID_RTT", "ID_SCAN_1", "ID_SCANLIST", "ID_SCANPROGRAM", "ID_SECURETXSELECT", "ID_SELECT", "ID_SELECTPRIVATECALL", "ID_SIREN", "ID_SITEDISPLSRCH", "ID_SITELOCKUNLOCK", "ID_STATUS", "ID_TALKAROUNDDIRECT", "ID_TALKGROUP", "ID_THIRDPARTY", "ID_TMS", "ID_TMSQUERY", "ID_TMSQUICKTEXT", "ID_TXLOWPOWER", "ID_UNPROGRAMMED", "ID_USER", "ID_VOICEMUTE", "ID_VOLUMEDOWN", "ID_VOLUMESETTONE", "ID_VOLUMEUP", "ID_VRS", "ID_WAIL", "ID_YELP", "ID_ZONE", "ID_ZONEDOWN", "ID_ZONEUP", "ID_DVRS", "ID_ICM", "ID_DTMFTONE0", "ID_DTMFTONE1", "ID_DTMFTONE2", "ID_DTMFTONE3", "ID_DTMFTONE4", "ID_DTMFTONE5", "ID_DTMFTONE6", "ID_DTMFTONE7", "ID_DTMFTONE8", "ID_DTMFTONE9", "ID_DTMFTONES", "ID_DTMFTONEP", "ID_MODEMONOFF", "ID_WIFIONOFF", "ID_AUDIOPLAYBACK", "ID_ETHERNETMODEM", "ID_FALLBACKAUTO", "ID_FALLBACKMANUAL"
};
        /// <summary>
        /// Two choices for pressing the multi-function knob: ID_ROTARYFEATURESELECT with code 215
        /// and ID_EMERGENCY with code 31.
        /// </summary>
        public static string[] RadErgoControlO2MFKButtonPress_A42217LovStrs = new string[] { CommonResources.AcgResources.ID_ROTARYFEATURESELECT, CommonResources.AcgResources.ID_EMERGENCY };
        public static int[] indexRadErgoControlO2MFKButtonPress_A42217LovStrs = new int[] { 215, 31
 };
        public static string[] idRadErgoControlO2MFKButtonPress_A42217LovStrs = new string[] { "ID_ROTARYFEATURESELECT", "ID_EMERGENCY"
};
        /// <summary>
        /// Knob rotation assignments are blank, channel, volume or zone select, coded 38, 29, 23
        /// and 30. ID_BLANK keeps its shared code 38.
        /// </summary>
        public static string[] RadErgoControlO2MFKFeatureAssignment_A41275LovStrs = new string[] { CommonResources.AcgResources.ID_BLANK, CommonResources.AcgResources.ID_CHANNELSELECT, CommonResources.AcgResources.ID_VOLUMESELECT, CommonResources.AcgResources.ID_ZONESELECT };
        public static int[] indexRadErgoControlO2MFKFeatureAssignment_A41275LovStrs = new int[] { 38, 29, 23, 30
 };
        public static string[] idRadErgoControlO2MFKFeatureAssignment_A41275LovStrs = new string[] { "ID_BLANK", "ID_CHANNELSELECT", "ID_VOLUMESELECT", "ID_ZONESELECT"
};
        /// <summary>
        /// Up/down button list: ID_BLANK comes first, then four up functions, then their four down
        /// counterparts in the same order. Each down entry therefore sits four places after its up
        /// entry, e.g. ID_CHANNELUP at index 2 and ID_CHANNELDOWN at index 6.
        /// </summary>
        public static string[] RadErgoControlO2UpDownButton_A41278LovStrs = new string[] { CommonResources.AcgResources.ID_BLANK, CommonResources.AcgResources.ID_UP, CommonResources.AcgResources.ID_CHANNELUP, CommonResources.AcgResources.ID_ZONEUP, CommonResources.AcgResources.ID_VOLUMEUP, CommonResources.AcgResources.ID_DOWN, CommonResources.AcgResources.ID_CHANNELDOWN, CommonResources.AcgResources.ID_ZONEDOWN, CommonResources.AcgResources.ID_VOLUMEDOWN };
        /// <summary>
        /// Codes of an up/down pair differ by one: 143/144, 64/65, 66/67 and 87/88.
        /// </summary>
        public static int[] indexRadErgoControlO2UpDownButton_A41278LovStrs = new int[] { 38, 143, 64, 66, 87, 144, 65, 67, 88
 };
        public static string[] idRadErgoControlO2UpDownButton_A41278LovStrs = new string[] { "ID_BLANK", "ID_UP", "ID_CHANNELUP", "ID_ZONEUP", "ID_VOLUMEUP", "ID_DOWN", "ID_CHANNELDOWN", "ID_ZONEDOWN", "ID_VOLUMEDOWN"
};
    }
}
