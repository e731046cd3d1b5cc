namespace CommonResources {


    public partial class AcgResources {

        public static string ID_UIVALUENOTONSTEP {
            get {
                return ResourceManager.GetString("ID_UIVALUENOTONSTEP", resourceCulture);
            }
        }
        
        public static string ID_UIVALUEOUTSTEPSIZE {
            get {
                return ResourceManager.GetString("ID_UIVALUEOUTSTEPSIZE", resourceCulture);
            }
        }
        
        public static string ID_ULDIV1 {
            get {
                return ResourceManager.GetString("ID_ULDIV1", resourceCulture);
            }
        }
        
        public static string ID_ULDIV2 {
            get {
                return ResourceManager.GetString("ID_ULDIV2", resourceCulture);
            }
        }
        
        public static string ID_ULTRALOWPOWER {
            get {
                return ResourceManager.GetString("ID_ULTRALOWPOWER", resourceCulture);
            }
        }
        
        public static string ID_ULTRANARROWINTERMEDIATEFREQFILTER {
            get {
                return ResourceManager.GetString("ID_ULTRANARROWINTERMEDIATEFREQFILTER", resourceCulture);
            }
        }
        
        public static string ID_UNABLETODETERMINERADIOMODELTYPE {
            get {
                return ResourceManager.GetString("ID_UNABLETODETERMINERADIOMODELTYPE", resourceCulture);
            }
        }
        
        public static string ID_UNASSIGNED {
            get {
                return ResourceManager.GetString("ID_UNASSIGNED", resourceCulture);
            }
        }
        
        public static string ID_UNBOUNDED {
            get {
                return ResourceManager.GetString("ID_UNBOUNDED", resourceCulture);
            }
        }
        
        public static string ID_UNCONFIRMED {
            get {
                return ResourceManager.GetString("ID_UNCONFIRMED", resourceCulture);
            }
        }
        
        public static string ID_UNIFIEDCALLLIST {
            get {
                return ResourceManager.GetString("ID_UNIFIEDCALLLIST", resourceCulture);
            }
        }
        
        public static string ID_UNITID {
            get {
                return ResourceManager.GetString("ID_UNITID", resourceCulture);
            }
        }
        
        public static string ID_UNIVERSALRELAYCONTROLLER {
            get {
                return ResourceManager.GetString("ID_UNIVERSALRELAYCONTROLLER", resourceCulture);
            }
        }
        
        public static string ID_UNIVERSALRELAYCONTROLLEREQUIPPED {
            get {
                return ResourceManager.GetString("ID_UNIVERSALRELAYCONTROLLEREQUIPPED", resourceCulture);
            }
        }
        
        public static string ID_UNIVERSALRELAYCONTROLLERFATALERROR {
            get {
                return ResourceManager.GetString("ID_UNIVERSALRELAYCONTROLLERFATALERROR", resourceCulture);
            }
        }
        
        public static string ID_UNKNOWN {
            get {
                return ResourceManager.GetString("ID_UNKNOWN", resourceCulture);
            }
        }
        
        public static string ID_UNLIMITED {
            get {
                return ResourceManager.GetString("ID_UNLIMITED", resourceCulture);
            }
        }
        
        public static string ID_UNLIMITEDCALLING {
            get {
                return ResourceManager.GetString("ID_UNLIMITEDCALLING", resourceCulture);
            }
        }
        
        public static string ID_UNLOCK {
            get {
                return ResourceManager.GetString("ID_UNLOCK", resourceCulture);
            }
        }
        
        public static string ID_UNLOCKPASSWORD {
            get {
                return ResourceManager.GetString("ID_UNLOCKPASSWORD", resourceCulture);
            }
        }
        
        public static string ID_UNMUTEENABLE {
            get {
                return ResourceManager.GetString("ID_UNMUTEENABLE", resourceCulture);
            }
        }
        
        public static string ID_UNMUTEMUTETYPE {
            get {
                return ResourceManager.GetString("ID_UNMUTEMUTETYPE", resourceCulture);
            }
        }
        
        public static string ID_UNMUTEOPTION {
            get {
                return ResourceManager.GetString("ID_UNMUTEOPTION", resourceCulture);
            }
        }
        
        public static string ID_UNMUTEORMUTE {
            get {
                return ResourceManager.GetString("ID_UNMUTEORMUTE", resourceCulture);
            }
        }
        
        public static string ID_UNMUTESTDMUTE {
            get {
                return ResourceManager.GetString("ID_UNMUTESTDMUTE", resourceCulture);
            }
        }
        
        public static string ID_UNMUTETYPE {
            get {
                return ResourceManager.GetString("ID_UNMUTETYPE", resourceCulture);
            }
        }
        
        public static string ID_UNPR {
            get {
                return ResourceManager.GetString("ID_UNPR", resourceCulture);
            }
        }
        
        public static string ID_UNPROGRAMMED {
            get {
                return ResourceManager.GetString("ID_UNPROGRAMMED", resourceCulture);
            }
        }
        
        public static string ID_UNRESTRICTED {
            get {
                return ResourceManager.GetString("ID_UNRESTRICTED", resourceCulture);
            }
        }
        
        public static string ID_UP {
            get {
                return ResourceManager.GetString("ID_UP", resourceCulture);
            }
        }
        
        public static string ID_UPARROW {
            get {
                return ResourceManager.GetString("ID_UPARROW", resourceCulture);
            }
        }
        
        public static string ID_UPBUTTON {
            get {
                return ResourceManager.GetString("ID_UPBUTTON", resourceCulture);
            }
        }

        public static string ID_UPONPRIMARYRADIOUNMUTING {
            get {
                return ResourceManager.GetString("ID_UPONPRIMARYRADIOUNMUTING", resourceCulture);
            }
        }
        
        public static string ID_UPTO40M131FT {
            get {
                return ResourceManager.GetString("ID_UPTO40M131FT", resourceCulture);
            }
        }
        
        public static string ID_URL_TABLE {
            get {
                return ResourceManager.GetString("ID_URL_TABLE", resourceCulture);
            }
        }
        
        public static string ID_USA {
            get {
                return ResourceManager.GetString("ID_USA", resourceCulture);
            }
        }
        
        public static string ID_USEACCESSORYKEYPADBACKLIGHT {
            get {
                return ResourceManager.GetString("ID_USEACCESSORYKEYPADBACKLIGHT", resourceCulture);
            }
        }
        
        public static string ID_USEKVLFORKMFRSANDMNP {
            get {
                return ResourceManager.GetString("ID_USEKVLFORKMFRSANDMNP", resourceCulture);
            }
        }
        
        public static string ID_USER {
            get {
                return ResourceManager.GetString("ID_USER", resourceCulture);
            }
        }
        
        public static string ID_USER_1 {
            get {
                return ResourceManager.GetString("ID_USER_1", resourceCulture);
            }
        }
        
        public static string ID_USERAUTHENTICATION {
            get {
                return ResourceManager.GetString("ID_USERAUTHENTICATION", resourceCulture);
            }
        }
        
        public static string ID_USERDEFINED {
            get {
                return ResourceManager.GetString("ID_USERDEFINED", resourceCulture);
            }
        }
        
        public static string ID_USERIDPASSWORD {
            get {
                return ResourceManager.GetString("ID_USERIDPASSWORD", resourceCulture);
            }
        }
        
        public static string ID_USERINFORMATION {
            get {
                return ResourceManager.GetString("ID_USERINFORMATION", resourceCulture);
            }
        }
        
        public static string ID_USERINFORMATIONANDPASSWORDS {
            get {
                return ResourceManager.GetString("ID_USERINFORMATIONANDPASSWORDS", resourceCulture);
            }
        }
        
        public static string ID_USERINFORMATIONPIN {
            get {
                return ResourceManager.GetString("ID_USERINFORMATIONPIN", resourceCulture);
            }
        }
        
        public static string ID_USERINFORMATIONPINPASSWORD {
            get {
                return ResourceManager.GetString("ID_USERINFORMATIONPINPASSWORD", resourceCulture);
            }
        }
        
        public static string ID_USERINFORMATIONPINPASSWORDPART2 {
            get {
                return ResourceManager.GetString("ID_USERINFORMATIONPINPASSWORDPART2", resourceCulture);
            }
        }
        
        public static string ID_USERINFORMATIONRADIOALIAS {
            get {
                return ResourceManager.GetString("ID_USERINFORMATIONRADIOALIAS", resourceCulture);
            }
        }
        
        public static string ID_USERINFORMATIONRADIOALIASENABLE {
            get {
                return ResourceManager.GetString("ID_USERINFORMATIONRADIOALIASENABLE", resourceCulture);
            }
        }
        
        public static string ID_USERINFORMATIONSOFTIDUSERNAME {
            get {
                return ResourceManager.GetString("ID_USERINFORMATIONSOFTIDUSERNAME", resourceCulture);
            }
        }
        
        public static string ID_USERINFORMATIONSOFTIDUSERNAMEDISPLAYTEXTSIZE {
            get {
                return ResourceManager.GetString("ID_USERINFORMATIONSOFTIDUSERNAMEDISPLAYTEXTSIZE", resourceCulture);
            }
        }
        
        public static string ID_USERINFORMATIONUSERLOGINUNITID {
            get {
                return ResourceManager.GetString("ID_USERINFORMATIONUSERLOGINUNITID", resourceCulture);
            }
        }
        
        public static string ID_USERINFORMATIONUSERLOGINUNITIDENABLE {
            get {
                return ResourceManager.GetString("ID_USERINFORMATIONUSERLOGINUNITIDENABLE", resourceCulture);
            }
        }
        
        public static string ID_USERINFORMATIONUSERLOGINUNITIDTEXTSIZE {
            get {
                return ResourceManager.GetString("ID_USERINFORMATIONUSERLOGINUNITIDTEXTSIZE", resourceCulture);
            }
        }
        
        public static string ID_USERLOGINAUTHENTICATIONTYPE {
            get {
                return ResourceManager.GetString("ID_USERLOGINAUTHENTICATIONTYPE", resourceCulture);
            }
        }
        
        public static string ID_USERLOGINUNITID {
            get {
                return ResourceManager.GetString("ID_USERLOGINUNITID", resourceCulture);
            }
        }
        
        public static string ID_USERLOGINUNITIDENABLE {
            get {
                return ResourceManager.GetString("ID_USERLOGINUNITIDENABLE", resourceCulture);
            }
        }
        
        public static string ID_USERLOGINUNITIDTEXTSIZE {
            get {
                return ResourceManager.GetString("ID_USERLOGINUNITIDTEXTSIZE", resourceCulture);
            }
        }
        
        public static string ID_USERNAME {
            get {
                return ResourceManager.GetString("ID_USERNAME", resourceCulture);
            }
        }
        
        public static string ID_USERNAME1 {
            get {
                return ResourceManager.GetString("ID_USERNAME1", resourceCulture);
            }
        }
        
        public static string ID_USERSELECTABLE {
            get {
                return ResourceManager.GetString("ID_USERSELECTABLE", resourceCulture);
            }
        }
        
        public static string ID_USERSELECTABLELOCATIONENABLE {
            get {
                return ResourceManager.GetString("ID_USERSELECTABLELOCATIONENABLE", resourceCulture);
            }
        }
        
        public static string ID_USERSELECTABLEPLENHANCEMENT {
            get {
                return ResourceManager.GetString("ID_USERSELECTABLEPLENHANCEMENT", resourceCulture);
            }
        }
        
        public static string ID_USERSELECTABLEPLMPL {
            get {
                return ResourceManager.GetString("ID_USERSELECTABLEPLMPL", resourceCulture);
            }
        }
        
        public static string ID_USERSELECTABLEPLMPL_1 {
            get {
                return ResourceManager.GetString("ID_USERSELECTABLEPLMPL_1", resourceCulture);
            }
        }
        
        public static string ID_USERSELECTABLEREKEYREQUEST {
            get {
                return ResourceManager.GetString("ID_USERSELECTABLEREKEYREQUEST", resourceCulture);
            }
        }
        
        public static string ID_USERSELECTABLESQUELCH {
            get {
                return ResourceManager.GetString("ID_USERSELECTABLESQUELCH", resourceCulture);
            }
        }
        
        public static string ID_UTM {
            get {
                return ResourceManager.GetString("ID_UTM", resourceCulture);
            }
        }
        
        public static string ID_UUIDINFORMATION {
            get {
                return ResourceManager.GetString("ID_UUIDINFORMATION", resourceCulture);
            }
        }
        
        public static string ID_V24 {
            get {
                return ResourceManager.GetString("ID_V24", resourceCulture);
            }
        }
        
        public static string ID_VADDETCOUNT {
            get {
                return ResourceManager.GetString("ID_VADDETCOUNT", resourceCulture);
            }
        }
        
        public static string ID_VADDETTHRESHDBQ8 {
            get {
                return ResourceManager.GetString("ID_VADDETTHRESHDBQ8", resourceCulture);
            }
        }
        
        public static string ID_VALIDATENACAGAINSTSYSTEMID {
            get {
                return ResourceManager.GetString("ID_VALIDATENACAGAINSTSYSTEMID", resourceCulture);
            }
        }
        
        public static string ID_VAMP {
            get {
                return ResourceManager.GetString("ID_VAMP", resourceCulture);
            }
        }
        
        public static string ID_VARIABLEIDHEX {
            get {
                return ResourceManager.GetString("ID_VARIABLEIDHEX", resourceCulture);
            }
        }
        
        public static string ID_VATONES {
            get {
                return ResourceManager.GetString("ID_VATONES", resourceCulture);
            }
        }
        
        public static string ID_VC_Channel_TTSANNOUNCEMENT {
            get {
                return ResourceManager.GetString("ID_VC_Channel_TTSANNOUNCEMENT", resourceCulture);
            }
        }
        
        public static string ID_VC_Zone_TTSANNOUNCEMENT {
            get {
                return ResourceManager.GetString("ID_VC_Zone_TTSANNOUNCEMENT", resourceCulture);
            }
        }
        
        public static string ID_VERYSENSITIVE {
            get {
                return ResourceManager.GetString("ID_VERYSENSITIVE", resourceCulture);
            }
        }
        
        public static string ID_VHF {
            get {
                return ResourceManager.GetString("ID_VHF", resourceCulture);
            }
        }
        
        public static string ID_VHFENABLE {
            get {
                return ResourceManager.GetString("ID_VHFENABLE", resourceCulture);
            }
        }
        
        public static string ID_VHFUSEDINCODEPLUG {
            get {
                return ResourceManager.GetString("ID_VHFUSEDINCODEPLUG", resourceCulture);
            }
        }
        
        public static string ID_VIACALLALERT {
            get {
                return ResourceManager.GetString("ID_VIACALLALERT", resourceCulture);
            }
        }
        
        public static string ID_VIOLET {
            get {
                return ResourceManager.GetString("ID_VIOLET", resourceCulture);
            }
        }
        
        public static string ID_VIPCONTROLOFDVRS {
            get {
                return ResourceManager.GetString("ID_VIPCONTROLOFDVRS", resourceCulture);
            }
        }
        
        public static string ID_VIQIEQUAL {
            get {
                return ResourceManager.GetString("ID_VIQIEQUAL", resourceCulture);
            }
        }
        
        public static string ID_VIQIONLY {
            get {
                return ResourceManager.GetString("ID_VIQIONLY", resourceCulture);
            }
        }
        
        public static string ID_VIQIPRIORITY {
            get {
                return ResourceManager.GetString("ID_VIQIPRIORITY", resourceCulture);
            }
        }
        
        public static string ID_VIRTUALPARTNER {
            get {
                return ResourceManager.GetString("ID_VIRTUALPARTNER", resourceCulture);
            }
        }
        
        public static string ID_VIRTUALPARTNERALERT {
            get {
                return ResourceManager.GetString("ID_VIRTUALPARTNERALERT", resourceCulture);
            }
        }
        
        public static string ID_VIRTUALPARTNERALERTLISTNAME {
            get {
                return ResourceManager.GetString("ID_VIRTUALPARTNERALERTLISTNAME", resourceCulture);
            }
        }
        
        public static string ID_VIRTUALPARTNERALERTTABLEVIEW {
            get {
                return ResourceManager.GetString("ID_VIRTUALPARTNERALERTTABLEVIEW", resourceCulture);
            }
        }
        
        public static string ID_VIRTUALPARTNERINACTIVITYTIME {
            get {
                return ResourceManager.GetString("ID_VIRTUALPARTNERINACTIVITYTIME", resourceCulture);
            }
        }
        
        public static string ID_VIRTUALPARTNERKEYSELECT {
            get {
                return ResourceManager.GetString("ID_VIRTUALPARTNERKEYSELECT", resourceCulture);
            }
        }
        
        public static string ID_VIRTUALPARTNERMODE {
            get {
                return ResourceManager.GetString("ID_VIRTUALPARTNERMODE", resourceCulture);
            }
        }
        
        public static string ID_VIRTUALPARTNERSECURECLEARSTRAPPING {
            get {
                return ResourceManager.GetString("ID_VIRTUALPARTNERSECURECLEARSTRAPPING", resourceCulture);
            }
        }
        
        public static string ID_VLIFPLOSSFIELD {
            get {
                return ResourceManager.GetString("ID_VLIFPLOSSFIELD", resourceCulture);
            }
        }
        
        public static string ID_VMUT {
            get {
                return ResourceManager.GetString("ID_VMUT", resourceCulture);
            }
        }
        
        public static string ID_VOICE {
            get {
                return ResourceManager.GetString("ID_VOICE", resourceCulture);
            }
        }
        
        public static string ID_VOICE_CONTROL {
            get {
                return ResourceManager.GetString("ID_VOICE_CONTROL", resourceCulture);
            }
        }
        
        public static string ID_VOICEABSENCETIMERSEC {
            get {
                return ResourceManager.GetString("ID_VOICEABSENCETIMERSEC", resourceCulture);
            }
        }
        
        public static string ID_VOICEAMPLIFIER {
            get {
                return ResourceManager.GetString("ID_VOICEAMPLIFIER", resourceCulture);
            }
        }
        
        public static string ID_VOICEAMPLIFIERSPEAKER {
            get {
                return ResourceManager.GetString("ID_VOICEAMPLIFIERSPEAKER", resourceCulture);
            }
        }
        
        public static string ID_VOICEANNOUNCEMENT {
            get {
                return ResourceManager.GetString("ID_VOICEANNOUNCEMENT", resourceCulture);
            }
        }
        
        public static string ID_VOICEANNOUNCEMENTLIST {
            get {
                return ResourceManager.GetString("ID_VOICEANNOUNCEMENTLIST", resourceCulture);
            }
        }
        
        public static string ID_VOICEANNOUNCEMENTS {
            get {
                return ResourceManager.GetString("ID_VOICEANNOUNCEMENTS", resourceCulture);
            }
        }
        
        public static string ID_VOICEANNOUNCEMENTTOOBIGFORLEGACYRADIO {
            get {
                return ResourceManager.GetString("ID_VOICEANNOUNCEMENTTOOBIGFORLEGACYRADIO", resourceCulture);
            }
        }
        
        public static string ID_VOICEANNOUNCEMENTTOOBIGFORNEXTRADIO {
            get {
                return ResourceManager.GetString("ID_VOICEANNOUNCEMENTTOOBIGFORNEXTRADIO", resourceCulture);
            }
        }
        
        public static string ID_VOICEANNOUNCEMENTWIDE {
            get {
                return ResourceManager.GetString("ID_VOICEANNOUNCEMENTWIDE", resourceCulture);
            }
        }
        
        public static string ID_VOICEIGNORERXCLEARVOICE {
            get {
                return ResourceManager.GetString("ID_VOICEIGNORERXCLEARVOICE", resourceCulture);
            }
        }
        
        public static string ID_VOICEKEYSELECT {
            get {
                return ResourceManager.GetString("ID_VOICEKEYSELECT", resourceCulture);
            }
        }
        
        public static string ID_VOICEKEYSTRAPPING {
            get {
                return ResourceManager.GetString("ID_VOICEKEYSTRAPPING", resourceCulture);
            }
        }
        
        public static string ID_VOICEMUTE {
            get {
                return ResourceManager.GetString("ID_VOICEMUTE", resourceCulture);
            }
        }
        
        public static string ID_VOICERXTXHOLDTIMESEC {
            get {
                return ResourceManager.GetString("ID_VOICERXTXHOLDTIMESEC", resourceCulture);
            }
        }
        
        public static string ID_VOICESECURECLEARSTRAPPING {
            get {
                return ResourceManager.GetString("ID_VOICESECURECLEARSTRAPPING", resourceCulture);
            }
        }
        
        public static string ID_VOICESECURECLEARSTRAPPING_1 {
            get {
                return ResourceManager.GetString("ID_VOICESECURECLEARSTRAPPING_1", resourceCulture);
            }
        }
        
        public static string ID_VOICESIGNALTYPE {
            get {
                return ResourceManager.GetString("ID_VOICESIGNALTYPE", resourceCulture);
            }
        }
        
        public static string ID_VOICETXENDTONE {
            get {
                return ResourceManager.GetString("ID_VOICETXENDTONE", resourceCulture);
            }
        }
        
        public static string ID_VOLUMEADJUSTTONEOFFSET {
            get {
                return ResourceManager.GetString("ID_VOLUMEADJUSTTONEOFFSET", resourceCulture);
            }
        }

        public static string ID_VOLUMECONTROL {
            get {
                return ResourceManager.GetString("ID_VOLUMECONTROL", resourceCulture);
            }
        }
        
        public static string ID_VOLUMECONTROLLOCKOUTWITHACC {
            get {
                return ResourceManager.GetString("ID_VOLUMECONTROLLOCKOUTWITHACC", resourceCulture);
            }
        }
        
        public static string ID_VOLUMECONTROLLOCKOUTWITHRSM {
            get {
                return ResourceManager.GetString("ID_VOLUMECONTROLLOCKOUTWITHRSM", resourceCulture);
            }
        }
        
        public static string ID_VOLUMECONTROLMAXIMUMAUDIOVOLUME {
            get {
                return ResourceManager.GetString("ID_VOLUMECONTROLMAXIMUMAUDIOVOLUME", resourceCulture);
            }
        }
        
        public static string ID_VOLUMECONTROLMINIMUMAUDIOVOLUME {
            get {
                return ResourceManager.GetString("ID_VOLUMECONTROLMINIMUMAUDIOVOLUME", resourceCulture);
            }
        }
        
        public static string ID_VOLUMECONTROLRADIOAMPACCESSORY {
            get {
                return ResourceManager.GetString("ID_VOLUMECONTROLRADIOAMPACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_VOLUMEDOWN {
            get {
                return ResourceManager.GetString("ID_VOLUMEDOWN", resourceCulture);
            }
        }
        
        public static string ID_VOLUMEOFFSETDB {
            get {
                return ResourceManager.GetString("ID_VOLUMEOFFSETDB", resourceCulture);
            }
        }
        
        public static string ID_VOLUMESELECT {
            get {
                return ResourceManager.GetString("ID_VOLUMESELECT", resourceCulture);
            }
        }
        
        public static string ID_VOLUMESETTONE {
            get {
                return ResourceManager.GetString("ID_VOLUMESETTONE", resourceCulture);
            }
        }
        
        public static string ID_VOLUMEUP {
            get {
                return ResourceManager.GetString("ID_VOLUMEUP", resourceCulture);
            }
        }
        
        public static string ID_VOTINGSCAN {
            get {
                return ResourceManager.GetString("ID_VOTINGSCAN", resourceCulture);
            }
        }
        
        public static string ID_VOTINGSCANDELAYTIMER {
            get {
                return ResourceManager.GetString("ID_VOTINGSCANDELAYTIMER", resourceCulture);
            }
        }
        
        public static string ID_VPALERT {
            get {
                return ResourceManager.GetString("ID_VPALERT", resourceCulture);
            }
        }
        
        public static string ID_VPCALLACTIVITYTIMESEC {
            get {
                return ResourceManager.GetString("ID_VPCALLACTIVITYTIMESEC", resourceCulture);
            }
        }
        
        public static string ID_VPN {
            get {
                return ResourceManager.GetString("ID_VPN", resourceCulture);
            }
        }
        
        public static string ID_VPNDEADPEERDETECTIONINTERVALMIN {
            get {
                return ResourceManager.GetString("ID_VPNDEADPEERDETECTIONINTERVALMIN", resourceCulture);
            }
        }
        
        public static string ID_VPNGATEWAYIPADDRESS {
            get {
                return ResourceManager.GetString("ID_VPNGATEWAYIPADDRESS", resourceCulture);
            }
        }
        
        public static string ID_VPNKEYSELECTION {
            get {
                return ResourceManager.GetString("ID_VPNKEYSELECTION", resourceCulture);
            }
        }
        
        public static string ID_VPNMESSAGERETRANSMISSIONATTEMPTS {
            get {
                return ResourceManager.GetString("ID_VPNMESSAGERETRANSMISSIONATTEMPTS", resourceCulture);
            }
        }
        
        public static string ID_VPNMESSAGERETRANSMISSIONTIMESEC {
            get {
                return ResourceManager.GetString("ID_VPNMESSAGERETRANSMISSIONTIMESEC", resourceCulture);
            }
        }
        
        public static string ID_VPNREKEYATTEMPTS {
            get {
                return ResourceManager.GetString("ID_VPNREKEYATTEMPTS", resourceCulture);
            }
        }
        
        public static string ID_VPNREKEYMARGINMIN {
            get {
                return ResourceManager.GetString("ID_VPNREKEYMARGINMIN", resourceCulture);
            }
        }
        
        public static string ID_VPNSECURECLEARSTRAPPING {
            get {
                return ResourceManager.GetString("ID_VPNSECURECLEARSTRAPPING", resourceCulture);
            }
        }
        
        public static string ID_VPNTUNNEL {
            get {
                return ResourceManager.GetString("ID_VPNTUNNEL", resourceCulture);
            }
        }
        
        public static string ID_VPNVPNDEADPEERDETECTIONINTERVALMIN {
            get {
                return ResourceManager.GetString("ID_VPNVPNDEADPEERDETECTIONINTERVALMIN", resourceCulture);
            }
        }
        
        public static string ID_VPNVPNGATEWAYIPADDRESS {
            get {
                return ResourceManager.GetString("ID_VPNVPNGATEWAYIPADDRESS", resourceCulture);
            }
        }
        
        public static string ID_VPNVPNKEYSELECTION {
            get {
                return ResourceManager.GetString("ID_VPNVPNKEYSELECTION", resourceCulture);
            }
        }
        
        public static string ID_VPNVPNMESSAGERETRANSMISSIONATTEMPTS {
            get {
                return ResourceManager.GetString("ID_VPNVPNMESSAGERETRANSMISSIONATTEMPTS", resourceCulture);
            }
        }
        
        public static string ID_VPNVPNMESSAGERETRANSMISSIONTIMESEC {
            get {
                return ResourceManager.GetString("ID_VPNVPNMESSAGERETRANSMISSIONTIMESEC", resourceCulture);
            }
        }
        
        public static string ID_VPNVPNREKEYATTEMPTS {
            get {
                return ResourceManager.GetString("ID_VPNVPNREKEYATTEMPTS", resourceCulture);
            }
        }
        
        public static string ID_VPNVPNREKEYMARGINMIN {
            get {
                return ResourceManager.GetString("ID_VPNVPNREKEYMARGINMIN", resourceCulture);
            }
        }
        
        public static string ID_VPNVPNSECURECLEARSTRAPPING {
            get {
                return ResourceManager.GetString("ID_VPNVPNSECURECLEARSTRAPPING", resourceCulture);
            }
        }
        
        public static string ID_VRID {
            get {
                return ResourceManager.GetString("ID_VRID", resourceCulture);
            }
        }
        
        public static string ID_VRMENABLED {
            get {
                return ResourceManager.GetString("ID_VRMENABLED", resourceCulture);
            }
        }
        
        public static string ID_VRS {
            get {
                return ResourceManager.GetString("ID_VRS", resourceCulture);
            }
        }
        
        public static string ID_VSTONE1 {
            get {
                return ResourceManager.GetString("ID_VSTONE1", resourceCulture);
            }
        }
        
        public static string ID_VSTONE2 {
            get {
                return ResourceManager.GetString("ID_VSTONE2", resourceCulture);
            }
        }
        
        public static string ID_W12PREAMP {
            get {
                return ResourceManager.GetString("ID_W12PREAMP", resourceCulture);
            }
        }
        
        public static string ID_W3 {
            get {
                return ResourceManager.GetString("ID_W3", resourceCulture);
            }
        }
        
        public static string ID_W4 {
            get {
                return ResourceManager.GetString("ID_W4", resourceCulture);
            }
        }
        
        public static string ID_W5 {
            get {
                return ResourceManager.GetString("ID_W5", resourceCulture);
            }
        }
        
        public static string ID_W7 {
            get {
                return ResourceManager.GetString("ID_W7", resourceCulture);
            }
        }
        
        public static string ID_W9 {
            get {
                return ResourceManager.GetString("ID_W9", resourceCulture);
            }
        }
        
        public static string ID_WA {
            get {
                return ResourceManager.GetString("ID_WA", resourceCulture);
            }
        }
        
        public static string ID_WACN {
            get {
                return ResourceManager.GetString("ID_WACN", resourceCulture);
            }
        }
        
        public static string ID_WACNKEY {
            get {
                return ResourceManager.GetString("ID_WACNKEY", resourceCulture);
            }
        }
        
        public static string ID_WAIL {
            get {
                return ResourceManager.GetString("ID_WAIL", resourceCulture);
            }
        }
        
        public static string ID_WAILON {
            get {
                return ResourceManager.GetString("ID_WAILON", resourceCulture);
            }
        }
        
        public static string ID_WANPORT {
            get {
                return ResourceManager.GetString("ID_WANPORT", resourceCulture);
            }
        }
        
        public static string ID_WAYP {
            get {
                return ResourceManager.GetString("ID_WAYP", resourceCulture);
            }
        }
        
        public static string ID_WB {
            get {
                return ResourceManager.GetString("ID_WB", resourceCulture);
            }
        }
        
        public static string ID_WEAKSIGNALFRINGE {
            get {
                return ResourceManager.GetString("ID_WEAKSIGNALFRINGE", resourceCulture);
            }
        }
        
        public static string ID_WEBBROWSER {
            get {
                return ResourceManager.GetString("ID_WEBBROWSER", resourceCulture);
            }
        }
        
        public static string ID_WEBHOME {
            get {
                return ResourceManager.GetString("ID_WEBHOME", resourceCulture);
            }
        }
        
        public static string ID_WEP {
            get {
                return ResourceManager.GetString("ID_WEP", resourceCulture);
            }
        }
        
        public static string ID_WHITE {
            get {
                return ResourceManager.GetString("ID_WHITE", resourceCulture);
            }
        }
        
        public static string ID_WIDE {
            get {
                return ResourceManager.GetString("ID_WIDE", resourceCulture);
            }
        }
        
        public static string ID_WIFI {
            get {
                return ResourceManager.GetString("ID_WIFI", resourceCulture);
            }
        }
        
        public static string ID_WIFI_1 {
            get {
                return ResourceManager.GetString("ID_WIFI_1", resourceCulture);
            }
        }
        
        public static string ID_WIFIENABLE {
            get {
                return ResourceManager.GetString("ID_WIFIENABLE", resourceCulture);
            }
        }
        
        public static string ID_WIFIMACADDRESS {
            get {
                return ResourceManager.GetString("ID_WIFIMACADDRESS", resourceCulture);
            }
        }
        
        public static string ID_WIFINOTSUPPORTEDBYHARDWARE {
            get {
                return ResourceManager.GetString("ID_WIFINOTSUPPORTEDBYHARDWARE", resourceCulture);
            }
        }
        
        public static string ID_WIFIONOFF {
            get {
                return ResourceManager.GetString("ID_WIFIONOFF", resourceCulture);
            }
        }
        
        public static string ID_WIFIREGULATORYREGION {
            get {
                return ResourceManager.GetString("ID_WIFIREGULATORYREGION", resourceCulture);
            }
        }
        
        public static string ID_WILDCARD {
            get {
                return ResourceManager.GetString("ID_WILDCARD", resourceCulture);
            }
        }
        
        public static string ID_WIND_ON {
            get {
                return ResourceManager.GetString("ID_WIND_ON", resourceCulture);
            }
        }
        
        public static string ID_WINDNOISEREDUCTIONLEVEL {
            get {
                return ResourceManager.GetString("ID_WINDNOISEREDUCTIONLEVEL", resourceCulture);
            }
        }
        
        public static string ID_WINDNOISEREDUCTIONLEVELACCESSORY {
            get {
                return ResourceManager.GetString("ID_WINDNOISEREDUCTIONLEVELACCESSORY", resourceCulture);
            }
        }
    }
}
