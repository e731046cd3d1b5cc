namespace CommonResources {
    public partial class AcgResources {

        public static string ID_WINDNOISEREDUCTIONLEVELINTELLIGENTACCESSORY {
            get {
                return ResourceManager.GetString("ID_WINDNOISEREDUCTIONLEVELINTELLIGENTACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_WINDNOISEREDUCTIONLEVELRADIO {
            get {
                return ResourceManager.GetString("ID_WINDNOISEREDUCTIONLEVELRADIO", resourceCulture);
            }
        }
        
        public static string ID_WINDNOISEREDUCTIONMODE {
            get {
                return ResourceManager.GetString("ID_WINDNOISEREDUCTIONMODE", resourceCulture);
            }
        }
        
        public static string ID_WINDNOISEREDUCTIONMODEACCESSORY {
            get {
                return ResourceManager.GetString("ID_WINDNOISEREDUCTIONMODEACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_WINDNOISEREDUCTIONMODERADIO {
            get {
                return ResourceManager.GetString("ID_WINDNOISEREDUCTIONMODERADIO", resourceCulture);
            }
        }
        
        public static string ID_WIRED {
            get {
                return ResourceManager.GetString("ID_WIRED", resourceCulture);
            }
        }

        public static string ID_WIREDMODEMCONFIGURATION {
            get {
                return ResourceManager.GetString("ID_WIREDMODEMCONFIGURATION", resourceCulture);
            }
        }
        
        public static string ID_WIREDMODEMCONFIGURATIONMG90SATELLITEENABLED {
            get {
                return ResourceManager.GetString("ID_WIREDMODEMCONFIGURATIONMG90SATELLITEENABLED", resourceCulture);
            }
        }
        
        public static string ID_WIREDMODEMCONFIGURATIONMG90SATELLITEFRIENDLYNAME {
            get {
                return ResourceManager.GetString("ID_WIREDMODEMCONFIGURATIONMG90SATELLITEFRIENDLYNAME", resourceCulture);
            }
        }
        
        public static string ID_WIREDMODEMCONFIGURATIONMODEMLTEFRIENDLYNAME {
            get {
                return ResourceManager.GetString("ID_WIREDMODEMCONFIGURATIONMODEMLTEFRIENDLYNAME", resourceCulture);
            }
        }
        
        public static string ID_WIREDMODEMCONFIGURATIONMODEMOPENMAXGUARDTIMESEC {
            get {
                return ResourceManager.GetString("ID_WIREDMODEMCONFIGURATIONMODEMOPENMAXGUARDTIMESEC", resourceCulture);
            }
        }
        
        public static string ID_WIREDMODEMCONFIGURATIONMODEMOUTOFRANGETHRESHOLDSEC {
            get {
                return ResourceManager.GetString("ID_WIREDMODEMCONFIGURATIONMODEMOUTOFRANGETHRESHOLDSEC", resourceCulture);
            }
        }
        
        public static string ID_WIREDMODEMCONFIGURATIONMODEMPASSWORD {
            get {
                return ResourceManager.GetString("ID_WIREDMODEMCONFIGURATIONMODEMPASSWORD", resourceCulture);
            }
        }
        
        public static string ID_WIREDMODEMCONFIGURATIONMODEMPORT {
            get {
                return ResourceManager.GetString("ID_WIREDMODEMCONFIGURATIONMODEMPORT", resourceCulture);
            }
        }
        
        public static string ID_WIREDMODEMCONFIGURATIONMODEMPOWERUPMAXGUARDTIMESEC {
            get {
                return ResourceManager.GetString("ID_WIREDMODEMCONFIGURATIONMODEMPOWERUPMAXGUARDTIMESEC", resourceCulture);
            }
        }
        
        public static string ID_WIREDMODEMCONFIGURATIONMODEMTYPE {
            get {
                return ResourceManager.GetString("ID_WIREDMODEMCONFIGURATIONMODEMTYPE", resourceCulture);
            }
        }
        
        public static string ID_WIREDMODEMCONFIGURATIONMODEMVPNTUNNEL {
            get {
                return ResourceManager.GetString("ID_WIREDMODEMCONFIGURATIONMODEMVPNTUNNEL", resourceCulture);
            }
        }
        
        public static string ID_WIREDMODEMCONFIGURATIONVPNFRIENDLYNAME {
            get {
                return ResourceManager.GetString("ID_WIREDMODEMCONFIGURATIONVPNFRIENDLYNAME", resourceCulture);
            }
        }
        
        public static string ID_WIREDRSMSPEAKER {
            get {
                return ResourceManager.GetString("ID_WIREDRSMSPEAKER", resourceCulture);
            }
        }
        
        public static string ID_WIRELESS {
            get {
                return ResourceManager.GetString("ID_WIRELESS", resourceCulture);
            }
        }
        
        public static string ID_WIRELESSMIC {
            get {
                return ResourceManager.GetString("ID_WIRELESSMIC", resourceCulture);
            }
        }
        
        public static string ID_WIRELESSMICONLY {
            get {
                return ResourceManager.GetString("ID_WIRELESSMICONLY", resourceCulture);
            }
        }
        
        public static string ID_WIRELESSMICWITHFALLBACKTOWIREDRSM {
            get {
                return ResourceManager.GetString("ID_WIRELESSMICWITHFALLBACKTOWIREDRSM", resourceCulture);
            }
        }
        
        public static string ID_WIRELESSPOWERUPMAXGUARDTIMESEC {
            get {
                return ResourceManager.GetString("ID_WIRELESSPOWERUPMAXGUARDTIMESEC", resourceCulture);
            }
        }
        
        public static string ID_WIRELESSPROGRAMMINGTCPPORT {
            get {
                return ResourceManager.GetString("ID_WIRELESSPROGRAMMINGTCPPORT", resourceCulture);
            }
        }
        
        public static string ID_WPA3 {
            get {
                return ResourceManager.GetString("ID_WPA3", resourceCulture);
            }
        }
        
        public static string ID_WPAWPA2 {
            get {
                return ResourceManager.GetString("ID_WPAWPA2", resourceCulture);
            }
        }
        
        public static string ID_WUIDVALIDITYSUPPORT {
            get {
                return ResourceManager.GetString("ID_WUIDVALIDITYSUPPORT", resourceCulture);
            }
        }
        
        public static string ID_WZ {
            get {
                return ResourceManager.GetString("ID_WZ", resourceCulture);
            }
        }
        
        public static string ID_X2TDMAFRAMESYNCBERTHRESHOLD {
            get {
                return ResourceManager.GetString("ID_X2TDMAFRAMESYNCBERTHRESHOLD", resourceCulture);
            }
        }
        
        public static string ID_X2VOICECAPABLE {
            get {
                return ResourceManager.GetString("ID_X2VOICECAPABLE", resourceCulture);
            }
        }
        
        public static string ID_XA {
            get {
                return ResourceManager.GetString("ID_XA", resourceCulture);
            }
        }
        
        public static string ID_XB {
            get {
                return ResourceManager.GetString("ID_XB", resourceCulture);
            }
        }
        
        public static string ID_XLDELAYFOLLOWINGKEYID {
            get {
                return ResourceManager.GetString("ID_XLDELAYFOLLOWINGKEYID", resourceCulture);
            }
        }
        
        public static string ID_XLSCANUNSQUELCHDURATIONMS {
            get {
                return ResourceManager.GetString("ID_XLSCANUNSQUELCHDURATIONMS", resourceCulture);
            }
        }
        
        public static string ID_XLTRANSMIT {
            get {
                return ResourceManager.GetString("ID_XLTRANSMIT", resourceCulture);
            }
        }
        
        public static string ID_XPPPPPPPP {
            get {
                return ResourceManager.GetString("ID_XPPPPPPPP", resourceCulture);
            }
        }
        
        public static string ID_XTREME1_SIDED {
            get {
                return ResourceManager.GetString("ID_XTREME1_SIDED", resourceCulture);
            }
        }
        
        public static string ID_XTS {
            get {
                return ResourceManager.GetString("ID_XTS", resourceCulture);
            }
        }
        
        public static string ID_XZ {
            get {
                return ResourceManager.GetString("ID_XZ", resourceCulture);
            }
        }
        
        public static string ID_YA {
            get {
                return ResourceManager.GetString("ID_YA", resourceCulture);
            }
        }
        
        public static string ID_YB {
            get {
                return ResourceManager.GetString("ID_YB", resourceCulture);
            }
        }
        
        public static string ID_YELP {
            get {
                return ResourceManager.GetString("ID_YELP", resourceCulture);
            }
        }
        
        public static string ID_YELPON {
            get {
                return ResourceManager.GetString("ID_YELPON", resourceCulture);
            }
        }
        
        public static string ID_YES {
            get {
                return ResourceManager.GetString("ID_YES", resourceCulture);
            }
        }
        
        public static string ID_YYMMDDINTERNATIONAL {
            get {
                return ResourceManager.GetString("ID_YYMMDDINTERNATIONAL", resourceCulture);
            }
        }
        
        public static string ID_YZ {
            get {
                return ResourceManager.GetString("ID_YZ", resourceCulture);
            }
        }
        
        public static string ID_Z {
            get {
                return ResourceManager.GetString("ID_Z", resourceCulture);
            }
        }
        
        public static string ID_ZA {
            get {
                return ResourceManager.GetString("ID_ZA", resourceCulture);
            }
        }
        
        public static string ID_ZB {
            get {
                return ResourceManager.GetString("ID_ZB", resourceCulture);
            }
        }
        
        public static string ID_ZERO0 {
            get {
                return ResourceManager.GetString("ID_ZERO0", resourceCulture);
            }
        }
        
        public static string ID_ZEROLEVELAUDIOMUTE {
            get {
                return ResourceManager.GetString("ID_ZEROLEVELAUDIOMUTE", resourceCulture);
            }
        }
        
        public static string ID_ZNDN {
            get {
                return ResourceManager.GetString("ID_ZNDN", resourceCulture);
            }
        }
        
        public static string ID_ZNPR {
            get {
                return ResourceManager.GetString("ID_ZNPR", resourceCulture);
            }
        }
        
        public static string ID_ZNUP {
            get {
                return ResourceManager.GetString("ID_ZNUP", resourceCulture);
            }
        }
        
        public static string ID_ZONE {
            get {
                return ResourceManager.GetString("ID_ZONE", resourceCulture);
            }
        }
        
        public static string ID_ZONE_1 {
            get {
                return ResourceManager.GetString("ID_ZONE_1", resourceCulture);
            }
        }
        
        public static string ID_ZONEANNOUNCEMENT {
            get {
                return ResourceManager.GetString("ID_ZONEANNOUNCEMENT", resourceCulture);
            }
        }
        
        public static string ID_ZONEBANK {
            get {
                return ResourceManager.GetString("ID_ZONEBANK", resourceCulture);
            }
        }
        
        public static string ID_ZONEBANKDOWN {
            get {
                return ResourceManager.GetString("ID_ZONEBANKDOWN", resourceCulture);
            }
        }
        
        public static string ID_ZONEBANKOPERATION {
            get {
                return ResourceManager.GetString("ID_ZONEBANKOPERATION", resourceCulture);
            }
        }
        
        public static string ID_ZONEBANKUP {
            get {
                return ResourceManager.GetString("ID_ZONEBANKUP", resourceCulture);
            }
        }
        
        public static string ID_ZONECHANNELASSIGNMENT {
            get {
                return ResourceManager.GetString("ID_ZONECHANNELASSIGNMENT", resourceCulture);
            }
        }
        
        public static string ID_ZONECHANNELASSIGNMENTTABLEVIEW {
            get {
                return ResourceManager.GetString("ID_ZONECHANNELASSIGNMENTTABLEVIEW", resourceCulture);
            }
        }
        
        public static string ID_ZONECHANNELWIFI {
            get {
                return ResourceManager.GetString("ID_ZONECHANNELWIFI", resourceCulture);
            }
        }
        
        public static string ID_ZONECLONECAPABLE {
            get {
                return ResourceManager.GetString("ID_ZONECLONECAPABLE", resourceCulture);
            }
        }
        
        public static string ID_ZONECLONEENABLE {
            get {
                return ResourceManager.GetString("ID_ZONECLONEENABLE", resourceCulture);
            }
        }
        
        public static string ID_ZONECLONINGSTATUS {
            get {
                return ResourceManager.GetString("ID_ZONECLONINGSTATUS", resourceCulture);
            }
        }
        
        public static string ID_ZONEDOWN {
            get {
                return ResourceManager.GetString("ID_ZONEDOWN", resourceCulture);
            }
        }
        
        public static string ID_ZONENAME {
            get {
                return ResourceManager.GetString("ID_ZONENAME", resourceCulture);
            }
        }
        
        public static string ID_ZONEPROTECTION {
            get {
                return ResourceManager.GetString("ID_ZONEPROTECTION", resourceCulture);
            }
        }
        
        public static string ID_ZONEPROTECTIONPROTECTEDZONEPASSWORD {
            get {
                return ResourceManager.GetString("ID_ZONEPROTECTIONPROTECTEDZONEPASSWORD", resourceCulture);
            }
        }
        
        public static string ID_ZONESELECT {
            get {
                return ResourceManager.GetString("ID_ZONESELECT", resourceCulture);
            }
        }
        
        public static string ID_ZONESELECTORONSWITCH {
            get {
                return ResourceManager.GetString("ID_ZONESELECTORONSWITCH", resourceCulture);
            }
        }
        
        public static string ID_ZONESYSSELECT {
            get {
                return ResourceManager.GetString("ID_ZONESYSSELECT", resourceCulture);
            }
        }
        
        public static string ID_ZONETEXTSIZE {
            get {
                return ResourceManager.GetString("ID_ZONETEXTSIZE", resourceCulture);
            }
        }
        
        public static string ID_ZONEUP {
            get {
                return ResourceManager.GetString("ID_ZONEUP", resourceCulture);
            }
        }
        
        public static string ID_ZZ {
            get {
                return ResourceManager.GetString("ID_ZZ", resourceCulture);
            }
        }
        
        public static string LTE_Disablement_Enable {
            get {
                return ResourceManager.GetString("LTE_Disablement_Enable", resourceCulture);
            }
        }
        
        public static string M_RadioConfig_ID {
            get {
                return ResourceManager.GetString("M_RadioConfig_ID", resourceCulture);
            }
        }
        
        public static string MPL_Clone_Configuration {
            get {
                return ResourceManager.GetString("MPL_Clone_Configuration", resourceCulture);
            }
        }
    }
}
