namespace CommonResources {
    public partial class AcgResources {
        
        public static string ID_ICMALLOWED {
            get {
                return ResourceManager.GetString("ID_ICMALLOWED", resourceCulture);
            }
        }
        
        public static string ID_ICMBUTTONMENUCONTROLLED {
            get {
                return ResourceManager.GetString("ID_ICMBUTTONMENUCONTROLLED", resourceCulture);
            }
        }
        
        public static string ID_ICMPECHO {
            get {
                return ResourceManager.GetString("ID_ICMPECHO", resourceCulture);
            }
        }
        
        public static string ID_ICUAAUTORESETTIMESEC {
            get {
                return ResourceManager.GetString("ID_ICUAAUTORESETTIMESEC", resourceCulture);
            }
        }
        
        public static string ID_ICUARESET {
            get {
                return ResourceManager.GetString("ID_ICUARESET", resourceCulture);
            }
        }
        
        public static string ID_IDDISPLAY {
            get {
                return ResourceManager.GetString("ID_IDDISPLAY", resourceCulture);
            }
        }
        
        public static string ID_IDDISPLAYTABLE {
            get {
                return ResourceManager.GetString("ID_IDDISPLAYTABLE", resourceCulture);
            }
        }
        
        public static string ID_IDENTIFIERENABLE {
            get {
                return ResourceManager.GetString("ID_IDENTIFIERENABLE", resourceCulture);
            }
        }
        
        public static string ID_IGNITIONAUTOPOWEROFFMIN {
            get {
                return ResourceManager.GetString("ID_IGNITIONAUTOPOWEROFFMIN", resourceCulture);
            }
        }
        
        public static string ID_IGNITIONONLYPOWERUP {
            get {
                return ResourceManager.GetString("ID_IGNITIONONLYPOWERUP", resourceCulture);
            }
        }
        
        public static string ID_IGNITIONSENSE {
            get {
                return ResourceManager.GetString("ID_IGNITIONSENSE", resourceCulture);
            }
        }
        
        public static string ID_IGNITIONSWITCH {
            get {
                return ResourceManager.GetString("ID_IGNITIONSWITCH", resourceCulture);
            }
        }
        
        public static string ID_IGNORERXCLEARPACKETDATA {
            get {
                return ResourceManager.GetString("ID_IGNORERXCLEARPACKETDATA", resourceCulture);
            }
        }
        
        public static string ID_IGNORERXCLEARVOICE {
            get {
                return ResourceManager.GetString("ID_IGNORERXCLEARVOICE", resourceCulture);
            }
        }
        
        public static string ID_IGNORESECURECLEARSWITCHWHENSTRAPPED {
            get {
                return ResourceManager.GetString("ID_IGNORESECURECLEARSWITCHWHENSTRAPPED", resourceCulture);
            }
        }
        
        public static string ID_IGNORESITERESOURCEPREFERENCE {
            get {
                return ResourceManager.GetString("ID_IGNORESITERESOURCEPREFERENCE", resourceCulture);
            }
        }
        
        public static string ID_II {
            get {
                return ResourceManager.GetString("ID_II", resourceCulture);
            }
        }
        
        public static string ID_IMBALANCEDCOVERAGEINDICATOR {
            get {
                return ResourceManager.GetString("ID_IMBALANCEDCOVERAGEINDICATOR", resourceCulture);
            }
        }
        
        public static string ID_IMMEDIATE {
            get {
                return ResourceManager.GetString("ID_IMMEDIATE", resourceCulture);
            }
        }
        
        public static string ID_IMMEDIATEBUFFERED {
            get {
                return ResourceManager.GetString("ID_IMMEDIATEBUFFERED", resourceCulture);
            }
        }
        
        public static string ID_IMMEDIATELIVE {
            get {
                return ResourceManager.GetString("ID_IMMEDIATELIVE", resourceCulture);
            }
        }
        
        public static string ID_IMMEDIATESWITCHING {
            get {
                return ResourceManager.GetString("ID_IMMEDIATESWITCHING", resourceCulture);
            }
        }
        
        public static string ID_IMPACTDETECTION {
            get {
                return ResourceManager.GetString("ID_IMPACTDETECTION", resourceCulture);
            }
        }
        
