#pragma warning disable 1591

namespace CommonResources {
    public partial class AcgResources {

        public static string ID_EMERGENCYREVERTTYPE {
            get {
                return ResourceManager.GetString("ID_EMERGENCYREVERTTYPE", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYRXDISPLAYCONTROL {
            get {
                return ResourceManager.GetString("ID_EMERGENCYRXDISPLAYCONTROL", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYRXTXALERTTONESET {
            get {
                return ResourceManager.GetString("ID_EMERGENCYRXTXALERTTONESET", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYSUPERVISORCLEAR {
            get {
                return ResourceManager.GetString("ID_EMERGENCYSUPERVISORCLEAR", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYSYSTEMREVERT {
            get {
                return ResourceManager.GetString("ID_EMERGENCYSYSTEMREVERT", resourceCulture);
            }
        }

        public static string ID_EMERGENCYSYSTEMREVERTREVERTCHANNEL {
            get {
                return ResourceManager.GetString("ID_EMERGENCYSYSTEMREVERTREVERTCHANNEL", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYSYSTEMREVERTREVERTZONE {
            get {
                return ResourceManager.GetString("ID_EMERGENCYSYSTEMREVERTREVERTZONE", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYTALKBACK {
            get {
                return ResourceManager.GetString("ID_EMERGENCYTALKBACK", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYTALKBACKREVERT {
            get {
                return ResourceManager.GetString("ID_EMERGENCYTALKBACKREVERT", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYTALKBACKREVERTKEYSELECT {
            get {
                return ResourceManager.GetString("ID_EMERGENCYTALKBACKREVERTKEYSELECT", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYTALKBACKREVERTSECURECLEARSTRAPPING {
            get {
                return ResourceManager.GetString("ID_EMERGENCYTALKBACKREVERTSECURECLEARSTRAPPING", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYTALKBACKREVERTTALKGROUPID {
            get {
                return ResourceManager.GetString("ID_EMERGENCYTALKBACKREVERTTALKGROUPID", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYTALKBACKREVERTVOICESIGNALTYPE {
            get {
                return ResourceManager.GetString("ID_EMERGENCYTALKBACKREVERTVOICESIGNALTYPE", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYTONECONFIGURABILITY {
            get {
                return ResourceManager.GetString("ID_EMERGENCYTONECONFIGURABILITY", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYTONELIST {
            get {
                return ResourceManager.GetString("ID_EMERGENCYTONELIST", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYTONETABLE {
            get {
                return ResourceManager.GetString("ID_EMERGENCYTONETABLE", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYTONETRIGGER {
            get {
                return ResourceManager.GetString("ID_EMERGENCYTONETRIGGER", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYTRANSMITWILLBEHANDLEDBYTHESELECTEDRADIOPLEASEENABLEEMERGENCYOPERATIONVIATHECONVENTIONALSYSTEMEMERGENCYPROFILESELECTIONONALLCHANNELSOFBOTHRADIOSTOENSUREPROPERFUNCTIONALITY {
            get {
                return ResourceManager.GetString("ID_EMERGENCYTRANSMITWILLBEHANDLEDBYTHESELECTEDRADIOPLEASEENABLEEMERGENCYOPERATIONVIATHECONVENTIONALSYSTEMEMERGENCYPROFILESELECTIONONALLCHANNELSOFBOTHRADIOSTOENSUREPROPERFUNCTIONALITY", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYTXDISABLED {
            get {
                return ResourceManager.GetString("ID_EMERGENCYTXDISABLED", resourceCulture);
            }
        }

        public static string ID_EMERGENCYTXDISABLED_1 {
            get {
                return ResourceManager.GetString("ID_EMERGENCYTXDISABLED_1", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYTYPE {
            get {
                return ResourceManager.GetString("ID_EMERGENCYTYPE", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYVIASILENTAUDIO {
            get {
                return ResourceManager.GetString("ID_EMERGENCYVIASILENTAUDIO", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYWIDE {
            get {
                return ResourceManager.GetString("ID_EMERGENCYWIDE", resourceCulture);
            }
        }
        
        public static string ID_EMERREMOTEMONITORENABLE {
            get {
                return ResourceManager.GetString("ID_EMERREMOTEMONITORENABLE", resourceCulture);
            }
        }
        
        public static string ID_EMOD {
            get {
                return ResourceManager.GetString("ID_EMOD", resourceCulture);
            }
        }
        
        public static string ID_EMPTY {
            get {
                return ResourceManager.GetString("ID_EMPTY", resourceCulture);
            }
        }
        
        public static string ID_ENABLE {
            get {
                return ResourceManager.GetString("ID_ENABLE", resourceCulture);
            }
        }
        
        public static string ID_ENABLE_INTERMEDIATE_HUNT {
            get {
                return ResourceManager.GetString("ID_ENABLE_INTERMEDIATE_HUNT", resourceCulture);
            }
        }
        
        public static string ID_ENABLED {
            get {
                return ResourceManager.GetString("ID_ENABLED", resourceCulture);
            }
        }
        
        public static string ID_ENABLESECONDARYRADIOTX {
            get {
                return ResourceManager.GetString("ID_ENABLESECONDARYRADIOTX", resourceCulture);
            }
        }
        
        public static string ID_ENCODE {
            get {
                return ResourceManager.GetString("ID_ENCODE", resourceCulture);
            }
        }
        
        public static string ID_ENCODEDECODE {
            get {
                return ResourceManager.GetString("ID_ENCODEDECODE", resourceCulture);
            }
        }
        
        public static string ID_ENCODEONLY {
            get {
                return ResourceManager.GetString("ID_ENCODEONLY", resourceCulture);
            }
        }
        
        public static string ID_ENCODEPASSWORD {
            get {
                return ResourceManager.GetString("ID_ENCODEPASSWORD", resourceCulture);
            }
        }
        
        public static string ID_ENCRYPTED {
            get {
                return ResourceManager.GetString("ID_ENCRYPTED", resourceCulture);
            }
        }
        
        public static string ID_ENCRYPTEDGATEWAYADDRESS {
            get {
                return ResourceManager.GetString("ID_ENCRYPTEDGATEWAYADDRESS", resourceCulture);
            }
        }
        
        public static string ID_ENCRYPTEDNETWORKPASSWORD {
            get {
                return ResourceManager.GetString("ID_ENCRYPTEDNETWORKPASSWORD", resourceCulture);
            }
        }
        
        public static string ID_ENCRYPTEDONLY {
            get {
                return ResourceManager.GetString("ID_ENCRYPTEDONLY", resourceCulture);
            }
        }
        
        public static string ID_ENCRYPTEDPINPASSWORD {
            get {
                return ResourceManager.GetString("ID_ENCRYPTEDPINPASSWORD", resourceCulture);
            }
        }
        
        public static string ID_ENCRYPTIONKEYLIST {
            get {
                return ResourceManager.GetString("ID_ENCRYPTIONKEYLIST", resourceCulture);
            }
        }
        
        public static string ID_ENCRYPTIONKEYREFERENCE {
            get {
                return ResourceManager.GetString("ID_ENCRYPTIONKEYREFERENCE", resourceCulture);
            }
        }
        
        public static string ID_ENCRYPTPASSWORD {
            get {
                return ResourceManager.GetString("ID_ENCRYPTPASSWORD", resourceCulture);
            }
        }
        
        public static string ID_ENDFREQUENCYSPLITMHZ {
            get {
                return ResourceManager.GetString("ID_ENDFREQUENCYSPLITMHZ", resourceCulture);
            }
        }
        
        public static string ID_ENDOFVOICETIMERSEC {
            get {
                return ResourceManager.GetString("ID_ENDOFVOICETIMERSEC", resourceCulture);
            }
        }
        
        public static string ID_ENDOUTOFRANGEONANALOGRX {
            get {
                return ResourceManager.GetString("ID_ENDOUTOFRANGEONANALOGRX", resourceCulture);
            }
        }
        
        public static string ID_ENDPHASE2TDMATRANSMITONOUTOFRANGE {
            get {
                return ResourceManager.GetString("ID_ENDPHASE2TDMATRANSMITONOUTOFRANGE", resourceCulture);
            }
        }
        
        public static string ID_ENDTXONVOICEABSENCE {
            get {
                return ResourceManager.GetString("ID_ENDTXONVOICEABSENCE", resourceCulture);
            }
        }
        
        public static string ID_ENDX2TDMATRANSMITONOUTOFRANGE {
            get {
                return ResourceManager.GetString("ID_ENDX2TDMATRANSMITONOUTOFRANGE", resourceCulture);
            }
        }
        
        public static string ID_ENGLISH {
            get {
                return ResourceManager.GetString("ID_ENGLISH", resourceCulture);
            }
        }
        
        public static string ID_ENGLISH_AU {
            get {
                return ResourceManager.GetString("ID_ENGLISH_AU", resourceCulture);
            }
        }
        
        public static string ID_ENHANCED {
            get {
                return ResourceManager.GetString("ID_ENHANCED", resourceCulture);
            }
        }
        
        public static string ID_ENHANCEDADPKEYERASEONRADIOINHIBIT {
            get {
                return ResourceManager.GetString("ID_ENHANCEDADPKEYERASEONRADIOINHIBIT", resourceCulture);
            }
        }
        
        public static string ID_ENHANCEDARS {
            get {
                return ResourceManager.GetString("ID_ENHANCEDARS", resourceCulture);
            }
        }
        
        public static string ID_ENHANCEDDATA {
            get {
                return ResourceManager.GetString("ID_ENHANCEDDATA", resourceCulture);
            }
        }
        
        public static string ID_ENHANCEDDATAPORTLIST {
            get {
                return ResourceManager.GetString("ID_ENHANCEDDATAPORTLIST", resourceCulture);
            }
        }
        
        public static string ID_ENHANCEDDATAPORTLISTTABLEVIEW {
            get {
                return ResourceManager.GetString("ID_ENHANCEDDATAPORTLISTTABLEVIEW", resourceCulture);
            }
        }
        
        public static string ID_ENHANCEDDATAPORTTABLE {
            get {
                return ResourceManager.GetString("ID_ENHANCEDDATAPORTTABLE", resourceCulture);
            }
        }
        
        public static string ID_ENHANCEDDATAQUEUEDWELLTIMERSEC {
            get {
                return ResourceManager.GetString("ID_ENHANCEDDATAQUEUEDWELLTIMERSEC", resourceCulture);
            }
        }
        
        public static string ID_ENHANCEDDATARANDOMACCESSACKTIMERMSEC {
            get {
                return ResourceManager.GetString("ID_ENHANCEDDATARANDOMACCESSACKTIMERMSEC", resourceCulture);
            }
        }
        
        public static string ID_ENHANCEDMUTETONESOPERATION {
            get {
                return ResourceManager.GetString("ID_ENHANCEDMUTETONESOPERATION", resourceCulture);
            }
        }
        
        public static string ID_ENHANCEDODYSSEY {
            get {
                return ResourceManager.GetString("ID_ENHANCEDODYSSEY", resourceCulture);
            }
        }
        
        public static string ID_ENHANCEDPRIVATECALL {
            get {
                return ResourceManager.GetString("ID_ENHANCEDPRIVATECALL", resourceCulture);
            }
        }
        
        public static string ID_ENHANCEDSERVER {
            get {
                return ResourceManager.GetString("ID_ENHANCEDSERVER", resourceCulture);
            }
        }
        
        public static string ID_ENHANCEDSWKEYERASEONRADIOINHIBIT {
            get {
                return ResourceManager.GetString("ID_ENHANCEDSWKEYERASEONRADIOINHIBIT", resourceCulture);
            }
        }
        
        public static string ID_ENHANCEDUNITTOUNIT {
            get {
                return ResourceManager.GetString("ID_ENHANCEDUNITTOUNIT", resourceCulture);
            }
        }
        
        public static string ID_ENTRYACTION {
            get {
                return ResourceManager.GetString("ID_ENTRYACTION", resourceCulture);
            }
        }
        
        public static string ID_ERAS {
            get {
                return ResourceManager.GetString("ID_ERAS", resourceCulture);
            }
        }
        
        public static string ID_ERASEALLKEYS {
            get {
                return ResourceManager.GetString("ID_ERASEALLKEYS", resourceCulture);
            }
        }
        
        public static string ID_ERASEPREVIOUSINDEXONINDEXCHANGE {
            get {
                return ResourceManager.GetString("ID_ERASEPREVIOUSINDEXONINDEXCHANGE", resourceCulture);
            }
        }
        
        public static string ID_ERASEPREVIOUSKEYSETONOTARCHANGEOVER {
            get {
                return ResourceManager.GetString("ID_ERASEPREVIOUSKEYSETONOTARCHANGEOVER", resourceCulture);
            }
        }
        
        public static string ID_ERASEPREVIOUSONUSERCHANGE {
            get {
                return ResourceManager.GetString("ID_ERASEPREVIOUSONUSERCHANGE", resourceCulture);
            }
        }
        
        public static string ID_ERRORSTRATEGY {
            get {
                return ResourceManager.GetString("ID_ERRORSTRATEGY", resourceCulture);
            }
        }
        
        public static string ID_ESCAPESEQUENCE {
            get {
                return ResourceManager.GetString("ID_ESCAPESEQUENCE", resourceCulture);
            }
        }
        
        public static string ID_ESNNUMBER {
            get {
                return ResourceManager.GetString("ID_ESNNUMBER", resourceCulture);
            }
        }
        
        public static string ID_ETHERNETMODEM {
            get {
                return ResourceManager.GetString("ID_ETHERNETMODEM", resourceCulture);
            }
        }
        
        public static string ID_ETSI {
            get {
                return ResourceManager.GetString("ID_ETSI", resourceCulture);
            }
        }
        
        public static string ID_EVACUATIONACKNOWLEDGEMENT {
            get {
                return ResourceManager.GetString("ID_EVACUATIONACKNOWLEDGEMENT", resourceCulture);
            }
        }
        
        public static string ID_EVACUATIONTONE {
            get {
                return ResourceManager.GetString("ID_EVACUATIONTONE", resourceCulture);
            }
        }
        
        public static string ID_EVENTDURATIONMSEC {
            get {
                return ResourceManager.GetString("ID_EVENTDURATIONMSEC", resourceCulture);
            }
        }
        
        public static string ID_EVENTFORCE {
            get {
                return ResourceManager.GetString("ID_EVENTFORCE", resourceCulture);
            }
        }
        
        public static string ID_EWIND {
            get {
                return ResourceManager.GetString("ID_EWIND", resourceCulture);
            }
        }
        
        public static string ID_EWINDDINCEWINDNBANDS {
            get {
                return ResourceManager.GetString("ID_EWINDDINCEWINDNBANDS", resourceCulture);
            }
        }
        
        public static string ID_EWINDMAXSVECTOR {
            get {
                return ResourceManager.GetString("ID_EWINDMAXSVECTOR", resourceCulture);
            }
        }
        
        public static string ID_EWINDNBANDS {
            get {
                return ResourceManager.GetString("ID_EWINDNBANDS", resourceCulture);
            }
        }
        
        public static string ID_EXITACTION {
            get {
                return ResourceManager.GetString("ID_EXITACTION", resourceCulture);
            }
        }
        
        public static string ID_EXITGEOFENCE {
            get {
                return ResourceManager.GetString("ID_EXITGEOFENCE", resourceCulture);
            }
        }
        
        public static string ID_EXITLOCATIONMENUONPTT {
            get {
                return ResourceManager.GetString("ID_EXITLOCATIONMENUONPTT", resourceCulture);
            }
        }
        
        public static string ID_EXITONLY {
            get {
                return ResourceManager.GetString("ID_EXITONLY", resourceCulture);
            }
        }
        
        public static string ID_EXITUPONERROR {
            get {
                return ResourceManager.GetString("ID_EXITUPONERROR", resourceCulture);
            }
        }
        
        public static string ID_EXPANDED_VATTS_FILE_CAPABLE {
            get {
                return ResourceManager.GetString("ID_EXPANDED_VATTS_FILE_CAPABLE", resourceCulture);
            }
        }
        
        public static string ID_EXPANDEDCOLOROPTIONS {
            get {
                return ResourceManager.GetString("ID_EXPANDEDCOLOROPTIONS", resourceCulture);
            }
        }
        
        public static string ID_EXPANDEDMDC1200SOFTWARECAPABLE {
            get {
                return ResourceManager.GetString("ID_EXPANDEDMDC1200SOFTWARECAPABLE", resourceCulture);
            }
        }
        
        public static string ID_EXPANDEDMDCIDRANGE {
            get {
                return ResourceManager.GetString("ID_EXPANDEDMDCIDRANGE", resourceCulture);
            }
        }
        
        public static string ID_EXPANSIONDEGREE {
            get {
                return ResourceManager.GetString("ID_EXPANSIONDEGREE", resourceCulture);
            }
        }
        
        public static string ID_EXPECTEDNUMOFCONTROLHEADS {
            get {
                return ResourceManager.GetString("ID_EXPECTEDNUMOFCONTROLHEADS", resourceCulture);
            }
        }
        
        public static string ID_EXTENDED {
            get {
                return ResourceManager.GetString("ID_EXTENDED", resourceCulture);
            }
        }
        
        public static string ID_EXTENDED700MHZRANGE {
            get {
                return ResourceManager.GetString("ID_EXTENDED700MHZRANGE", resourceCulture);
            }
        }
        
        public static string ID_EXTENDEDDISPATCHENABLE {
            get {
                return ResourceManager.GetString("ID_EXTENDEDDISPATCHENABLE", resourceCulture);
            }
        }
        
        public static string ID_EXTENDEDPLTONESET {
            get {
                return ResourceManager.GetString("ID_EXTENDEDPLTONESET", resourceCulture);
            }
        }
        
        public static string ID_EXTENDEDUHFR1480MHZCAPABLE {
            get {
                return ResourceManager.GetString("ID_EXTENDEDUHFR1480MHZCAPABLE", resourceCulture);
            }
        }
        
        public static string ID_EXTENDEDUHFR1CAPABLE {
            get {
                return ResourceManager.GetString("ID_EXTENDEDUHFR1CAPABLE", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALACCESSORYENABLE {
            get {
                return ResourceManager.GetString("ID_EXTERNALACCESSORYENABLE", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALALARMDELAYSEC {
            get {
                return ResourceManager.GetString("ID_EXTERNALALARMDELAYSEC", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALCONTROL {
            get {
                return ResourceManager.GetString("ID_EXTERNALCONTROL", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALDATAMODEM {
            get {
                return ResourceManager.GetString("ID_EXTERNALDATAMODEM", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALDATAMODEMETH {
            get {
                return ResourceManager.GetString("ID_EXTERNALDATAMODEMETH", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALMICBACKGROUNDNOISEREDUCTIONMODE {
            get {
                return ResourceManager.GetString("ID_EXTERNALMICBACKGROUNDNOISEREDUCTIONMODE", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALMICDIRECTIVITYMODE {
            get {
                return ResourceManager.GetString("ID_EXTERNALMICDIRECTIVITYMODE", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALMICGAIN {
            get {
                return ResourceManager.GetString("ID_EXTERNALMICGAIN", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALMICGAINANALOGAGCACCESSORY {
            get {
                return ResourceManager.GetString("ID_EXTERNALMICGAINANALOGAGCACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALMICGAINANALOGFIXEDGAINACCESSORY {
            get {
                return ResourceManager.GetString("ID_EXTERNALMICGAINANALOGFIXEDGAINACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALMICGAINDIGITALAGCACCESSORY {
            get {
                return ResourceManager.GetString("ID_EXTERNALMICGAINDIGITALAGCACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALMICGAINDIGITALFIXEDGAINACCESSORY {
            get {
                return ResourceManager.GetString("ID_EXTERNALMICGAINDIGITALFIXEDGAINACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALMICGAINEXTERNALMICANALOGAGC {
            get {
                return ResourceManager.GetString("ID_EXTERNALMICGAINEXTERNALMICANALOGAGC", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALMICGAINEXTERNALMICANALOGFIXEDGAIN {
            get {
                return ResourceManager.GetString("ID_EXTERNALMICGAINEXTERNALMICANALOGFIXEDGAIN", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALMICGAINEXTERNALMICDIGITALAGC {
            get {
                return ResourceManager.GetString("ID_EXTERNALMICGAINEXTERNALMICDIGITALAGC", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALMICGAINEXTERNALMICDIGITALFIXEDGAIN {
            get {
                return ResourceManager.GetString("ID_EXTERNALMICGAINEXTERNALMICDIGITALFIXEDGAIN", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALMICGAINEXTERNALMICSECURENETAGC {
            get {
                return ResourceManager.GetString("ID_EXTERNALMICGAINEXTERNALMICSECURENETAGC", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALMICGAINEXTERNALMICSECURENETFIXEDGAIN {
            get {
                return ResourceManager.GetString("ID_EXTERNALMICGAINEXTERNALMICSECURENETFIXEDGAIN", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALMICGAINSECURENETAGCACCESSORY {
            get {
                return ResourceManager.GetString("ID_EXTERNALMICGAINSECURENETAGCACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALMICGAINSECURENETFIXEDGAINACCESSORY {
            get {
                return ResourceManager.GetString("ID_EXTERNALMICGAINSECURENETFIXEDGAINACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALMICNOISEREDUCTIONPROFILENAME {
            get {
                return ResourceManager.GetString("ID_EXTERNALMICNOISEREDUCTIONPROFILENAME", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALMICSOURCEMODE {
            get {
                return ResourceManager.GetString("ID_EXTERNALMICSOURCEMODE", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALMICWINDNOISEREDUCTIONMODE {
            get {
                return ResourceManager.GetString("ID_EXTERNALMICWINDNOISEREDUCTIONMODE", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALRADIOBLOCKEXTERNALCODEPLUGSIZE {
            get {
                return ResourceManager.GetString("ID_EXTERNALRADIOBLOCKEXTERNALCODEPLUGSIZE", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALRADIOIGNITION {
            get {
                return ResourceManager.GetString("ID_EXTERNALRADIOIGNITION", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALRFROUTING {
            get {
                return ResourceManager.GetString("ID_EXTERNALRFROUTING", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALSPEAKER {
            get {
                return ResourceManager.GetString("ID_EXTERNALSPEAKER", resourceCulture);
            }
        }

        public static string ID_EXTERNALSWITCH {
            get {
                return ResourceManager.GetString("ID_EXTERNALSWITCH", resourceCulture);
            }
        }
        
        public static string ID_EXTERNALTEXTMESSAGINGBROADCAST {
            get {
                return ResourceManager.GetString("ID_EXTERNALTEXTMESSAGINGBROADCAST", resourceCulture);
            }
        }
        
        public static string ID_EXTRADIO {
            get {
                return ResourceManager.GetString("ID_EXTRADIO", resourceCulture);
            }
        }
        
        public static string ID_EXTRALOUDEARPIECEINUSE {
            get {
                return ResourceManager.GetString("ID_EXTRALOUDEARPIECEINUSE", resourceCulture);
            }
        }
        
        public static string ID_EXTREME {
            get {
                return ResourceManager.GetString("ID_EXTREME", resourceCulture);
            }
        }
        
        public static string ID_EXTTXATTENUATOR {
            get {
                return ResourceManager.GetString("ID_EXTTXATTENUATOR", resourceCulture);
            }
        }
        
        public static string ID_EZ {
            get {
                return ResourceManager.GetString("ID_EZ", resourceCulture);
            }
        }
        
        public static string ID_F {
            get {
                return ResourceManager.GetString("ID_F", resourceCulture);
            }
        }
        
        public static string ID_FA {
            get {
                return ResourceManager.GetString("ID_FA", resourceCulture);
            }
        }
        
        public static string ID_FACTOR {
            get {
                return ResourceManager.GetString("ID_FACTOR", resourceCulture);
            }
        }
        
        public static string ID_FACTORY {
            get {
                return ResourceManager.GetString("ID_FACTORY", resourceCulture);
            }
        }
        
        public static string ID_FACTORYOVERRIDES {
            get {
                return ResourceManager.GetString("ID_FACTORYOVERRIDES", resourceCulture);
            }
        }
        
        public static string ID_FACTORYOVERRIDESENABLE {
            get {
                return ResourceManager.GetString("ID_FACTORYOVERRIDESENABLE", resourceCulture);
            }
        }
        
        public static string ID_FAILSOFT {
            get {
                return ResourceManager.GetString("ID_FAILSOFT", resourceCulture);
            }
        }

        public static string ID_FAILSOFTCONNECTTONEHZ {
            get {
                return ResourceManager.GetString("ID_FAILSOFTCONNECTTONEHZ", resourceCulture);
            }
        }
        
        public static string ID_FAILSOFTHOLDTIMESEC {
            get {
                return ResourceManager.GetString("ID_FAILSOFTHOLDTIMESEC", resourceCulture);
            }
        }
        
        public static string ID_FAILSOFTINACTIVITYSEC {
            get {
                return ResourceManager.GetString("ID_FAILSOFTINACTIVITYSEC", resourceCulture);
            }
        }
        
        public static string ID_FAILSOFTKEYSELECT {
            get {
                return ResourceManager.GetString("ID_FAILSOFTKEYSELECT", resourceCulture);
            }
        }
        
        public static string ID_FAILSOFTKEYSELECT_1 {
            get {
                return ResourceManager.GetString("ID_FAILSOFTKEYSELECT_1", resourceCulture);
            }
        }
        
        public static string ID_FAILSOFTRXFREQUENCYMHZ {
            get {
                return ResourceManager.GetString("ID_FAILSOFTRXFREQUENCYMHZ", resourceCulture);
            }
        }
        
        public static string ID_FAILSOFTSECURECLEARSTRAPPING {
            get {
                return ResourceManager.GetString("ID_FAILSOFTSECURECLEARSTRAPPING", resourceCulture);
            }
        }
        
        public static string ID_FAILSOFTTXFREQUENCYMHZ {
            get {
                return ResourceManager.GetString("ID_FAILSOFTTXFREQUENCYMHZ", resourceCulture);
            }
        }
        
        public static string ID_FAILSOFTTYPE {
            get {
                return ResourceManager.GetString("ID_FAILSOFTTYPE", resourceCulture);
            }
        }
        
        public static string ID_FALLBACKAUTO {
            get {
                return ResourceManager.GetString("ID_FALLBACKAUTO", resourceCulture);
            }
        }
        
        public static string ID_FALLBACKCHANNEL {
            get {
                return ResourceManager.GetString("ID_FALLBACKCHANNEL", resourceCulture);
            }
        }
        
        public static string ID_FALLBACKMANUAL {
            get {
                return ResourceManager.GetString("ID_FALLBACKMANUAL", resourceCulture);
            }
        }
        
        public static string ID_FALLBACKZONE {
            get {
                return ResourceManager.GetString("ID_FALLBACKZONE", resourceCulture);
            }
        }
        
        public static string ID_FASTRETRYTIMEMS {
            get {
                return ResourceManager.GetString("ID_FASTRETRYTIMEMS", resourceCulture);
            }
        }
        
        public static string ID_FASTSCROLLRATEMS {
            get {
                return ResourceManager.GetString("ID_FASTSCROLLRATEMS", resourceCulture);
            }
        }
        
        public static string ID_FATALERROR {
            get {
                return ResourceManager.GetString("ID_FATALERROR", resourceCulture);
            }
        }
        
        public static string ID_FAVORITE {
            get {
                return ResourceManager.GetString("ID_FAVORITE", resourceCulture);
            }
        }
        
        public static string ID_FB {
            get {
                return ResourceManager.GetString("ID_FB", resourceCulture);
            }
        }
        
        public static string ID_FCC {
            get {
                return ResourceManager.GetString("ID_FCC", resourceCulture);
            }
        }
        
        public static string ID_FCCCOMPLIANT {
            get {
                return ResourceManager.GetString("ID_FCCCOMPLIANT", resourceCulture);
            }
        }
        
        public static string ID_FCCNARROWBANDINGFREQUENCYSPLIT {
            get {
                return ResourceManager.GetString("ID_FCCNARROWBANDINGFREQUENCYSPLIT", resourceCulture);
            }
        }
        
        public static string ID_FDMA {
            get {
                return ResourceManager.GetString("ID_FDMA", resourceCulture);
            }
        }
        
        public static string ID_FDMAFRAMESYNCNIDBERTHRESHOLD {
            get {
                return ResourceManager.GetString("ID_FDMAFRAMESYNCNIDBERTHRESHOLD", resourceCulture);
            }
        }
        
        public static string ID_FEATURE {
            get {
                return ResourceManager.GetString("ID_FEATURE", resourceCulture);
            }
        }
        
        public static string ID_FEATUREINACTIVITYALERTTONE {
            get {
                return ResourceManager.GetString("ID_FEATUREINACTIVITYALERTTONE", resourceCulture);
            }
        }
        
        public static string ID_FEATUREINACTIVITYTIMEOUTSEC {
            get {
                return ResourceManager.GetString("ID_FEATUREINACTIVITYTIMEOUTSEC", resourceCulture);
            }
        }
        
        public static string ID_FEATURENAME {
            get {
                return ResourceManager.GetString("ID_FEATURENAME", resourceCulture);
            }
        }
        
        public static string ID_FEATURES {
            get {
                return ResourceManager.GetString("ID_FEATURES", resourceCulture);
            }
        }
        
        public static string ID_FFA80038FFD30000 {
            get {
                return ResourceManager.GetString("ID_FFA80038FFD30000", resourceCulture);
            }
        }
        
        public static string ID_FILTERCONSTANTK1 {
            get {
                return ResourceManager.GetString("ID_FILTERCONSTANTK1", resourceCulture);
            }
        }
    }
}
