namespace CommonResources {
    public partial class AcgResources {
        
        public static string ID_DATAWIDELABTOOLDEVICEPROVISIONINGSERVICEIDSCOPE {
            get {
                return ResourceManager.GetString("ID_DATAWIDELABTOOLDEVICEPROVISIONINGSERVICEIDSCOPE", resourceCulture);
            }
        }
        
        public static string ID_DATAWIDELABTOOLDEVICEPROVISIONINGSERVICEURI {
            get {
                return ResourceManager.GetString("ID_DATAWIDELABTOOLDEVICEPROVISIONINGSERVICEURI", resourceCulture);
            }
        }
        
        public static string ID_DATAWIDEVIRTUALPARTNERGATEWAYHOSTNAME {
            get {
                return ResourceManager.GetString("ID_DATAWIDEVIRTUALPARTNERGATEWAYHOSTNAME", resourceCulture);
            }
        }
        
        public static string ID_DataWideWIFIAllowUserControl {
            get {
                return ResourceManager.GetString("ID_DataWideWIFIAllowUserControl", resourceCulture);
            }
        }
        
        public static string ID_DATEFORMAT {
            get {
                return ResourceManager.GetString("ID_DATEFORMAT", resourceCulture);
            }
        }
        
        public static string ID_DAYNIGHT {
            get {
                return ResourceManager.GetString("ID_DAYNIGHT", resourceCulture);
            }
        }
        
        public static string ID_DAYNIGHTMODE {
            get {
                return ResourceManager.GetString("ID_DAYNIGHTMODE", resourceCulture);
            }
        }
        
        public static string ID_DB {
            get {
                return ResourceManager.GetString("ID_DB", resourceCulture);
            }
        }
        
        public static string ID_DD {
            get {
                return ResourceManager.GetString("ID_DD", resourceCulture);
            }
        }
        
        public static string ID_DDM {
            get {
                return ResourceManager.GetString("ID_DDM", resourceCulture);
            }
        }
        
        public static string ID_DDMMYYLATINAMERICAN {
            get {
                return ResourceManager.GetString("ID_DDMMYYLATINAMERICAN", resourceCulture);
            }
        }
        
        public static string ID_DEACCESS {
            get {
                return ResourceManager.GetString("ID_DEACCESS", resourceCulture);
            }
        }
        
        public static string ID_DEBUGALPHACPS {
            get {
                return ResourceManager.GetString("ID_DEBUGALPHACPS", resourceCulture);
            }
        }
        
        public static string ID_DEBUGALPHADEPOT {
            get {
                return ResourceManager.GetString("ID_DEBUGALPHADEPOT", resourceCulture);
            }
        }
        
        public static string ID_DEBUGALPHAFACTORY {
            get {
                return ResourceManager.GetString("ID_DEBUGALPHAFACTORY", resourceCulture);
            }
        }
        
        public static string ID_DEBUGALPHALABTOOL {
            get {
                return ResourceManager.GetString("ID_DEBUGALPHALABTOOL", resourceCulture);
            }
        }
        
        public static string ID_DEBUGBETACPS {
            get {
                return ResourceManager.GetString("ID_DEBUGBETACPS", resourceCulture);
            }
        }
        
        public static string ID_DEBUGBETADEPOT {
            get {
                return ResourceManager.GetString("ID_DEBUGBETADEPOT", resourceCulture);
            }
        }
        
        public static string ID_DEBUGBETAFACTORY {
            get {
                return ResourceManager.GetString("ID_DEBUGBETAFACTORY", resourceCulture);
            }
        }
        
        public static string ID_DEBUGBETALABTOOL {
            get {
                return ResourceManager.GetString("ID_DEBUGBETALABTOOL", resourceCulture);
            }
        }
        
        public static string ID_DEBUGCPS {
            get {
                return ResourceManager.GetString("ID_DEBUGCPS", resourceCulture);
            }
        }
        
        public static string ID_DEBUGDEPOT {
            get {
                return ResourceManager.GetString("ID_DEBUGDEPOT", resourceCulture);
            }
        }
        
        public static string ID_DEBUGDEVELOPMENTCPS {
            get {
                return ResourceManager.GetString("ID_DEBUGDEVELOPMENTCPS", resourceCulture);
            }
        }
        
