namespace CommonResources {
    public partial class AcgResources {
        
        public static string ID_SELECTIVESQUELCH {
            get {
                return ResourceManager.GetString("ID_SELECTIVESQUELCH", resourceCulture);
            }
        }
        
        public static string ID_SELECTOK {
            get {
                return ResourceManager.GetString("ID_SELECTOK", resourceCulture);
            }
        }
        
        public static string ID_SELECTPRIVATECALL {
            get {
                return ResourceManager.GetString("ID_SELECTPRIVATECALL", resourceCulture);
            }
        }
        
        public static string ID_SENDDATADURINGEMERGENCYHANGTIME {
            get {
                return ResourceManager.GetString("ID_SENDDATADURINGEMERGENCYHANGTIME", resourceCulture);
            }
        }
        
        public static string ID_SENDLOCATIONTOPEER {
            get {
                return ResourceManager.GetString("ID_SENDLOCATIONTOPEER", resourceCulture);
            }
        }
        
        public static string ID_SENDLOCATIONTOPEERONPTT {
            get {
                return ResourceManager.GetString("ID_SENDLOCATIONTOPEERONPTT", resourceCulture);
            }
        }
        
        public static string ID_SENSOR {
            get {
                return ResourceManager.GetString("ID_SENSOR", resourceCulture);
            }
        }
        
        public static string ID_SENSOREVENTDISABLETIMERSEC {
            get {
                return ResourceManager.GetString("ID_SENSOREVENTDISABLETIMERSEC", resourceCulture);
            }
        }
        
        public static string ID_SENSOREVENTNOTIFICATIONENABLE {
            get {
                return ResourceManager.GetString("ID_SENSOREVENTNOTIFICATIONENABLE", resourceCulture);
            }
        }
        
        public static string ID_SENSORMEASUREMENTREPORTING {
            get {
                return ResourceManager.GetString("ID_SENSORMEASUREMENTREPORTING", resourceCulture);
            }
        }
        
        public static string ID_SENSORMEASUREMENTREPORTINGUDPPORT {
            get {
                return ResourceManager.GetString("ID_SENSORMEASUREMENTREPORTINGUDPPORT", resourceCulture);
            }
        }
        
        public static string ID_SENTENCE {
            get {
                return ResourceManager.GetString("ID_SENTENCE", resourceCulture);
            }
        }
        
        public static string ID_SERIALLINK1ADDRESSES {
            get {
                return ResourceManager.GetString("ID_SERIALLINK1ADDRESSES", resourceCulture);
            }
        }
        
        public static string ID_SERIALLINK1ADDRESSESPEERIPADDRESS {
            get {
                return ResourceManager.GetString("ID_SERIALLINK1ADDRESSESPEERIPADDRESS", resourceCulture);
            }
        }
        
        public static string ID_SERIALLINK1ADDRESSESPEERIPADDRESSASSIGNMENTTYPE {
            get {
                return ResourceManager.GetString("ID_SERIALLINK1ADDRESSESPEERIPADDRESSASSIGNMENTTYPE", resourceCulture);
            }
        }
        
        public static string ID_SERIALLINK1ADDRESSESSUBSCRIBERIPADDRESS {
            get {
                return ResourceManager.GetString("ID_SERIALLINK1ADDRESSESSUBSCRIBERIPADDRESS", resourceCulture);
            }
        }
        
        public static string ID_SERIALLINK2ADDRESSES {
            get {
                return ResourceManager.GetString("ID_SERIALLINK2ADDRESSES", resourceCulture);
            }
        }
        
        public static string ID_SERIALLINK2ADDRESSESPEERIPADDRESS {
            get {
                return ResourceManager.GetString("ID_SERIALLINK2ADDRESSESPEERIPADDRESS", resourceCulture);
            }
        }
        
        public static string ID_SERIALLINK2ADDRESSESPEERIPADDRESSASSIGNMENTTYPE {
            get {
                return ResourceManager.GetString("ID_SERIALLINK2ADDRESSESPEERIPADDRESSASSIGNMENTTYPE", resourceCulture);
            }
        }
        
