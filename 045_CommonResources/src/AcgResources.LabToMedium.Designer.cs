namespace CommonResources {
    public partial class AcgResources {
        
        public static string ID_LAB {
            get {
                return ResourceManager.GetString("ID_LAB", resourceCulture);
            }
        }
        
        public static string ID_LABELLINE1 {
            get {
                return ResourceManager.GetString("ID_LABELLINE1", resourceCulture);
            }
        }
        
        public static string ID_LABELLINE2 {
            get {
                return ResourceManager.GetString("ID_LABELLINE2", resourceCulture);
            }
        }
        
        public static string ID_LABTOOL {
            get {
                return ResourceManager.GetString("ID_LABTOOL", resourceCulture);
            }
        }
        
        public static string ID_LABTOOLDATA_CFG {
            get {
                return ResourceManager.GetString("ID_LABTOOLDATA_CFG", resourceCulture);
            }
        }
        
        public static string ID_LABTOOLDATA_PROF {
            get {
                return ResourceManager.GetString("ID_LABTOOLDATA_PROF", resourceCulture);
            }
        }
        
        public static string ID_LANPORT {
            get {
                return ResourceManager.GetString("ID_LANPORT", resourceCulture);
            }
        }
        
        public static string ID_LASTCHANNEL {
            get {
                return ResourceManager.GetString("ID_LASTCHANNEL", resourceCulture);
            }
        }
        
        public static string ID_LASTFLASHEDTIMEANDDATE {
            get {
                return ResourceManager.GetString("ID_LASTFLASHEDTIMEANDDATE", resourceCulture);
            }
        }
        
        public static string ID_LASTGRANTED {
            get {
                return ResourceManager.GetString("ID_LASTGRANTED", resourceCulture);
            }
        }
        
        public static string ID_LASTMODE {
            get {
                return ResourceManager.GetString("ID_LASTMODE", resourceCulture);
            }
        }
        
        public static string ID_LASTPROGRAMMEDINFORMATION {
            get {
                return ResourceManager.GetString("ID_LASTPROGRAMMEDINFORMATION", resourceCulture);
            }
        }
        
        public static string ID_LASTPROGRAMMEDINFORMATIONLASTPROGRAMMEDTIMEANDDATE {
            get {
                return ResourceManager.GetString("ID_LASTPROGRAMMEDINFORMATIONLASTPROGRAMMEDTIMEANDDATE", resourceCulture);
            }
        }
        
        public static string ID_LASTPROGRAMMEDINFORMATIONSOURCE {
            get {
                return ResourceManager.GetString("ID_LASTPROGRAMMEDINFORMATIONSOURCE", resourceCulture);
            }
        }
        
        public static string ID_LASTPROGRAMMEDTIMEANDDATE {
            get {
                return ResourceManager.GetString("ID_LASTPROGRAMMEDTIMEANDDATE", resourceCulture);
            }
        }
        
        public static string ID_LASTSELECTED {
            get {
                return ResourceManager.GetString("ID_LASTSELECTED", resourceCulture);
            }
        }
        
        public static string ID_LASTSELECTEDCHANNEL {
            get {
                return ResourceManager.GetString("ID_LASTSELECTEDCHANNEL", resourceCulture);
            }
        }
        
        public static string ID_LASTSELECTEDCHANNELPERZONEENABLE {
            get {
                return ResourceManager.GetString("ID_LASTSELECTEDCHANNELPERZONEENABLE", resourceCulture);
            }
        }
        
        public static string ID_LASTSTATE {
            get {
                return ResourceManager.GetString("ID_LASTSTATE", resourceCulture);
            }
        }
        
        public static string ID_LASTUPGRADESOURCE {
            get {
                return ResourceManager.GetString("ID_LASTUPGRADESOURCE", resourceCulture);
            }
        }
        
        public static string ID_LASTUSERSELECTEDPROFILEKEY {
            get {
                return ResourceManager.GetString("ID_LASTUSERSELECTEDPROFILEKEY", resourceCulture);
            }
        }
        
        public static string ID_LASTVOTEDCHANNEL {
            get {
                return ResourceManager.GetString("ID_LASTVOTEDCHANNEL", resourceCulture);
            }
        }
        
        public static string ID_LASTVOTEDZONE {
            get {
                return ResourceManager.GetString("ID_LASTVOTEDZONE", resourceCulture);
            }
        }
        
        public static string ID_LASTZONE {
            get {
                return ResourceManager.GetString("ID_LASTZONE", resourceCulture);
            }
        }
        
        public static string ID_LATCHENABLETIMESEC {
            get {
                return ResourceManager.GetString("ID_LATCHENABLETIMESEC", resourceCulture);
            }
        }
        
        public static string ID_LATCHENABLETONE {
            get {
                return ResourceManager.GetString("ID_LATCHENABLETONE", resourceCulture);
            }
        }
        
        public static string ID_LATEENTRYFASTUNMUTE {
            get {
                return ResourceManager.GetString("ID_LATEENTRYFASTUNMUTE", resourceCulture);
            }
        }
        
        public static string ID_LATITUDE {
            get {
                return ResourceManager.GetString("ID_LATITUDE", resourceCulture);
            }
        }
        
        public static string ID_LATITUDELONGITUDE {
            get {
                return ResourceManager.GetString("ID_LATITUDELONGITUDE", resourceCulture);
            }
        }
        
        public static string ID_LB {
            get {
                return ResourceManager.GetString("ID_LB", resourceCulture);
            }
        }
        
        public static string ID_LEADINGANDTRAILING {
            get {
                return ResourceManager.GetString("ID_LEADINGANDTRAILING", resourceCulture);
            }
        }
        
        public static string ID_LEADINGEDGE {
            get {
                return ResourceManager.GetString("ID_LEADINGEDGE", resourceCulture);
            }
        }
        
        public static string ID_LEADINGONLY {
            get {
                return ResourceManager.GetString("ID_LEADINGONLY", resourceCulture);
            }
        }
        
        public static string ID_LEAST {
            get {
                return ResourceManager.GetString("ID_LEAST", resourceCulture);
            }
        }
        
        public static string ID_LED {
            get {
                return ResourceManager.GetString("ID_LED", resourceCulture);
            }
        }
        
        public static string ID_LEFT {
            get {
                return ResourceManager.GetString("ID_LEFT", resourceCulture);
            }
        }
        
        public static string ID_LEFTARROW {
            get {
                return ResourceManager.GetString("ID_LEFTARROW", resourceCulture);
            }
        }
        
        public static string ID_LEFTLIGHT {
            get {
                return ResourceManager.GetString("ID_LEFTLIGHT", resourceCulture);
            }
        }
        
        public static string ID_LEFTLIGHTBUTTON {
            get {
                return ResourceManager.GetString("ID_LEFTLIGHTBUTTON", resourceCulture);
            }
        }
        
        public static string ID_LEGACY {
            get {
                return ResourceManager.GetString("ID_LEGACY", resourceCulture);
            }
        }
        
        public static string ID_LEGACY_BLUETOOTHPINPAIRING {
            get {
                return ResourceManager.GetString("ID_LEGACY_BLUETOOTHPINPAIRING", resourceCulture);
            }
        }
        
        public static string ID_LEGACYEMERGENCYTONE {
            get {
                return ResourceManager.GetString("ID_LEGACYEMERGENCYTONE", resourceCulture);
            }
        }
        
        public static string ID_LEGACYTRANSITSYSTEM {
            get {
                return ResourceManager.GetString("ID_LEGACYTRANSITSYSTEM", resourceCulture);
            }
        }
        
        public static string ID_LESSSENSITIVE {
            get {
                return ResourceManager.GetString("ID_LESSSENSITIVE", resourceCulture);
            }
        }
        
        public static string ID_LFMPP {
            get {
                return ResourceManager.GetString("ID_LFMPP", resourceCulture);
            }
        }
        
        public static string ID_LFMPPSTANDARD {
            get {
                return ResourceManager.GetString("ID_LFMPPSTANDARD", resourceCulture);
            }
        }
        
        public static string ID_LIGHT {
            get {
                return ResourceManager.GetString("ID_LIGHT", resourceCulture);
            }
        }
        
        public static string ID_LIGHTBAR {
            get {
                return ResourceManager.GetString("ID_LIGHTBAR", resourceCulture);
            }
        }
        
        public static string ID_LIGHTDURATIONSEC {
            get {
                return ResourceManager.GetString("ID_LIGHTDURATIONSEC", resourceCulture);
            }
        }
        
        public static string ID_LIGHTFLIP {
            get {
                return ResourceManager.GetString("ID_LIGHTFLIP", resourceCulture);
            }
        }
        
        public static string ID_LIGHTS {
            get {
                return ResourceManager.GetString("ID_LIGHTS", resourceCulture);
            }
        }
        
        public static string ID_LIMITEDBROADCAST {
            get {
                return ResourceManager.GetString("ID_LIMITEDBROADCAST", resourceCulture);
            }
        }
        
        public static string ID_LIMITEDISSIDVRSOPERATIONCAPABLE {
            get {
                return ResourceManager.GetString("ID_LIMITEDISSIDVRSOPERATIONCAPABLE", resourceCulture);
            }
        }
        
        public static string ID_LIMITEDKEYPAD {
            get {
                return ResourceManager.GetString("ID_LIMITEDKEYPAD", resourceCulture);
            }
        }
        
        public static string ID_LIMITEDPATIENCESEC {
            get {
                return ResourceManager.GetString("ID_LIMITEDPATIENCESEC", resourceCulture);
            }
        }
        
        public static string ID_LIST {
            get {
                return ResourceManager.GetString("ID_LIST", resourceCulture);
            }
        }
        
        public static string ID_LISTONLY {
            get {
                return ResourceManager.GetString("ID_LISTONLY", resourceCulture);
            }
        }
        
        public static string ID_LIVE {
            get {
                return ResourceManager.GetString("ID_LIVE", resourceCulture);
            }
        }
        
        public static string ID_LMR {
            get {
                return ResourceManager.GetString("ID_LMR", resourceCulture);
            }
        }
        
        public static string ID_LMRONLY {
            get {
                return ResourceManager.GetString("ID_LMRONLY", resourceCulture);
            }
        }
        
        public static string ID_LMRPREFERRED {
            get {
                return ResourceManager.GetString("ID_LMRPREFERRED", resourceCulture);
            }
        }
        
        public static string ID_LMRPRIORITY {
            get {
                return ResourceManager.GetString("ID_LMRPRIORITY", resourceCulture);
            }
        }
        
        public static string ID_LOC {
            get {
                return ResourceManager.GetString("ID_LOC", resourceCulture);
            }
        }
        
        public static string ID_LOCALMODE {
            get {
                return ResourceManager.GetString("ID_LOCALMODE", resourceCulture);
            }
        }
        
        public static string ID_LOCALMODEMSUSYSTEMPTTINLOCALMODE {
            get {
                return ResourceManager.GetString("ID_LOCALMODEMSUSYSTEMPTTINLOCALMODE", resourceCulture);
            }
        }
        
        public static string ID_LOCALMODEOUTBOUNDSYSTEMREPEATINLOCALMODE {
            get {
                return ResourceManager.GetString("ID_LOCALMODEOUTBOUNDSYSTEMREPEATINLOCALMODE", resourceCulture);
            }
        }
        
        public static string ID_LOCALTXFALLBACK {
            get {
                return ResourceManager.GetString("ID_LOCALTXFALLBACK", resourceCulture);
            }
        }
        
        public static string ID_LOCATION {
            get {
                return ResourceManager.GetString("ID_LOCATION", resourceCulture);
            }
        }
        
        public static string ID_LOCATION_REPORTING {
            get {
                return ResourceManager.GetString("ID_LOCATION_REPORTING", resourceCulture);
            }
        }
        
        public static string ID_LOCATIONDISPLAYFORMAT {
            get {
                return ResourceManager.GetString("ID_LOCATIONDISPLAYFORMAT", resourceCulture);
            }
        }
        
        public static string ID_LOCATIONENABLE {
            get {
                return ResourceManager.GetString("ID_LOCATIONENABLE", resourceCulture);
            }
        }
        
        public static string ID_LOCATIONONPTT {
            get {
                return ResourceManager.GetString("ID_LOCATIONONPTT", resourceCulture);
            }
        }
        
        public static string ID_LOCATIONSERVERIPADDRESS {
            get {
                return ResourceManager.GetString("ID_LOCATIONSERVERIPADDRESS", resourceCulture);
            }
        }
        
        public static string ID_LOCK {
            get {
                return ResourceManager.GetString("ID_LOCK", resourceCulture);
            }
        }
        
        public static string ID_LOCKACCONLY {
            get {
                return ResourceManager.GetString("ID_LOCKACCONLY", resourceCulture);
            }
        }
        
        public static string ID_LOCKMENUITEM {
            get {
                return ResourceManager.GetString("ID_LOCKMENUITEM", resourceCulture);
            }
        }
        
        public static string ID_LOCKRADIOONLY {
            get {
                return ResourceManager.GetString("ID_LOCKRADIOONLY", resourceCulture);
            }
        }
        
        public static string ID_LOCKSMARTKEYFOB {
            get {
                return ResourceManager.GetString("ID_LOCKSMARTKEYFOB", resourceCulture);
            }
        }
        
        public static string ID_LOGDISPATCHCALLSENABLE {
            get {
                return ResourceManager.GetString("ID_LOGDISPATCHCALLSENABLE", resourceCulture);
            }
        }
        
        public static string ID_LOGF {
            get {
                return ResourceManager.GetString("ID_LOGF", resourceCulture);
            }
        }
        
        public static string ID_LOGICALPROFILECONFIGURATION {
            get {
                return ResourceManager.GetString("ID_LOGICALPROFILECONFIGURATION", resourceCulture);
            }
        }
        
        public static string ID_LOGICALSWITCH2 {
            get {
                return ResourceManager.GetString("ID_LOGICALSWITCH2", resourceCulture);
            }
        }
        
        public static string ID_LONGITUDE {
            get {
                return ResourceManager.GetString("ID_LONGITUDE", resourceCulture);
            }
        }
        
        public static string ID_LONGKEYPRESS {
            get {
                return ResourceManager.GetString("ID_LONGKEYPRESS", resourceCulture);
            }
        }
        
        public static string ID_LONGKEYPRESSDURATIONFOREMERGENCYMS {
            get {
                return ResourceManager.GetString("ID_LONGKEYPRESSDURATIONFOREMERGENCYMS", resourceCulture);
            }
        }
        
        public static string ID_LONGKEYPRESSDURATIONFORMFKMS {
            get {
                return ResourceManager.GetString("ID_LONGKEYPRESSDURATIONFORMFKMS", resourceCulture);
            }
        }
        
        public static string ID_LONGKEYPRESSDURATIONMS {
            get {
                return ResourceManager.GetString("ID_LONGKEYPRESSDURATIONMS", resourceCulture);
            }
        }
        
        public static string ID_LONGPRESSTIME {
            get {
                return ResourceManager.GetString("ID_LONGPRESSTIME", resourceCulture);
            }
        }
        
        public static string ID_LONGTIMERMIN {
            get {
                return ResourceManager.GetString("ID_LONGTIMERMIN", resourceCulture);
            }
        }
        
        public static string ID_LOOKBACKTIMEMS {
            get {
                return ResourceManager.GetString("ID_LOOKBACKTIMEMS", resourceCulture);
            }
        }
        
        public static string ID_LOUD_AUDIO {
            get {
                return ResourceManager.GetString("ID_LOUD_AUDIO", resourceCulture);
            }
        }
        
        public static string ID_LOUDAUDIO {
            get {
                return ResourceManager.GetString("ID_LOUDAUDIO", resourceCulture);
            }
        }
        
        public static string ID_LOUDOUTPUT {
            get {
                return ResourceManager.GetString("ID_LOUDOUTPUT", resourceCulture);
            }
        }
        
        public static string ID_LOW {
            get {
                return ResourceManager.GetString("ID_LOW", resourceCulture);
            }
        }
        
        public static string ID_LOWBATTERY {
            get {
                return ResourceManager.GetString("ID_LOWBATTERY", resourceCulture);
            }
        }
        
        public static string ID_LOWBATTERYALERT {
            get {
                return ResourceManager.GetString("ID_LOWBATTERYALERT", resourceCulture);
            }
        }
        
        public static string ID_LOWBATTERYLED {
            get {
                return ResourceManager.GetString("ID_LOWBATTERYLED", resourceCulture);
            }
        }
        
        public static string ID_LOWBATTERYSTANDBYCHIRPSEC {
            get {
                return ResourceManager.GetString("ID_LOWBATTERYSTANDBYCHIRPSEC", resourceCulture);
            }
        }
        
        public static string ID_LOWBATTERYTXCHIRP {
            get {
                return ResourceManager.GetString("ID_LOWBATTERYTXCHIRP", resourceCulture);
            }
        }
        
        public static string ID_LOWCUT {
            get {
                return ResourceManager.GetString("ID_LOWCUT", resourceCulture);
            }
        }
        
        public static string ID_LOWFREQUENCYBAND {
            get {
                return ResourceManager.GetString("ID_LOWFREQUENCYBAND", resourceCulture);
            }
        }
        
        public static string ID_LOWFREQUENCYBANDACCESSORY {
            get {
                return ResourceManager.GetString("ID_LOWFREQUENCYBANDACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_LOWFREQUENCYBANDRADIO {
            get {
                return ResourceManager.GetString("ID_LOWFREQUENCYBANDRADIO", resourceCulture);
            }
        }
        
        public static string ID_LOWPOWERCLOSED {
            get {
                return ResourceManager.GetString("ID_LOWPOWERCLOSED", resourceCulture);
            }
        }
        
        public static string ID_LOWPOWEROPEN {
            get {
                return ResourceManager.GetString("ID_LOWPOWEROPEN", resourceCulture);
            }
        }
        
        public static string ID_LTE {
            get {
                return ResourceManager.GetString("ID_LTE", resourceCulture);
            }
        }
        
        public static string ID_LTE_HW_Enable {
            get {
                return ResourceManager.GetString("ID_LTE_HW_Enable", resourceCulture);
            }
        }
        
        public static string ID_LTE_HW_Enablement {
            get {
                return ResourceManager.GetString("ID_LTE_HW_Enablement", resourceCulture);
            }
        }
        
        public static string ID_LTECHECKBACKTIMESEC {
            get {
                return ResourceManager.GetString("ID_LTECHECKBACKTIMESEC", resourceCulture);
            }
        }
        
        public static string ID_LTEENABLE {
            get {
                return ResourceManager.GetString("ID_LTEENABLE", resourceCulture);
            }
        }
        
        public static string ID_LTEINTERFERENCEFREQPRESENT {
            get {
                return ResourceManager.GetString("ID_LTEINTERFERENCEFREQPRESENT", resourceCulture);
            }
        }
        
        public static string ID_LTEINTERFERINGFREQPRESENT {
            get {
                return ResourceManager.GetString("ID_LTEINTERFERINGFREQPRESENT", resourceCulture);
            }
        }
        
        public static string ID_LTEINTERFERINGFREQPRESENTINMEMBERLIST {
            get {
                return ResourceManager.GetString("ID_LTEINTERFERINGFREQPRESENTINMEMBERLIST", resourceCulture);
            }
        }
        
        public static string ID_LTEMODECHANGEMAXDETACHTIMESEC {
            get {
                return ResourceManager.GetString("ID_LTEMODECHANGEMAXDETACHTIMESEC", resourceCulture);
            }
        }
        
        public static string ID_LTEOFFMAXDETACHTIMESEC {
            get {
                return ResourceManager.GetString("ID_LTEOFFMAXDETACHTIMESEC", resourceCulture);
            }
        }
        
        public static string ID_LTEOPENMAXGUARDTIME {
            get {
                return ResourceManager.GetString("ID_LTEOPENMAXGUARDTIME", resourceCulture);
            }
        }
        
        public static string ID_LTEOPERATION {
            get {
                return ResourceManager.GetString("ID_LTEOPERATION", resourceCulture);
            }
        }
        
        public static string ID_LTEOUTOFRANGETHRESHOLDTIMESEC {
            get {
                return ResourceManager.GetString("ID_LTEOUTOFRANGETHRESHOLDTIMESEC", resourceCulture);
            }
        }
        
        public static string ID_LTEUSED {
            get {
                return ResourceManager.GetString("ID_LTEUSED", resourceCulture);
            }
        }
        
        public static string ID_LZ {
            get {
                return ResourceManager.GetString("ID_LZ", resourceCulture);
            }
        }
        
        public static string ID_M1 {
            get {
                return ResourceManager.GetString("ID_M1", resourceCulture);
            }
        }
        
        public static string ID_M2 {
            get {
                return ResourceManager.GetString("ID_M2", resourceCulture);
            }
        }
        
        public static string ID_M3 {
            get {
                return ResourceManager.GetString("ID_M3", resourceCulture);
            }
        }
        
        public static string ID_M4 {
            get {
                return ResourceManager.GetString("ID_M4", resourceCulture);
            }
        }
        
        public static string ID_M5 {
            get {
                return ResourceManager.GetString("ID_M5", resourceCulture);
            }
        }
        
        public static string ID_M6 {
            get {
                return ResourceManager.GetString("ID_M6", resourceCulture);
            }
        }
        
        public static string ID_M7 {
            get {
                return ResourceManager.GetString("ID_M7", resourceCulture);
            }
        }
        
        public static string ID_MA {
            get {
                return ResourceManager.GetString("ID_MA", resourceCulture);
            }
        }
        
        public static string ID_MACADDRESS {
            get {
                return ResourceManager.GetString("ID_MACADDRESS", resourceCulture);
            }
        }
        
        public static string ID_MACE_ADP_KEY_LOADING_CAPABLE_PCI {
            get {
                return ResourceManager.GetString("ID_MACE_ADP_KEY_LOADING_CAPABLE_PCI", resourceCulture);
            }
        }
        
        public static string ID_MACE_ADP_KEY_LOADING_CLONING_INCOMPATIBILITY {
            get {
                return ResourceManager.GetString("ID_MACE_ADP_KEY_LOADING_CLONING_INCOMPATIBILITY", resourceCulture);
            }
        }
        
        public static string ID_MAINCOMPARATORDTLSPORTNUMBER {
            get {
                return ResourceManager.GetString("ID_MAINCOMPARATORDTLSPORTNUMBER", resourceCulture);
            }
        }
        
        public static string ID_MAINCOMPARATORHOSTNAME {
            get {
                return ResourceManager.GetString("ID_MAINCOMPARATORHOSTNAME", resourceCulture);
            }
        }
        
        public static string ID_MALAYSIAN_LOCATION_DISPLAY_FORMAT_PCI {
            get {
                return ResourceManager.GetString("ID_MALAYSIAN_LOCATION_DISPLAY_FORMAT_PCI", resourceCulture);
            }
        }
        
        public static string ID_MANDATORYPASSWORD {
            get {
                return ResourceManager.GetString("ID_MANDATORYPASSWORD", resourceCulture);
            }
        }
        
        public static string ID_MANDOWN {
            get {
                return ResourceManager.GetString("ID_MANDOWN", resourceCulture);
            }
        }
        
        public static string ID_MANDOWN_1 {
            get {
                return ResourceManager.GetString("ID_MANDOWN_1", resourceCulture);
            }
        }
        
        public static string ID_MANDOWNCLEAR {
            get {
                return ResourceManager.GetString("ID_MANDOWNCLEAR", resourceCulture);
            }
        }
        
        public static string ID_MANDOWNCONFIGURABILITYLEVEL {
            get {
                return ResourceManager.GetString("ID_MANDOWNCONFIGURABILITYLEVEL", resourceCulture);
            }
        }
        
        public static string ID_MANDOWNEMERGENCYPROFILECONFIGURABILITY {
            get {
                return ResourceManager.GetString("ID_MANDOWNEMERGENCYPROFILECONFIGURABILITY", resourceCulture);
            }
        }
        
        public static string ID_MANDOWNEMERGENCYTONETRIGGER {
            get {
                return ResourceManager.GetString("ID_MANDOWNEMERGENCYTONETRIGGER", resourceCulture);
            }
        }
        
        public static string ID_MANDOWNENABLE {
            get {
                return ResourceManager.GetString("ID_MANDOWNENABLE", resourceCulture);
            }
        }
        
        public static string ID_MANDOWNTRIGGER {
            get {
                return ResourceManager.GetString("ID_MANDOWNTRIGGER", resourceCulture);
            }
        }
        
        public static string ID_MANTARAY {
            get {
                return ResourceManager.GetString("ID_MANTARAY", resourceCulture);
            }
        }
        
        public static string ID_MANUAL {
            get {
                return ResourceManager.GetString("ID_MANUAL", resourceCulture);
            }
        }
        
        public static string ID_MANUALACCESSLIVEDIALING {
            get {
                return ResourceManager.GetString("ID_MANUALACCESSLIVEDIALING", resourceCulture);
            }
        }
        
        public static string ID_MANUALTONE {
            get {
                return ResourceManager.GetString("ID_MANUALTONE", resourceCulture);
            }
        }
        
        public static string ID_MANUFACTURERID {
            get {
                return ResourceManager.GetString("ID_MANUFACTURERID", resourceCulture);
            }
        }
        
        public static string ID_MARITIMERADIOSOFTWARE {
            get {
                return ResourceManager.GetString("ID_MARITIMERADIOSOFTWARE", resourceCulture);
            }
        }
        
        public static string ID_MAXHEADERSIZEALLOWEDFORCOMPRESSIONBYTES {
            get {
                return ResourceManager.GetString("ID_MAXHEADERSIZEALLOWEDFORCOMPRESSIONBYTES", resourceCulture);
            }
        }
        
        public static string ID_MAXIMUMALERTTONEVOLUME {
            get {
                return ResourceManager.GetString("ID_MAXIMUMALERTTONEVOLUME", resourceCulture);
            }
        }
        
        public static string ID_MAXIMUMAUDIOVOLUME {
            get {
                return ResourceManager.GetString("ID_MAXIMUMAUDIOVOLUME", resourceCulture);
            }
        }
        
        public static string ID_MAXIMUMBUFFERTHRESHOLD {
            get {
                return ResourceManager.GetString("ID_MAXIMUMBUFFERTHRESHOLD", resourceCulture);
            }
        }
        
        public static string ID_MAXIMUMCHANNELS {
            get {
                return ResourceManager.GetString("ID_MAXIMUMCHANNELS", resourceCulture);
            }
        }
        
        public static string ID_MAXIMUMPASSWORDLENGTH {
            get {
                return ResourceManager.GetString("ID_MAXIMUMPASSWORDLENGTH", resourceCulture);
            }
        }
        
        public static string ID_MAXIMUMSLOTSIZEMS {
            get {
                return ResourceManager.GetString("ID_MAXIMUMSLOTSIZEMS", resourceCulture);
            }
        }
        
        public static string ID_MAXIMUMTXDEVIATION {
            get {
                return ResourceManager.GetString("ID_MAXIMUMTXDEVIATION", resourceCulture);
            }
        }
        
        public static string ID_MAXIMUMVOLUME {
            get {
                return ResourceManager.GetString("ID_MAXIMUMVOLUME", resourceCulture);
            }
        }
        
        public static string ID_MAXPACKETSIZEBYTES {
            get {
                return ResourceManager.GetString("ID_MAXPACKETSIZEBYTES", resourceCulture);
            }
        }
        
        public static string ID_MAXPCHANNELSEXCEEDEDDYNAMICZONEREQUIRES16FREECHANNELSINTHECODEPLUG {
            get {
                return ResourceManager.GetString("ID_MAXPCHANNELSEXCEEDEDDYNAMICZONEREQUIRES16FREECHANNELSINTHECODEPLUG", resourceCulture);
            }
        }
        
        public static string ID_MAXPOFCOMPRESSEDHEADERSBETWEENFULLHEADERS {
            get {
                return ResourceManager.GetString("ID_MAXPOFCOMPRESSEDHEADERSBETWEENFULLHEADERS", resourceCulture);
            }
        }
        
        public static string ID_MAXPOFNONTCPIPHEADERCOMPRESSIONCONTEXTS {
            get {
                return ResourceManager.GetString("ID_MAXPOFNONTCPIPHEADERCOMPRESSIONCONTEXTS", resourceCulture);
            }
        }
        
        public static string ID_MAXPOFTCPIPHEADERCOMPRESSIONCONTEXTS {
            get {
                return ResourceManager.GetString("ID_MAXPOFTCPIPHEADERCOMPRESSIONCONTEXTS", resourceCulture);
            }
        }
        
        public static string ID_MAXSETUPTIMEFORCONTROLLEDCHANNELACCESSMSEC {
            get {
                return ResourceManager.GetString("ID_MAXSETUPTIMEFORCONTROLLEDCHANNELACCESSMSEC", resourceCulture);
            }
        }
        
        public static string ID_MAXSTOREDLOCATIONREQUESTS {
            get {
                return ResourceManager.GetString("ID_MAXSTOREDLOCATIONREQUESTS", resourceCulture);
            }
        }
        
        public static string ID_MAXSVECTOR {
            get {
                return ResourceManager.GetString("ID_MAXSVECTOR", resourceCulture);
            }
        }
        
        public static string ID_MAXTIMEBETWEENFULLHEADERSSEC {
            get {
                return ResourceManager.GetString("ID_MAXTIMEBETWEENFULLHEADERSSEC", resourceCulture);
            }
        }
        
        public static string ID_MAXTXATTEMPTS {
            get {
                return ResourceManager.GetString("ID_MAXTXATTEMPTS", resourceCulture);
            }
        }
        
        public static string ID_MB {
            get {
                return ResourceManager.GetString("ID_MB", resourceCulture);
            }
        }
        
        public static string ID_MCHFAMILYDIFFERENTIATOR {
            get {
                return ResourceManager.GetString("ID_MCHFAMILYDIFFERENTIATOR", resourceCulture);
            }
        }
        
        public static string ID_MDC {
            get {
                return ResourceManager.GetString("ID_MDC", resourceCulture);
            }
        }
        
        public static string ID_MDCACKPRETIMEMS {
            get {
                return ResourceManager.GetString("ID_MDCACKPRETIMEMS", resourceCulture);
            }
        }
        
        public static string ID_MDCAUTOSELECTCALLTRANSMIT {
            get {
                return ResourceManager.GetString("ID_MDCAUTOSELECTCALLTRANSMIT", resourceCulture);
            }
        }
        
        public static string ID_MDCCONVENTIONALHOTLIST {
            get {
                return ResourceManager.GetString("ID_MDCCONVENTIONALHOTLIST", resourceCulture);
            }
        }
        
        public static string ID_MDCONLY {
            get {
                return ResourceManager.GetString("ID_MDCONLY", resourceCulture);
            }
        }
        
        public static string ID_MDCOTAR {
            get {
                return ResourceManager.GetString("ID_MDCOTAR", resourceCulture);
            }
        }
        
        public static string ID_MDCOTARENABLE {
            get {
                return ResourceManager.GetString("ID_MDCOTARENABLE", resourceCulture);
            }
        }
        
        public static string ID_MDCOTARSYSTEM {
            get {
                return ResourceManager.GetString("ID_MDCOTARSYSTEM", resourceCulture);
            }
        }
        
        public static string ID_MDCPRIMARYIDHEX {
            get {
                return ResourceManager.GetString("ID_MDCPRIMARYIDHEX", resourceCulture);
            }
        }
        
        public static string ID_MDCREPEATERID {
            get {
                return ResourceManager.GetString("ID_MDCREPEATERID", resourceCulture);
            }
        }
        
        public static string ID_MDCREPEATERIDLIST {
            get {
                return ResourceManager.GetString("ID_MDCREPEATERIDLIST", resourceCulture);
            }
        }
        
        public static string ID_MDCREPEATERIDTABLE {
            get {
                return ResourceManager.GetString("ID_MDCREPEATERIDTABLE", resourceCulture);
            }
        }
        
        public static string ID_MDCRTTBUTTONACCESS {
            get {
                return ResourceManager.GetString("ID_MDCRTTBUTTONACCESS", resourceCulture);
            }
        }
        
        public static string ID_MDCRUNMDCDEMODULATOR {
            get {
                return ResourceManager.GetString("ID_MDCRUNMDCDEMODULATOR", resourceCulture);
            }
        }
        
        public static string ID_MDCSYSTEMPRETIMEMS {
            get {
                return ResourceManager.GetString("ID_MDCSYSTEMPRETIMEMS", resourceCulture);
            }
        }
        
        public static string ID_MDCUNLIMITEDCALLING {
            get {
                return ResourceManager.GetString("ID_MDCUNLIMITEDCALLING", resourceCulture);
            }
        }
        
        public static string ID_MEDIUM {
            get {
                return ResourceManager.GetString("ID_MEDIUM", resourceCulture);
            }
        }
        
        public static string ID_MEDIUMHIGH {
            get {
                return ResourceManager.GetString("ID_MEDIUMHIGH", resourceCulture);
            }
        }
    }
}