        public static string ID_DEBUGDEVELOPMENTDEPOT {
            get {
                return ResourceManager.GetString("ID_DEBUGDEVELOPMENTDEPOT", resourceCulture);
            }
        }
        
        public static string ID_DEBUGDEVELOPMENTFACTORY {
            get {
                return ResourceManager.GetString("ID_DEBUGDEVELOPMENTFACTORY", resourceCulture);
            }
        }
        
        public static string ID_DEBUGDEVELOPMENTLABTOOL {
            get {
                return ResourceManager.GetString("ID_DEBUGDEVELOPMENTLABTOOL", resourceCulture);
            }
        }
        
        public static string ID_DEBUGFACTORY {
            get {
                return ResourceManager.GetString("ID_DEBUGFACTORY", resourceCulture);
            }
        }
        
        public static string ID_DEBUGLABTOOL {
            get {
                return ResourceManager.GetString("ID_DEBUGLABTOOL", resourceCulture);
            }
        }
        
        public static string ID_DEBUGPROTOCPS {
            get {
                return ResourceManager.GetString("ID_DEBUGPROTOCPS", resourceCulture);
            }
        }
        
        public static string ID_DEBUGPROTODEPOT {
            get {
                return ResourceManager.GetString("ID_DEBUGPROTODEPOT", resourceCulture);
            }
        }
        
        public static string ID_DEBUGPROTOFACTORY {
            get {
                return ResourceManager.GetString("ID_DEBUGPROTOFACTORY", resourceCulture);
            }
        }
        
        public static string ID_DEBUGPROTOLABTOOL {
            get {
                return ResourceManager.GetString("ID_DEBUGPROTOLABTOOL", resourceCulture);
            }
        }
        
        public static string ID_DECODE {
            get {
                return ResourceManager.GetString("ID_DECODE", resourceCulture);
            }
        }
        
        public static string ID_DECODEENCODE {
            get {
                return ResourceManager.GetString("ID_DECODEENCODE", resourceCulture);
            }
        }
        
        public static string ID_DECODEONLY {
            get {
                return ResourceManager.GetString("ID_DECODEONLY", resourceCulture);
            }
        }
        
        public static string ID_DEDICATEDBACK {
            get {
                return ResourceManager.GetString("ID_DEDICATEDBACK", resourceCulture);
            }
        }
        
        public static string ID_DEFAULT {
            get {
                return ResourceManager.GetString("ID_DEFAULT", resourceCulture);
            }
        }
        
        public static string ID_DEFAULTBACKLIGHTCOLOR {
            get {
                return ResourceManager.GetString("ID_DEFAULTBACKLIGHTCOLOR", resourceCulture);
            }
        }
        
        public static string ID_DEFAULTCONTROLHEADHUBSTATE {
            get {
                return ResourceManager.GetString("ID_DEFAULTCONTROLHEADHUBSTATE", resourceCulture);
            }
        }
        
        public static string ID_DEFAULTPAVOLUMELEVEL {
            get {
                return ResourceManager.GetString("ID_DEFAULTPAVOLUMELEVEL", resourceCulture);
            }
        }
        
        public static string ID_DEFAULTPROFILE {
            get {
                return ResourceManager.GetString("ID_DEFAULTPROFILE", resourceCulture);
            }
        }
        
        public static string ID_DEFAULTRCMID {
            get {
                return ResourceManager.GetString("ID_DEFAULTRCMID", resourceCulture);
            }
        }
        
        public static string ID_DEFAULTREADYTIMERSEC {
            get {
                return ResourceManager.GetString("ID_DEFAULTREADYTIMERSEC", resourceCulture);
            }
        }
        
        public static string ID_DEFAULTTONECONFIGURATION {
            get {
                return ResourceManager.GetString("ID_DEFAULTTONECONFIGURATION", resourceCulture);
            }
        }
        
        public static string ID_DEFAULTTONESET {
            get {
                return ResourceManager.GetString("ID_DEFAULTTONESET", resourceCulture);
            }
        }
        
        public static string ID_DEK {
            get {
                return ResourceManager.GetString("ID_DEK", resourceCulture);
            }
        }
        