        public static string ID_SERIALLINK2ADDRESSESSUBSCRIBERIPADDRESS {
            get {
                return ResourceManager.GetString("ID_SERIALLINK2ADDRESSESSUBSCRIBERIPADDRESS", resourceCulture);
            }
        }
        
        public static string ID_SERIALNUMBER {
            get {
                return ResourceManager.GetString("ID_SERIALNUMBER", resourceCulture);
            }
        }
        
        public static string ID_SERVER {
            get {
                return ResourceManager.GetString("ID_SERVER", resourceCulture);
            }
        }
        
        public static string ID_SESSION_LOCK_ENABLE {
            get {
                return ResourceManager.GetString("ID_SESSION_LOCK_ENABLE", resourceCulture);
            }
        }
        
        public static string ID_SESSION_LOCK_SMARTMAPPING {
            get {
                return ResourceManager.GetString("ID_SESSION_LOCK_SMARTMAPPING", resourceCulture);
            }
        }
        
        public static string ID_SESSION_LOCK_SMARTMESSAGING {
            get {
                return ResourceManager.GetString("ID_SESSION_LOCK_SMARTMESSAGING", resourceCulture);
            }
        }
        
        public static string ID_SESSION_LOCK_USER_ACT_TIMEOUT {
            get {
                return ResourceManager.GetString("ID_SESSION_LOCK_USER_ACT_TIMEOUT", resourceCulture);
            }
        }
        
        public static string ID_SESSION_LOCK_VIRTUAL_PARTNER {
            get {
                return ResourceManager.GetString("ID_SESSION_LOCK_VIRTUAL_PARTNER", resourceCulture);
            }
        }
        
        public static string ID_SHEPHERDS {
            get {
                return ResourceManager.GetString("ID_SHEPHERDS", resourceCulture);
            }
        }
        
        public static string ID_SHORTCUT {
            get {
                return ResourceManager.GetString("ID_SHORTCUT", resourceCulture);
            }
        }
        
        public static string ID_SHORTKEYPRESS {
            get {
                return ResourceManager.GetString("ID_SHORTKEYPRESS", resourceCulture);
            }
        }
        
        public static string ID_SHORTKEYPRESSDURATIONFOREMERGENCYMS {
            get {
                return ResourceManager.GetString("ID_SHORTKEYPRESSDURATIONFOREMERGENCYMS", resourceCulture);
            }
        }
        
        public static string ID_SHORTKEYPRESSDURATIONFORMFKMS {
            get {
                return ResourceManager.GetString("ID_SHORTKEYPRESSDURATIONFORMFKMS", resourceCulture);
            }
        }
        
        public static string ID_SHORTKEYPRESSDURATIONMS {
            get {
                return ResourceManager.GetString("ID_SHORTKEYPRESSDURATIONMS", resourceCulture);
            }
        }
        
        public static string ID_SHORTPRESSTIME {
            get {
                return ResourceManager.GetString("ID_SHORTPRESSTIME", resourceCulture);
            }
        }
        
        public static string ID_SHORTTIMERSEC {
            get {
                return ResourceManager.GetString("ID_SHORTTIMERSEC", resourceCulture);
            }
        }
        
        public static string ID_SHUFFLEDBANDPLAN {
            get {
                return ResourceManager.GetString("ID_SHUFFLEDBANDPLAN", resourceCulture);
            }
        }
        
        public static string ID_SIDEARROWBUTTONS {
            get {
                return ResourceManager.GetString("ID_SIDEARROWBUTTONS", resourceCulture);
            }
        }
        
        public static string ID_SIDEBUTTON1 {
            get {
                return ResourceManager.GetString("ID_SIDEBUTTON1", resourceCulture);
            }
        }
        
        public static string ID_SIDEBUTTON2 {
            get {
                return ResourceManager.GetString("ID_SIDEBUTTON2", resourceCulture);
            }
        }
        
        public static string ID_SIDEBUTTON3 {
            get {
                return ResourceManager.GetString("ID_SIDEBUTTON3", resourceCulture);
            }
        }
        
        public static string ID_SIDEBUTTONSLOCKENABLE {
            get {
                return ResourceManager.GetString("ID_SIDEBUTTONSLOCKENABLE", resourceCulture);
            }
        }
        
