namespace CommonResources {
    public partial class AcgResources {
        
        public static string ID_CONTROLHEADE5 {
            get {
                return ResourceManager.GetString("ID_CONTROLHEADE5", resourceCulture);
            }
        }
        
        public static string ID_CONTROLHEADO2 {
            get {
                return ResourceManager.GetString("ID_CONTROLHEADO2", resourceCulture);
            }
        }
        
        public static string ID_CONTROLHEADO3 {
            get {
                return ResourceManager.GetString("ID_CONTROLHEADO3", resourceCulture);
            }
        }
        
        public static string ID_CONTROLHEADO5 {
            get {
                return ResourceManager.GetString("ID_CONTROLHEADO5", resourceCulture);
            }
        }
        
        public static string ID_CONTROLHEADO7 {
            get {
                return ResourceManager.GetString("ID_CONTROLHEADO7", resourceCulture);
            }
        }
        
        public static string ID_CONTROLHEADO9 {
            get {
                return ResourceManager.GetString("ID_CONTROLHEADO9", resourceCulture);
            }
        }
        
        public static string ID_CONTROLHEADSELECTION {
            get {
                return ResourceManager.GetString("ID_CONTROLHEADSELECTION", resourceCulture);
            }
        }
        
        public static string ID_CONTROLHEADSREQUIREDFORPOWERUP {
            get {
                return ResourceManager.GetString("ID_CONTROLHEADSREQUIREDFORPOWERUP", resourceCulture);
            }
        }
        
        public static string ID_CONTROLHEADVIPINPUTSOURCE {
            get {
                return ResourceManager.GetString("ID_CONTROLHEADVIPINPUTSOURCE", resourceCulture);
            }
        }
        
        public static string ID_CONTROLLEDCHANNELACCESS {
            get {
                return ResourceManager.GetString("ID_CONTROLLEDCHANNELACCESS", resourceCulture);
            }
        }
        
