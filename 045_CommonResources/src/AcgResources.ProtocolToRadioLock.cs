/*
 * Serves localized text as static string properties, each getter fetching one named entry through
 * the class's ResourceManager with the culture held in resourceCulture. Nothing is cached here, so
 * every read repeats the lookup, and a change to resourceCulture between two reads can make the
 * same property return different text. Each key literal matches its property name exactly,
 * including case, underscores and numeric suffixes, so callers use compile-time names instead of
 * raw key strings. The getters share only those two members, change nothing and can be read in any
 * order.
 */
namespace CommonResources {
    
    
    public partial class AcgResources {
        
        /// <summary>
        /// The key literal and resourceCulture go straight to GetString. With the standard .NET
        /// ResourceManager, a key absent from a resource set that did load gives null rather than
        /// an exception, so code that concatenates, measures or formats this text should allow for
        /// null.
        /// </summary>
        public static string ID_PROTOCOLASSEMBLERDISASSEMBLERPADMODE {
            get {
                return ResourceManager.GetString("ID_PROTOCOLASSEMBLERDISASSEMBLERPADMODE", resourceCulture);
            }
        }

        /// <summary>
        /// The string literal, not the property name, picks the entry. Renaming the property alone
        /// keeps the lookup working, while editing the literal without a matching resource entry
        /// makes this getter return null.
        /// </summary>
        public static string ID_PROTOCOLASSEMBLERDISASSEMBLERRECEIVEIDLETIMEOUTMS {
            get {
                return ResourceManager.GetString("ID_PROTOCOLASSEMBLERDISASSEMBLERRECEIVEIDLETIMEOUTMS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read performs a fresh lookup. A caller that reads the same property inside a tight
        /// loop can hold the result in a local, as long as resourceCulture does not change while
        /// the loop runs.
        /// </summary>
        public static string ID_PROTOCOLASSEMBLERDISASSEMBLERSTARTSEQUENCE {
            get {
                return ResourceManager.GetString("ID_PROTOCOLASSEMBLERDISASSEMBLERSTARTSEQUENCE", resourceCulture);
            }
        }
        
        /// <summary>
        /// If resourceCulture is null, the standard ResourceManager resolves the entry for the
        /// calling thread's current UI culture. Two threads with different UI cultures can
        /// therefore get different text from this same getter.
        /// </summary>
        public static string ID_PROTOCOLASSEMBLERDISASSEMBLERSTOPSEQUENCE {
            get {
                return ResourceManager.GetString("ID_PROTOCOLASSEMBLERDISASSEMBLERSTOPSEQUENCE", resourceCulture);
            }
        }
        
        /// <summary>
        /// When the requested culture has no entry for this key, the standard lookup tries the
        /// parent cultures and then the neutral resources before it gives up and returns null.
        /// </summary>
        public static string ID_PROTOCOLASSEMBLERDISASSEMBLERTRANSMISSIONINHIBITVALUE {
            get {
                return ResourceManager.GetString("ID_PROTOCOLASSEMBLERDISASSEMBLERTRANSMISSIONINHIBITVALUE", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter takes no arguments and has no setter, so the only way to change what it
        /// returns is to change the resource data or the value of resourceCulture.
        /// </summary>
        public static string ID_PROTOCOLTYPE {
            get {
                return ResourceManager.GetString("ID_PROTOCOLTYPE", resourceCulture);
            }
        }

        /// <summary>
        /// ID_PROTOCPS sits next to the ID_PROTOCOL keys but is a key of its own. A literal edited
        /// to match a neighbour would quietly return that neighbour's text instead of failing.
        /// </summary>
        public static string ID_PROTOCPS {
            get {
                return ResourceManager.GetString("ID_PROTOCPS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys differ only after a shared prefix, as here and in the next two members, so each
        /// literal must be copied in full. GetString does no prefix or partial matching.
        /// </summary>
        public static string ID_PROTODEPOT {
            get {
                return ResourceManager.GetString("ID_PROTODEPOT", resourceCulture);
            }
        }
        
        public static string ID_PROTOFACTORY {
            get {
                return ResourceManager.GetString("ID_PROTOFACTORY", resourceCulture);
            }
        }
        
        public static string ID_PROTOLABTOOL {
            get {
                return ResourceManager.GetString("ID_PROTOLABTOOL", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key mixes upper and lower case, unlike most keys around it. The standard
        /// ResourceManager compares names case-sensitively unless its IgnoreCase flag is set, so
        /// the literal must keep this exact casing to find its entry.
        /// </summary>
        public static string ID_Provision_Hardware_Crypto_Module {
            get {
                return ResourceManager.GetString("ID_Provision_Hardware_Crypto_Module", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing digit belongs to the key itself. ID_PROXIMITYMIC1 and the next property
        /// read two separate entries, and no index or loop produces these names.
        /// </summary>
        public static string ID_PROXIMITYMIC1 {
            get {
                return ResourceManager.GetString("ID_PROXIMITYMIC1", resourceCulture);
            }
        }

        public static string ID_PROXIMITYMIC2 {
            get {
                return ResourceManager.GetString("ID_PROXIMITYMIC2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter is independent: reading this one neither loads nor checks the entries of
        /// nearby properties, and a missing entry affects only the property that names it.
        /// </summary>
        public static string ID_PROXYLIMITEDPATIENCESEC {
            get {
                return ResourceManager.GetString("ID_PROXYLIMITEDPATIENCESEC", resourceCulture);
            }
        }

        public static string ID_PROXYRFSSRESPONSETIMEMS {
            get {
                return ResourceManager.GetString("ID_PROXYRFSSRESPONSETIMEMS", resourceCulture);
            }
        }
        
        public static string ID_PROXYTIMEOUTTIMERSEC {
            get {
                return ResourceManager.GetString("ID_PROXYTIMEOUTTIMERSEC", resourceCulture);
            }
        }
        
        public static string ID_PSDTVERSION {
            get {
                return ResourceManager.GetString("ID_PSDTVERSION", resourceCulture);
            }
        }
        
        public static string ID_PSWD {
            get {
                return ResourceManager.GetString("ID_PSWD", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_PTT is a prefix of several keys that follow, but the lookup matches whole names only,
        /// so this getter never returns the text of any longer key.
        /// </summary>
        public static string ID_PTT {
            get {
                return ResourceManager.GetString("ID_PTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the two after it differ in case and in a trailing digit. Under
        /// case-sensitive lookup all three are separate entries. Even with IgnoreCase on, this key
        /// stays separate from the two below, because they end in a digit.
        /// </summary>
        public static string ID_PTT_WARNING_TONE {
            get {
                return ResourceManager.GetString("ID_PTT_WARNING_TONE", resourceCulture);
            }
        }

        public static string ID_PTT_Warning_Tone1 {
            get {
                return ResourceManager.GetString("ID_PTT_Warning_Tone1", resourceCulture);
            }
        }
        
        public static string ID_PTT_Warning_Tone2 {
            get {
                return ResourceManager.GetString("ID_PTT_Warning_Tone2", resourceCulture);
            }
        }
        
        public static string ID_PTTID {
            get {
                return ResourceManager.GetString("ID_PTTID", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _1 suffix makes a second, separate key. ID_PTTID and ID_PTTID_1 may hold the same or
        /// different text, and neither getter falls back to the other when its own entry is
        /// missing.
        /// </summary>
        public static string ID_PTTID_1 {
            get {
                return ResourceManager.GetString("ID_PTTID_1", resourceCulture);
            }
        }

        public static string ID_PTTIDDISPLAY {
            get {
                return ResourceManager.GetString("ID_PTTIDDISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys built from run-together words, like this one and the next, are read as single
        /// opaque names. Inserting separators or changing spacing in the literal would point it at
        /// a different, probably absent, entry.
        /// </summary>
        public static string ID_PTTIDSHORTSIDETONE {
            get {
                return ResourceManager.GetString("ID_PTTIDSHORTSIDETONE", resourceCulture);
            }
        }

        public static string ID_PTTIDSIDETONE {
            get {
                return ResourceManager.GetString("ID_PTTIDSIDETONE", resourceCulture);
            }
        }
        
        public static string ID_PTTTXINHIBIT {
            get {
                return ResourceManager.GetString("ID_PTTTXINHIBIT", resourceCulture);
            }
        }
        
        public static string ID_PTTWARNINGTIMEMS {
            get {
                return ResourceManager.GetString("ID_PTTWARNINGTIMEMS", resourceCulture);
            }
        }

        public static string ID_PUBLICADDRESS {
            get {
                return ResourceManager.GetString("ID_PUBLICADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Several keys here share the ID_PUBLICADDRESS prefix. Each getter still performs a full,
        /// exact lookup of its own literal, and the shared prefix has no effect on the result.
        /// </summary>
        public static string ID_PUBLICADDRESSDEFAULTPAVOLUMELEVEL {
            get {
                return ResourceManager.GetString("ID_PUBLICADDRESSDEFAULTPAVOLUMELEVEL", resourceCulture);
            }
        }

        public static string ID_PUBLICADDRESSEXTERNALRADIOIGNITION {
            get {
                return ResourceManager.GetString("ID_PUBLICADDRESSEXTERNALRADIOIGNITION", resourceCulture);
            }
        }
        
        public static string ID_PUBLICADDRESSOPTIONSAUDIOMUTING {
            get {
                return ResourceManager.GetString("ID_PUBLICADDRESSOPTIONSAUDIOMUTING", resourceCulture);
            }
        }
        
        public static string ID_PUBLICADDRESSPAIGNITIONSENSE {
            get {
                return ResourceManager.GetString("ID_PUBLICADDRESSPAIGNITIONSENSE", resourceCulture);
            }
        }
        
        public static string ID_PUBLICADDRESSSIRENPAAFTERRESET {
            get {
                return ResourceManager.GetString("ID_PUBLICADDRESSSIRENPAAFTERRESET", resourceCulture);
            }
        }

        public static string ID_PWR {
            get {
                return ResourceManager.GetString("ID_PWR", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Q-prefixed keys from here on are letter and digit runs kept exactly as written. No
        /// normalization is applied before the lookup, so one wrong character makes the getter
        /// return null.
        /// </summary>
        public static string ID_Q173G173OMNILINK {
            get {
                return ResourceManager.GetString("ID_Q173G173OMNILINK", resourceCulture);
            }
        }

        public static string ID_Q361G361APCOTRUNKING {
            get {
                return ResourceManager.GetString("ID_Q361G361APCOTRUNKING", resourceCulture);
            }
        }
        
        public static string ID_Q387G387CONVENTIONALVOTINGSCAN {
            get {
                return ResourceManager.GetString("ID_Q387G387CONVENTIONALVOTINGSCAN", resourceCulture);
            }
        }

        /// <summary>
        /// This key and the next both contain 445 but differ in the middle part. Using the wrong
        /// property of the pair returns the other entry's text without any error.
        /// </summary>
        public static string ID_Q445G445PERSONNELACCOUNTABILITYSUPPORT {
            get {
                return ResourceManager.GetString("ID_Q445G445PERSONNELACCOUNTABILITYSUPPORT", resourceCulture);
            }
        }
        
        public static string ID_Q445PERSONNELACCOUNTABILITYSUPPORT {
            get {
                return ResourceManager.GetString("ID_Q445PERSONNELACCOUNTABILITYSUPPORT", resourceCulture);
            }
        }
        
        public static string ID_Q507G507125KHZFCCMANDATE {
            get {
                return ResourceManager.GetString("ID_Q507G507125KHZFCCMANDATE", resourceCulture);
            }
        }

        /// <summary>
        /// ID_Q52GA00243FEDFPP and ID_Q53G53NONFEDFPP differ in more than one place. When adding a
        /// property, copy the key rather than derive it from a nearby one.
        /// </summary>
        public static string ID_Q52GA00243FEDFPP {
            get {
                return ResourceManager.GetString("ID_Q52GA00243FEDFPP", resourceCulture);
            }
        }
        
        public static string ID_Q53G53NONFEDFPP {
            get {
                return ResourceManager.GetString("ID_Q53G53NONFEDFPP", resourceCulture);
            }
        }
        
        public static string ID_Q53NONFEDFPP {
            get {
                return ResourceManager.GetString("ID_Q53NONFEDFPP", resourceCulture);
            }
        }
        
        public static string ID_Q667G193ADPSW {
            get {
                return ResourceManager.GetString("ID_Q667G193ADPSW", resourceCulture);
            }
        }
        
        public static string ID_Q806G806IMBE {
            get {
                return ResourceManager.GetString("ID_Q806G806IMBE", resourceCulture);
            }
        }
        
        public static string ID_Q947W947APCOPACKETDATA {
            get {
                return ResourceManager.GetString("ID_Q947W947APCOPACKETDATA", resourceCulture);
            }
        }

        /// <summary>
        /// A three-way family starts here: the base key, the same key with _1, and a longer form
        /// with an extra group inserted. Each is looked up on its own, and none defaults to
        /// another.
        /// </summary>
        public static string ID_QA005697800MHZ {
            get {
                return ResourceManager.GetString("ID_QA005697800MHZ", resourceCulture);
            }
        }
        
        public static string ID_QA005697800MHZ_1 {
            get {
                return ResourceManager.GetString("ID_QA005697800MHZ_1", resourceCulture);
            }
        }

        public static string ID_QA00569GA002447800MHZ {
            get {
                return ResourceManager.GetString("ID_QA00569GA002447800MHZ", resourceCulture);
            }
        }
        
        /// <summary>
        /// The longer form comes first here and the base key follows with its _1 variant. The order
        /// of members has no effect on lookup.
        /// </summary>
        public static string ID_QA00570GA00306GA00307VHF {
            get {
                return ResourceManager.GetString("ID_QA00570GA00306GA00307VHF", resourceCulture);
            }
        }
        
        public static string ID_QA00570VHF {
            get {
                return ResourceManager.GetString("ID_QA00570VHF", resourceCulture);
            }
        }
        
        public static string ID_QA00570VHF_1 {
            get {
                return ResourceManager.GetString("ID_QA00570VHF_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with the VHF family above, the RANGE1 keys come as a longer form, a base key and a _1
        /// variant, each reading its own entry.
        /// </summary>
        public static string ID_QA00571GA00341GA00342UHFRANGE1 {
            get {
                return ResourceManager.GetString("ID_QA00571GA00341GA00342UHFRANGE1", resourceCulture);
            }
        }
        
        public static string ID_QA00571UHFRANGE1 {
            get {
                return ResourceManager.GetString("ID_QA00571UHFRANGE1", resourceCulture);
            }
        }
        
        public static string ID_QA00571UHFRANGE1_1 {
            get {
                return ResourceManager.GetString("ID_QA00571UHFRANGE1_1", resourceCulture);
            }
        }
        
        public static string ID_QA00572GA00345UHFRANGE2 {
            get {
                return ResourceManager.GetString("ID_QA00572GA00345UHFRANGE2", resourceCulture);
            }
        }
        
        public static string ID_QA00572UHFRANGE2 {
            get {
                return ResourceManager.GetString("ID_QA00572UHFRANGE2", resourceCulture);
            }
        }
        
        public static string ID_QA00572UHFRANGE2_1 {
            get {
                return ResourceManager.GetString("ID_QA00572UHFRANGE2_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key differs from ID_QA005697800MHZ only in its digits. Both are valid, separate
        /// names, so a digit slip while editing would still compile and would only show up at run
        /// time.
        /// </summary>
        public static string ID_QA005737800MHZ {
            get {
                return ResourceManager.GetString("ID_QA005737800MHZ", resourceCulture);
            }
        }
        
        public static string ID_QA00574VHF {
            get {
                return ResourceManager.GetString("ID_QA00574VHF", resourceCulture);
            }
        }
        
        public static string ID_QA00575UHFRANGE1 {
            get {
                return ResourceManager.GetString("ID_QA00575UHFRANGE1", resourceCulture);
            }
        }
        
        public static string ID_QA00576UHFRANGE2 {
            get {
                return ResourceManager.GetString("ID_QA00576UHFRANGE2", resourceCulture);
            }
        }

        public static string ID_QA00577FRONTDISPLAYANDFULLKEYPAD {
            get {
                return ResourceManager.GetString("ID_QA00577FRONTDISPLAYANDFULLKEYPAD", resourceCulture);
            }
        }
        
        public static string ID_QA00579ENABLEDUALBANDOPERATION {
            get {
                return ResourceManager.GetString("ID_QA00579ENABLEDUALBANDOPERATION", resourceCulture);
            }
        }
        
        public static string ID_QA00631DVRSPSUACTIVATION {
            get {
                return ResourceManager.GetString("ID_QA00631DVRSPSUACTIVATION", resourceCulture);
            }
        }
        
        public static string ID_QA00782GA00229GPSACTIVATION {
            get {
                return ResourceManager.GetString("ID_QA00782GA00229GPSACTIVATION", resourceCulture);
            }
        }
        
        public static string ID_QA00982GA00982SITESELECTABLEALERTFORP25TRUNKING {
            get {
                return ResourceManager.GetString("ID_QA00982GA00982SITESELECTABLEALERTFORP25TRUNKING", resourceCulture);
            }
        }
        
        /// <summary>
        /// Property names such as this one are ordinary identifiers, so the compiler catches a
        /// misspelled property at the call site. It does not check the literal, which is compared
        /// only when the getter runs.
        /// </summary>
        public static string ID_QA01648ASKENABLE {
            get {
                return ResourceManager.GetString("ID_QA01648ASKENABLE", resourceCulture);
            }
        }
        
        public static string ID_QA01749LEGACYSWENABLE {
            get {
                return ResourceManager.GetString("ID_QA01749LEGACYSWENABLE", resourceCulture);
            }
        }
        
        public static string ID_QA01768ENHANCEDZONEBANK {
            get {
                return ResourceManager.GetString("ID_QA01768ENHANCEDZONEBANK", resourceCulture);
            }
        }
        
        public static string ID_QA01770GA01770ENHANCEMENTLEVEL1 {
            get {
                return ResourceManager.GetString("ID_QA01770GA01770ENHANCEMENTLEVEL1", resourceCulture);
            }
        }
        
        public static string ID_QA01771GA01771ENHANCEMENTLEVEL2 {
            get {
                return ResourceManager.GetString("ID_QA01771GA01771ENHANCEMENTLEVEL2", resourceCulture);
            }
        }
        
        public static string ID_QA01833GA01833EXTREMENOISEREDUCTION {
            get {
                return ResourceManager.GetString("ID_QA01833GA01833EXTREMENOISEREDUCTION", resourceCulture);
            }
        }
        
        public static string ID_QA01843MANDOWNIMPACTDETECTION {
            get {
                return ResourceManager.GetString("ID_QA01843MANDOWNIMPACTDETECTION", resourceCulture);
            }
        }
        
        public static string ID_QA02006APXXE {
            get {
                return ResourceManager.GetString("ID_QA02006APXXE", resourceCulture);
            }
        }
        
        public static string ID_QA02751APXLIRADIOTRIGGER {
            get {
                return ResourceManager.GetString("ID_QA02751APXLIRADIOTRIGGER", resourceCulture);
            }
        }
        
        /// <summary>
        /// A key made mostly of digits still goes through the same string comparison. Its numeric
        /// content is never parsed or validated by this getter.
        /// </summary>
        public static string ID_QA0281136009600TRUNKINGSINGLESYSTEMTRIGGER {
            get {
                return ResourceManager.GetString("ID_QA0281136009600TRUNKINGSINGLESYSTEMTRIGGER", resourceCulture);
            }
        }
        
        public static string ID_QA03056900MHZ {
            get {
                return ResourceManager.GetString("ID_QA03056900MHZ", resourceCulture);
            }
        }
        
        public static string ID_QA03056900MHZ_1 {
            get {
                return ResourceManager.GetString("ID_QA03056900MHZ_1", resourceCulture);
            }
        }
        
        public static string ID_QA03176COLLABORATIVEPHASE1 {
            get {
                return ResourceManager.GetString("ID_QA03176COLLABORATIVEPHASE1", resourceCulture);
            }
        }
        
        public static string ID_QA03344LTEOPERATION {
            get {
                return ResourceManager.GetString("ID_QA03344LTEOPERATION", resourceCulture);
            }
        }
        
        public static string ID_QA03399ENHANCEDDATAOPERATION {
            get {
                return ResourceManager.GetString("ID_QA03399ENHANCEDDATAOPERATION", resourceCulture);
            }
        }
        
        public static string ID_QA03768P25COMMONAIRINTERFACE {
            get {
                return ResourceManager.GetString("ID_QA03768P25COMMONAIRINTERFACE", resourceCulture);
            }
        }
        
        public static string ID_QA03986ENCRYPTEDVPNGATEWAY {
            get {
                return ResourceManager.GetString("ID_QA03986ENCRYPTEDVPNGATEWAY", resourceCulture);
            }
        }
        
        public static string ID_QA04447GA01202APXGEOFENCE {
            get {
                return ResourceManager.GetString("ID_QA04447GA01202APXGEOFENCE", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key keeps underscores inside the code part, while ID_QA048328900MHZ just below runs
        /// the same digits together. The two names are distinct, and each property must keep its
        /// own spelling.
        /// </summary>
        public static string ID_QA04832_GA04892_8900MHZ {
            get {
                return ResourceManager.GetString("ID_QA04832_GA04892_8900MHZ", resourceCulture);
            }
        }
        
        public static string ID_QA048328900MHZ {
            get {
                return ResourceManager.GetString("ID_QA048328900MHZ", resourceCulture);
            }
        }
        
        public static string ID_QA06653GA01574SWAES {
            get {
                return ResourceManager.GetString("ID_QA06653GA01574SWAES", resourceCulture);
            }
        }
        
        public static string ID_QA06985NIGHTVISIONGOGGLE {
            get {
                return ResourceManager.GetString("ID_QA06985NIGHTVISIONGOGGLE", resourceCulture);
            }
        }
        
        public static string ID_QA07516NYPDTRIGGER {
            get {
                return ResourceManager.GetString("ID_QA07516NYPDTRIGGER", resourceCulture);
            }
        }
        
        public static string ID_QA07680GA01620MULTISYSTEMOTAR {
            get {
                return ResourceManager.GetString("ID_QA07680GA01620MULTISYSTEMOTAR", resourceCulture);
            }
        }
        
        public static string ID_QA07682GA01630SMARTCONNECT {
            get {
                return ResourceManager.GetString("ID_QA07682GA01630SMARTCONNECT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing in these getters checks whether the feature a key names is enabled. They only
        /// return text, and any decision about showing it is made by the caller.
        /// </summary>
        public static string ID_QA08157ETSIREGULATORYREGIONENABLED {
            get {
                return ResourceManager.GetString("ID_QA08157ETSIREGULATORYREGIONENABLED", resourceCulture);
            }
        }
        
        public static string ID_QA08676ADAPTIVESPEAKERVOLUME {
            get {
                return ResourceManager.GetString("ID_QA08676ADAPTIVESPEAKERVOLUME", resourceCulture);
            }
        }
        
        public static string ID_QA08715VOICECONTROLBASIC {
            get {
                return ResourceManager.GetString("ID_QA08715VOICECONTROLBASIC", resourceCulture);
            }
        }
        
        public static string ID_QA09000GA09000TONESIGNALING {
            get {
                return ResourceManager.GetString("ID_QA09000GA09000TONESIGNALING", resourceCulture);
            }
        }
        
        public static string ID_QA09001GA09001WIFICAPABILITY {
            get {
                return ResourceManager.GetString("ID_QA09001GA09001WIFICAPABILITY", resourceCulture);
            }
        }
        
        public static string ID_QA09006ADAPTIVENOISESUPPRESSION {
            get {
                return ResourceManager.GetString("ID_QA09006ADAPTIVENOISESUPPRESSION", resourceCulture);
            }
        }
        
        public static string ID_QA09008GA09008GROUPSERVICES {
            get {
                return ResourceManager.GetString("ID_QA09008GA09008GROUPSERVICES", resourceCulture);
            }
        }
        
        public static string ID_QA09012GA09012MISSIONCRITICALGEOFENCE {
            get {
                return ResourceManager.GetString("ID_QA09012GA09012MISSIONCRITICALGEOFENCE", resourceCulture);
            }
        }
        
        public static string ID_QA09022SMARTCONNECTOVERBROADBAND {
            get {
                return ResourceManager.GetString("ID_QA09022SMARTCONNECTOVERBROADBAND", resourceCulture);
            }
        }
        
        public static string ID_QA09028VIQIVOICECONTROL {
            get {
                return ResourceManager.GetString("ID_QA09028VIQIVOICECONTROL", resourceCulture);
            }
        }

        public static string ID_QA09776WEBBROWSER {
            get {
                return ResourceManager.GetString("ID_QA09776WEBBROWSER", resourceCulture);
            }
        }

        public static string ID_QA09802CLOUDSERVICESDISABLEMENT {
            get {
                return ResourceManager.GetString("ID_QA09802CLOUDSERVICESDISABLEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_QCII and ID_QCIIDECODE share a prefix but are matched as whole names, so each
        /// property returns only its own entry.
        /// </summary>
        public static string ID_QCII {
            get {
                return ResourceManager.GetString("ID_QCII", resourceCulture);
            }
        }
        
        public static string ID_QCIIDECODE {
            get {
                return ResourceManager.GetString("ID_QCIIDECODE", resourceCulture);
            }
        }
        
        public static string ID_QGA00580TDMAOPERATION {
            get {
                return ResourceManager.GetString("ID_QGA00580TDMAOPERATION", resourceCulture);
            }
        }

        public static string ID_QGA01767RADIOAUTHENTICATION {
            get {
                return ResourceManager.GetString("ID_QGA01767RADIOAUTHENTICATION", resourceCulture);
            }
        }
        
        public static string ID_QUALIFYEMERGENCYALARMRX {
            get {
                return ResourceManager.GetString("ID_QUALIFYEMERGENCYALARMRX", resourceCulture);
            }
        }
        
        public static string ID_QUEUEDWELLTIMERSEC {
            get {
                return ResourceManager.GetString("ID_QUEUEDWELLTIMERSEC", resourceCulture);
            }
        }

        public static string ID_QUICKFADEPROTECTMS {
            get {
                return ResourceManager.GetString("ID_QUICKFADEPROTECTMS", resourceCulture);
            }
        }
        
        public static string ID_QUICKKEYOVERRIDE {
            get {
                return ResourceManager.GetString("ID_QUICKKEYOVERRIDE", resourceCulture);
            }
        }
        
        public static string ID_QUICKTEXTMESSAGE {
            get {
                return ResourceManager.GetString("ID_QUICKTEXTMESSAGE", resourceCulture);
            }
        }

        public static string ID_QUICKTEXTMESSAGELIST {
            get {
                return ResourceManager.GetString("ID_QUICKTEXTMESSAGELIST", resourceCulture);
            }
        }

        public static string ID_QUIKCALLII {
            get {
                return ResourceManager.GetString("ID_QUIKCALLII", resourceCulture);
            }
        }

        /// <summary>
        /// The RAB keys come in base and _1 pairs, the same suffix scheme used above, and each of
        /// the four properties reads a separate entry.
        /// </summary>
        public static string ID_RAB1 {
            get {
                return ResourceManager.GetString("ID_RAB1", resourceCulture);
            }
        }
        
        public static string ID_RAB1_1 {
            get {
                return ResourceManager.GetString("ID_RAB1_1", resourceCulture);
            }
        }
        
        public static string ID_RAB2 {
            get {
                return ResourceManager.GetString("ID_RAB2", resourceCulture);
            }
        }
        
        public static string ID_RAB2_1 {
            get {
                return ResourceManager.GetString("ID_RAB2_1", resourceCulture);
            }
        }

        public static string ID_RAC {
            get {
                return ResourceManager.GetString("ID_RAC", resourceCulture);
            }
        }
        
        public static string ID_RACSIDETONE {
            get {
                return ResourceManager.GetString("ID_RACSIDETONE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Some keys from here on use underscores between every word, while their neighbours run
        /// words together. Both styles are plain key text, and each literal must match its resource
        /// entry exactly.
        /// </summary>
        public static string ID_RAD_APP_INFO_CDA_MULTI_CODEPLUG_NAME {
            get {
                return ResourceManager.GetString("ID_RAD_APP_INFO_CDA_MULTI_CODEPLUG_NAME", resourceCulture);
            }
        }
        
        public static string ID_RAD_CFG_CDA_DISPLAY_SIX_FIGURE_UTM {
            get {
                return ResourceManager.GetString("ID_RAD_CFG_CDA_DISPLAY_SIX_FIGURE_UTM", resourceCulture);
            }
        }
        
        public static string ID_RAD_CFG_CDA_ICUA_PWRUP_MUTED {
            get {
                return ResourceManager.GetString("ID_RAD_CFG_CDA_ICUA_PWRUP_MUTED", resourceCulture);
            }
        }
        
        public static string ID_RAD_CFG_CDA_MULTI_CODEPLUG_DELETE {
            get {
                return ResourceManager.GetString("ID_RAD_CFG_CDA_MULTI_CODEPLUG_DELETE", resourceCulture);
            }
        }
        
        public static string ID_RAD_CFG_CDA_MULTI_CODEPLUG_ENABLE {
            get {
                return ResourceManager.GetString("ID_RAD_CFG_CDA_MULTI_CODEPLUG_ENABLE", resourceCulture);
            }
        }
        
        public static string ID_RADIO {
            get {
                return ResourceManager.GetString("ID_RADIO", resourceCulture);
            }
        }
        
        /// <summary>
        /// These four keys differ only in the IN or OUT part and the trailing digit. Because
        /// nothing beyond the literal selects the entry, swapping two literals would swap the
        /// displayed text with no compile error.
        /// </summary>
        public static string ID_RADIO5VVIPIN1 {
            get {
                return ResourceManager.GetString("ID_RADIO5VVIPIN1", resourceCulture);
            }
        }
        
        public static string ID_RADIO5VVIPIN2 {
            get {
                return ResourceManager.GetString("ID_RADIO5VVIPIN2", resourceCulture);
            }
        }
        
        public static string ID_RADIO5VVIPOUT1 {
            get {
                return ResourceManager.GetString("ID_RADIO5VVIPOUT1", resourceCulture);
            }
        }
        
        public static string ID_RADIO5VVIPOUT2 {
            get {
                return ResourceManager.GetString("ID_RADIO5VVIPOUT2", resourceCulture);
            }
        }
        
        public static string ID_RADIOACCESSORY {
            get {
                return ResourceManager.GetString("ID_RADIOACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_RADIOALIAS {
            get {
                return ResourceManager.GetString("ID_RADIOALIAS", resourceCulture);
            }
        }
        
        public static string ID_RADIOALIASENABLE {
            get {
                return ResourceManager.GetString("ID_RADIOALIASENABLE", resourceCulture);
            }
        }
        
        public static string ID_RADIOAUTOMINGAINVECTOR {
            get {
                return ResourceManager.GetString("ID_RADIOAUTOMINGAINVECTOR", resourceCulture);
            }
        }
        
        public static string ID_RADIOAUTONOISEBOUNDSDBQ8 {
            get {
                return ResourceManager.GetString("ID_RADIOAUTONOISEBOUNDSDBQ8", resourceCulture);
            }
        }
        
        public static string ID_RADIOAUTORELAXATIONBOUNDS {
            get {
                return ResourceManager.GetString("ID_RADIOAUTORELAXATIONBOUNDS", resourceCulture);
            }
        }
        
        public static string ID_RADIOCENTRAL {
            get {
                return ResourceManager.GetString("ID_RADIOCENTRAL", resourceCulture);
            }
        }
        
        public static string ID_RADIOCERTIFICATIONTYPE {
            get {
                return ResourceManager.GetString("ID_RADIOCERTIFICATIONTYPE", resourceCulture);
            }
        }
        
        public static string ID_RADIOCHECK {
            get {
                return ResourceManager.GetString("ID_RADIOCHECK", resourceCulture);
            }
        }
        
        public static string ID_RADIOCLONING {
            get {
                return ResourceManager.GetString("ID_RADIOCLONING", resourceCulture);
            }
        }
        
        public static string ID_RADIODISPLAYLANGUAGE {
            get {
                return ResourceManager.GetString("ID_RADIODISPLAYLANGUAGE", resourceCulture);
            }
        }
        
        public static string ID_RADIOERGO {
            get {
                return ResourceManager.GetString("ID_RADIOERGO", resourceCulture);
            }
        }
        
        public static string ID_RADIOERGOEMERGENCYALARMRXINDICATOR {
            get {
                return ResourceManager.GetString("ID_RADIOERGOEMERGENCYALARMRXINDICATOR", resourceCulture);
            }
        }
        
        public static string ID_RADIOERGONOMICSCONFIGURATION {
            get {
                return ResourceManager.GetString("ID_RADIOERGONOMICSCONFIGURATION", resourceCulture);
            }
        }
        
        public static string ID_RADIOERGONOMICSWIDE {
            get {
                return ResourceManager.GetString("ID_RADIOERGONOMICSWIDE", resourceCulture);
            }
        }
        
        public static string ID_RADIOERGOSECURELED {
            get {
                return ResourceManager.GetString("ID_RADIOERGOSECURELED", resourceCulture);
            }
        }
        
        public static string ID_RADIOERGOTALKPERMITTONE {
            get {
                return ResourceManager.GetString("ID_RADIOERGOTALKPERMITTONE", resourceCulture);
            }
        }
        
        public static string ID_RADIOFEATURESSMARTMESSAGINGSMARTMESSAGEMODE {
            get {
                return ResourceManager.GetString("ID_RADIOFEATURESSMARTMESSAGINGSMARTMESSAGEMODE", resourceCulture);
            }
        }
        
        /// <summary>
        /// A key this long is compared in full like any other. There is no length cutoff, so the
        /// resource entry name must match every character of the literal.
        /// </summary>
        public static string ID_RADIOFRONTDISPLAYONLYSUPPORTS8CHARACTERSWHENINARABICDIACRITICCHARACTERSARENOTSUPPORTED {
            get {
                return ResourceManager.GetString("ID_RADIOFRONTDISPLAYONLYSUPPORTS8CHARACTERSWHENINARABICDIACRITICCHARACTERSARENOTSUPPORTED", resourceCulture);
            }
        }
        
        public static string ID_RADIOGCAIVIPIN1 {
            get {
                return ResourceManager.GetString("ID_RADIOGCAIVIPIN1", resourceCulture);
            }
        }
        
        public static string ID_RADIOGCAIVIPIN2 {
            get {
                return ResourceManager.GetString("ID_RADIOGCAIVIPIN2", resourceCulture);
            }
        }
        
        public static string ID_RADIOHOTBEAMMAXATTENUATIONDBQ8 {
            get {
                return ResourceManager.GetString("ID_RADIOHOTBEAMMAXATTENUATIONDBQ8", resourceCulture);
            }
        }
        
        public static string ID_RADIOHOTBEAMMIXRATE {
            get {
                return ResourceManager.GetString("ID_RADIOHOTBEAMMIXRATE", resourceCulture);
            }
        }
        
        public static string ID_RADIOINFORMATION {
            get {
                return ResourceManager.GetString("ID_RADIOINFORMATION", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ID_RADIOINHIBIT keys below all share this key as a prefix, but none of those getters
        /// falls back to this entry when its own entry is missing.
        /// </summary>
        public static string ID_RADIOINHIBIT {
            get {
                return ResourceManager.GetString("ID_RADIOINHIBIT", resourceCulture);
            }
        }
        
        public static string ID_RADIOINHIBITONDEADLOCK {
            get {
                return ResourceManager.GetString("ID_RADIOINHIBITONDEADLOCK", resourceCulture);
            }
        }
        
        public static string ID_RADIOINHIBITREVERT {
            get {
                return ResourceManager.GetString("ID_RADIOINHIBITREVERT", resourceCulture);
            }
        }
        
        public static string ID_RADIOINHIBITREVERTCHANNEL {
            get {
                return ResourceManager.GetString("ID_RADIOINHIBITREVERTCHANNEL", resourceCulture);
            }
        }
        
        public static string ID_RADIOINHIBITREVERTENABLE {
            get {
                return ResourceManager.GetString("ID_RADIOINHIBITREVERTENABLE", resourceCulture);
            }
        }
        
        public static string ID_RADIOINHIBITREVERTZONE {
            get {
                return ResourceManager.GetString("ID_RADIOINHIBITREVERTZONE", resourceCulture);
            }
        }
        
        public static string ID_RADIOINHIBITVIAASTROOTAR {
            get {
                return ResourceManager.GetString("ID_RADIOINHIBITVIAASTROOTAR", resourceCulture);
            }
        }
        
        public static string ID_RADIOINHIBITVIAMDCOTAR {
            get {
                return ResourceManager.GetString("ID_RADIOINHIBITVIAMDCOTAR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property returns text only. It has no effect on any radio or on any
        /// setting, which holds for every getter in this class.
        /// </summary>
        public static string ID_RADIOKILLED {
            get {
                return ResourceManager.GetString("ID_RADIOKILLED", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ID_RADIOLOCK group that ends the class follows the same rule. Each getter reads its
        /// own entry for the current resourceCulture, and a missing entry yields null for that
        /// property alone.
        /// </summary>
        public static string ID_RADIOLOCK {
            get {
                return ResourceManager.GetString("ID_RADIOLOCK", resourceCulture);
            }
        }
        
        public static string ID_RADIOLOCKATTEMPTSALLOWED {
            get {
                return ResourceManager.GetString("ID_RADIOLOCKATTEMPTSALLOWED", resourceCulture);
            }
        }
        
        public static string ID_RADIOLOCKENABLE {
            get {
                return ResourceManager.GetString("ID_RADIOLOCKENABLE", resourceCulture);
            }
        }
        
        public static string ID_RADIOLOCKFORCECHANGEPASSWORD {
            get {
                return ResourceManager.GetString("ID_RADIOLOCKFORCECHANGEPASSWORD", resourceCulture);
            }
        }
        
        public static string ID_RADIOLOCKMANDATORYPASSWORD {
            get {
                return ResourceManager.GetString("ID_RADIOLOCKMANDATORYPASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        /// The value is a display string, not a number. Any length limit shown to the user comes
        /// from the resource text, and this getter neither parses nor enforces a limit.
        /// </summary>
        public static string ID_RADIOLOCKMAXIMUMPASSWORDLENGTH {
            get {
                return ResourceManager.GetString("ID_RADIOLOCKMAXIMUMPASSWORDLENGTH", resourceCulture);
            }
        }
    }
}