        public static string ID_IMPACTDETECTIONCLEAR {
            get {
                return ResourceManager.GetString("ID_IMPACTDETECTIONCLEAR", resourceCulture);
            }
        }
        
        public static string ID_IMPACTDETECTIONENABLE {
            get {
                return ResourceManager.GetString("ID_IMPACTDETECTIONENABLE", resourceCulture);
            }
        }
        
        public static string ID_IMPOLITERETRIES {
            get {
                return ResourceManager.GetString("ID_IMPOLITERETRIES", resourceCulture);
            }
        }
        
        public static string ID_INACTIVETHRESHDBQ8 {
            get {
                return ResourceManager.GetString("ID_INACTIVETHRESHDBQ8", resourceCulture);
            }
        }
        
        public static string ID_INACTIVITYAUTOPOWEROFFMIN {
            get {
                return ResourceManager.GetString("ID_INACTIVITYAUTOPOWEROFFMIN", resourceCulture);
            }
        }
        
        public static string ID_INACTIVITYEXIT {
            get {
                return ResourceManager.GetString("ID_INACTIVITYEXIT", resourceCulture);
            }
        }
        
        public static string ID_INACTIVITYONLY {
            get {
                return ResourceManager.GetString("ID_INACTIVITYONLY", resourceCulture);
            }
        }
        
        public static string ID_INCALLUSERALERT {
            get {
                return ResourceManager.GetString("ID_INCALLUSERALERT", resourceCulture);
            }
        }
        
        public static string ID_INCALLUSERALERTENABLE {
            get {
                return ResourceManager.GetString("ID_INCALLUSERALERTENABLE", resourceCulture);
            }
        }
        
        public static string ID_INCALLUSERALERTICUAAUTORESETTIMESEC {
            get {
                return ResourceManager.GetString("ID_INCALLUSERALERTICUAAUTORESETTIMESEC", resourceCulture);
            }
        }
        
        public static string ID_INCALLUSERALERTICUARESET {
            get {
                return ResourceManager.GetString("ID_INCALLUSERALERTICUARESET", resourceCulture);
            }
        }
        
        public static string ID_INCARMONITOR {
            get {
                return ResourceManager.GetString("ID_INCARMONITOR", resourceCulture);
            }
        }
        
        public static string ID_INCIDENTSIGNALINGTYPE {
            get {
                return ResourceManager.GetString("ID_INCIDENTSIGNALINGTYPE", resourceCulture);
            }
        }
        
        public static string ID_INDEPENDENTKEYLIST {
            get {
                return ResourceManager.GetString("ID_INDEPENDENTKEYLIST", resourceCulture);
            }
        }
        
        public static string ID_INDEPENDENTTOPLIGHT {
            get {
                return ResourceManager.GetString("ID_INDEPENDENTTOPLIGHT", resourceCulture);
            }
        }
        
        public static string ID_INDEX {
            get {
                return ResourceManager.GetString("ID_INDEX", resourceCulture);
            }
        }
        
        public static string ID_INDEXED {
            get {
                return ResourceManager.GetString("ID_INDEXED", resourceCulture);
            }
        }
        
        public static string ID_INDICATIONS {
            get {
                return ResourceManager.GetString("ID_INDICATIONS", resourceCulture);
            }
        }
        
        public static string ID_INDIDTONE {
            get {
                return ResourceManager.GetString("ID_INDIDTONE", resourceCulture);
            }
        }
        
        public static string ID_INDIRECTPTTAUDIOROUTINGPCI {
            get {
                return ResourceManager.GetString("ID_INDIRECTPTTAUDIOROUTINGPCI", resourceCulture);
            }
        }
        
        public static string ID_INDIVIDUALASTROOTARRADIOID {
            get {
                return ResourceManager.GetString("ID_INDIVIDUALASTROOTARRADIOID", resourceCulture);
            }
        }
        
        public static string ID_INDIVIDUALCALLMAXTARGETRINGTIMESEC {
            get {
                return ResourceManager.GetString("ID_INDIVIDUALCALLMAXTARGETRINGTIMESEC", resourceCulture);
            }
        }
        
        public static string ID_INDIVIDUALID {
            get {
                return ResourceManager.GetString("ID_INDIVIDUALID", resourceCulture);
            }
        }
        