        public static string ID_CONTROLS {
            get {
                return ResourceManager.GetString("ID_CONTROLS", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONAL {
            get {
                return ResourceManager.GetString("ID_CONVENTIONAL", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALACCY1DOT {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALACCY1DOT", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALACCY2DOT {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALACCY2DOT", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALACCY3DOT {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALACCY3DOT", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALACCYNODOT {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALACCYNODOT", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALACCYORANGE {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALACCYORANGE", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALALIASLISTS {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALALIASLISTS", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALARSDEREGISTRATIONDELAYTIMER {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALARSDEREGISTRATIONDELAYTIMER", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALAVAILABLEMENUITEMS {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALAVAILABLEMENUITEMS", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALBCO {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALBCO", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALBROADBAND {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALBROADBAND", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALBUTTONLISTID {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALBUTTONLISTID", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALBUTTONLISTKEY {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALBUTTONLISTKEY", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALBUTTONLISTTYPE {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALBUTTONLISTTYPE", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALCONFIGURATION {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALCONFIGURATION", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALCONFIGURATIONEVACUATIONACKNOWLEDGEMENT {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALCONFIGURATIONEVACUATIONACKNOWLEDGEMENT", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALCONFIGURATIONPERIODICUPDATETIMERMIN {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALCONFIGURATIONPERIODICUPDATETIMERMIN", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALCONFIGURATIONPERSONNELACCOUNTABILITYEMERGENCYPTTTRANSMISSION {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALCONFIGURATIONPERSONNELACCOUNTABILITYEMERGENCYPTTTRANSMISSION", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALCONFIGURATIONPERSONNELACCOUNTABILITYPTTTRANSMISSION {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALCONFIGURATIONPERSONNELACCOUNTABILITYPTTTRANSMISSION", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALCONFIGURATIONRESPONDTOPOLLS {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALCONFIGURATIONRESPONDTOPOLLS", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALCUSTOMERIDHEX {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALCUSTOMERIDHEX", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALDATABUTTON {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALDATABUTTON", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALDYNAMICIDWITHPASSWORD {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALDYNAMICIDWITHPASSWORD", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALEMERGENCYPROFILES {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALEMERGENCYPROFILES", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALEMERGENCYPROFILESTABLEVIEW {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALEMERGENCYPROFILESTABLEVIEW", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALEMERGENCYPROFILETONECONFIGURATIONLISTITEMNAMEID {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALEMERGENCYPROFILETONECONFIGURATIONLISTITEMNAMEID", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALFEATURE {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALFEATURE", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALFOBBUTTONLISTTYPE {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALFOBBUTTONLISTTYPE", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALFOBSALARM {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALFOBSALARM", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALFOBSLOCKDOWN {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALFOBSLOCKDOWN", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALFOBSLOCKUP {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALFOBSLOCKUP", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALFOBSUNLOCKDOWN {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALFOBSUNLOCKDOWN", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALFOBSUNLOCKTRUNK {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALFOBSUNLOCKTRUNK", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALFOBSUNLOCKUP {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALFOBSUNLOCKUP", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALFREQUENCYOPTION {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALFREQUENCYOPTION", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALINDEX {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALINDEX", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALKMBUTTONLISTTYPE {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALKMBUTTONLISTTYPE", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALKMSIDEBOTTOMBUTTON {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALKMSIDEBOTTOMBUTTON", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALKMSIDEMIDDLEBUTTON {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALKMSIDEMIDDLEBUTTON", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALKMSIDETOPBUTTON {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALKMSIDETOPBUTTON", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALNOTIFICATIONBUTTON {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALNOTIFICATIONBUTTON", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALO3HHCHBUTTONLISTTYPE {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALO3HHCHBUTTONLISTTYPE", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALO3HHCHSIDEBOTTOMBUTTON {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALO3HHCHSIDEBOTTOMBUTTON", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALO3HHCHSIDEMIDDLEBUTTON {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALO3HHCHSIDEMIDDLEBUTTON", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALO3HHCHSIDETOPBUTTON {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALO3HHCHSIDETOPBUTTON", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALO3HHCHTOPMIDDLEBUTTON {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALO3HHCHTOPMIDDLEBUTTON", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALO3HHCHTOPRIGHTBUTTON {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALO3HHCHTOPRIGHTBUTTON", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALONETOUCH {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALONETOUCH", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALP1BUTTON {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALP1BUTTON", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALP2BUTTON {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALP2BUTTON", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALP3BUTTON {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALP3BUTTON", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALP4BUTTON {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALP4BUTTON", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALP5BUTTON {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALP5BUTTON", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALP6BUTTON {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALP6BUTTON", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALPERSONALITY {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALPERSONALITY", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALPERSONALITYBROADBANDPROTECTION {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALPERSONALITYBROADBANDPROTECTION", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALPERSONALITYCHANNELOPTIONSLISTITEMID {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALPERSONALITYCHANNELOPTIONSLISTITEMID", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALPERSONALITYNAME {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALPERSONALITYNAME", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALPERSONALITYONETOUCHLISTITEMNAMEID {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALPERSONALITYONETOUCHLISTITEMNAMEID", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALPERSONALITYTABLEVIEW {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALPERSONALITYTABLEVIEW", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALPORTABLEBUTTONLISTTYPE {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALPORTABLEBUTTONLISTTYPE", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALPRODUCTINDEPENDENTBUTTON {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALPRODUCTINDEPENDENTBUTTON", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALPRODUCTINDEPENDENTBUTTONKEY {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALPRODUCTINDEPENDENTBUTTONKEY", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALPRODUCTINDEPENDENTBUTTONLIST {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALPRODUCTINDEPENDENTBUTTONLIST", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALPRODUCTINDEPENDENTBUTTONLISTTYPE {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALPRODUCTINDEPENDENTBUTTONLISTTYPE", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALPRODUCTO9CONTROLHEADPROGRAMMABLEBUTTONLISTTYPE {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALPRODUCTO9CONTROLHEADPROGRAMMABLEBUTTONLISTTYPE", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALRSMBUTTONLISTTYPE {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALRSMBUTTONLISTTYPE", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALRSSIDISPLAY {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALRSSIDISPLAY", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALSELECTEDMENUITEMS {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALSELECTEDMENUITEMS", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALSHEPHERD {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALSHEPHERD", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALSHEPHERDLIST {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALSHEPHERDLIST", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALSIDEBOTTOMBUTTON {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALSIDEBOTTOMBUTTON", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALSIDEMIDDLEBUTTON {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALSIDEMIDDLEBUTTON", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALSIDETOPBUTTON {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALSIDETOPBUTTON", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALSPEAKERGRILLEBUTTON {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALSPEAKERGRILLEBUTTON", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALSWITCHES {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALSWITCHES", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALSWITCHTABLE {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALSWITCHTABLE", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALSYSTEM {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALSYSTEM", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALSYSTEMNAME {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALSYSTEMNAME", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALSYSTEMTABLEVIEW {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALSYSTEMTABLEVIEW", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALTOPBUTTON {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALTOPBUTTON", resourceCulture);
            }
        }
        
        public static string ID_CONVENTIONALWIDE {
            get {
                return ResourceManager.GetString("ID_CONVENTIONALWIDE", resourceCulture);
            }
        }
        
        public static string ID_CONVERSATIONTYPE {
            get {
                return ResourceManager.GetString("ID_CONVERSATIONTYPE", resourceCulture);
            }
        }
        
        public static string ID_COORDINATES {
            get {
                return ResourceManager.GetString("ID_COORDINATES", resourceCulture);
            }
        }
        
        public static string ID_COURTESYTONE {
            get {
                return ResourceManager.GetString("ID_COURTESYTONE", resourceCulture);
            }
        }
        
        public static string ID_COVERAGETYPE {
            get {
                return ResourceManager.GetString("ID_COVERAGETYPE", resourceCulture);
            }
        }
        
        public static string ID_COVERTPROFILE {
            get {
                return ResourceManager.GetString("ID_COVERTPROFILE", resourceCulture);
            }
        }
        
        public static string ID_CP_NULL {
            get {
                return ResourceManager.GetString("ID_CP_NULL", resourceCulture);
            }
        }
        
        public static string ID_CPLG {
            get {
                return ResourceManager.GetString("ID_CPLG", resourceCulture);
            }
        }
        
        public static string ID_CPS {
            get {
                return ResourceManager.GetString("ID_CPS", resourceCulture);
            }
        }
        
        public static string ID_CPSALLOWSENTRYOFMORECHARACTERSTHANCANBEDISPLAYEDINTHERADIOFORTHESELECTEDLANGUAGEREFERTOTHEHELPFORMOREINFO {
            get {
                return ResourceManager.GetString("ID_CPSALLOWSENTRYOFMORECHARACTERSTHANCANBEDISPLAYEDINTHERADIOFORTHESELECTEDLANGUAGEREFERTOTHEHELPFORMOREINFO", resourceCulture);
            }
        }
        
        public static string ID_CPTOTALPRETIMEASTRO {
            get {
                return ResourceManager.GetString("ID_CPTOTALPRETIMEASTRO", resourceCulture);
            }
        }
        
        public static string ID_CPTOTALPRETIMEMDC {
            get {
                return ResourceManager.GetString("ID_CPTOTALPRETIMEMDC", resourceCulture);
            }
        }
        
        public static string ID_CQPSK {
            get {
                return ResourceManager.GetString("ID_CQPSK", resourceCulture);
            }
        }
        
        public static string ID_CRADLEPOINT {
            get {
                return ResourceManager.GetString("ID_CRADLEPOINT", resourceCulture);
            }
        }
        
        public static string ID_CRITICALEMERGENCYTONE {
            get {
                return ResourceManager.GetString("ID_CRITICALEMERGENCYTONE", resourceCulture);
            }
        }
        
        public static string ID_CROSSBANDMUTEOPTION {
            get {
                return ResourceManager.GetString("ID_CROSSBANDMUTEOPTION", resourceCulture);
            }
        }
        
        public static string ID_CSQ {
            get {
                return ResourceManager.GetString("ID_CSQ", resourceCulture);
            }
        }
        
        public static string ID_CURRENTSTATE {
            get {
                return ResourceManager.GetString("ID_CURRENTSTATE", resourceCulture);
            }
        }
        
        public static string ID_CUSTOM {
            get {
                return ResourceManager.GetString("ID_CUSTOM", resourceCulture);
            }
        }
        
        public static string ID_CUSTOMAUDIOEXTERNALMICNOISEREDUCTIONPROFILESELECTION {
            get {
                return ResourceManager.GetString("ID_CUSTOMAUDIOEXTERNALMICNOISEREDUCTIONPROFILESELECTION", resourceCulture);
            }
        }
        
        public static string ID_CUSTOMAUDIOINTERNALMICNOISEREDUCTIONPROFILESELECTION {
            get {
                return ResourceManager.GetString("ID_CUSTOMAUDIOINTERNALMICNOISEREDUCTIONPROFILESELECTION", resourceCulture);
            }
        }
        
        public static string ID_CUSTOMGLOBALNOISEREDUCTIONENABLE {
            get {
                return ResourceManager.GetString("ID_CUSTOMGLOBALNOISEREDUCTIONENABLE", resourceCulture);
            }
        }
        
        public static string ID_CUSTOMIZABLEEMERGENCYTONES {
            get {
                return ResourceManager.GetString("ID_CUSTOMIZABLEEMERGENCYTONES", resourceCulture);
            }
        }
        
        public static string ID_CUSTOMIZABLETONESPEREMERGENCYPROFILE {
            get {
                return ResourceManager.GetString("ID_CUSTOMIZABLETONESPEREMERGENCYPROFILE", resourceCulture);
            }
        }
        
        public static string ID_CUSTOMIZABLETONESPEREMERGENCYPROFILEMANDOWNEMERGENCYTONETRIGGER {
            get {
                return ResourceManager.GetString("ID_CUSTOMIZABLETONESPEREMERGENCYPROFILEMANDOWNEMERGENCYTONETRIGGER", resourceCulture);
            }
        }
        
        public static string ID_CUSTOMLOGOENABLED {
            get {
                return ResourceManager.GetString("ID_CUSTOMLOGOENABLED", resourceCulture);
            }
        }
        
        public static string ID_CUSTOMNOISEREDUCTION {
            get {
                return ResourceManager.GetString("ID_CUSTOMNOISEREDUCTION", resourceCulture);
            }
        }
        
        public static string ID_CUSTOMNOISEREDUCTIONACCESSORY {
            get {
                return ResourceManager.GetString("ID_CUSTOMNOISEREDUCTIONACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_CUSTOMNOISEREDUCTIONRADIO {
            get {
                return ResourceManager.GetString("ID_CUSTOMNOISEREDUCTIONRADIO", resourceCulture);
            }
        }
        
        public static string ID_CUSTOMSETTINGS {
            get {
                return ResourceManager.GetString("ID_CUSTOMSETTINGS", resourceCulture);
            }
        }
        
        public static string ID_CYCLICKEYING {
            get {
                return ResourceManager.GetString("ID_CYCLICKEYING", resourceCulture);
            }
        }
        
        public static string ID_CZ {
            get {
                return ResourceManager.GetString("ID_CZ", resourceCulture);
            }
        }
        
        public static string ID_DA {
            get {
                return ResourceManager.GetString("ID_DA", resourceCulture);
            }
        }
        
        public static string ID_DACMAPPINGLISTITEMNAMEID {
            get {
                return ResourceManager.GetString("ID_DACMAPPINGLISTITEMNAMEID", resourceCulture);
            }
        }
        
        public static string ID_DARKBLUE {
            get {
                return ResourceManager.GetString("ID_DARKBLUE", resourceCulture);
            }
        }
        
        public static string ID_DATA {
            get {
                return ResourceManager.GetString("ID_DATA", resourceCulture);
            }
        }
        
        public static string ID_DATA_ON_ROAMING {
            get {
                return ResourceManager.GetString("ID_DATA_ON_ROAMING", resourceCulture);
            }
        }
        
        public static string ID_DATAANDSQUELCH {
            get {
                return ResourceManager.GetString("ID_DATAANDSQUELCH", resourceCulture);
            }
        }
        
        public static string ID_DATABUTTON {
            get {
                return ResourceManager.GetString("ID_DATABUTTON", resourceCulture);
            }
        }
        
        public static string ID_DATABUTTON_1 {
            get {
                return ResourceManager.GetString("ID_DATABUTTON_1", resourceCulture);
            }
        }
        
        public static string ID_DATABUTTON_2 {
            get {
                return ResourceManager.GetString("ID_DATABUTTON_2", resourceCulture);
            }
        }
        
        public static string ID_DATACONFIGURATION {
            get {
                return ResourceManager.GetString("ID_DATACONFIGURATION", resourceCulture);
            }
        }
        
        public static string ID_DATADELIVERYMODE {
            get {
                return ResourceManager.GetString("ID_DATADELIVERYMODE", resourceCulture);
            }
        }
        
        public static string ID_DATADISABLED {
            get {
                return ResourceManager.GetString("ID_DATADISABLED", resourceCulture);
            }
        }
        
        public static string ID_DATAENCRYPTIONSTANDARD {
            get {
                return ResourceManager.GetString("ID_DATAENCRYPTIONSTANDARD", resourceCulture);
            }
        }
        
        public static string ID_DATAGROUPIDLISTITEMNAMEID {
            get {
                return ResourceManager.GetString("ID_DATAGROUPIDLISTITEMNAMEID", resourceCulture);
            }
        }
        
        public static string ID_DATAMODEMTABLE {
            get {
                return ResourceManager.GetString("ID_DATAMODEMTABLE", resourceCulture);
            }
        }
        
        public static string ID_DATAOPERATEDSQUELCHDOS {
            get {
                return ResourceManager.GetString("ID_DATAOPERATEDSQUELCHDOS", resourceCulture);
            }
        }
        
        public static string ID_DATAOPERATEDSQUELCHENABLE {
            get {
                return ResourceManager.GetString("ID_DATAOPERATEDSQUELCHENABLE", resourceCulture);
            }
        }
        
        public static string ID_DATAOPERATEDSQUELCHENABLEDATAOPERATEDSQUELCHDOS {
            get {
                return ResourceManager.GetString("ID_DATAOPERATEDSQUELCHENABLEDATAOPERATEDSQUELCHDOS", resourceCulture);
            }
        }
        
        public static string ID_DATAOPERATEDSQUELCHENABLEDOSCOASTTIMEMS {
            get {
                return ResourceManager.GetString("ID_DATAOPERATEDSQUELCHENABLEDOSCOASTTIMEMS", resourceCulture);
            }
        }
        
        public static string ID_DATAOPERATEDSQUELCHENABLEDOSOPERATION {
            get {
                return ResourceManager.GetString("ID_DATAOPERATEDSQUELCHENABLEDOSOPERATION", resourceCulture);
            }
        }
        
        public static string ID_DATAPROFILENAME {
            get {
                return ResourceManager.GetString("ID_DATAPROFILENAME", resourceCulture);
            }
        }
        
        public static string ID_DATAPROFILES {
            get {
                return ResourceManager.GetString("ID_DATAPROFILES", resourceCulture);
            }
        }
        
        public static string ID_DATAPROFILESELECTION {
            get {
                return ResourceManager.GetString("ID_DATAPROFILESELECTION", resourceCulture);
            }
        }
        
        public static string ID_DATAPROFILESTABLEVIEW {
            get {
                return ResourceManager.GetString("ID_DATAPROFILESTABLEVIEW", resourceCulture);
            }
        }
        
        public static string ID_DATAPROFILETRUNKINGA25EIDBYPASSLISTITEMID {
            get {
                return ResourceManager.GetString("ID_DATAPROFILETRUNKINGA25EIDBYPASSLISTITEMID", resourceCulture);
            }
        }
        
        public static string ID_DATAPROFILETYPE {
            get {
                return ResourceManager.GetString("ID_DATAPROFILETYPE", resourceCulture);
            }
        }
        
        public static string ID_DATAPROTOCOLCONFIGURATION {
            get {
                return ResourceManager.GetString("ID_DATAPROTOCOLCONFIGURATION", resourceCulture);
            }
        }
        
        public static string ID_DATARXTXHOLDTIMESEC {
            get {
                return ResourceManager.GetString("ID_DATARXTXHOLDTIMESEC", resourceCulture);
            }
        }
        
        public static string ID_DATASCANPREAMBLELENGTH {
            get {
                return ResourceManager.GetString("ID_DATASCANPREAMBLELENGTH", resourceCulture);
            }
        }
        
        public static string ID_DATATRANSPORT {
            get {
                return ResourceManager.GetString("ID_DATATRANSPORT", resourceCulture);
            }
        }
        
        public static string ID_DATATXLIMITEDPATIENCETIMERMS {
            get {
                return ResourceManager.GetString("ID_DATATXLIMITEDPATIENCETIMERMS", resourceCulture);
            }
        }
        
        public static string ID_DATATXLIMITEDPATIENCETIMERSEC {
            get {
                return ResourceManager.GetString("ID_DATATXLIMITEDPATIENCETIMERSEC", resourceCulture);
            }
        }
        
        public static string ID_DATAUSERLIST {
            get {
                return ResourceManager.GetString("ID_DATAUSERLIST", resourceCulture);
            }
        }
        
        public static string ID_DATAUSERNAME {
            get {
                return ResourceManager.GetString("ID_DATAUSERNAME", resourceCulture);
            }
        }
        
        public static string ID_DATAWIDE {
            get {
                return ResourceManager.GetString("ID_DATAWIDE", resourceCulture);
            }
        }
        
        public static string ID_DATAWIDECLOUDREGION {
            get {
                return ResourceManager.GetString("ID_DATAWIDECLOUDREGION", resourceCulture);
            }
        }
        
        public static string ID_DATAWIDEIDENTITYMANAGEMENTGATEWAYHOSTNAME {
            get {
                return ResourceManager.GetString("ID_DATAWIDEIDENTITYMANAGEMENTGATEWAYHOSTNAME", resourceCulture);
            }
        }
    }
}