        public static string ID_SIDETONES {
            get {
                return ResourceManager.GetString("ID_SIDETONES", resourceCulture);
            }
        }
        
        public static string ID_SIDETOPBUTTON {
            get {
                return ResourceManager.GetString("ID_SIDETOPBUTTON", resourceCulture);
            }
        }
        
        public static string ID_SIERRAWIRELESSAIRLINK {
            get {
                return ResourceManager.GetString("ID_SIERRAWIRELESSAIRLINK", resourceCulture);
            }
        }
        
        public static string ID_SIERRAWIRELESSMG90 {
            get {
                return ResourceManager.GetString("ID_SIERRAWIRELESSMG90", resourceCulture);
            }
        }
        
        public static string ID_SIG1 {
            get {
                return ResourceManager.GetString("ID_SIG1", resourceCulture);
            }
        }
        
        public static string ID_SIG2 {
            get {
                return ResourceManager.GetString("ID_SIG2", resourceCulture);
            }
        }
        
        public static string ID_SIG3 {
            get {
                return ResourceManager.GetString("ID_SIG3", resourceCulture);
            }
        }
        
        public static string ID_SIG4DISP {
            get {
                return ResourceManager.GetString("ID_SIG4DISP", resourceCulture);
            }
        }
        
        public static string ID_SIGNALINDEPENDENTBUTTONLISTID {
            get {
                return ResourceManager.GetString("ID_SIGNALINDEPENDENTBUTTONLISTID", resourceCulture);
            }
        }
        
        public static string ID_SIGNALINDEPENDENTBUTTONLISTKEY {
            get {
                return ResourceManager.GetString("ID_SIGNALINDEPENDENTBUTTONLISTKEY", resourceCulture);
            }
        }
        
        public static string ID_SIGNALINDEPENDENTBUTTONLISTTYPE {
            get {
                return ResourceManager.GetString("ID_SIGNALINDEPENDENTBUTTONLISTTYPE", resourceCulture);
            }
        }
        
        public static string ID_SIGNALINDEPENDENTO5M5MXCHIEFCHBUTTONLISTTYPE {
            get {
                return ResourceManager.GetString("ID_SIGNALINDEPENDENTO5M5MXCHIEFCHBUTTONLISTTYPE", resourceCulture);
            }
        }
        
        public static string ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTNONPROGRAMMABLEBUTTON {
            get {
                return ResourceManager.GetString("ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTNONPROGRAMMABLEBUTTON", resourceCulture);
            }
        }
        
        public static string ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTNONPROGRAMMABLEBUTTONLIST {
            get {
                return ResourceManager.GetString("ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTNONPROGRAMMABLEBUTTONLIST", resourceCulture);
            }
        }
        
        public static string ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTNONPROGRAMMABLEBUTTONLISTTYPE {
            get {
                return ResourceManager.GetString("ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTNONPROGRAMMABLEBUTTONLISTTYPE", resourceCulture);
            }
        }
        
        public static string ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTPROGRAMMABLEBUTTON {
            get {
                return ResourceManager.GetString("ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTPROGRAMMABLEBUTTON", resourceCulture);
            }
        }
        
        public static string ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTPROGRAMMABLEBUTTONLIST {
            get {
                return ResourceManager.GetString("ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTPROGRAMMABLEBUTTONLIST", resourceCulture);
            }
        }
        
        public static string ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTPROGRAMMABLEBUTTONLISTTYPE {
            get {
                return ResourceManager.GetString("ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTPROGRAMMABLEBUTTONLISTTYPE", resourceCulture);
            }
        }
        
        public static string ID_SIGNALING {
            get {
                return ResourceManager.GetString("ID_SIGNALING", resourceCulture);
            }
        }
        
        public static string ID_SIGNALINGTYPE {
            get {
                return ResourceManager.GetString("ID_SIGNALINGTYPE", resourceCulture);
            }
        }
        
        public static string ID_SIGNNONPRG {
            get {
                return ResourceManager.GetString("ID_SIGNNONPRG", resourceCulture);
            }
        }
        
