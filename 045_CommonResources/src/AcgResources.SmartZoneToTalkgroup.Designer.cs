namespace CommonResources {
    public partial class AcgResources {
        
        public static string ID_SMARTZONETHRESHOLDCONSTANTSFILTERTHRESHOLDCONSTANTT2 {
            get {
                return ResourceManager.GetString("ID_SMARTZONETHRESHOLDCONSTANTSFILTERTHRESHOLDCONSTANTT2", resourceCulture);
            }
        }
        
        public static string ID_SMARTZONETHRESHOLDCONSTANTSFILTERTHRESHOLDCONSTANTT3 {
            get {
                return ResourceManager.GetString("ID_SMARTZONETHRESHOLDCONSTANTSFILTERTHRESHOLDCONSTANTT3", resourceCulture);
            }
        }
        
        public static string ID_SNDCPV1 {
            get {
                return ResourceManager.GetString("ID_SNDCPV1", resourceCulture);
            }
        }
        
        public static string ID_SNDCPV3 {
            get {
                return ResourceManager.GetString("ID_SNDCPV3", resourceCulture);
            }
        }
        
        public static string ID_SNMPTRAPS {
            get {
                return ResourceManager.GetString("ID_SNMPTRAPS", resourceCulture);
            }
        }
        
        public static string ID_SNSR {
            get {
                return ResourceManager.GetString("ID_SNSR", resourceCulture);
            }
        }
        
        public static string ID_SOFTIDFEATUREENABLE {
            get {
                return ResourceManager.GetString("ID_SOFTIDFEATUREENABLE", resourceCulture);
            }
        }
        
        public static string ID_SOFTIDUSERNAME {
            get {
                return ResourceManager.GetString("ID_SOFTIDUSERNAME", resourceCulture);
            }
        }
        
        public static string ID_SOFTIDUSERNAMEDISPLAYTEXTSIZE {
            get {
                return ResourceManager.GetString("ID_SOFTIDUSERNAMEDISPLAYTEXTSIZE", resourceCulture);
            }
        }
        
        public static string ID_SOFTKEYP1LEFT {
            get {
                return ResourceManager.GetString("ID_SOFTKEYP1LEFT", resourceCulture);
            }
        }
        
        public static string ID_SOFTKEYP2 {
            get {
                return ResourceManager.GetString("ID_SOFTKEYP2", resourceCulture);
            }
        }
        
        public static string ID_SOFTKEYP3MIDDLE {
            get {
                return ResourceManager.GetString("ID_SOFTKEYP3MIDDLE", resourceCulture);
            }
        }
        
        public static string ID_SOFTKEYP4 {
            get {
                return ResourceManager.GetString("ID_SOFTKEYP4", resourceCulture);
            }
        }
        
        public static string ID_SOFTKEYP5RIGHT {
            get {
                return ResourceManager.GetString("ID_SOFTKEYP5RIGHT", resourceCulture);
            }
        }
        
        public static string ID_SOFTPOWEROFF {
            get {
                return ResourceManager.GetString("ID_SOFTPOWEROFF", resourceCulture);
            }
        }
        
        public static string ID_SOFTWARE {
            get {
                return ResourceManager.GetString("ID_SOFTWARE", resourceCulture);
            }
        }
        
        public static string ID_SOURCE {
            get {
                return ResourceManager.GetString("ID_SOURCE", resourceCulture);
            }
        }
        
        public static string ID_SOURCEMODE {
            get {
                return ResourceManager.GetString("ID_SOURCEMODE", resourceCulture);
            }
        }
        
        public static string ID_SOURCEMODEACCESSORY {
            get {
                return ResourceManager.GetString("ID_SOURCEMODEACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_SOURCEMODERADIO {
            get {
                return ResourceManager.GetString("ID_SOURCEMODERADIO", resourceCulture);
            }
        }
        
        public static string ID_SP {
            get {
                return ResourceManager.GetString("ID_SP", resourceCulture);
            }
        }
        
        public static string ID_SPANISH {
            get {
                return ResourceManager.GetString("ID_SPANISH", resourceCulture);
            }
        }
        
        public static string ID_SPANISH_AR {
            get {
                return ResourceManager.GetString("ID_SPANISH_AR", resourceCulture);
            }
        }
        
        public static string ID_SPANISH_CL {
            get {
                return ResourceManager.GetString("ID_SPANISH_CL", resourceCulture);
            }
        }
        
        public static string ID_SPANISH_CO {
            get {
                return ResourceManager.GetString("ID_SPANISH_CO", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERAUDIOEQUALIZATIONGROUPSETTINGACCESSORY {
            get {
                return ResourceManager.GetString("ID_SPEAKERAUDIOEQUALIZATIONGROUPSETTINGACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERAUDIOEQUALIZATIONGROUPSETTINGRADIO {
            get {
                return ResourceManager.GetString("ID_SPEAKERAUDIOEQUALIZATIONGROUPSETTINGRADIO", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERAUDIOROUTING {
            get {
                return ResourceManager.GetString("ID_SPEAKERAUDIOROUTING", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERGRILLEBUTTON {
            get {
                return ResourceManager.GetString("ID_SPEAKERGRILLEBUTTON", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERRXSETTINGS {
            get {
                return ResourceManager.GetString("ID_SPEAKERRXSETTINGS", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERRXSETTINGSANALOGHIGHFREQUENCYBANDACCESSORY {
            get {
                return ResourceManager.GetString("ID_SPEAKERRXSETTINGSANALOGHIGHFREQUENCYBANDACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERRXSETTINGSANALOGLOWFREQUENCYBANDACCESSORY {
            get {
                return ResourceManager.GetString("ID_SPEAKERRXSETTINGSANALOGLOWFREQUENCYBANDACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERRXSETTINGSANALOGMIDFREQUENCYBANDACCESSORY {
            get {
                return ResourceManager.GetString("ID_SPEAKERRXSETTINGSANALOGMIDFREQUENCYBANDACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERRXSETTINGSANALOGMIDFREQUENCYBANDRADIO {
            get {
                return ResourceManager.GetString("ID_SPEAKERRXSETTINGSANALOGMIDFREQUENCYBANDRADIO", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERRXSETTINGSDIGITALHIGHFREQUENCYBANDACCESSORY {
            get {
                return ResourceManager.GetString("ID_SPEAKERRXSETTINGSDIGITALHIGHFREQUENCYBANDACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERRXSETTINGSDIGITALLOWFREQUENCYBANDACCESSORY {
            get {
                return ResourceManager.GetString("ID_SPEAKERRXSETTINGSDIGITALLOWFREQUENCYBANDACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERRXSETTINGSDIGITALMIDFREQUENCYBANDACCESSORY {
            get {
                return ResourceManager.GetString("ID_SPEAKERRXSETTINGSDIGITALMIDFREQUENCYBANDACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERRXSETTINGSDIGITALMIDFREQUENCYBANDRADIO {
            get {
                return ResourceManager.GetString("ID_SPEAKERRXSETTINGSDIGITALMIDFREQUENCYBANDRADIO", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERRXSETTINGSRECEIVEAGCENABLEACCESSORY {
            get {
                return ResourceManager.GetString("ID_SPEAKERRXSETTINGSRECEIVEAGCENABLEACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERRXSETTINGSRECEIVEAGCENABLERADIO {
            get {
                return ResourceManager.GetString("ID_SPEAKERRXSETTINGSRECEIVEAGCENABLERADIO", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERRXSETTINGSRECEIVEAGCGAINCONTROLTOTALACCESSORY {
            get {
                return ResourceManager.GetString("ID_SPEAKERRXSETTINGSRECEIVEAGCGAINCONTROLTOTALACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERRXSETTINGSRECEIVEAGCGAINCONTROLTOTALRADIO {
            get {
                return ResourceManager.GetString("ID_SPEAKERRXSETTINGSRECEIVEAGCGAINCONTROLTOTALRADIO", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERRXSETTINGSRECEIVEAGCGAINGROUPSETTINGACCESSORY {
            get {
                return ResourceManager.GetString("ID_SPEAKERRXSETTINGSRECEIVEAGCGAINGROUPSETTINGACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERRXSETTINGSRECEIVEAGCGAINGROUPSETTINGRADIO {
            get {
                return ResourceManager.GetString("ID_SPEAKERRXSETTINGSRECEIVEAGCGAINGROUPSETTINGRADIO", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERRXSETTINGSRECEIVEGCGAINCONTROLOUTPUTACCESSORY {
            get {
                return ResourceManager.GetString("ID_SPEAKERRXSETTINGSRECEIVEGCGAINCONTROLOUTPUTACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERRXSETTINGSRECEIVEGCGAINCONTROLOUTPUTRADIO {
            get {
                return ResourceManager.GetString("ID_SPEAKERRXSETTINGSRECEIVEGCGAINCONTROLOUTPUTRADIO", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERRXSETTINGSSECURENETHIGHFREQUENCYBANDACCESSORY {
            get {
                return ResourceManager.GetString("ID_SPEAKERRXSETTINGSSECURENETHIGHFREQUENCYBANDACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERRXSETTINGSSECURENETLOWFREQUENCYBANDACCESSORY {
            get {
                return ResourceManager.GetString("ID_SPEAKERRXSETTINGSSECURENETLOWFREQUENCYBANDACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERRXSETTINGSSECURENETMIDFREQUENCYBANDACCESSORY {
            get {
                return ResourceManager.GetString("ID_SPEAKERRXSETTINGSSECURENETMIDFREQUENCYBANDACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERRXSETTINGSSECURENETMIDFREQUENCYBANDRADIO {
            get {
                return ResourceManager.GetString("ID_SPEAKERRXSETTINGSSECURENETMIDFREQUENCYBANDRADIO", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERRXSETTINGSSPEAKERAUDIOEQUALIZATIONGROUPSETTINGACCESSORY {
            get {
                return ResourceManager.GetString("ID_SPEAKERRXSETTINGSSPEAKERAUDIOEQUALIZATIONGROUPSETTINGACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_SPEAKERRXSETTINGSSPEAKERAUDIOEQUALIZATIONGROUPSETTINGRADIO {
            get {
                return ResourceManager.GetString("ID_SPEAKERRXSETTINGSSPEAKERAUDIOEQUALIZATIONGROUPSETTINGRADIO", resourceCulture);
            }
        }
        
        public static string ID_SPECIFIED {
            get {
                return ResourceManager.GetString("ID_SPECIFIED", resourceCulture);
            }
        }
        
        public static string ID_SPKR {
            get {
                return ResourceManager.GetString("ID_SPKR", resourceCulture);
            }
        }
        
        public static string ID_SPLINTERCHANNEL {
            get {
                return ResourceManager.GetString("ID_SPLINTERCHANNEL", resourceCulture);
            }
        }
        
        public static string ID_SQL {
            get {
                return ResourceManager.GetString("ID_SQL", resourceCulture);
            }
        }
        
        public static string ID_SQUELCHFINETUNE {
            get {
                return ResourceManager.GetString("ID_SQUELCHFINETUNE", resourceCulture);
            }
        }
        
        public static string ID_SQUELCHPERPERSONALITY {
            get {
                return ResourceManager.GetString("ID_SQUELCHPERPERSONALITY", resourceCulture);
            }
        }
        
        public static string ID_SSA {
            get {
                return ResourceManager.GetString("ID_SSA", resourceCulture);
            }
        }
        
        public static string ID_SSSSSSSSSS {
            get {
                return ResourceManager.GetString("ID_SSSSSSSSSS", resourceCulture);
            }
        }
        
        public static string ID_STANDALONERADIO {
            get {
                return ResourceManager.GetString("ID_STANDALONERADIO", resourceCulture);
            }
        }
        
        public static string ID_STANDARD {
            get {
                return ResourceManager.GetString("ID_STANDARD", resourceCulture);
            }
        }
        
        public static string ID_STANDARD_NFC_PAIRING {
            get {
                return ResourceManager.GetString("ID_STANDARD_NFC_PAIRING", resourceCulture);
            }
        }
        
        public static string ID_STANDBYCHIRPSEC {
            get {
                return ResourceManager.GetString("ID_STANDBYCHIRPSEC", resourceCulture);
            }
        }
        
        public static string ID_STARTFREQUENCYSPLITMHZ {
            get {
                return ResourceManager.GetString("ID_STARTFREQUENCYSPLITMHZ", resourceCulture);
            }
        }
        
        public static string ID_STARTSEQUENCE {
            get {
                return ResourceManager.GetString("ID_STARTSEQUENCE", resourceCulture);
            }
        }
        
        public static string ID_STATIC {
            get {
                return ResourceManager.GetString("ID_STATIC", resourceCulture);
            }
        }
        
        public static string ID_STATICNATIPADDRESS {
            get {
                return ResourceManager.GetString("ID_STATICNATIPADDRESS", resourceCulture);
            }
        }
        
        public static string ID_STATUS {
            get {
                return ResourceManager.GetString("ID_STATUS", resourceCulture);
            }
        }
        
        public static string ID_STATUS_1 {
            get {
                return ResourceManager.GetString("ID_STATUS_1", resourceCulture);
            }
        }
        
        public static string ID_STATUS1 {
            get {
                return ResourceManager.GetString("ID_STATUS1", resourceCulture);
            }
        }
        
        public static string ID_STATUSALERTTONE {
            get {
                return ResourceManager.GetString("ID_STATUSALERTTONE", resourceCulture);
            }
        }
        
        public static string ID_STATUSALIAS {
            get {
                return ResourceManager.GetString("ID_STATUSALIAS", resourceCulture);
            }
        }
        
        public static string ID_STATUSALIASENABLE {
            get {
                return ResourceManager.GetString("ID_STATUSALIASENABLE", resourceCulture);
            }
        }
        
        public static string ID_STATUSALIASLIST {
            get {
                return ResourceManager.GetString("ID_STATUSALIASLIST", resourceCulture);
            }
        }
        
        public static string ID_STATUSALIASNUMBER {
            get {
                return ResourceManager.GetString("ID_STATUSALIASNUMBER", resourceCulture);
            }
        }
        
        public static string ID_STATUSALIASTABLE {
            get {
                return ResourceManager.GetString("ID_STATUSALIASTABLE", resourceCulture);
            }
        }
        
        public static string ID_STATUSALIASTEXT {
            get {
                return ResourceManager.GetString("ID_STATUSALIASTEXT", resourceCulture);
            }
        }
        
        public static string ID_STATUSAUTOEXIT {
            get {
                return ResourceManager.GetString("ID_STATUSAUTOEXIT", resourceCulture);
            }
        }
        
        public static string ID_STATUSENABLE {
            get {
                return ResourceManager.GetString("ID_STATUSENABLE", resourceCulture);
            }
        }
        
        public static string ID_STATUSMESSAGE {
            get {
                return ResourceManager.GetString("ID_STATUSMESSAGE", resourceCulture);
            }
        }
        
        public static string ID_STATUSMESSAGEMESSAGEENABLE {
            get {
                return ResourceManager.GetString("ID_STATUSMESSAGEMESSAGEENABLE", resourceCulture);
            }
        }
        
        public static string ID_STATUSMESSAGESTATUSENABLE {
            get {
                return ResourceManager.GetString("ID_STATUSMESSAGESTATUSENABLE", resourceCulture);
            }
        }
        
        public static string ID_STATUSNUMBEROFATTEMPTS {
            get {
                return ResourceManager.GetString("ID_STATUSNUMBEROFATTEMPTS", resourceCulture);
            }
        }
        
        public static string ID_STATUSREQUEST {
            get {
                return ResourceManager.GetString("ID_STATUSREQUEST", resourceCulture);
            }
        }
        
        public static string ID_STATUSVADDETCOUNT {
            get {
                return ResourceManager.GetString("ID_STATUSVADDETCOUNT", resourceCulture);
            }
        }
        
        public static string ID_STATUSVADDETTHRESHDBQ8 {
            get {
                return ResourceManager.GetString("ID_STATUSVADDETTHRESHDBQ8", resourceCulture);
            }
        }
        
        public static string ID_STEALTH {
            get {
                return ResourceManager.GetString("ID_STEALTH", resourceCulture);
            }
        }
        
        public static string ID_STEALTHMODE {
            get {
                return ResourceManager.GetString("ID_STEALTHMODE", resourceCulture);
            }
        }
        
        public static string ID_STEALTHMODEDISABLELIGHTSLEDS {
            get {
                return ResourceManager.GetString("ID_STEALTHMODEDISABLELIGHTSLEDS", resourceCulture);
            }
        }
        
        public static string ID_STEALTHMODEDISABLETONES {
            get {
                return ResourceManager.GetString("ID_STEALTHMODEDISABLETONES", resourceCulture);
            }
        }
        
        public static string ID_STOPSEQUENCE {
            get {
                return ResourceManager.GetString("ID_STOPSEQUENCE", resourceCulture);
            }
        }
        
        public static string ID_STRAPPED {
            get {
                return ResourceManager.GetString("ID_STRAPPED", resourceCulture);
            }
        }
        
        public static string ID_STREETADDRESS {
            get {
                return ResourceManager.GetString("ID_STREETADDRESS", resourceCulture);
            }
        }
        
        public static string ID_STRICTFAILSOFTBYTALKGROUP {
            get {
                return ResourceManager.GetString("ID_STRICTFAILSOFTBYTALKGROUP", resourceCulture);
            }
        }
        
        public static string ID_STRONGINTERFERENCE {
            get {
                return ResourceManager.GetString("ID_STRONGINTERFERENCE", resourceCulture);
            }
        }
        
        public static string ID_STRONGSIGNALROAMING {
            get {
                return ResourceManager.GetString("ID_STRONGSIGNALROAMING", resourceCulture);
            }
        }
        
        public static string ID_STS {
            get {
                return ResourceManager.GetString("ID_STS", resourceCulture);
            }
        }
        
        public static string ID_STSMSGINDEX {
            get {
                return ResourceManager.GetString("ID_STSMSGINDEX", resourceCulture);
            }
        }
        
        public static string ID_STUN {
            get {
                return ResourceManager.GetString("ID_STUN", resourceCulture);
            }
        }
        
        public static string ID_STUNOPERATION {
            get {
                return ResourceManager.GetString("ID_STUNOPERATION", resourceCulture);
            }
        }
        
        public static string ID_STYL {
            get {
                return ResourceManager.GetString("ID_STYL", resourceCulture);
            }
        }
        
        public static string ID_SUBSCRIBERAIRINTERFACEIPADDRESS {
            get {
                return ResourceManager.GetString("ID_SUBSCRIBERAIRINTERFACEIPADDRESS", resourceCulture);
            }
        }
        
        public static string ID_SUBSCRIBERIPADDRESS {
            get {
                return ResourceManager.GetString("ID_SUBSCRIBERIPADDRESS", resourceCulture);
            }
        }
        
        public static string ID_SUBSCRIBERONLY {
            get {
                return ResourceManager.GetString("ID_SUBSCRIBERONLY", resourceCulture);
            }
        }
        
        public static string ID_SUBSCRIBEROTARPORT {
            get {
                return ResourceManager.GetString("ID_SUBSCRIBEROTARPORT", resourceCulture);
            }
        }
        
        public static string ID_SUPERVISOR {
            get {
                return ResourceManager.GetString("ID_SUPERVISOR", resourceCulture);
            }
        }
        
        public static string ID_SUPPORTO3CHPCI {
            get {
                return ResourceManager.GetString("ID_SUPPORTO3CHPCI", resourceCulture);
            }
        }
        
        public static string ID_SURVEILLANCE {
            get {
                return ResourceManager.GetString("ID_SURVEILLANCE", resourceCulture);
            }
        }
        
        public static string ID_SURVEILLANCEMODE {
            get {
                return ResourceManager.GetString("ID_SURVEILLANCEMODE", resourceCulture);
            }
        }
        
        public static string ID_SURVEILLANCEMODEDISABLELIGHTS {
            get {
                return ResourceManager.GetString("ID_SURVEILLANCEMODEDISABLELIGHTS", resourceCulture);
            }
        }
        
        public static string ID_SURVEILLANCEMODEDISABLETONES {
            get {
                return ResourceManager.GetString("ID_SURVEILLANCEMODEDISABLETONES", resourceCulture);
            }
        }
        
        public static string ID_SURVEILLANCEMODESPEAKERAUDIOROUTING {
            get {
                return ResourceManager.GetString("ID_SURVEILLANCEMODESPEAKERAUDIOROUTING", resourceCulture);
            }
        }
        
        public static string ID_SURVEILLANCEPROFILE {
            get {
                return ResourceManager.GetString("ID_SURVEILLANCEPROFILE", resourceCulture);
            }
        }
        
        public static string ID_SUSPENDALLSCAN {
            get {
                return ResourceManager.GetString("ID_SUSPENDALLSCAN", resourceCulture);
            }
        }
        
        public static string ID_SUSPENDSCANONDVRSACTIVE {
            get {
                return ResourceManager.GetString("ID_SUSPENDSCANONDVRSACTIVE", resourceCulture);
            }
        }
        
        public static string ID_SVCS {
            get {
                return ResourceManager.GetString("ID_SVCS", resourceCulture);
            }
        }
        
        public static string ID_SWAP {
            get {
                return ResourceManager.GetString("ID_SWAP", resourceCulture);
            }
        }
        
        public static string ID_SWITCH1 {
            get {
                return ResourceManager.GetString("ID_SWITCH1", resourceCulture);
            }
        }
        
        public static string ID_SWITCHES {
            get {
                return ResourceManager.GetString("ID_SWITCHES", resourceCulture);
            }
        }
        
        public static string ID_SWITCHTOHIGH {
            get {
                return ResourceManager.GetString("ID_SWITCHTOHIGH", resourceCulture);
            }
        }
        
        public static string ID_SWITCHTOLOW {
            get {
                return ResourceManager.GetString("ID_SWITCHTOLOW", resourceCulture);
            }
        }
        
        public static string ID_SWITCHTOMEDIUMHIGH {
            get {
                return ResourceManager.GetString("ID_SWITCHTOMEDIUMHIGH", resourceCulture);
            }
        }
        
        public static string ID_SWITCHTOMEDIUMLOW {
            get {
                return ResourceManager.GetString("ID_SWITCHTOMEDIUMLOW", resourceCulture);
            }
        }
        
        public static string ID_SYNCMODE {
            get {
                return ResourceManager.GetString("ID_SYNCMODE", resourceCulture);
            }
        }
        
        public static string ID_SYSTEM {
            get {
                return ResourceManager.GetString("ID_SYSTEM", resourceCulture);
            }
        }
        
        public static string ID_SYSTEMGROUPNUMBER {
            get {
                return ResourceManager.GetString("ID_SYSTEMGROUPNUMBER", resourceCulture);
            }
        }
        
        public static string ID_SYSTEMID {
            get {
                return ResourceManager.GetString("ID_SYSTEMID", resourceCulture);
            }
        }
        
        public static string ID_SYSTEMINFO {
            get {
                return ResourceManager.GetString("ID_SYSTEMINFO", resourceCulture);
            }
        }
        
        public static string ID_SYSTEMINFOPROTOCOLTYPE {
            get {
                return ResourceManager.GetString("ID_SYSTEMINFOPROTOCOLTYPE", resourceCulture);
            }
        }
        
        public static string ID_SYSTEMINFOSYSTEM {
            get {
                return ResourceManager.GetString("ID_SYSTEMINFOSYSTEM", resourceCulture);
            }
        }
        
        public static string ID_SYSTEMINFOSYSTEMID {
            get {
                return ResourceManager.GetString("ID_SYSTEMINFOSYSTEMID", resourceCulture);
            }
        }
        
        public static string ID_SYSTEMINFOUNITID {
            get {
                return ResourceManager.GetString("ID_SYSTEMINFOUNITID", resourceCulture);
            }
        }
        
        public static string ID_SYSTEMKEY {
            get {
                return ResourceManager.GetString("ID_SYSTEMKEY", resourceCulture);
            }
        }
        
        public static string ID_SYSTEMKEYPRESENT {
            get {
                return ResourceManager.GetString("ID_SYSTEMKEYPRESENT", resourceCulture);
            }
        }
        
        public static string ID_SYSTEMKEYTYPE {
            get {
                return ResourceManager.GetString("ID_SYSTEMKEYTYPE", resourceCulture);
            }
        }
        
        public static string ID_SYSTEMMANAGEDGEOFENCE {
            get {
                return ResourceManager.GetString("ID_SYSTEMMANAGEDGEOFENCE", resourceCulture);
            }
        }
        
        public static string ID_SYSTEMMODE {
            get {
                return ResourceManager.GetString("ID_SYSTEMMODE", resourceCulture);
            }
        }
        
        public static string ID_SYSTEMMODELOCALTXFALLBACK {
            get {
                return ResourceManager.GetString("ID_SYSTEMMODELOCALTXFALLBACK", resourceCulture);
            }
        }
        
        public static string ID_SYSTEMMODEROUTEMSUMICAUDIOTODVRSINSYSTEMMODE {
            get {
                return ResourceManager.GetString("ID_SYSTEMMODEROUTEMSUMICAUDIOTODVRSINSYSTEMMODE", resourceCulture);
            }
        }
        
        public static string ID_SYSTEMNUMBER {
            get {
                return ResourceManager.GetString("ID_SYSTEMNUMBER", resourceCulture);
            }
        }
        
        public static string ID_SYSTEMREGISTRATIONINDICATOR {
            get {
                return ResourceManager.GetString("ID_SYSTEMREGISTRATIONINDICATOR", resourceCulture);
            }
        }
        
        public static string ID_SYSTEMREVERT {
            get {
                return ResourceManager.GetString("ID_SYSTEMREVERT", resourceCulture);
            }
        }
        
        public static string ID_SYSTEMSEARCHTIMESEC {
            get {
                return ResourceManager.GetString("ID_SYSTEMSEARCHTIMESEC", resourceCulture);
            }
        }
        
        public static string ID_SYSTEMTYPE {
            get {
                return ResourceManager.GetString("ID_SYSTEMTYPE", resourceCulture);
            }
        }
        
        public static string ID_SYSTEMWIDEKEYSELECT {
            get {
                return ResourceManager.GetString("ID_SYSTEMWIDEKEYSELECT", resourceCulture);
            }
        }
        
        public static string ID_SYSTEMWIDETALKGROUPHANGTIMESEC {
            get {
                return ResourceManager.GetString("ID_SYSTEMWIDETALKGROUPHANGTIMESEC", resourceCulture);
            }
        }
        
        public static string ID_TAAFTERDVRSNOCOMMUNICATIONATTEMPTS {
            get {
                return ResourceManager.GetString("ID_TAAFTERDVRSNOCOMMUNICATIONATTEMPTS", resourceCulture);
            }
        }
        
        public static string ID_TACTICAL {
            get {
                return ResourceManager.GetString("ID_TACTICAL", resourceCulture);
            }
        }
        
        public static string ID_TACTICALINHIBIT {
            get {
                return ResourceManager.GetString("ID_TACTICALINHIBIT", resourceCulture);
            }
        }
        
        public static string ID_TACTICALINHIBITENABLE {
            get {
                return ResourceManager.GetString("ID_TACTICALINHIBITENABLE", resourceCulture);
            }
        }
        
        public static string ID_TACTICALINHIBITENCODEPASSWORD {
            get {
                return ResourceManager.GetString("ID_TACTICALINHIBITENCODEPASSWORD", resourceCulture);
            }
        }
        
        public static string ID_TACTICALINHIBITKILLOPERATION {
            get {
                return ResourceManager.GetString("ID_TACTICALINHIBITKILLOPERATION", resourceCulture);
            }
        }
        
        public static string ID_TACTICALINHIBITSTUNOPERATION {
            get {
                return ResourceManager.GetString("ID_TACTICALINHIBITSTUNOPERATION", resourceCulture);
            }
        }
        
        public static string ID_TACTICALPUBLICSAFETY {
            get {
                return ResourceManager.GetString("ID_TACTICALPUBLICSAFETY", resourceCulture);
            }
        }
        
        public static string ID_TACTICALPUBLICSAFETYUIENABLE {
            get {
                return ResourceManager.GetString("ID_TACTICALPUBLICSAFETYUIENABLE", resourceCulture);
            }
        }
        
        public static string ID_TACTICALREKEYENABLE {
            get {
                return ResourceManager.GetString("ID_TACTICALREKEYENABLE", resourceCulture);
            }
        }
        
        public static string ID_TACTICALSERVICES {
            get {
                return ResourceManager.GetString("ID_TACTICALSERVICES", resourceCulture);
            }
        }
        
        public static string ID_TACTICALSERVICESENCODEPASSWORD {
            get {
                return ResourceManager.GetString("ID_TACTICALSERVICESENCODEPASSWORD", resourceCulture);
            }
        }
        
        public static string ID_TACTICALSERVICESOPERATION {
            get {
                return ResourceManager.GetString("ID_TACTICALSERVICESOPERATION", resourceCulture);
            }
        }
        
        public static string ID_TACTICALTONESET {
            get {
                return ResourceManager.GetString("ID_TACTICALTONESET", resourceCulture);
            }
        }
        
        public static string ID_TALKAROUND {
            get {
                return ResourceManager.GetString("ID_TALKAROUND", resourceCulture);
            }
        }
        
        public static string ID_TALKAROUNDAUDIOMODES {
            get {
                return ResourceManager.GetString("ID_TALKAROUNDAUDIOMODES", resourceCulture);
            }
        }
        
        public static string ID_TALKAROUNDDIRECT {
            get {
                return ResourceManager.GetString("ID_TALKAROUNDDIRECT", resourceCulture);
            }
        }
        
        public static string ID_TALKBACK {
            get {
                return ResourceManager.GetString("ID_TALKBACK", resourceCulture);
            }
        }
        
        public static string ID_TALKGROUP {
            get {
                return ResourceManager.GetString("ID_TALKGROUP", resourceCulture);
            }
        }
        
        public static string ID_TALKGROUPALIAS {
            get {
                return ResourceManager.GetString("ID_TALKGROUPALIAS", resourceCulture);
            }
        }
        
        public static string ID_TALKGROUPALIASTEXT {
            get {
                return ResourceManager.GetString("ID_TALKGROUPALIASTEXT", resourceCulture);
            }
        }
        
        public static string ID_TALKGROUPDISPLAYONMODECHANGE {
            get {
                return ResourceManager.GetString("ID_TALKGROUPDISPLAYONMODECHANGE", resourceCulture);
            }
        }
        
        public static string ID_TALKGROUPDISPLAYONPTT {
            get {
                return ResourceManager.GetString("ID_TALKGROUPDISPLAYONPTT", resourceCulture);
            }
        }
        
        public static string ID_TALKGROUPDISPLAYONRECEIVE {
            get {
                return ResourceManager.GetString("ID_TALKGROUPDISPLAYONRECEIVE", resourceCulture);
            }
        }
        
        public static string ID_TALKGROUPFAILSOFT {
            get {
                return ResourceManager.GetString("ID_TALKGROUPFAILSOFT", resourceCulture);
            }
        }
    }
}