        public static string ID_INDIVIDUALIDTONES {
            get {
                return ResourceManager.GetString("ID_INDIVIDUALIDTONES", resourceCulture);
            }
        }
        
        public static string ID_INFINITE {
            get {
                return ResourceManager.GetString("ID_INFINITE", resourceCulture);
            }
        }
        
        public static string ID_INFINITEKEYRETENTION {
            get {
                return ResourceManager.GetString("ID_INFINITEKEYRETENTION", resourceCulture);
            }
        }
        
        public static string ID_INFINITEUKEKRETENTION {
            get {
                return ResourceManager.GetString("ID_INFINITEUKEKRETENTION", resourceCulture);
            }
        }
        
        public static string ID_INFO {
            get {
                return ResourceManager.GetString("ID_INFO", resourceCulture);
            }
        }
        
        public static string ID_INFO_1 {
            get {
                return ResourceManager.GetString("ID_INFO_1", resourceCulture);
            }
        }
        
        public static string ID_INFO_2 {
            get {
                return ResourceManager.GetString("ID_INFO_2", resourceCulture);
            }
        }
        
        public static string ID_INHIBITONCARRIER {
            get {
                return ResourceManager.GetString("ID_INHIBITONCARRIER", resourceCulture);
            }
        }
        
        public static string ID_INHIBITONCORRECTNAC {
            get {
                return ResourceManager.GetString("ID_INHIBITONCORRECTNAC", resourceCulture);
            }
        }
        
        public static string ID_INHIBITONSTATUSSYMBOLS {
            get {
                return ResourceManager.GetString("ID_INHIBITONSTATUSSYMBOLS", resourceCulture);
            }
        }
        
        public static string ID_INHIBITONWRONGPL {
            get {
                return ResourceManager.GetString("ID_INHIBITONWRONGPL", resourceCulture);
            }
        }
        
        public static string ID_INITIALDELAYMS {
            get {
                return ResourceManager.GetString("ID_INITIALDELAYMS", resourceCulture);
            }
        }
        
        public static string ID_INPUTBCO {
            get {
                return ResourceManager.GetString("ID_INPUTBCO", resourceCulture);
            }
        }
        
        public static string ID_INPUTFEATURE {
            get {
                return ResourceManager.GetString("ID_INPUTFEATURE", resourceCulture);
            }
        }
        
        public static string ID_INSTALLEDTXMCERT {
            get {
                return ResourceManager.GetString("ID_INSTALLEDTXMCERT", resourceCulture);
            }
        }
        
        public static string ID_INTC {
            get {
                return ResourceManager.GetString("ID_INTC", resourceCulture);
            }
        }
        