        public static string ID_DEKABUTTON1 {
            get {
                return ResourceManager.GetString("ID_DEKABUTTON1", resourceCulture);
            }
        }
        
        public static string ID_DEKABUTTON2 {
            get {
                return ResourceManager.GetString("ID_DEKABUTTON2", resourceCulture);
            }
        }
        
        public static string ID_DEKABUTTON3 {
            get {
                return ResourceManager.GetString("ID_DEKABUTTON3", resourceCulture);
            }
        }
        
        public static string ID_DEKABUTTON4 {
            get {
                return ResourceManager.GetString("ID_DEKABUTTON4", resourceCulture);
            }
        }
        
        public static string ID_DEKABUTTON5 {
            get {
                return ResourceManager.GetString("ID_DEKABUTTON5", resourceCulture);
            }
        }
        
        public static string ID_DEKABUTTON6 {
            get {
                return ResourceManager.GetString("ID_DEKABUTTON6", resourceCulture);
            }
        }
        
        public static string ID_DEKABUTTON7 {
            get {
                return ResourceManager.GetString("ID_DEKABUTTON7", resourceCulture);
            }
        }
        
        public static string ID_DEKABUTTON8 {
            get {
                return ResourceManager.GetString("ID_DEKABUTTON8", resourceCulture);
            }
        }
        
        public static string ID_DEKAVIP1 {
            get {
                return ResourceManager.GetString("ID_DEKAVIP1", resourceCulture);
            }
        }
        
        public static string ID_DEKAVIPIN1 {
            get {
                return ResourceManager.GetString("ID_DEKAVIPIN1", resourceCulture);
            }
        }
        
        public static string ID_DEKAVIPIN2 {
            get {
                return ResourceManager.GetString("ID_DEKAVIPIN2", resourceCulture);
            }
        }
        
        public static string ID_DEKAVIPIN3 {
            get {
                return ResourceManager.GetString("ID_DEKAVIPIN3", resourceCulture);
            }
        }
        
        public static string ID_DEKAVIPOUT1 {
            get {
                return ResourceManager.GetString("ID_DEKAVIPOUT1", resourceCulture);
            }
        }
        
        public static string ID_DEKAVIPOUT2 {
            get {
                return ResourceManager.GetString("ID_DEKAVIPOUT2", resourceCulture);
            }
        }
        
        public static string ID_DEKAVIPOUT3 {
            get {
                return ResourceManager.GetString("ID_DEKAVIPOUT3", resourceCulture);
            }
        }
        
        public static string ID_DEKBBUTTON1 {
            get {
                return ResourceManager.GetString("ID_DEKBBUTTON1", resourceCulture);
            }
        }
        
        public static string ID_DEKBBUTTON2 {
            get {
                return ResourceManager.GetString("ID_DEKBBUTTON2", resourceCulture);
            }
        }
        
        public static string ID_DEKBBUTTON3 {
            get {
                return ResourceManager.GetString("ID_DEKBBUTTON3", resourceCulture);
            }
        }
        
        public static string ID_DEKBBUTTON4 {
            get {
                return ResourceManager.GetString("ID_DEKBBUTTON4", resourceCulture);
            }
        }
        
        public static string ID_DEKBBUTTON5 {
            get {
                return ResourceManager.GetString("ID_DEKBBUTTON5", resourceCulture);
            }
        }
        
        public static string ID_DEKBBUTTON6 {
            get {
                return ResourceManager.GetString("ID_DEKBBUTTON6", resourceCulture);
            }
        }
        
        public static string ID_DEKBBUTTON7 {
            get {
                return ResourceManager.GetString("ID_DEKBBUTTON7", resourceCulture);
            }
        }
        
        public static string ID_DEKBBUTTON8 {
            get {
                return ResourceManager.GetString("ID_DEKBBUTTON8", resourceCulture);
            }
        }
        
        public static string ID_DEKBUTTON {
            get {
                return ResourceManager.GetString("ID_DEKBUTTON", resourceCulture);
            }
        }
        
        public static string ID_DEKBUTTONINBUTTONLISTTYPE {
            get {
                return ResourceManager.GetString("ID_DEKBUTTONINBUTTONLISTTYPE", resourceCulture);
            }
        }
        