        public static string ID_SIGNPRG {
            get {
                return ResourceManager.GetString("ID_SIGNPRG", resourceCulture);
            }
        }
        
        public static string ID_SILENT {
            get {
                return ResourceManager.GetString("ID_SILENT", resourceCulture);
            }
        }
        
        public static string ID_SILENT_EMERGENCY_PER_PROFILE_PCI {
            get {
                return ResourceManager.GetString("ID_SILENT_EMERGENCY_PER_PROFILE_PCI", resourceCulture);
            }
        }
        
        public static string ID_SILENTALARM {
            get {
                return ResourceManager.GetString("ID_SILENTALARM", resourceCulture);
            }
        }
        
        public static string ID_SILENTAUDIOTXPERIODSEC {
            get {
                return ResourceManager.GetString("ID_SILENTAUDIOTXPERIODSEC", resourceCulture);
            }
        }
        
        public static string ID_SILENTCONFIGPERPROFILEENABLE {
            get {
                return ResourceManager.GetString("ID_SILENTCONFIGPERPROFILEENABLE", resourceCulture);
            }
        }
        
        public static string ID_SILENTEMERGENCY {
            get {
                return ResourceManager.GetString("ID_SILENTEMERGENCY", resourceCulture);
            }
        }
        
        public static string ID_SILENTEMERGENCY_PCI {
            get {
                return ResourceManager.GetString("ID_SILENTEMERGENCY_PCI", resourceCulture);
            }
        }
        
        public static string ID_SINGLETONE {
            get {
                return ResourceManager.GetString("ID_SINGLETONE", resourceCulture);
            }
        }
        
        public static string ID_SINGLETONEALIASSELECTION {
            get {
                return ResourceManager.GetString("ID_SINGLETONEALIASSELECTION", resourceCulture);
            }
        }
        
        public static string ID_SINGLETONEFREQUENCYLIST {
            get {
                return ResourceManager.GetString("ID_SINGLETONEFREQUENCYLIST", resourceCulture);
            }
        }
        
        public static string ID_SINGLETONEFREQUENCYTABLE {
            get {
                return ResourceManager.GetString("ID_SINGLETONEFREQUENCYTABLE", resourceCulture);
            }
        }
        
        public static string ID_SINGLETONELISTSELECTION {
            get {
                return ResourceManager.GetString("ID_SINGLETONELISTSELECTION", resourceCulture);
            }
        }
        
        public static string ID_SINGLEWARNINGTONE {
            get {
                return ResourceManager.GetString("ID_SINGLEWARNINGTONE", resourceCulture);
            }
        }
        
        public static string ID_SIREN {
            get {
                return ResourceManager.GetString("ID_SIREN", resourceCulture);
            }
        }
        
        public static string ID_SIRENAIRHORN {
            get {
                return ResourceManager.GetString("ID_SIRENAIRHORN", resourceCulture);
            }
        }
        
        public static string ID_SIRENANDLIGHTSKEYPADENABLE {
            get {
                return ResourceManager.GetString("ID_SIRENANDLIGHTSKEYPADENABLE", resourceCulture);
            }
        }
        
        public static string ID_SIRENHILO {
            get {
                return ResourceManager.GetString("ID_SIRENHILO", resourceCulture);
            }
        }
        
        public static string ID_SIRENHILO_1 {
            get {
                return ResourceManager.GetString("ID_SIRENHILO_1", resourceCulture);
            }
        }
        
        public static string ID_SIRENHILOAIRHORNTONES {
            get {
                return ResourceManager.GetString("ID_SIRENHILOAIRHORNTONES", resourceCulture);
            }
        }
        
        public static string ID_SIRENIGNITIONSENSE {
            get {
                return ResourceManager.GetString("ID_SIRENIGNITIONSENSE", resourceCulture);
            }
        }
        
        public static string ID_SIRENMANUAL {
            get {
                return ResourceManager.GetString("ID_SIRENMANUAL", resourceCulture);
            }
        }
        
        public static string ID_SIRENMANUALTONE {
            get {
                return ResourceManager.GetString("ID_SIRENMANUALTONE", resourceCulture);
            }
        }
        