        public static string ID_INTELLIGENTACCESSORY {
            get {
                return ResourceManager.GetString("ID_INTELLIGENTACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_INTELLIGENTLIGHTING {
            get {
                return ResourceManager.GetString("ID_INTELLIGENTLIGHTING", resourceCulture);
            }
        }
        
        public static string ID_INTELLIGENTLIGHTINGDISABLECALLNOTIFICATION {
            get {
                return ResourceManager.GetString("ID_INTELLIGENTLIGHTINGDISABLECALLNOTIFICATION", resourceCulture);
            }
        }
        
        public static string ID_INTELLIGENTLIGHTINGDISABLECRITICALNOTIFICATION {
            get {
                return ResourceManager.GetString("ID_INTELLIGENTLIGHTINGDISABLECRITICALNOTIFICATION", resourceCulture);
            }
        }
        
        public static string ID_INTELLIGENTLIGHTINGDISABLEEMERGENCYNOTIFICATION {
            get {
                return ResourceManager.GetString("ID_INTELLIGENTLIGHTINGDISABLEEMERGENCYNOTIFICATION", resourceCulture);
            }
        }
        
        public static string ID_INTELLIGENTNOISEREDUCTION {
            get {
                return ResourceManager.GetString("ID_INTELLIGENTNOISEREDUCTION", resourceCulture);
            }
        }
        
        public static string ID_INTELLIGENTNRLEVEL1 {
            get {
                return ResourceManager.GetString("ID_INTELLIGENTNRLEVEL1", resourceCulture);
            }
        }
        
        public static string ID_INTELLIGENTNRLEVEL2 {
            get {
                return ResourceManager.GetString("ID_INTELLIGENTNRLEVEL2", resourceCulture);
            }
        }
        
        public static string ID_INTELLIGENTNRLEVEL3 {
            get {
                return ResourceManager.GetString("ID_INTELLIGENTNRLEVEL3", resourceCulture);
            }
        }
        
        public static string ID_INTELLIGENTNRLEVEL3ONESIDED {
            get {
                return ResourceManager.GetString("ID_INTELLIGENTNRLEVEL3ONESIDED", resourceCulture);
            }
        }
        
        public static string ID_INTELLIGENTPRIORITY {
            get {
                return ResourceManager.GetString("ID_INTELLIGENTPRIORITY", resourceCulture);
            }
        }
        
        public static string ID_INTELLIGENTPRIORITYSCANCAPABLE {
            get {
                return ResourceManager.GetString("ID_INTELLIGENTPRIORITYSCANCAPABLE", resourceCulture);
            }
        }
        
        public static string ID_INTERCOM {
            get {
                return ResourceManager.GetString("ID_INTERCOM", resourceCulture);
            }
        }
        
        public static string ID_INTERCOMTIMEOUTTIMERSEC {
            get {
                return ResourceManager.GetString("ID_INTERCOMTIMEOUTTIMERSEC", resourceCulture);
            }
        }
        
        public static string ID_INTERCONNECT {
            get {
                return ResourceManager.GetString("ID_INTERCONNECT", resourceCulture);
            }
        }
        
        public static string ID_INTERCONNECTKEYSELECT {
            get {
                return ResourceManager.GetString("ID_INTERCONNECTKEYSELECT", resourceCulture);
            }
        }
        
        public static string ID_INTERCONNECTKEYSELECT_1 {
            get {
                return ResourceManager.GetString("ID_INTERCONNECTKEYSELECT_1", resourceCulture);
            }
        }
        
        public static string ID_INTERCONNECTSECURECLEARSTRAPPING {
            get {
                return ResourceManager.GetString("ID_INTERCONNECTSECURECLEARSTRAPPING", resourceCulture);
            }
        }
        
        public static string ID_INTERDIGITDELAYMS {
            get {
                return ResourceManager.GetString("ID_INTERDIGITDELAYMS", resourceCulture);
            }
        }
        
        public static string ID_INTERNALLTEMODEM {
            get {
                return ResourceManager.GetString("ID_INTERNALLTEMODEM", resourceCulture);
            }
        }
        
        public static string ID_INTERNALMAINSPEAKER {
            get {
                return ResourceManager.GetString("ID_INTERNALMAINSPEAKER", resourceCulture);
            }
        }
        
        public static string ID_INTERNALMICBACKGROUNDNOISEREDUCTIONMODE {
            get {
                return ResourceManager.GetString("ID_INTERNALMICBACKGROUNDNOISEREDUCTIONMODE", resourceCulture);
            }
        }
        
        public static string ID_INTERNALMICDIRECTIVITYMODE {
            get {
                return ResourceManager.GetString("ID_INTERNALMICDIRECTIVITYMODE", resourceCulture);
            }
        }
        
        public static string ID_INTERNALMICGAIN {
            get {
                return ResourceManager.GetString("ID_INTERNALMICGAIN", resourceCulture);
            }
        }
        
        public static string ID_INTERNALMICGAINANALOGAGCRADIO {
            get {
                return ResourceManager.GetString("ID_INTERNALMICGAINANALOGAGCRADIO", resourceCulture);
            }
        }
        
        public static string ID_INTERNALMICGAINANALOGFIXEDGAINRADIO {
            get {
                return ResourceManager.GetString("ID_INTERNALMICGAINANALOGFIXEDGAINRADIO", resourceCulture);
            }
        }
        
        public static string ID_INTERNALMICGAINDIGITALAGCRADIO {
            get {
                return ResourceManager.GetString("ID_INTERNALMICGAINDIGITALAGCRADIO", resourceCulture);
            }
        }
        
        public static string ID_INTERNALMICGAINDIGITALFIXEDGAINRADIO {
            get {
                return ResourceManager.GetString("ID_INTERNALMICGAINDIGITALFIXEDGAINRADIO", resourceCulture);
            }
        }
        
        public static string ID_INTERNALMICGAININTERNALMICANALOGAGC {
            get {
                return ResourceManager.GetString("ID_INTERNALMICGAININTERNALMICANALOGAGC", resourceCulture);
            }
        }
        
        public static string ID_INTERNALMICGAININTERNALMICANALOGFIXEDGAIN {
            get {
                return ResourceManager.GetString("ID_INTERNALMICGAININTERNALMICANALOGFIXEDGAIN", resourceCulture);
            }
        }
        
        public static string ID_INTERNALMICGAININTERNALMICDIGITALAGC {
            get {
                return ResourceManager.GetString("ID_INTERNALMICGAININTERNALMICDIGITALAGC", resourceCulture);
            }
        }
        
        public static string ID_INTERNALMICGAININTERNALMICDIGITALFIXEDGAIN {
            get {
                return ResourceManager.GetString("ID_INTERNALMICGAININTERNALMICDIGITALFIXEDGAIN", resourceCulture);
            }
        }
        
        public static string ID_INTERNALMICGAININTERNALMICSECURENETAGC {
            get {
                return ResourceManager.GetString("ID_INTERNALMICGAININTERNALMICSECURENETAGC", resourceCulture);
            }
        }
        
        public static string ID_INTERNALMICGAININTERNALMICSECURENETFIXEDGAIN {
            get {
                return ResourceManager.GetString("ID_INTERNALMICGAININTERNALMICSECURENETFIXEDGAIN", resourceCulture);
            }
        }
        
        public static string ID_INTERNALMICGAINSECURENETAGCRADIO {
            get {
                return ResourceManager.GetString("ID_INTERNALMICGAINSECURENETAGCRADIO", resourceCulture);
            }
        }
        
        public static string ID_INTERNALMICGAINSECURENETFIXEDGAINRADIO {
            get {
                return ResourceManager.GetString("ID_INTERNALMICGAINSECURENETFIXEDGAINRADIO", resourceCulture);
            }
        }
        
        public static string ID_INTERNALMICNOISEREDUCTIONPROFILENAME {
            get {
                return ResourceManager.GetString("ID_INTERNALMICNOISEREDUCTIONPROFILENAME", resourceCulture);
            }
        }
        
        public static string ID_INTERNALMICSOURCEMODE {
            get {
                return ResourceManager.GetString("ID_INTERNALMICSOURCEMODE", resourceCulture);
            }
        }
        
        public static string ID_INTERNALMICWINDNOISEREDUCTIONMODE {
            get {
                return ResourceManager.GetString("ID_INTERNALMICWINDNOISEREDUCTIONMODE", resourceCulture);
            }
        }
        
        public static string ID_INTERNALRADIOHOLDOFFMIN {
            get {
                return ResourceManager.GetString("ID_INTERNALRADIOHOLDOFFMIN", resourceCulture);
            }
        }
        
        public static string ID_INTERNALRADIOSUBNET {
            get {
                return ResourceManager.GetString("ID_INTERNALRADIOSUBNET", resourceCulture);
            }
        }
        
        public static string ID_INTERNALSPEAKER {
            get {
                return ResourceManager.GetString("ID_INTERNALSPEAKER", resourceCulture);
            }
        }
        
        public static string ID_INTERNALSPEAKERAUDIOROUTING {
            get {
                return ResourceManager.GetString("ID_INTERNALSPEAKERAUDIOROUTING", resourceCulture);
            }
        }
        
        public static string ID_INTERNALSPEAKERONLY {
            get {
                return ResourceManager.GetString("ID_INTERNALSPEAKERONLY", resourceCulture);
            }
        }
        
        public static string ID_INTERNATIONAL {
            get {
                return ResourceManager.GetString("ID_INTERNATIONAL", resourceCulture);
            }
        }
        
        public static string ID_INTERPACKETPREAMBLES {
            get {
                return ResourceManager.GetString("ID_INTERPACKETPREAMBLES", resourceCulture);
            }
        }
        
        public static string ID_INTERPACKETTIMEMS {
            get {
                return ResourceManager.GetString("ID_INTERPACKETTIMEMS", resourceCulture);
            }
        }
        
        public static string ID_INTERSECTION {
            get {
                return ResourceManager.GetString("ID_INTERSECTION", resourceCulture);
            }
        }
        
        public static string ID_INTERSYSTEMDATA {
            get {
                return ResourceManager.GetString("ID_INTERSYSTEMDATA", resourceCulture);
            }
        }
        
        public static string ID_INTERWACNROAMING {
            get {
                return ResourceManager.GetString("ID_INTERWACNROAMING", resourceCulture);
            }
        }
        
        public static string ID_INTRAWACNROAMING {
            get {
                return ResourceManager.GetString("ID_INTRAWACNROAMING", resourceCulture);
            }
        }
        
        public static string ID_INVALIDSIM {
            get {
                return ResourceManager.GetString("ID_INVALIDSIM", resourceCulture);
            }
        }
        
        public static string ID_INVERTED {
            get {
                return ResourceManager.GetString("ID_INVERTED", resourceCulture);
            }
        }
        
        public static string ID_IP {
            get {
                return ResourceManager.GetString("ID_IP", resourceCulture);
            }
        }
        
        public static string ID_IPADDRESS {
            get {
                return ResourceManager.GetString("ID_IPADDRESS", resourceCulture);
            }
        }
        
        public static string ID_IPHEADERCOMPRESSIONENABLE {
            get {
                return ResourceManager.GetString("ID_IPHEADERCOMPRESSIONENABLE", resourceCulture);
            }
        }
        
        public static string ID_IPMODE {
            get {
                return ResourceManager.GetString("ID_IPMODE", resourceCulture);
            }
        }
        
        public static string ID_ISPSEQUENCELENGTHSEC {
            get {
                return ResourceManager.GetString("ID_ISPSEQUENCELENGTHSEC", resourceCulture);
            }
        }
        
        public static string ID_ISWWINDOWADJUSTMENT {
            get {
                return ResourceManager.GetString("ID_ISWWINDOWADJUSTMENT", resourceCulture);
            }
        }
        
        public static string ID_ITINERANTCHANNELFREQUENCY {
            get {
                return ResourceManager.GetString("ID_ITINERANTCHANNELFREQUENCY", resourceCulture);
            }
        }
        
        public static string ID_JA {
            get {
                return ResourceManager.GetString("ID_JA", resourceCulture);
            }
        }
        
        public static string ID_JB {
            get {
                return ResourceManager.GetString("ID_JB", resourceCulture);
            }
        }
        
        public static string ID_JZ {
            get {
                return ResourceManager.GetString("ID_JZ", resourceCulture);
            }
        }
        
        public static string ID_KA {
            get {
                return ResourceManager.GetString("ID_KA", resourceCulture);
            }
        }
        
        public static string ID_KEEPALIVE {
            get {
                return ResourceManager.GetString("ID_KEEPALIVE", resourceCulture);
            }
        }
        
        public static string ID_KEY {
            get {
                return ResourceManager.GetString("ID_KEY", resourceCulture);
            }
        }
        
        public static string ID_KEY_1 {
            get {
                return ResourceManager.GetString("ID_KEY_1", resourceCulture);
            }
        }
        
        public static string ID_KEYID {
            get {
                return ResourceManager.GetString("ID_KEYID", resourceCulture);
            }
        }
        
        public static string ID_KEYIDRXHANGTIMEMS {
            get {
                return ResourceManager.GetString("ID_KEYIDRXHANGTIMEMS", resourceCulture);
            }
        }
        
        public static string ID_KEYIDTXHANGTIMEMS {
            get {
                return ResourceManager.GetString("ID_KEYIDTXHANGTIMEMS", resourceCulture);
            }
        }
        
        public static string ID_KEYLISTMANAGEMENT {
            get {
                return ResourceManager.GetString("ID_KEYLISTMANAGEMENT", resourceCulture);
            }
        }
        
        public static string ID_KEYLISTMANAGEMENTERASEALLKEYS {
            get {
                return ResourceManager.GetString("ID_KEYLISTMANAGEMENTERASEALLKEYS", resourceCulture);
            }
        }
        
        public static string ID_KEYLISTMANAGEMENTINFINITEUKEKRETENTION {
            get {
                return ResourceManager.GetString("ID_KEYLISTMANAGEMENTINFINITEUKEKRETENTION", resourceCulture);
            }
        }
        
        public static string ID_KEYLISTMANAGEMENTKVLFIPSLEVEL3APPROVEDMODE {
            get {
                return ResourceManager.GetString("ID_KEYLISTMANAGEMENTKVLFIPSLEVEL3APPROVEDMODE", resourceCulture);
            }
        }
        
        public static string ID_KEYLISTMANAGEMENTOTARGENERATEKEYLOSSKEY {
            get {
                return ResourceManager.GetString("ID_KEYLISTMANAGEMENTOTARGENERATEKEYLOSSKEY", resourceCulture);
            }
        }
        
        public static string ID_KEYLOADINGSOURCE {
            get {
                return ResourceManager.GetString("ID_KEYLOADINGSOURCE", resourceCulture);
            }
        }
        
        public static string ID_KEYNAME {
            get {
                return ResourceManager.GetString("ID_KEYNAME", resourceCulture);
            }
        }
        
        public static string ID_KEYPAD {
            get {
                return ResourceManager.GetString("ID_KEYPAD", resourceCulture);
            }
        }
        
        public static string ID_KEYPADBUTTON {
            get {
                return ResourceManager.GetString("ID_KEYPADBUTTON", resourceCulture);
            }
        }
        
        public static string ID_KEYPADBUTTONEIGHT {
            get {
                return ResourceManager.GetString("ID_KEYPADBUTTONEIGHT", resourceCulture);
            }
        }
        
        public static string ID_KEYPADBUTTONFIVE {
            get {
                return ResourceManager.GetString("ID_KEYPADBUTTONFIVE", resourceCulture);
            }
        }
        
        public static string ID_KEYPADBUTTONFOUR {
            get {
                return ResourceManager.GetString("ID_KEYPADBUTTONFOUR", resourceCulture);
            }
        }
        
        public static string ID_KEYPADBUTTONNINE {
            get {
                return ResourceManager.GetString("ID_KEYPADBUTTONNINE", resourceCulture);
            }
        }
        
        public static string ID_KEYPADBUTTONONE {
            get {
                return ResourceManager.GetString("ID_KEYPADBUTTONONE", resourceCulture);
            }
        }
        
        public static string ID_KEYPADBUTTONPOUND {
            get {
                return ResourceManager.GetString("ID_KEYPADBUTTONPOUND", resourceCulture);
            }
        }
        
        public static string ID_KEYPADBUTTONSEVEN {
            get {
                return ResourceManager.GetString("ID_KEYPADBUTTONSEVEN", resourceCulture);
            }
        }
        
        public static string ID_KEYPADBUTTONSIX {
            get {
                return ResourceManager.GetString("ID_KEYPADBUTTONSIX", resourceCulture);
            }
        }
        
        public static string ID_KEYPADBUTTONSTAR {
            get {
                return ResourceManager.GetString("ID_KEYPADBUTTONSTAR", resourceCulture);
            }
        }
        
        public static string ID_KEYPADBUTTONTHREE {
            get {
                return ResourceManager.GetString("ID_KEYPADBUTTONTHREE", resourceCulture);
            }
        }
        
        public static string ID_KEYPADBUTTONTWO {
            get {
                return ResourceManager.GetString("ID_KEYPADBUTTONTWO", resourceCulture);
            }
        }
        
        public static string ID_KEYPADBUTTONZERO {
            get {
                return ResourceManager.GetString("ID_KEYPADBUTTONZERO", resourceCulture);
            }
        }
        
        public static string ID_KEYPADCONTROLSLOCK {
            get {
                return ResourceManager.GetString("ID_KEYPADCONTROLSLOCK", resourceCulture);
            }
        }
        
        public static string ID_KEYPADCONTROLSLOCKKEYPRESSTYPE {
            get {
                return ResourceManager.GetString("ID_KEYPADCONTROLSLOCKKEYPRESSTYPE", resourceCulture);
            }
        }
        
        public static string ID_KEYPADDIGIT {
            get {
                return ResourceManager.GetString("ID_KEYPADDIGIT", resourceCulture);
            }
        }
        
        public static string ID_KEYPADLOCK {
            get {
                return ResourceManager.GetString("ID_KEYPADLOCK", resourceCulture);
            }
        }
        
        public static string ID_KEYPADMICANDACCESSORIES {
            get {
                return ResourceManager.GetString("ID_KEYPADMICANDACCESSORIES", resourceCulture);
            }
        }
        
        public static string ID_KEYPADTONES {
            get {
                return ResourceManager.GetString("ID_KEYPADTONES", resourceCulture);
            }
        }
        
        public static string ID_KEYPADTYPE {
            get {
                return ResourceManager.GetString("ID_KEYPADTYPE", resourceCulture);
            }
        }
        
        public static string ID_KEYSELECT {
            get {
                return ResourceManager.GetString("ID_KEYSELECT", resourceCulture);
            }
        }
        
        public static string ID_KEYSELECTION {
            get {
                return ResourceManager.GetString("ID_KEYSELECTION", resourceCulture);
            }
        }
        
        public static string ID_KEYSET {
            get {
                return ResourceManager.GetString("ID_KEYSET", resourceCulture);
            }
        }
        
        public static string ID_KEYSETERASEPREVIOUSONUSERCHANGE {
            get {
                return ResourceManager.GetString("ID_KEYSETERASEPREVIOUSONUSERCHANGE", resourceCulture);
            }
        }
        
        public static string ID_KEYSETNAME {
            get {
                return ResourceManager.GetString("ID_KEYSETNAME", resourceCulture);
            }
        }
        
        public static string ID_KEYSETUSERSELECTABLE {
            get {
                return ResourceManager.GetString("ID_KEYSETUSERSELECTABLE", resourceCulture);
            }
        }
        
        public static string ID_KEYSTRAPPING {
            get {
                return ResourceManager.GetString("ID_KEYSTRAPPING", resourceCulture);
            }
        }
        
        public static string ID_KILL {
            get {
                return ResourceManager.GetString("ID_KILL", resourceCulture);
            }
        }
        
        public static string ID_KILLOPERATION {
            get {
                return ResourceManager.GetString("ID_KILLOPERATION", resourceCulture);
            }
        }
        
        public static string ID_KILOMETERS {
            get {
                return ResourceManager.GetString("ID_KILOMETERS", resourceCulture);
            }
        }
        
        public static string ID_KMBUTTON {
            get {
                return ResourceManager.GetString("ID_KMBUTTON", resourceCulture);
            }
        }
        
        public static string ID_KMCID {
            get {
                return ResourceManager.GetString("ID_KMCID", resourceCulture);
            }
        }
        
        public static string ID_KMF_BROADBAND_ID {
            get {
                return ResourceManager.GetString("ID_KMF_BROADBAND_ID", resourceCulture);
            }
        }
        
        public static string ID_KMF_RSI {
            get {
                return ResourceManager.GetString("ID_KMF_RSI", resourceCulture);
            }
        }
        
        public static string ID_KMFIPADDRESS {
            get {
                return ResourceManager.GetString("ID_KMFIPADDRESS", resourceCulture);
            }
        }
        
        public static string ID_KMFPROFILEINDEX {
            get {
                return ResourceManager.GetString("ID_KMFPROFILEINDEX", resourceCulture);
            }
        }
        
        public static string ID_KMFUDPPORT {
            get {
                return ResourceManager.GetString("ID_KMFUDPPORT", resourceCulture);
            }
        }
        
        public static string ID_KPMDATABUTTON {
            get {
                return ResourceManager.GetString("ID_KPMDATABUTTON", resourceCulture);
            }
        }
        
        public static string ID_KSET {
            get {
                return ResourceManager.GetString("ID_KSET", resourceCulture);
            }
        }
        
        public static string ID_KVL {
            get {
                return ResourceManager.GetString("ID_KVL", resourceCulture);
            }
        }
        
        public static string ID_KVLFIPSLEVEL3APPROVEDMODE {
            get {
                return ResourceManager.GetString("ID_KVLFIPSLEVEL3APPROVEDMODE", resourceCulture);
            }
        }
        
        public static string ID_KVLKEYLOADINGUDPPORT {
            get {
                return ResourceManager.GetString("ID_KVLKEYLOADINGUDPPORT", resourceCulture);
            }
        }
        
        public static string ID_KZ {
            get {
                return ResourceManager.GetString("ID_KZ", resourceCulture);
            }
        }
        
        public static string ID_LA {
            get {
                return ResourceManager.GetString("ID_LA", resourceCulture);
            }
        }
    }
}