        public static string ID_DEKBVIPIN1 {
            get {
                return ResourceManager.GetString("ID_DEKBVIPIN1", resourceCulture);
            }
        }
        
        public static string ID_DEKBVIPIN2 {
            get {
                return ResourceManager.GetString("ID_DEKBVIPIN2", resourceCulture);
            }
        }
        
        public static string ID_DEKBVIPIN3 {
            get {
                return ResourceManager.GetString("ID_DEKBVIPIN3", resourceCulture);
            }
        }
        
        public static string ID_DEKBVIPOUT1 {
            get {
                return ResourceManager.GetString("ID_DEKBVIPOUT1", resourceCulture);
            }
        }
        
        public static string ID_DEKBVIPOUT2 {
            get {
                return ResourceManager.GetString("ID_DEKBVIPOUT2", resourceCulture);
            }
        }
        
        public static string ID_DEKBVIPOUT3 {
            get {
                return ResourceManager.GetString("ID_DEKBVIPOUT3", resourceCulture);
            }
        }
        
        public static string ID_DEKCBUTTON1 {
            get {
                return ResourceManager.GetString("ID_DEKCBUTTON1", resourceCulture);
            }
        }
        
        public static string ID_DEKCBUTTON2 {
            get {
                return ResourceManager.GetString("ID_DEKCBUTTON2", resourceCulture);
            }
        }
        
        public static string ID_DEKCBUTTON3 {
            get {
                return ResourceManager.GetString("ID_DEKCBUTTON3", resourceCulture);
            }
        }
        
        public static string ID_DEKCBUTTON4 {
            get {
                return ResourceManager.GetString("ID_DEKCBUTTON4", resourceCulture);
            }
        }
        
        public static string ID_DEKCBUTTON5 {
            get {
                return ResourceManager.GetString("ID_DEKCBUTTON5", resourceCulture);
            }
        }
        
        public static string ID_DEKCBUTTON6 {
            get {
                return ResourceManager.GetString("ID_DEKCBUTTON6", resourceCulture);
            }
        }
        
        public static string ID_DEKCBUTTON7 {
            get {
                return ResourceManager.GetString("ID_DEKCBUTTON7", resourceCulture);
            }
        }
        
        public static string ID_DEKCBUTTON8 {
            get {
                return ResourceManager.GetString("ID_DEKCBUTTON8", resourceCulture);
            }
        }
        
        public static string ID_DEKCVIPIN1 {
            get {
                return ResourceManager.GetString("ID_DEKCVIPIN1", resourceCulture);
            }
        }
        
        public static string ID_DEKCVIPIN2 {
            get {
                return ResourceManager.GetString("ID_DEKCVIPIN2", resourceCulture);
            }
        }
        
        public static string ID_DEKCVIPIN3 {
            get {
                return ResourceManager.GetString("ID_DEKCVIPIN3", resourceCulture);
            }
        }
        
        public static string ID_DEKCVIPOUT1 {
            get {
                return ResourceManager.GetString("ID_DEKCVIPOUT1", resourceCulture);
            }
        }
        
        public static string ID_DEKCVIPOUT2 {
            get {
                return ResourceManager.GetString("ID_DEKCVIPOUT2", resourceCulture);
            }
        }
        
        public static string ID_DEKCVIPOUT3 {
            get {
                return ResourceManager.GetString("ID_DEKCVIPOUT3", resourceCulture);
            }
        }
        
        public static string ID_DEKVIP {
            get {
                return ResourceManager.GetString("ID_DEKVIP", resourceCulture);
            }
        }
        
        public static string ID_DEKVIPINBUTTONLISTTYPE {
            get {
                return ResourceManager.GetString("ID_DEKVIPINBUTTONLISTTYPE", resourceCulture);
            }
        }
        
        public static string ID_DELAYED {
            get {
                return ResourceManager.GetString("ID_DELAYED", resourceCulture);
            }
        }
        
        public static string ID_DELAYEDBUFFERED {
            get {
                return ResourceManager.GetString("ID_DELAYEDBUFFERED", resourceCulture);
            }
        }
        
        public static string ID_DELETE {
            get {
                return ResourceManager.GetString("ID_DELETE", resourceCulture);
            }
        }
        