        public static string ID_SIRENOFF {
            get {
                return ResourceManager.GetString("ID_SIRENOFF", resourceCulture);
            }
        }
        
        public static string ID_SIRENON {
            get {
                return ResourceManager.GetString("ID_SIRENON", resourceCulture);
            }
        }
        
        public static string ID_SIRENOPERATION {
            get {
                return ResourceManager.GetString("ID_SIRENOPERATION", resourceCulture);
            }
        }
        
        public static string ID_SIRENPA {
            get {
                return ResourceManager.GetString("ID_SIRENPA", resourceCulture);
            }
        }
        
        public static string ID_SIRENPA_1 {
            get {
                return ResourceManager.GetString("ID_SIRENPA_1", resourceCulture);
            }
        }
        
        public static string ID_SIRENPAAFTERRESET {
            get {
                return ResourceManager.GetString("ID_SIRENPAAFTERRESET", resourceCulture);
            }
        }
        
        public static string ID_SIRENPAFATALERROR {
            get {
                return ResourceManager.GetString("ID_SIRENPAFATALERROR", resourceCulture);
            }
        }
        
        public static string ID_SIRENPAONLY {
            get {
                return ResourceManager.GetString("ID_SIRENPAONLY", resourceCulture);
            }
        }
        
        public static string ID_SIRENPASYSTEMLOOKUP {
            get {
                return ResourceManager.GetString("ID_SIRENPASYSTEMLOOKUP", resourceCulture);
            }
        }
        
        public static string ID_SIRENSIRENIGNITIONSENSE {
            get {
                return ResourceManager.GetString("ID_SIRENSIRENIGNITIONSENSE", resourceCulture);
            }
        }
        
        public static string ID_SIRENTYPE {
            get {
                return ResourceManager.GetString("ID_SIRENTYPE", resourceCulture);
            }
        }
        
        public static string ID_SIRENTYPEERRORSTRATEGY {
            get {
                return ResourceManager.GetString("ID_SIRENTYPEERRORSTRATEGY", resourceCulture);
            }
        }
        
        public static string ID_SIRENWAIL {
            get {
                return ResourceManager.GetString("ID_SIRENWAIL", resourceCulture);
            }
        }
        
        public static string ID_SIRENYELP {
            get {
                return ResourceManager.GetString("ID_SIRENYELP", resourceCulture);
            }
        }
        
        public static string ID_SITE {
            get {
                return ResourceManager.GetString("ID_SITE", resourceCulture);
            }
        }
        
        public static string ID_SITE_1 {
            get {
                return ResourceManager.GetString("ID_SITE_1", resourceCulture);
            }
        }
        
        public static string ID_SITE1 {
            get {
                return ResourceManager.GetString("ID_SITE1", resourceCulture);
            }
        }
        
        public static string ID_SITEALIAS {
            get {
                return ResourceManager.GetString("ID_SITEALIAS", resourceCulture);
            }
        }
        
        public static string ID_SITEALIASENABLE {
            get {
                return ResourceManager.GetString("ID_SITEALIASENABLE", resourceCulture);
            }
        }
        
        public static string ID_SITEALIASTEXT {
            get {
                return ResourceManager.GetString("ID_SITEALIASTEXT", resourceCulture);
            }
        }
        
        public static string ID_SITEALIASTYPE {
            get {
                return ResourceManager.GetString("ID_SITEALIASTYPE", resourceCulture);
            }
        }
        
        public static string ID_SITEDISPLSRCH {
            get {
                return ResourceManager.GetString("ID_SITEDISPLSRCH", resourceCulture);
            }
        }
        
        public static string ID_SITEID {
            get {
                return ResourceManager.GetString("ID_SITEID", resourceCulture);
            }
        }
        
        public static string ID_SITELISTTYPE {
            get {
                return ResourceManager.GetString("ID_SITELISTTYPE", resourceCulture);
            }
        }
        
        public static string ID_SITELOCKUNLOCK {
            get {
                return ResourceManager.GetString("ID_SITELOCKUNLOCK", resourceCulture);
            }
        }
        
