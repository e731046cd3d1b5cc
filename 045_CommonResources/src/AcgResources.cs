/*
 * Returns localized text through static read-only string properties of the partial AcgResources
 * class, one property per resource key. Each getter passes its own name, written as a string
 * literal, to ResourceManager.GetString together with resourceCulture, and returns the result
 * unchanged. The getters store nothing, so every read repeats the lookup and reflects whatever
 * ResourceManager and resourceCulture hold at that moment. The properties share only those two
 * class members and can be read in any order, any number of times.
 */
namespace CommonResources
{
    public partial class AcgResources {
        
        /// <summary>
        /// The property has only a getter and no backing field, so the text can change only through
        /// the resource data or the culture used for the lookup. Assigning to it is not possible,
        /// and no caller can override the value for other callers.
        /// </summary>
        public static string ID_BROADBANDASTROOTAR {
            get {
                // The literal passed to GetString is the key that selects the entry. In every
                // getter here it is spelled exactly like the property name, and nothing in the
                // code ties the two together. Renaming the property keeps the same lookup, but
                // editing the literal makes the property read a different entry, or one that does
                // not exist.
                return ResourceManager.GetString("ID_BROADBANDASTROOTAR", resourceCulture);
            }
        }
        
        /// <summary>
        /// resourceCulture is read on every call rather than captured once. If it changes between
        /// two reads, the next read of this or any sibling property looks the key up under the new
        /// value.
        /// </summary>
        public static string ID_BROADBANDCHECKBACKTIMESEC {
            get {
                return ResourceManager.GetString("ID_BROADBANDCHECKBACKTIMESEC", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lookup key is exactly ID_BROADBANDONLY, with no suffix, so this getter never returns
        /// the entry stored under ID_BROADBANDONLY_1.
        /// </summary>
        public static string ID_BROADBANDONLY {
            get {
                return ResourceManager.GetString("ID_BROADBANDONLY", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _1 suffix is part of the key, so this entry is independent of ID_BROADBANDONLY. The
        /// two properties can return different text, and the code has no fallback from one to the
        /// other.
        /// </summary>
        public static string ID_BROADBANDONLY_1 {
            get {
                return ResourceManager.GetString("ID_BROADBANDONLY_1", resourceCulture);
            }
        }
        
        public static string ID_BROADBANDPREFERREDWHILESTREAMING {
            get {
                return ResourceManager.GetString("ID_BROADBANDPREFERREDWHILESTREAMING", resourceCulture);
            }
        }
        
        public static string ID_BROADBANDSOURCE {
            get {
                return ResourceManager.GetString("ID_BROADBANDSOURCE", resourceCulture);
            }
        }
        
        public static string ID_BROADPROTECTION {
            get {
                return ResourceManager.GetString("ID_BROADPROTECTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys in this group mix upper and lower case as written, for example
        /// ID_BRSO_Timbalai_Sabah. The literal has to match the stored key character for character,
        /// including case, unless the resource manager is set to ignore case.
        /// </summary>
        public static string ID_BRSO_GDM2000 {
            get {
                return ResourceManager.GetString("ID_BRSO_GDM2000", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key ends in _Sabah and the next one ends in _Sarawak. The getters differ only in
        /// that tail, and each returns its own entry.
        /// </summary>
        public static string ID_BRSO_Timbalai_Sabah {
            get {
                return ResourceManager.GetString("ID_BRSO_Timbalai_Sabah", resourceCulture);
            }
        }
        
        public static string ID_BRSO_Timbalai_Sarawak {
            get {
                return ResourceManager.GetString("ID_BRSO_Timbalai_Sarawak", resourceCulture);
            }
        }
        
        public static string ID_BT {
            get {
                return ResourceManager.GetString("ID_BT", resourceCulture);
            }
        }
        
        public static string ID_BTADDRESS {
            get {
                return ResourceManager.GetString("ID_BTADDRESS", resourceCulture);
            }
        }
        
        public static string ID_BUFFERED {
            get {
                return ResourceManager.GetString("ID_BUFFERED", resourceCulture);
            }
        }
        
        public static string ID_BUSYLED {
            get {
                return ResourceManager.GetString("ID_BUSYLED", resourceCulture);
            }
        }
        
        public static string ID_BUSYUPDATETIMESEC {
            get {
                return ResourceManager.GetString("ID_BUSYUPDATETIMESEC", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_BUTTON, ID_BUTTON1 and ID_BUTTONS are three separate keys. A lookup does no prefix or
        /// plural matching, so each property reaches only the entry whose name equals its literal
        /// exactly.
        /// </summary>
        public static string ID_BUTTON {
            get {
                return ResourceManager.GetString("ID_BUTTON", resourceCulture);
            }
        }
        
        public static string ID_BUTTON1 {
            get {
                return ResourceManager.GetString("ID_BUTTON1", resourceCulture);
            }
        }
        
        public static string ID_BUTTONS {
            get {
                return ResourceManager.GetString("ID_BUTTONS", resourceCulture);
            }
        }
        
        public static string ID_BYPASSLIST {
            get {
                return ResourceManager.GetString("ID_BYPASSLIST", resourceCulture);
            }
        }
        
        public static string ID_BYPASSQUICKKEYVOICECHANNELACCESS {
            get {
                return ResourceManager.GetString("ID_BYPASSQUICKKEYVOICECHANNELACCESS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The bare key ID_C is followed by ID_C0 through ID_C9, ten separately named getters. No
        /// array or index ties them together, so a caller that needs one by number has to choose
        /// the property by name, for example ID_C3 for the fourth.
        /// </summary>
        public static string ID_C {
            get {
                return ResourceManager.GetString("ID_C", resourceCulture);
            }
        }
        
        public static string ID_C0 {
            get {
                return ResourceManager.GetString("ID_C0", resourceCulture);
            }
        }
        
        public static string ID_C1 {
            get {
                return ResourceManager.GetString("ID_C1", resourceCulture);
            }
        }
        
        public static string ID_C2 {
            get {
                return ResourceManager.GetString("ID_C2", resourceCulture);
            }
        }
        
        public static string ID_C3 {
            get {
                return ResourceManager.GetString("ID_C3", resourceCulture);
            }
        }
        
        public static string ID_C4 {
            get {
                return ResourceManager.GetString("ID_C4", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_C4FM shares the ID_C4 prefix but is its own key. Reading ID_C4 never returns this
        /// entry, and reading this one never returns the ID_C4 text.
        /// </summary>
        public static string ID_C4FM {
            get {
                return ResourceManager.GetString("ID_C4FM", resourceCulture);
            }
        }
        
        public static string ID_C5 {
            get {
                return ResourceManager.GetString("ID_C5", resourceCulture);
            }
        }
        
        public static string ID_C6 {
            get {
                return ResourceManager.GetString("ID_C6", resourceCulture);
            }
        }
        
        public static string ID_C7 {
            get {
                return ResourceManager.GetString("ID_C7", resourceCulture);
            }
        }
        
        public static string ID_C8 {
            get {
                return ResourceManager.GetString("ID_C8", resourceCulture);
            }
        }
        
        public static string ID_C9 {
            get {
                return ResourceManager.GetString("ID_C9", resourceCulture);
            }
        }
        
        public static string ID_CA {
            get {
                return ResourceManager.GetString("ID_CA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing between the GetString call and the return checks the result. Whatever the lookup
        /// yields, including null, goes straight to the caller, so callers that format or measure
        /// the text must handle that value themselves.
        /// </summary>
        public static string ID_CACHEDCREDENTIALSUSERLOGINMODE {
            get {
                return ResourceManager.GetString("ID_CACHEDCREDENTIALSUSERLOGINMODE", resourceCulture);
            }
        }
        
        public static string ID_CAIDATA {
            get {
                return ResourceManager.GetString("ID_CAIDATA", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is one of six keys starting with ID_CAIDATA. The getter returns only the text of
        /// its own entry as a string; any number it may describe is neither parsed nor checked
        /// here.
        /// </summary>
        public static string ID_CAIDATAMAXPACKETSIZEBYTES {
            get {
                return ResourceManager.GetString("ID_CAIDATAMAXPACKETSIZEBYTES", resourceCulture);
            }
        }
        
        public static string ID_CAIDATAMAXTXATTEMPTS {
            get {
                return ResourceManager.GetString("ID_CAIDATAMAXTXATTEMPTS", resourceCulture);
            }
        }
        
        public static string ID_CAIDATAMINRESPONSETIMERMS {
            get {
                return ResourceManager.GetString("ID_CAIDATAMINRESPONSETIMERMS", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_CAIDATAREGISTRATION and ID_CAIDATARESPONSETIMERMS sit next to each other and share
        /// the ID_CAIDATA prefix. They are still exact, separate lookups with no relation in code.
        /// </summary>
        public static string ID_CAIDATAREGISTRATION {
            get {
                return ResourceManager.GetString("ID_CAIDATAREGISTRATION", resourceCulture);
            }
        }
        
        public static string ID_CAIDATARESPONSETIMERMS {
            get {
                return ResourceManager.GetString("ID_CAIDATARESPONSETIMERMS", resourceCulture);
            }
        }
        
        public static string ID_CALL {
            get {
                return ResourceManager.GetString("ID_CALL", resourceCulture);
            }
        }
        
        public static string ID_CALLALERT {
            get {
                return ResourceManager.GetString("ID_CALLALERT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key repeats the CALLALERT part twice, as written, and is distinct from
        /// ID_CALLALERTRXTX below. Shortening this literal to remove the repetition would make it
        /// read that other entry instead.
        /// </summary>
        public static string ID_CALLALERTCALLALERTRXTX {
            get {
                return ResourceManager.GetString("ID_CALLALERTCALLALERTRXTX", resourceCulture);
            }
        }
        
        public static string ID_CALLALERTINCALLUSERALERTENABLE {
            get {
                return ResourceManager.GetString("ID_CALLALERTINCALLUSERALERTENABLE", resourceCulture);
            }
        }
        
        public static string ID_CALLALERTPAGEOPERATION {
            get {
                return ResourceManager.GetString("ID_CALLALERTPAGEOPERATION", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is the shorter sibling of ID_CALLALERTCALLALERTRXTX above. Each property reads
        /// only its own entry.
        /// </summary>
        public static string ID_CALLALERTRXTX {
            get {
                return ResourceManager.GetString("ID_CALLALERTRXTX", resourceCulture);
            }
        }
        
        public static string ID_CALLALERTTONEAUTORESET {
            get {
                return ResourceManager.GetString("ID_CALLALERTTONEAUTORESET", resourceCulture);
            }
        }
        
        public static string ID_CALLFORMAT {
            get {
                return ResourceManager.GetString("ID_CALLFORMAT", resourceCulture);
            }
        }
        
        public static string ID_CALLLISTCONFIGURATION {
            get {
                return ResourceManager.GetString("ID_CALLLISTCONFIGURATION", resourceCulture);
            }
        }
        
        public static string ID_CALLLISTWIDE {
            get {
                return ResourceManager.GetString("ID_CALLLISTWIDE", resourceCulture);
            }
        }
        
        public static string ID_CALLONLY {
            get {
                return ResourceManager.GetString("ID_CALLONLY", resourceCulture);
            }
        }
        
        public static string ID_CALLPAGE {
            get {
                return ResourceManager.GetString("ID_CALLPAGE", resourceCulture);
            }
        }
        
        public static string ID_CALLRESPONSE {
            get {
                return ResourceManager.GetString("ID_CALLRESPONSE", resourceCulture);
            }
        }
        
        public static string ID_CALLTYPE {
            get {
                return ResourceManager.GetString("ID_CALLTYPE", resourceCulture);
            }
        }
        
        public static string ID_CARRIERDETECTREQUIRED {
            get {
                return ResourceManager.GetString("ID_CARRIERDETECTREQUIRED", resourceCulture);
            }
        }
        
        public static string ID_CB {
            get {
                return ResourceManager.GetString("ID_CB", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_CCAPDAC and ID_CCAPDACLIST are two separate entries. The LIST suffix is simply more
        /// characters in the key, and the lookup does not connect the two.
        /// </summary>
        public static string ID_CCAPDAC {
            get {
                return ResourceManager.GetString("ID_CCAPDAC", resourceCulture);
            }
        }
        
        public static string ID_CCAPDACLIST {
            get {
                return ResourceManager.GetString("ID_CCAPDACLIST", resourceCulture);
            }
        }
        
        public static string ID_CERT {
            get {
                return ResourceManager.GetString("ID_CERT", resourceCulture);
            }
        }
        
        public static string ID_CERTIFICATEMANAGEMENT {
            get {
                return ResourceManager.GetString("ID_CERTIFICATEMANAGEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the resource text stored under this key is returned. No host name or port value is
        /// read or resolved here, and the same holds for the port key below.
        /// </summary>
        public static string ID_CERTMGMTRALROMEXPKIHOSTNAME {
            get {
                return ResourceManager.GetString("ID_CERTMGMTRALROMEXPKIHOSTNAME", resourceCulture);
            }
        }
        
        public static string ID_CERTMGMTRALROMEXPKIPORT {
            get {
                return ResourceManager.GetString("ID_CERTMGMTRALROMEXPKIPORT", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_CHAN and ID_CHANNEL are separate keys. Because lookups are whole-name matches, the
        /// shorter key is not a prefix search that could reach the longer one.
        /// </summary>
        public static string ID_CHAN {
            get {
                return ResourceManager.GetString("ID_CHAN", resourceCulture);
            }
        }
        
        public static string ID_CHANNEL {
            get {
                return ResourceManager.GetString("ID_CHANNEL", resourceCulture);
            }
        }
        
        public static string ID_CHANNELACTIVITY {
            get {
                return ResourceManager.GetString("ID_CHANNELACTIVITY", resourceCulture);
            }
        }
        
        public static string ID_CHANNELANNOUNCEMENT {
            get {
                return ResourceManager.GetString("ID_CHANNELANNOUNCEMENT", resourceCulture);
            }
        }
        
        public static string ID_CHANNELASSIGNMENTLIST {
            get {
                return ResourceManager.GetString("ID_CHANNELASSIGNMENTLIST", resourceCulture);
            }
        }
        
        public static string ID_CHANNELASSIGNMENTTYPE {
            get {
                return ResourceManager.GetString("ID_CHANNELASSIGNMENTTYPE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The return type is string, even where a key ends in a unit-like suffix such as KHZ, SEC
        /// or MS. Any caller that needs a number from this text has to parse it itself.
        /// </summary>
        public static string ID_CHANNELBANDWIDTHKHZ {
            get {
                return ResourceManager.GetString("ID_CHANNELBANDWIDTHKHZ", resourceCulture);
            }
        }
        
        public static string ID_CHANNELCHANGEONHUB {
            get {
                return ResourceManager.GetString("ID_CHANNELCHANGEONHUB", resourceCulture);
            }
        }
        
        public static string ID_CHANNELCHANGEONHUBENABLE {
            get {
                return ResourceManager.GetString("ID_CHANNELCHANGEONHUBENABLE", resourceCulture);
            }
        }
        
        public static string ID_CHANNELCHANGEONHUBTARGETCHANNEL {
            get {
                return ResourceManager.GetString("ID_CHANNELCHANGEONHUBTARGETCHANNEL", resourceCulture);
            }
        }
        
        public static string ID_CHANNELCHANGEONHUBTARGETZONE {
            get {
                return ResourceManager.GetString("ID_CHANNELCHANGEONHUBTARGETZONE", resourceCulture);
            }
        }
        
        public static string ID_CHANNELCOLORBACKLIGHT {
            get {
                return ResourceManager.GetString("ID_CHANNELCOLORBACKLIGHT", resourceCulture);
            }
        }
        
        public static string ID_CHANNELCOLORBACKLIGHTSELECTION {
            get {
                return ResourceManager.GetString("ID_CHANNELCOLORBACKLIGHTSELECTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _E5 suffix makes this a key of its own, separate from
        /// ID_CHANNELCOLORBACKLIGHTSELECTION. Callers choose between the two by choosing the
        /// property; nothing here picks one at run time.
        /// </summary>
        public static string ID_CHANNELCOLORBACKLIGHTSELECTION_E5 {
            get {
                return ResourceManager.GetString("ID_CHANNELCOLORBACKLIGHTSELECTION_E5", resourceCulture);
            }
        }
        
        public static string ID_CHANNELCONTROLLOCKOUTWITHACC {
            get {
                return ResourceManager.GetString("ID_CHANNELCONTROLLOCKOUTWITHACC", resourceCulture);
            }
        }
        
        public static string ID_CHANNELCONTROLLOCKOUTWITHRSM {
            get {
                return ResourceManager.GetString("ID_CHANNELCONTROLLOCKOUTWITHRSM", resourceCulture);
            }
        }
        
        public static string ID_CHANNELDELAYSEC {
            get {
                return ResourceManager.GetString("ID_CHANNELDELAYSEC", resourceCulture);
            }
        }
        
        public static string ID_CHANNELDOWN {
            get {
                return ResourceManager.GetString("ID_CHANNELDOWN", resourceCulture);
            }
        }
        
        public static string ID_CHANNELFALLBACKENABLE {
            get {
                return ResourceManager.GetString("ID_CHANNELFALLBACKENABLE", resourceCulture);
            }
        }
        
        public static string ID_CHANNELID {
            get {
                return ResourceManager.GetString("ID_CHANNELID", resourceCulture);
            }
        }
        
        public static string ID_CHANNELNAME {
            get {
                return ResourceManager.GetString("ID_CHANNELNAME", resourceCulture);
            }
        }
        
        public static string ID_CHANNELONLYDISPLAY {
            get {
                return ResourceManager.GetString("ID_CHANNELONLYDISPLAY", resourceCulture);
            }
        }
        
        public static string ID_CHANNELRANGESMHZ {
            get {
                return ResourceManager.GetString("ID_CHANNELRANGESMHZ", resourceCulture);
            }
        }
        
        public static string ID_CHANNELS {
            get {
                return ResourceManager.GetString("ID_CHANNELS", resourceCulture);
            }
        }
        
        public static string ID_CHANNELSEARCH {
            get {
                return ResourceManager.GetString("ID_CHANNELSEARCH", resourceCulture);
            }
        }
        
        public static string ID_CHANNELSELECT {
            get {
                return ResourceManager.GetString("ID_CHANNELSELECT", resourceCulture);
            }
        }
        
        public static string ID_CHANNELSELECTORONSWITCH {
            get {
                return ResourceManager.GetString("ID_CHANNELSELECTORONSWITCH", resourceCulture);
            }
        }
        
        public static string ID_CHANNELSPACINGKHZ {
            get {
                return ResourceManager.GetString("ID_CHANNELSPACINGKHZ", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_CHANNELSUBSELECT here and ID_CHANSUBSELECT further down are two different keys.
        /// Swapping one property for the other changes the text the caller receives.
        /// </summary>
        public static string ID_CHANNELSUBSELECT {
            get {
                return ResourceManager.GetString("ID_CHANNELSUBSELECT", resourceCulture);
            }
        }
        
        public static string ID_CHANNELTEXTSIZE {
            get {
                return ResourceManager.GetString("ID_CHANNELTEXTSIZE", resourceCulture);
            }
        }
        
        public static string ID_CHANNELTYPE {
            get {
                return ResourceManager.GetString("ID_CHANNELTYPE", resourceCulture);
            }
        }
        
        public static string ID_CHANNELUP {
            get {
                return ResourceManager.GetString("ID_CHANNELUP", resourceCulture);
            }
        }
        
        /// <summary>
        /// This shorter spelling is the key of its own entry, separate from ID_CHANNELSUBSELECT
        /// above.
        /// </summary>
        public static string ID_CHANSUBSELECT {
            get {
                return ResourceManager.GetString("ID_CHANSUBSELECT", resourceCulture);
            }
        }
        
        public static string ID_CHARACTERENCODINGTYPE {
            get {
                return ResourceManager.GetString("ID_CHARACTERENCODINGTYPE", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_CHDN, ID_CHSR and ID_CHUP are keys of their own and are not looked up through
        /// ID_CHANNELDOWN or ID_CHANNELUP. Each getter performs one independent GetString call.
        /// </summary>
        public static string ID_CHDN {
            get {
                return ResourceManager.GetString("ID_CHDN", resourceCulture);
            }
        }
        
        public static string ID_CHINESETRADITIONAL {
            get {
                return ResourceManager.GetString("ID_CHINESETRADITIONAL", resourceCulture);
            }
        }
        
        public static string ID_CHSR {
            get {
                return ResourceManager.GetString("ID_CHSR", resourceCulture);
            }
        }
        
        public static string ID_CHUP {
            get {
                return ResourceManager.GetString("ID_CHUP", resourceCulture);
            }
        }
        
        public static string ID_CKRNUMBER {
            get {
                return ResourceManager.GetString("ID_CKRNUMBER", resourceCulture);
            }
        }
        
        public static string ID_CKRP {
            get {
                return ResourceManager.GetString("ID_CKRP", resourceCulture);
            }
        }
        
        public static string ID_CLASSICAPCO25 {
            get {
                return ResourceManager.GetString("ID_CLASSICAPCO25", resourceCulture);
            }
        }
        
        public static string ID_CLCK {
            get {
                return ResourceManager.GetString("ID_CLCK", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_CLEAR and the ID_CLEAR… keys after it are exact, separate names. Extending the
        /// literal even by one word reaches a different entry.
        /// </summary>
        public static string ID_CLEAR {
            get {
                return ResourceManager.GetString("ID_CLEAR", resourceCulture);
            }
        }
        
        public static string ID_CLEARALERTTONES {
            get {
                return ResourceManager.GetString("ID_CLEARALERTTONES", resourceCulture);
            }
        }
        
        public static string ID_CLEARONLY {
            get {
                return ResourceManager.GetString("ID_CLEARONLY", resourceCulture);
            }
        }
        
        public static string ID_CLEARTXSELECT {
            get {
                return ResourceManager.GetString("ID_CLEARTXSELECT", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_CLON is a key of its own, distinct from ID_CLONEENABLE and ID_CLONINGINPROGRESS that
        /// follow it.
        /// </summary>
        public static string ID_CLON {
            get {
                return ResourceManager.GetString("ID_CLON", resourceCulture);
            }
        }
        
        public static string ID_CLONEENABLE {
            get {
                return ResourceManager.GetString("ID_CLONEENABLE", resourceCulture);
            }
        }
        
        public static string ID_CLONINGINPROGRESS {
            get {
                return ResourceManager.GetString("ID_CLONINGINPROGRESS", resourceCulture);
            }
        }
        
        public static string ID_CLOUDSERVICESDISABLEMENT {
            get {
                return ResourceManager.GetString("ID_CLOUDSERVICESDISABLEMENT", resourceCulture);
            }
        }
        
        public static string ID_CNTS {
            get {
                return ResourceManager.GetString("ID_CNTS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ID_CNV getters from here on are separate keys that happen to share a prefix. The
        /// prefix has no meaning to the lookup, which compares whole names only.
        /// </summary>
        public static string ID_CNV {
            get {
                return ResourceManager.GetString("ID_CNV", resourceCulture);
            }
        }
        
        public static string ID_CNVBUTTON {
            get {
                return ResourceManager.GetString("ID_CNVBUTTON", resourceCulture);
            }
        }
        
        public static string ID_CNVPER {
            get {
                return ResourceManager.GetString("ID_CNVPER", resourceCulture);
            }
        }
        
        public static string ID_CNVSHEPH {
            get {
                return ResourceManager.GetString("ID_CNVSHEPH", resourceCulture);
            }
        }
        
        public static string ID_CNVSWITCH {
            get {
                return ResourceManager.GetString("ID_CNVSWITCH", resourceCulture);
            }
        }
        
        public static string ID_CNVSYS {
            get {
                return ResourceManager.GetString("ID_CNVSYS", resourceCulture);
            }
        }
        
        public static string ID_CNVTRKSPECIFICFORMINLOWONLY {
            get {
                return ResourceManager.GetString("ID_CNVTRKSPECIFICFORMINLOWONLY", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal keeps the name exactly as written, including its ending. The stored key must
        /// carry the same characters for this getter to find its entry.
        /// </summary>
        public static string ID_CNVTXPOWERLEVELLOWW {
            get {
                return ResourceManager.GetString("ID_CNVTXPOWERLEVELLOWW", resourceCulture);
            }
        }
        
        public static string ID_CNVTXPOWERLEVELMINIMUMW {
            get {
                return ResourceManager.GetString("ID_CNVTXPOWERLEVELMINIMUMW", resourceCulture);
            }
        }
        
        public static string ID_CODE {
            get {
                return ResourceManager.GetString("ID_CODE", resourceCulture);
            }
        }
        
        public static string ID_CODEPLUGALIAS {
            get {
                return ResourceManager.GetString("ID_CODEPLUGALIAS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getters in the ID_CODEPLUG… group use long keys that contain digits, such as 700MHZ
        /// or 8900MHZ. Every digit is part of the exact lookup string.
        /// </summary>
        public static string ID_CODEPLUGALLOWSEXPANDEDAUSTRALIAFREQUENCIES {
            get {
                return ResourceManager.GetString("ID_CODEPLUGALLOWSEXPANDEDAUSTRALIAFREQUENCIES", resourceCulture);
            }
        }
        
        public static string ID_CODEPLUGFREQUENCIES {
            get {
                return ResourceManager.GetString("ID_CODEPLUGFREQUENCIES", resourceCulture);
            }
        }
        
        public static string ID_CODEPLUGFREQUENCIES700MHZUSEDINCODEPLUG {
            get {
                return ResourceManager.GetString("ID_CODEPLUGFREQUENCIES700MHZUSEDINCODEPLUG", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key containing 7800MHZ is separate from the 700MHZ and 800MHZ keys beside it. The
        /// code does not combine or derive entries; each getter makes one direct lookup.
        /// </summary>
        public static string ID_CODEPLUGFREQUENCIES7800MHZUSEDINCODEPLUG {
            get {
                return ResourceManager.GetString("ID_CODEPLUGFREQUENCIES7800MHZUSEDINCODEPLUG", resourceCulture);
            }
        }
        
        public static string ID_CODEPLUGFREQUENCIES800MHZUSEDINCODEPLUG {
            get {
                return ResourceManager.GetString("ID_CODEPLUGFREQUENCIES800MHZUSEDINCODEPLUG", resourceCulture);
            }
        }
        
        public static string ID_CODEPLUGFREQUENCIES8900MHZUSEDINCODEPLUG {
            get {
                return ResourceManager.GetString("ID_CODEPLUGFREQUENCIES8900MHZUSEDINCODEPLUG", resourceCulture);
            }
        }
        
        public static string ID_CODEPLUGFREQUENCIES900MHZUSEDINCODEPLUG {
            get {
                return ResourceManager.GetString("ID_CODEPLUGFREQUENCIES900MHZUSEDINCODEPLUG", resourceCulture);
            }
        }
        
        public static string ID_CODEPLUGFREQUENCIESALLOWINVALIDFREQUENCIES {
            get {
                return ResourceManager.GetString("ID_CODEPLUGFREQUENCIESALLOWINVALIDFREQUENCIES", resourceCulture);
            }
        }
        
        public static string ID_CODEPLUGFREQUENCIESUHF1USEDINCODEPLUG {
            get {
                return ResourceManager.GetString("ID_CODEPLUGFREQUENCIESUHF1USEDINCODEPLUG", resourceCulture);
            }
        }
        
        public static string ID_CODEPLUGFREQUENCIESUHF2USEDINCODEPLUG {
            get {
                return ResourceManager.GetString("ID_CODEPLUGFREQUENCIESUHF2USEDINCODEPLUG", resourceCulture);
            }
        }
        
        public static string ID_CODEPLUGFREQUENCIESVHFUSEDINCODEPLUG {
            get {
                return ResourceManager.GetString("ID_CODEPLUGFREQUENCIESVHFUSEDINCODEPLUG", resourceCulture);
            }
        }
        
        /// <summary>
        /// What comes back is the resource text under ID_CODEPLUGVERSION. No version is read from
        /// any other source in this getter.
        /// </summary>
        public static string ID_CODEPLUGVERSION {
            get {
                return ResourceManager.GetString("ID_CODEPLUGVERSION", resourceCulture);
            }
        }
        
        public static string ID_CODETYPE {
            get {
                return ResourceManager.GetString("ID_CODETYPE", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_COLOR, ID_COLORTEXT and ID_COLR are three distinct keys. They follow one another in
        /// the declarations, but that order has no effect on any lookup.
        /// </summary>
        public static string ID_COLOR {
            get {
                return ResourceManager.GetString("ID_COLOR", resourceCulture);
            }
        }
        
        public static string ID_COLORTEXT {
            get {
                return ResourceManager.GetString("ID_COLORTEXT", resourceCulture);
            }
        }
        
        public static string ID_COLR {
            get {
                return ResourceManager.GetString("ID_COLR", resourceCulture);
            }
        }
        
        public static string ID_COMBINEDVOLUMEANDCHANNELCHANGE {
            get {
                return ResourceManager.GetString("ID_COMBINEDVOLUMEANDCHANNELCHANGE", resourceCulture);
            }
        }
        
        public static string ID_COMPANDINGANDNOISECANCELLATION {
            get {
                return ResourceManager.GetString("ID_COMPANDINGANDNOISECANCELLATION", resourceCulture);
            }
        }
        
        public static string ID_COMPANDINGONLY {
            get {
                return ResourceManager.GetString("ID_COMPANDINGONLY", resourceCulture);
            }
        }
        
        public static string ID_COMPARATORCHANNELNUMBER {
            get {
                return ResourceManager.GetString("ID_COMPARATORCHANNELNUMBER", resourceCulture);
            }
        }
        
        public static string ID_CONCENTRICPIGNITIONMSWITCH {
            get {
                return ResourceManager.GetString("ID_CONCENTRICPIGNITIONMSWITCH", resourceCulture);
            }
        }
        
        public static string ID_CONCENTRICSWITCH {
            get {
                return ResourceManager.GetString("ID_CONCENTRICSWITCH", resourceCulture);
            }
        }
        
        /// <summary>
        /// The POSITIONA and POSITIONB keys differ only in their last letter, and each maps to its
        /// own entry.
        /// </summary>
        public static string ID_CONCENTRICSWITCHPOSITIONA {
            get {
                return ResourceManager.GetString("ID_CONCENTRICSWITCHPOSITIONA", resourceCulture);
            }
        }
        
        public static string ID_CONCENTRICSWITCHPOSITIONB {
            get {
                return ResourceManager.GetString("ID_CONCENTRICSWITCHPOSITIONB", resourceCulture);
            }
        }
        
        public static string ID_CONCURRENTRXENABLE {
            get {
                return ResourceManager.GetString("ID_CONCURRENTRXENABLE", resourceCulture);
            }
        }
        
        public static string ID_CONFIGURABILITYLEVEL {
            get {
                return ResourceManager.GetString("ID_CONFIGURABILITYLEVEL", resourceCulture);
            }
        }
        
        public static string ID_CONFIGURABLE {
            get {
                return ResourceManager.GetString("ID_CONFIGURABLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscores inside this key are part of the lookup string. They must stay exactly
        /// where they are written for the getter to find its entry.
        /// </summary>
        public static string ID_CONFIGURABLE_PRESET_ZONE_AND_CHANNEL {
            get {
                return ResourceManager.GetString("ID_CONFIGURABLE_PRESET_ZONE_AND_CHANNEL", resourceCulture);
            }
        }
        
        public static string ID_CONFIGUREDNETWORKSLIST {
            get {
                return ResourceManager.GetString("ID_CONFIGUREDNETWORKSLIST", resourceCulture);
            }
        }
        
        public static string ID_CONFIRMED {
            get {
                return ResourceManager.GetString("ID_CONFIRMED", resourceCulture);
            }
        }
        
        public static string ID_CONNECTTONEHZ {
            get {
                return ResourceManager.GetString("ID_CONNECTTONEHZ", resourceCulture);
            }
        }
        
        public static string ID_CONSOLEACKREQUIRED {
            get {
                return ResourceManager.GetString("ID_CONSOLEACKREQUIRED", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DVRS suffix makes this a separate entry from ID_CONSOLEACKREQUIRED.
        /// </summary>
        public static string ID_CONSOLEACKREQUIREDDVRS {
            get {
                return ResourceManager.GetString("ID_CONSOLEACKREQUIREDDVRS", resourceCulture);
            }
        }
        
        public static string ID_CONSOLEONLY {
            get {
                return ResourceManager.GetString("ID_CONSOLEONLY", resourceCulture);
            }
        }
        
        public static string ID_CONSOLETTEENABLE {
            get {
                return ResourceManager.GetString("ID_CONSOLETTEENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the stored text is returned here. The getter raises nothing itself, so any
        /// exception a read produces can only come from the GetString call.
        /// </summary>
        public static string ID_CONSOLETTEFATALERROR {
            get {
                return ResourceManager.GetString("ID_CONSOLETTEFATALERROR", resourceCulture);
            }
        }
        
        public static string ID_CONSOLETTEMODEL {
            get {
                return ResourceManager.GetString("ID_CONSOLETTEMODEL", resourceCulture);
            }
        }
        
        public static string ID_CONSOLIDATEDACTIONBCOLIST {
            get {
                return ResourceManager.GetString("ID_CONSOLIDATEDACTIONBCOLIST", resourceCulture);
            }
        }
        
        public static string ID_CONSOLIDATEDACTIONLISTINDEX {
            get {
                return ResourceManager.GetString("ID_CONSOLIDATEDACTIONLISTINDEX", resourceCulture);
            }
        }
        
        public static string ID_CONSOLIDATEDACTIONNAME {
            get {
                return ResourceManager.GetString("ID_CONSOLIDATEDACTIONNAME", resourceCulture);
            }
        }
        
        public static string ID_CONSOLIDATEDACTIONS {
            get {
                return ResourceManager.GetString("ID_CONSOLIDATEDACTIONS", resourceCulture);
            }
        }
        
        public static string ID_CONSOLIDATEDACTIONSENHANCEMENT {
            get {
                return ResourceManager.GetString("ID_CONSOLIDATEDACTIONSENHANCEMENT", resourceCulture);
            }
        }
        
        public static string ID_CONSYSQCIITONELISTNAMEID {
            get {
                return ResourceManager.GetString("ID_CONSYSQCIITONELISTNAMEID", resourceCulture);
            }
        }
        
        public static string ID_CONTACTS {
            get {
                return ResourceManager.GetString("ID_CONTACTS", resourceCulture);
            }
        }
        
        public static string ID_CONTEXTACTIVATIONHOLDOFFMODE {
            get {
                return ResourceManager.GetString("ID_CONTEXTACTIVATIONHOLDOFFMODE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The keys ending in TIMEMIN and TIMERSEC just below differ in more than their unit, and
        /// each is matched as a whole name.
        /// </summary>
        public static string ID_CONTEXTACTIVATIONHOLDOFFTIMEMIN {
            get {
                return ResourceManager.GetString("ID_CONTEXTACTIVATIONHOLDOFFTIMEMIN", resourceCulture);
            }
        }
        
        public static string ID_CONTEXTACTIVATIONHOLDOFFTIMERSEC {
            get {
                return ResourceManager.GetString("ID_CONTEXTACTIVATIONHOLDOFFTIMERSEC", resourceCulture);
            }
        }
        
        public static string ID_CONTEXTDEACTIVATIONALERTTONE {
            get {
                return ResourceManager.GetString("ID_CONTEXTDEACTIVATIONALERTTONE", resourceCulture);
            }
        }
        
        public static string ID_CONTEXTRENEWALTIMERMIN {
            get {
                return ResourceManager.GetString("ID_CONTEXTRENEWALTIMERMIN", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled exactly as written here, and that spelling differs from
        /// ID_CONTINUOUSROTARY further down. The literal has to keep these exact characters to
        /// match the stored key, and neither getter reaches the other's entry.
        /// </summary>
        public static string ID_CONTINOUSROTARYFEATURESELECT {
            get {
                return ResourceManager.GetString("ID_CONTINOUSROTARYFEATURESELECT", resourceCulture);
            }
        }
        
        public static string ID_CONTINUEUPONERROR {
            get {
                return ResourceManager.GetString("ID_CONTINUEUPONERROR", resourceCulture);
            }
        }
        
        public static string ID_CONTINUOUS {
            get {
                return ResourceManager.GetString("ID_CONTINUOUS", resourceCulture);
            }
        }
        
        public static string ID_CONTINUOUSROTARY {
            get {
                return ResourceManager.GetString("ID_CONTINUOUSROTARY", resourceCulture);
            }
        }
        
        public static string ID_CONTINUOUSWARNINGTONE {
            get {
                return ResourceManager.GetString("ID_CONTINUOUSWARNINGTONE", resourceCulture);
            }
        }
        
        public static string ID_CONTROL {
            get {
                return ResourceManager.GetString("ID_CONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscores here are part of the key, as with ID_CONTROL_NAME below, so the key must
        /// be spelled exactly as written.
        /// </summary>
        public static string ID_CONTROL_HEAD_POWERUP_BRIGHTNESS {
            get {
                return ResourceManager.GetString("ID_CONTROL_HEAD_POWERUP_BRIGHTNESS", resourceCulture);
            }
        }
        
        public static string ID_CONTROL_NAME {
            get {
                return ResourceManager.GetString("ID_CONTROL_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_CONTROL1OFF and ID_CONTROL1ON are declared after ID_CONTROL_NAME. Declaration order
        /// in this class is free, because each getter looks up by name alone.
        /// </summary>
        public static string ID_CONTROL1OFF {
            get {
                return ResourceManager.GetString("ID_CONTROL1OFF", resourceCulture);
            }
        }
        
        public static string ID_CONTROL1ON {
            get {
                return ResourceManager.GetString("ID_CONTROL1ON", resourceCulture);
            }
        }
        
        public static string ID_CONTROLCHANNELS {
            get {
                return ResourceManager.GetString("ID_CONTROLCHANNELS", resourceCulture);
            }
        }
        
        public static string ID_CONTROLHEAD {
            get {
                return ResourceManager.GetString("ID_CONTROLHEAD", resourceCulture);
            }
        }
        
        public static string ID_CONTROLHEADALIAS {
            get {
                return ResourceManager.GetString("ID_CONTROLHEADALIAS", resourceCulture);
            }
        }
        
        public static string ID_CONTROLHEADALIASLIST {
            get {
                return ResourceManager.GetString("ID_CONTROLHEADALIASLIST", resourceCulture);
            }
        }
        
        /// <summary>
        /// To add another key, write a getter in this same form whose literal equals the stored
        /// key. The resource data must also hold an entry under that name, or the getter returns
        /// whatever GetString gives for an unknown key.
        /// </summary>
        public static string ID_CONTROLHEADCONFIGURATION {
            get {
                return ResourceManager.GetString("ID_CONTROLHEADCONFIGURATION", resourceCulture);
            }
        }
    }
}