        public static string ID_DELETECANCEL {
            get {
                return ResourceManager.GetString("ID_DELETECANCEL", resourceCulture);
            }
        }
        
        public static string ID_DELETEMESSAGESONSESSIONEND {
            get {
                return ResourceManager.GetString("ID_DELETEMESSAGESONSESSIONEND", resourceCulture);
            }
        }
        
        public static string ID_DEPOT {
            get {
                return ResourceManager.GetString("ID_DEPOT", resourceCulture);
            }
        }
        
        public static string ID_DEPOTKEYINFO {
            get {
                return ResourceManager.GetString("ID_DEPOTKEYINFO", resourceCulture);
            }
        }
        
        public static string ID_DEPOTKEYSERIALNUMBER {
            get {
                return ResourceManager.GetString("ID_DEPOTKEYSERIALNUMBER", resourceCulture);
            }
        }
        
        public static string ID_DESENSERSSITHRESHOLD {
            get {
                return ResourceManager.GetString("ID_DESENSERSSITHRESHOLD", resourceCulture);
            }
        }
        
        public static string ID_DESENSETIMERSEC {
            get {
                return ResourceManager.GetString("ID_DESENSETIMERSEC", resourceCulture);
            }
        }
        
        public static string ID_DESIGNATEDDATAMEMBER {
            get {
                return ResourceManager.GetString("ID_DESIGNATEDDATAMEMBER", resourceCulture);
            }
        }
        
        public static string ID_DESIGNATEDDATARXTXTYPE {
            get {
                return ResourceManager.GetString("ID_DESIGNATEDDATARXTXTYPE", resourceCulture);
            }
        }
        
        public static string ID_DESIGNATEDVOICETXMEMBER {
            get {
                return ResourceManager.GetString("ID_DESIGNATEDVOICETXMEMBER", resourceCulture);
            }
        }
        
        public static string ID_DESIGNATEDVOICETXMEMBERTYPE {
            get {
                return ResourceManager.GetString("ID_DESIGNATEDVOICETXMEMBERTYPE", resourceCulture);
            }
        }
        
        public static string ID_DESTINATION {
            get {
                return ResourceManager.GetString("ID_DESTINATION", resourceCulture);
            }
        }
        
        public static string ID_DESTINATIONADDRESS {
            get {
                return ResourceManager.GetString("ID_DESTINATIONADDRESS", resourceCulture);
            }
        }
        
        public static string ID_DESTINATIONPORT {
            get {
                return ResourceManager.GetString("ID_DESTINATIONPORT", resourceCulture);
            }
        }
        
        public static string ID_DESXLTXDEFAULT {
            get {
                return ResourceManager.GetString("ID_DESXLTXDEFAULT", resourceCulture);
            }
        }
        
        public static string ID_DESXLTXRXDEFAULT {
            get {
                return ResourceManager.GetString("ID_DESXLTXRXDEFAULT", resourceCulture);
            }
        }
        
        public static string ID_DEVELOPMENTCPS {
            get {
                return ResourceManager.GetString("ID_DEVELOPMENTCPS", resourceCulture);
            }
        }
        
        public static string ID_DEVELOPMENTDEPOT {
            get {
                return ResourceManager.GetString("ID_DEVELOPMENTDEPOT", resourceCulture);
            }
        }
        
        public static string ID_DEVELOPMENTFACTORY {
            get {
                return ResourceManager.GetString("ID_DEVELOPMENTFACTORY", resourceCulture);
            }
        }
        
        public static string ID_DEVELOPMENTLABTOOL {
            get {
                return ResourceManager.GetString("ID_DEVELOPMENTLABTOOL", resourceCulture);
            }
        }
        
        public static string ID_DEVICECERTIFICATE {
            get {
                return ResourceManager.GetString("ID_DEVICECERTIFICATE", resourceCulture);
            }
        }
        
        public static string ID_DEVICEMANAGEMENT {
            get {
                return ResourceManager.GetString("ID_DEVICEMANAGEMENT", resourceCulture);
            }
        }
        
        public static string ID_DEVICEMGMTENTERPRISEWIFICODEPLUGID {
            get {
                return ResourceManager.GetString("ID_DEVICEMGMTENTERPRISEWIFICODEPLUGID", resourceCulture);
            }
        }
        