        public static string ID_SITENUMBER {
            get {
                return ResourceManager.GetString("ID_SITENUMBER", resourceCulture);
            }
        }
        
        public static string ID_SITESELECTABLEALERT {
            get {
                return ResourceManager.GetString("ID_SITESELECTABLEALERT", resourceCulture);
            }
        }
        
        public static string ID_SITESELECTABLEALERTALIASTEXTLISTSELECTION {
            get {
                return ResourceManager.GetString("ID_SITESELECTABLEALERTALIASTEXTLISTSELECTION", resourceCulture);
            }
        }
        
        public static string ID_SITESELECTABLEALERTLISTSELECTION {
            get {
                return ResourceManager.GetString("ID_SITESELECTABLEALERTLISTSELECTION", resourceCulture);
            }
        }
        
        public static string ID_SITESELECTABLEALERTSITESELECTABLEALERTALIASTEXTLISTSELECTION {
            get {
                return ResourceManager.GetString("ID_SITESELECTABLEALERTSITESELECTABLEALERTALIASTEXTLISTSELECTION", resourceCulture);
            }
        }
        
        public static string ID_SITESELECTABLEALERTSITESELECTABLEALERTLISTSELECTION {
            get {
                return ResourceManager.GetString("ID_SITESELECTABLEALERTSITESELECTABLEALERTLISTSELECTION", resourceCulture);
            }
        }
        
        public static string ID_SITETRUNKING {
            get {
                return ResourceManager.GetString("ID_SITETRUNKING", resourceCulture);
            }
        }
        
        public static string ID_SITETRUNKINGINDICATOR {
            get {
                return ResourceManager.GetString("ID_SITETRUNKINGINDICATOR", resourceCulture);
            }
        }
        
        public static string ID_SLD99 {
            get {
                return ResourceManager.GetString("ID_SLD99", resourceCulture);
            }
        }
        
        public static string ID_SLOTA {
            get {
                return ResourceManager.GetString("ID_SLOTA", resourceCulture);
            }
        }
        
        public static string ID_SLOTB {
            get {
                return ResourceManager.GetString("ID_SLOTB", resourceCulture);
            }
        }
        
        public static string ID_SLOTSIZE {
            get {
                return ResourceManager.GetString("ID_SLOTSIZE", resourceCulture);
            }
        }
        
        public static string ID_SLOWSCROLLCOUNT {
            get {
                return ResourceManager.GetString("ID_SLOWSCROLLCOUNT", resourceCulture);
            }
        }
        
        public static string ID_SLOWSCROLLRATEMS {
            get {
                return ResourceManager.GetString("ID_SLOWSCROLLRATEMS", resourceCulture);
            }
        }
        
        public static string ID_SMART {
            get {
                return ResourceManager.GetString("ID_SMART", resourceCulture);
            }
        }
        
        public static string ID_SMARTCONNECTRSSITHRESHOLDS {
            get {
                return ResourceManager.GetString("ID_SMARTCONNECTRSSITHRESHOLDS", resourceCulture);
            }
        }
        
        public static string ID_SMARTCONNECTRSSITHRESHOLDSRETURNTOLMRRSSITHRESHOLD {
            get {
                return ResourceManager.GetString("ID_SMARTCONNECTRSSITHRESHOLDSRETURNTOLMRRSSITHRESHOLD", resourceCulture);
            }
        }
        
        public static string ID_SMARTCONNECTRSSITHRESHOLDSRSSISMARTCONNECTFALLBACKTHRESHOLD {
            get {
                return ResourceManager.GetString("ID_SMARTCONNECTRSSITHRESHOLDSRSSISMARTCONNECTFALLBACKTHRESHOLD", resourceCulture);
            }
        }
        
        public static string ID_SMARTKEYFOBBUTTONS {
            get {
                return ResourceManager.GetString("ID_SMARTKEYFOBBUTTONS", resourceCulture);
            }
        }
        
        public static string ID_SMARTKEYFOBBUTTONTABLE {
            get {
                return ResourceManager.GetString("ID_SMARTKEYFOBBUTTONTABLE", resourceCulture);
            }
        }
        
        public static string ID_SMARTKEYFOBSLOCKUNLOCKSWITCH {
            get {
                return ResourceManager.GetString("ID_SMARTKEYFOBSLOCKUNLOCKSWITCH", resourceCulture);
            }
        }
        
        public static string ID_SMARTLOWBATTERYALERT {
            get {
                return ResourceManager.GetString("ID_SMARTLOWBATTERYALERT", resourceCulture);
            }
        }
        
        public static string ID_SMARTLOWBATTERYTHRESHOLD {
            get {
                return ResourceManager.GetString("ID_SMARTLOWBATTERYTHRESHOLD", resourceCulture);
            }
        }
        
        public static string ID_SMARTMAPPING {
            get {
                return ResourceManager.GetString("ID_SMARTMAPPING", resourceCulture);
            }
        }
        
        public static string ID_SMARTMESSAGING {
            get {
                return ResourceManager.GetString("ID_SMARTMESSAGING", resourceCulture);
            }
        }
        
        public static string ID_SMARTMESSAGING2_PCI {
            get {
                return ResourceManager.GetString("ID_SMARTMESSAGING2_PCI", resourceCulture);
            }
        }
        
        public static string ID_SMARTMESSAGING20 {
            get {
                return ResourceManager.GetString("ID_SMARTMESSAGING20", resourceCulture);
            }
        }
        
        public static string ID_SMARTPTT {
            get {
                return ResourceManager.GetString("ID_SMARTPTT", resourceCulture);
            }
        }
        
        public static string ID_SMARTPTTQUICKKEYOVERRIDE {
            get {
                return ResourceManager.GetString("ID_SMARTPTTQUICKKEYOVERRIDE", resourceCulture);
            }
        }
        
        public static string ID_SMARTPTTQUICKKEYTIMERMS {
            get {
                return ResourceManager.GetString("ID_SMARTPTTQUICKKEYTIMERMS", resourceCulture);
            }
        }
        
        public static string ID_SMARTPTTRETRYTIMERMS {
            get {
                return ResourceManager.GetString("ID_SMARTPTTRETRYTIMERMS", resourceCulture);
            }
        }
        
        public static string ID_SMARTPTTSMARTPTTQUICKKEYTIMERMS {
            get {
                return ResourceManager.GetString("ID_SMARTPTTSMARTPTTQUICKKEYTIMERMS", resourceCulture);
            }
        }
        
        public static string ID_SMARTPTTSMARTPTTRETRYTIMERMS {
            get {
                return ResourceManager.GetString("ID_SMARTPTTSMARTPTTRETRYTIMERMS", resourceCulture);
            }
        }
        
        public static string ID_SMARTPTTSMARTPTTTYPE {
            get {
                return ResourceManager.GetString("ID_SMARTPTTSMARTPTTTYPE", resourceCulture);
            }
        }
        
        public static string ID_SMARTPTTTYPE {
            get {
                return ResourceManager.GetString("ID_SMARTPTTTYPE", resourceCulture);
            }
        }
        
        public static string ID_SMARTZONE {
            get {
                return ResourceManager.GetString("ID_SMARTZONE", resourceCulture);
            }
        }
        
        public static string ID_SMARTZONE_1 {
            get {
                return ResourceManager.GetString("ID_SMARTZONE_1", resourceCulture);
            }
        }
        
        public static string ID_SMARTZONEAFFILIATIONHOLDOFFSEC {
            get {
                return ResourceManager.GetString("ID_SMARTZONEAFFILIATIONHOLDOFFSEC", resourceCulture);
            }
        }
        
        public static string ID_SMARTZONEFAILSOFTINACTIVITYSEC {
            get {
                return ResourceManager.GetString("ID_SMARTZONEFAILSOFTINACTIVITYSEC", resourceCulture);
            }
        }
        
        public static string ID_SMARTZONEFILTERCONSTANTS {
            get {
                return ResourceManager.GetString("ID_SMARTZONEFILTERCONSTANTS", resourceCulture);
            }
        }
        
        public static string ID_SMARTZONEFILTERCONSTANTSFILTERCONSTANTK1 {
            get {
                return ResourceManager.GetString("ID_SMARTZONEFILTERCONSTANTSFILTERCONSTANTK1", resourceCulture);
            }
        }
        