        public static string ID_DEVICEMGMTSEAMLESSUPDATEGATEWAYHOSTNAME {
            get {
                return ResourceManager.GetString("ID_DEVICEMGMTSEAMLESSUPDATEGATEWAYHOSTNAME", resourceCulture);
            }
        }
        
        public static string ID_DEVICEMGMTSEAMLESSUPDATERMPSK {
            get {
                return ResourceManager.GetString("ID_DEVICEMGMTSEAMLESSUPDATERMPSK", resourceCulture);
            }
        }
        
        public static string ID_DEVICEMGMTSEAMLESSUPDATERMPSKID {
            get {
                return ResourceManager.GetString("ID_DEVICEMGMTSEAMLESSUPDATERMPSKID", resourceCulture);
            }
        }
        
        public static string ID_DIALER {
            get {
                return ResourceManager.GetString("ID_DIALER", resourceCulture);
            }
        }
        
        public static string ID_DIGITAL {
            get {
                return ResourceManager.GetString("ID_DIGITAL", resourceCulture);
            }
        }
        
        public static string ID_DIGITALAGC {
            get {
                return ResourceManager.GetString("ID_DIGITALAGC", resourceCulture);
            }
        }
        
        public static string ID_DIGITALAGCACCESSORY {
            get {
                return ResourceManager.GetString("ID_DIGITALAGCACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_DIGITALAGCRADIO {
            get {
                return ResourceManager.GetString("ID_DIGITALAGCRADIO", resourceCulture);
            }
        }
        
        public static string ID_DIGITALANALOGBALANCE {
            get {
                return ResourceManager.GetString("ID_DIGITALANALOGBALANCE", resourceCulture);
            }
        }
        
        public static string ID_DIGITALANALOGBALANCEACCESSORY {
            get {
                return ResourceManager.GetString("ID_DIGITALANALOGBALANCEACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_DIGITALANALOGBALANCERADIO {
            get {
                return ResourceManager.GetString("ID_DIGITALANALOGBALANCERADIO", resourceCulture);
            }
        }
        
        public static string ID_DIGITALBASSCONTROL {
            get {
                return ResourceManager.GetString("ID_DIGITALBASSCONTROL", resourceCulture);
            }
        }
        
        public static string ID_DIGITALCSQ {
            get {
                return ResourceManager.GetString("ID_DIGITALCSQ", resourceCulture);
            }
        }
        
        public static string ID_DIGITALFIXEDGAIN {
            get {
                return ResourceManager.GetString("ID_DIGITALFIXEDGAIN", resourceCulture);
            }
        }
        
        public static string ID_DIGITALFIXEDGAINACCESSORY {
            get {
                return ResourceManager.GetString("ID_DIGITALFIXEDGAINACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_DIGITALFIXEDGAINRADIO {
            get {
                return ResourceManager.GetString("ID_DIGITALFIXEDGAINRADIO", resourceCulture);
            }
        }
        
        public static string ID_DIGITALHIGHFREQUENCYBAND {
            get {
                return ResourceManager.GetString("ID_DIGITALHIGHFREQUENCYBAND", resourceCulture);
            }
        }
        
        public static string ID_DIGITALHIGHFREQUENCYBANDACCESSORY {
            get {
                return ResourceManager.GetString("ID_DIGITALHIGHFREQUENCYBANDACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_DIGITALHIGHFREQUENCYBANDRADIO {
            get {
                return ResourceManager.GetString("ID_DIGITALHIGHFREQUENCYBANDRADIO", resourceCulture);
            }
        }
        
        public static string ID_DIGITALINBOUNDINDICATORS {
            get {
                return ResourceManager.GetString("ID_DIGITALINBOUNDINDICATORS", resourceCulture);
            }
        }
        
        public static string ID_DIGITALINBOUNDINDICATORSSTRONGINTERFERENCE {
            get {
                return ResourceManager.GetString("ID_DIGITALINBOUNDINDICATORSSTRONGINTERFERENCE", resourceCulture);
            }
        }
        
        public static string ID_DIGITALINBOUNDINDICATORSWEAKSIGNALFRINGE {
            get {
                return ResourceManager.GetString("ID_DIGITALINBOUNDINDICATORSWEAKSIGNALFRINGE", resourceCulture);
            }
        }
        
        public static string ID_DIGITALLOWFREQUENCYBAND {
            get {
                return ResourceManager.GetString("ID_DIGITALLOWFREQUENCYBAND", resourceCulture);
            }
        }
        
        public static string ID_DIGITALLOWFREQUENCYBANDACCESSORY {
            get {
                return ResourceManager.GetString("ID_DIGITALLOWFREQUENCYBANDACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_DIGITALLOWFREQUENCYBANDRADIO {
            get {
                return ResourceManager.GetString("ID_DIGITALLOWFREQUENCYBANDRADIO", resourceCulture);
            }
        }
        
        public static string ID_DIGITALMIDFREQUENCYBAND {
            get {
                return ResourceManager.GetString("ID_DIGITALMIDFREQUENCYBAND", resourceCulture);
            }
        }
        
        public static string ID_DIGITALMIDFREQUENCYBANDACCESSORY {
            get {
                return ResourceManager.GetString("ID_DIGITALMIDFREQUENCYBANDACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_DIGITALMIDFREQUENCYBANDRADIO {
            get {
                return ResourceManager.GetString("ID_DIGITALMIDFREQUENCYBANDRADIO", resourceCulture);
            }
        }
        
        public static string ID_DIGITALMODULATORTYPE {
            get {
                return ResourceManager.GetString("ID_DIGITALMODULATORTYPE", resourceCulture);
            }
        }
        
        public static string ID_DIGITALOUTBOUNDINDICATORS {
            get {
                return ResourceManager.GetString("ID_DIGITALOUTBOUNDINDICATORS", resourceCulture);
            }
        }
        
        public static string ID_DIGITALOUTBOUNDINDICATORSSTRONGINTERFERENCE {
            get {
                return ResourceManager.GetString("ID_DIGITALOUTBOUNDINDICATORSSTRONGINTERFERENCE", resourceCulture);
            }
        }
        
        public static string ID_DIGITALOUTBOUNDINDICATORSWEAKSIGNALFRINGE {
            get {
                return ResourceManager.GetString("ID_DIGITALOUTBOUNDINDICATORSWEAKSIGNALFRINGE", resourceCulture);
            }
        }
        
        public static string ID_DIGITDURATIONMS {
            get {
                return ResourceManager.GetString("ID_DIGITDURATIONMS", resourceCulture);
            }
        }
        
        public static string ID_DIM {
            get {
                return ResourceManager.GetString("ID_DIM", resourceCulture);
            }
        }
        
        public static string ID_DINCABFSS {
            get {
                return ResourceManager.GetString("ID_DINCABFSS", resourceCulture);
            }
        }
        
        public static string ID_DINCBADMICHYSTERESIS {
            get {
                return ResourceManager.GetString("ID_DINCBADMICHYSTERESIS", resourceCulture);
            }
        }
        
        public static string ID_DINCBFEQVECTOR {
            get {
                return ResourceManager.GetString("ID_DINCBFEQVECTOR", resourceCulture);
            }
        }
        
        public static string ID_DINCELKOVECTOR {
            get {
                return ResourceManager.GetString("ID_DINCELKOVECTOR", resourceCulture);
            }
        }
        
        public static string ID_DINCEPVECTOR {
            get {
                return ResourceManager.GetString("ID_DINCEPVECTOR", resourceCulture);
            }
        }
        
        public static string ID_DINCEWINDNBANDS {
            get {
                return ResourceManager.GetString("ID_DINCEWINDNBANDS", resourceCulture);
            }
        }
        
        public static string ID_DINCHOTBEAMHYSTERESIS {
            get {
                return ResourceManager.GetString("ID_DINCHOTBEAMHYSTERESIS", resourceCulture);
            }
        }
        
        public static string ID_DINCOUTPUTEQVECTOR {
            get {
                return ResourceManager.GetString("ID_DINCOUTPUTEQVECTOR", resourceCulture);
            }
        }
        
        public static string ID_DINCSPATIALEQ1VECTOR {
            get {
                return ResourceManager.GetString("ID_DINCSPATIALEQ1VECTOR", resourceCulture);
            }
        }
        
        public static string ID_DINCSPATIALEQ1VECTORCONT {
            get {
                return ResourceManager.GetString("ID_DINCSPATIALEQ1VECTORCONT", resourceCulture);
            }
        }
        
        public static string ID_DINCSPATIALEQ2VECTOR {
            get {
                return ResourceManager.GetString("ID_DINCSPATIALEQ2VECTOR", resourceCulture);
            }
        }
        
        public static string ID_DINCSPATIALEQ2VECTORCONT {
            get {
                return ResourceManager.GetString("ID_DINCSPATIALEQ2VECTORCONT", resourceCulture);
            }
        }
        
        public static string ID_DINCVALUEPRESERVATION_PCI {
            get {
                return ResourceManager.GetString("ID_DINCVALUEPRESERVATION_PCI", resourceCulture);
            }
        }
        
        public static string ID_DIR {
            get {
                return ResourceManager.GetString("ID_DIR", resourceCulture);
            }
        }
        
        public static string ID_DIRECT {
            get {
                return ResourceManager.GetString("ID_DIRECT", resourceCulture);
            }
        }
        
        public static string ID_DIRECTDPLCODE {
            get {
                return ResourceManager.GetString("ID_DIRECTDPLCODE", resourceCulture);
            }
        }
        
        public static string ID_DIRECTDPLINVERT {
            get {
                return ResourceManager.GetString("ID_DIRECTDPLINVERT", resourceCulture);
            }
        }
        
        public static string ID_DIRECTEXTRADIO {
            get {
                return ResourceManager.GetString("ID_DIRECTEXTRADIO", resourceCulture);
            }
        }
        
        public static string ID_DIRECTFREQUENCYENABLE {
            get {
                return ResourceManager.GetString("ID_DIRECTFREQUENCYENABLE", resourceCulture);
            }
        }
        
        public static string ID_DIRECTFREQUENCYMHZ {
            get {
                return ResourceManager.GetString("ID_DIRECTFREQUENCYMHZ", resourceCulture);
            }
        }
        
        public static string ID_DIRECTHILO {
            get {
                return ResourceManager.GetString("ID_DIRECTHILO", resourceCulture);
            }
        }
        
        public static string ID_DIRECTHILO_1 {
            get {
                return ResourceManager.GetString("ID_DIRECTHILO_1", resourceCulture);
            }
        }
        
        public static string ID_DIRECTIONALBUTTONS {
            get {
                return ResourceManager.GetString("ID_DIRECTIONALBUTTONS", resourceCulture);
            }
        }
        
        public static string ID_DIRECTIVITYMODE {
            get {
                return ResourceManager.GetString("ID_DIRECTIVITYMODE", resourceCulture);
            }
        }
        
        public static string ID_DIRECTIVITYMODEACCESSORY {
            get {
                return ResourceManager.GetString("ID_DIRECTIVITYMODEACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_DIRECTIVITYMODERADIO {
            get {
                return ResourceManager.GetString("ID_DIRECTIVITYMODERADIO", resourceCulture);
            }
        }
        
        public static string ID_DIRECTLOCATIONREGISTRATION {
            get {
                return ResourceManager.GetString("ID_DIRECTLOCATIONREGISTRATION", resourceCulture);
            }
        }
        
        public static string ID_DIRECTMANUAL {
            get {
                return ResourceManager.GetString("ID_DIRECTMANUAL", resourceCulture);
            }
        }
        
        public static string ID_DIRECTMESSAGE {
            get {
                return ResourceManager.GetString("ID_DIRECTMESSAGE", resourceCulture);
            }
        }
        
        public static string ID_DIRECTMESSAGEBCO {
            get {
                return ResourceManager.GetString("ID_DIRECTMESSAGEBCO", resourceCulture);
            }
        }
        
        public static string ID_DIRECTMESSAGEBCOKEY {
            get {
                return ResourceManager.GetString("ID_DIRECTMESSAGEBCOKEY", resourceCulture);
            }
        }
        
        public static string ID_DIRECTMESSAGELIST {
            get {
                return ResourceManager.GetString("ID_DIRECTMESSAGELIST", resourceCulture);
            }
        }
    }
}