        public static string ID_SMARTZONEFILTERCONSTANTSFILTERCONSTANTK2 {
            get {
                return ResourceManager.GetString("ID_SMARTZONEFILTERCONSTANTSFILTERCONSTANTK2", resourceCulture);
            }
        }
        
        public static string ID_SMARTZONEFILTERCONSTANTSFILTERCONSTANTK3 {
            get {
                return ResourceManager.GetString("ID_SMARTZONEFILTERCONSTANTSFILTERCONSTANTK3", resourceCulture);
            }
        }
        
        public static string ID_SMARTZONEFULLSPECTRUMCONTROLCHANNELSCAN {
            get {
                return ResourceManager.GetString("ID_SMARTZONEFULLSPECTRUMCONTROLCHANNELSCAN", resourceCulture);
            }
        }
        
        public static string ID_SMARTZONEFULLSPECTRUMCONTROLCHANNELSCANTIMERSEC {
            get {
                return ResourceManager.GetString("ID_SMARTZONEFULLSPECTRUMCONTROLCHANNELSCANTIMERSEC", resourceCulture);
            }
        }
        
        public static string ID_SMARTZONEHOLDOFFDELAYSEC {
            get {
                return ResourceManager.GetString("ID_SMARTZONEHOLDOFFDELAYSEC", resourceCulture);
            }
        }
        
        public static string ID_SMARTZONEINTERNALRADIOHOLDOFFMIN {
            get {
                return ResourceManager.GetString("ID_SMARTZONEINTERNALRADIOHOLDOFFMIN", resourceCulture);
            }
        }
        
        public static string ID_SMARTZONEOMNILINK {
            get {
                return ResourceManager.GetString("ID_SMARTZONEOMNILINK", resourceCulture);
            }
        }
        
        public static string ID_SMARTZONERSSITHRESHOLDS {
            get {
                return ResourceManager.GetString("ID_SMARTZONERSSITHRESHOLDS", resourceCulture);
            }
        }
        
        public static string ID_SMARTZONERSSITHRESHOLDSRSSIACCEPTABLETHRESHOLD {
            get {
                return ResourceManager.GetString("ID_SMARTZONERSSITHRESHOLDSRSSIACCEPTABLETHRESHOLD", resourceCulture);
            }
        }
        
        public static string ID_SMARTZONERSSITHRESHOLDSRSSIEXCELLENTTHRESHOLD {
            get {
                return ResourceManager.GetString("ID_SMARTZONERSSITHRESHOLDSRSSIEXCELLENTTHRESHOLD", resourceCulture);
            }
        }
        
        public static string ID_SMARTZONERSSITHRESHOLDSRSSIGOODTHRESHOLD {
            get {
                return ResourceManager.GetString("ID_SMARTZONERSSITHRESHOLDSRSSIGOODTHRESHOLD", resourceCulture);
            }
        }
        
        public static string ID_SMARTZONERSSITHRESHOLDSRSSIVERYGOODTHRESHOLD {
            get {
                return ResourceManager.GetString("ID_SMARTZONERSSITHRESHOLDSRSSIVERYGOODTHRESHOLD", resourceCulture);
            }
        }
        
        public static string ID_SMARTZONERSSITHRESHOLDSSTRONGSIGNALROAMING {
            get {
                return ResourceManager.GetString("ID_SMARTZONERSSITHRESHOLDSSTRONGSIGNALROAMING", resourceCulture);
            }
        }
        
        public static string ID_SMARTZONETHRESHOLDCONSTANTS {
            get {
                return ResourceManager.GetString("ID_SMARTZONETHRESHOLDCONSTANTS", resourceCulture);
            }
        }
        
        public static string ID_SMARTZONETHRESHOLDCONSTANTSFILTERTHRESHOLDCONSTANTT1 {
            get {
                return ResourceManager.GetString("ID_SMARTZONETHRESHOLDCONSTANTSFILTERTHRESHOLDCONSTANTT1", resourceCulture);
            }
        }
    }
}
