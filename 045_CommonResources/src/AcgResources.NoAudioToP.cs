/*
 * Serves a block of localized text entries as static read-only string properties of AcgResources,
 * one property per resource key. Each getter passes a string literal identical to its own property
 * name, together with the class's shared resourceCulture value, to ResourceManager.GetString and
 * returns that result directly. Nothing is cached or stored here, so every read repeats the lookup
 * and reflects resourceCulture as it stands at that moment. The properties never call one another
 * and need no call order; the only state they share is ResourceManager and resourceCulture.
 */
namespace CommonResources {
    public partial class AcgResources {
        
        /// <summary>
        /// Static, so callers read AcgResources.ID_NOAUDIO without an instance; the getter takes no
        /// arguments, and every caller shares the same key and the same culture source.
        /// </summary>
        public static string ID_NOAUDIO {
            // Getter only, with no setter, so the text cannot be replaced through this class at
            // run time; changing the wording means changing the stored entry under the same key.
            get {
                // The key is a plain string literal rather than nameof(ID_NOAUDIO), so renaming
                // the property leaves the lookup working, while editing the literal alone breaks
                // the link to the stored entry with no compiler error.
                return ResourceManager.GetString("ID_NOAUDIO", resourceCulture);
            }
        }
        
        public static string ID_NOCHANGE {
            get {
                // The getter does no formatting, trimming or substitution; any placeholders in the
                // stored text stay in the returned string for the caller to fill.
                return ResourceManager.GetString("ID_NOCHANGE", resourceCulture);
            }
        }
        
        public static string ID_NODISPLAY {
            get {
                // No try/catch or check wraps the call, so whatever GetString returns or throws
                // for ID_NODISPLAY reaches the caller unchanged.
                return ResourceManager.GetString("ID_NODISPLAY", resourceCulture);
            }
        }
        
        public static string ID_NOINDICATION {
            get {
                return ResourceManager.GetString("ID_NOINDICATION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys sharing the ID_NOISE start, such as ID_NOISEOPTIMIZE and the ID_NOISEREDUCTION
        /// family below, are separate entries; the lookup uses the whole literal, so a shared
        /// prefix gives them no shared text.
        /// </summary>
        public static string ID_NOISECANCELLATIONONLY {
            get {
                return ResourceManager.GetString("ID_NOISECANCELLATIONONLY", resourceCulture);
            }
        }
        
        public static string ID_NOISEOPTIMIZE {
            get {
                return ResourceManager.GetString("ID_NOISEOPTIMIZE", resourceCulture);
            }
        }
        
        public static string ID_NOISEREDUCTION {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Long keys are passed whole as well, so the stored entry must carry this exact name
        /// character for character; shortening either side alone makes the names stop matching.
        /// </summary>
        public static string ID_NOISEREDUCTIONBACKGROUNDNOISEREDUCTIONLEVELACCESSORY {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONBACKGROUNDNOISEREDUCTIONLEVELACCESSORY", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and its neighbours ending in ACCESSORY and RADIO form a trio that differ
        /// only in suffix; each fetches its own entry, so editing one entry's text leaves the other
        /// two as they were.
        /// </summary>
        public static string ID_NOISEREDUCTIONBACKGROUNDNOISEREDUCTIONLEVELINTELLIGENTACCESSORY {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONBACKGROUNDNOISEREDUCTIONLEVELINTELLIGENTACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_NOISEREDUCTIONBACKGROUNDNOISEREDUCTIONLEVELRADIO {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONBACKGROUNDNOISEREDUCTIONLEVELRADIO", resourceCulture);
            }
        }
        
        public static string ID_NOISEREDUCTIONCONFIGURATION {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONCONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CUSTOM…ENABLE keys for the EXTERNALMIC, GLOBAL and INTERNALMIC variants each read
        /// their own entry, and none of the three getters refers to another, so any one can be
        /// removed or reordered alone.
        /// </summary>
        public static string ID_NOISEREDUCTIONCUSTOMEXTERNALMICNOISEREDUCTIONENABLE {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONCUSTOMEXTERNALMICNOISEREDUCTIONENABLE", resourceCulture);
            }
        }
        
        public static string ID_NOISEREDUCTIONCUSTOMGLOBALNOISEREDUCTIONENABLE {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONCUSTOMGLOBALNOISEREDUCTIONENABLE", resourceCulture);
            }
        }
        
        public static string ID_NOISEREDUCTIONCUSTOMINTERNALMICNOISEREDUCTIONENABLE {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONCUSTOMINTERNALMICNOISEREDUCTIONENABLE", resourceCulture);
            }
        }
        
        public static string ID_NOISEREDUCTIONCUSTOMNOISEREDUCTIONACCESSORY {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONCUSTOMNOISEREDUCTIONACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_NOISEREDUCTIONCUSTOMNOISEREDUCTIONRADIO {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONCUSTOMNOISEREDUCTIONRADIO", resourceCulture);
            }
        }
        
        /// <summary>
        /// EXTERNALMIC and INTERNALMIC keys come in matching sets of three here
        /// (BACKGROUNDNOISEREDUCTIONLEVEL, PASSALARMFILTER, WINDNOISEREDUCTIONLEVEL), one property
        /// per setting, and the pairs line up by name.
        /// </summary>
        public static string ID_NOISEREDUCTIONEXTERNALMICBACKGROUNDNOISEREDUCTIONLEVEL {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONEXTERNALMICBACKGROUNDNOISEREDUCTIONLEVEL", resourceCulture);
            }
        }
        
        public static string ID_NOISEREDUCTIONEXTERNALMICPASSALARMFILTER {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONEXTERNALMICPASSALARMFILTER", resourceCulture);
            }
        }
        
        public static string ID_NOISEREDUCTIONEXTERNALMICWINDNOISEREDUCTIONLEVEL {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONEXTERNALMICWINDNOISEREDUCTIONLEVEL", resourceCulture);
            }
        }
        
        public static string ID_NOISEREDUCTIONGROUPSETTINGACCESSORY {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONGROUPSETTINGACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_NOISEREDUCTIONGROUPSETTINGINTELLIGENTACCESSORY {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONGROUPSETTINGINTELLIGENTACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_NOISEREDUCTIONGROUPSETTINGRADIO {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONGROUPSETTINGRADIO", resourceCulture);
            }
        }
        
        /// <summary>
        /// INTELLIGENTEXTERNALMIC appears only with BACKGROUNDNOISEREDUCTIONLEVEL in this block;
        /// unlike the plain EXTERNALMIC set, it has no PASSALARMFILTER or WIND property here.
        /// </summary>
        public static string ID_NOISEREDUCTIONINTELLIGENTEXTERNALMICBACKGROUNDNOISEREDUCTIONLEVEL {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONINTELLIGENTEXTERNALMICBACKGROUNDNOISEREDUCTIONLEVEL", resourceCulture);
            }
        }
        
        public static string ID_NOISEREDUCTIONINTERNALMICBACKGROUNDNOISEREDUCTIONLEVEL {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONINTERNALMICBACKGROUNDNOISEREDUCTIONLEVEL", resourceCulture);
            }
        }
        
        public static string ID_NOISEREDUCTIONINTERNALMICPASSALARMFILTER {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONINTERNALMICPASSALARMFILTER", resourceCulture);
            }
        }
        
        public static string ID_NOISEREDUCTIONINTERNALMICWINDNOISEREDUCTIONLEVEL {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONINTERNALMICWINDNOISEREDUCTIONLEVEL", resourceCulture);
            }
        }
        
        public static string ID_NOISEREDUCTIONPASSALARMFILTERACCESSORY {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONPASSALARMFILTERACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_NOISEREDUCTIONPASSALARMFILTERINTELLIGENTACCESSORY {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONPASSALARMFILTERINTELLIGENTACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_NOISEREDUCTIONPASSALARMFILTERRADIO {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONPASSALARMFILTERRADIO", resourceCulture);
            }
        }
        
        /// <summary>
        /// The unsuffixed ID_NOISEREDUCTIONPROFILESELECTION is a key of its own beside its
        /// ACCESSORY and RADIO forms; no getter builds one key from another by adding a suffix.
        /// </summary>
        public static string ID_NOISEREDUCTIONPROFILESELECTION {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONPROFILESELECTION", resourceCulture);
            }
        }
        
        public static string ID_NOISEREDUCTIONPROFILESELECTIONACCESSORY {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONPROFILESELECTIONACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_NOISEREDUCTIONPROFILESELECTIONRADIO {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONPROFILESELECTIONRADIO", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shares its stem with ID_NOISEREDUCTION further up, but the RADIO suffix makes it a
        /// different literal and therefore a different entry.
        /// </summary>
        public static string ID_NOISEREDUCTIONRADIO {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONRADIO", resourceCulture);
            }
        }
        
        public static string ID_NOISEREDUCTIONWINDNOISEREDUCTIONLEVELACCESSORY {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONWINDNOISEREDUCTIONLEVELACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_NOISEREDUCTIONWINDNOISEREDUCTIONLEVELINTELLIGENTACCESSORY {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONWINDNOISEREDUCTIONLEVELINTELLIGENTACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_NOISEREDUCTIONWINDNOISEREDUCTIONLEVELRADIO {
            get {
                return ResourceManager.GetString("ID_NOISEREDUCTIONWINDNOISEREDUCTIONLEVELRADIO", resourceCulture);
            }
        }
        
        public static string ID_NOKEYPAD {
            get {
                return ResourceManager.GetString("ID_NOKEYPAD", resourceCulture);
            }
        }
        
        public static string ID_NONADJACENTSITESEARCH {
            get {
                return ResourceManager.GetString("ID_NONADJACENTSITESEARCH", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_NONASTRO heads the NONASTRO keys that follow (CALL, CALLHOTLIST, EMERGENCYPTTID,
        /// PTTID, SIGNALINGTYPE, SYSTEMNUMBER); each getter is independent, so a problem with one
        /// key touches only that property.
        /// </summary>
        public static string ID_NONASTRO {
            get {
                return ResourceManager.GetString("ID_NONASTRO", resourceCulture);
            }
        }
        
        public static string ID_NONASTROCALL {
            get {
                return ResourceManager.GetString("ID_NONASTROCALL", resourceCulture);
            }
        }
        
        public static string ID_NONASTROCALLHOTLIST {
            get {
                return ResourceManager.GetString("ID_NONASTROCALLHOTLIST", resourceCulture);
            }
        }
        
        public static string ID_NONASTROEMERGENCYPTTID {
            get {
                return ResourceManager.GetString("ID_NONASTROEMERGENCYPTTID", resourceCulture);
            }
        }
        
        public static string ID_NONASTROPTTID {
            get {
                return ResourceManager.GetString("ID_NONASTROPTTID", resourceCulture);
            }
        }
        
        public static string ID_NONASTROSIGNALINGTYPE {
            get {
                return ResourceManager.GetString("ID_NONASTROSIGNALINGTYPE", resourceCulture);
            }
        }
        
        public static string ID_NONASTROSYSTEMNUMBER {
            get {
                return ResourceManager.GetString("ID_NONASTROSYSTEMNUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_NONE and ID_NONE_1 below are two separate keys; the _1 suffix makes a different
        /// lookup name, so the two can hold different text and this code never falls back from one
        /// to the other.
        /// </summary>
        public static string ID_NONE {
            get {
                return ResourceManager.GetString("ID_NONE", resourceCulture);
            }
        }
        
        public static string ID_NONE_1 {
            get {
                return ResourceManager.GetString("ID_NONE_1", resourceCulture);
            }
        }
        
        public static string ID_NONGUISECTION {
            get {
                return ResourceManager.GetString("ID_NONGUISECTION", resourceCulture);
            }
        }
        
        public static string ID_NONPRIORITYMEMBERS {
            get {
                return ResourceManager.GetString("ID_NONPRIORITYMEMBERS", resourceCulture);
            }
        }
        
        public static string ID_NONSERVER {
            get {
                return ResourceManager.GetString("ID_NONSERVER", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_NONXL, ID_NONXLSCANUNSQUELCHDURATIONMS and ID_NONXLXL share a prefix, but each is
        /// looked up by its complete literal, so ID_NONXLXL is not resolved through ID_NONXL.
        /// </summary>
        public static string ID_NONXL {
            get {
                return ResourceManager.GetString("ID_NONXL", resourceCulture);
            }
        }
        
        public static string ID_NONXLSCANUNSQUELCHDURATIONMS {
            get {
                return ResourceManager.GetString("ID_NONXLSCANUNSQUELCHDURATIONMS", resourceCulture);
            }
        }
        
        public static string ID_NONXLXL {
            get {
                return ResourceManager.GetString("ID_NONXLXL", resourceCulture);
            }
        }
        
        public static string ID_NOOPSEL {
            get {
                return ResourceManager.GetString("ID_NOOPSEL", resourceCulture);
            }
        }
        
        public static string ID_NORMAL {
            get {
                return ResourceManager.GetString("ID_NORMAL", resourceCulture);
            }
        }
        
        public static string ID_NORMALAUDIOROUTING {
            get {
                return ResourceManager.GetString("ID_NORMALAUDIOROUTING", resourceCulture);
            }
        }
        
        public static string ID_NORMALSQUELCH {
            get {
                return ResourceManager.GetString("ID_NORMALSQUELCH", resourceCulture);
            }
        }
        
        public static string ID_NOTIFICATIONBUTTON {
            get {
                return ResourceManager.GetString("ID_NOTIFICATIONBUTTON", resourceCulture);
            }
        }
        
        public static string ID_NOWILDCARD {
            get {
                return ResourceManager.GetString("ID_NOWILDCARD", resourceCulture);
            }
        }
        
        public static string ID_NPSPACCHANNELBANDWIDTHKHZ {
            get {
                return ResourceManager.GetString("ID_NPSPACCHANNELBANDWIDTHKHZ", resourceCulture);
            }
        }
        
        public static string ID_NUIS {
            get {
                return ResourceManager.GetString("ID_NUIS", resourceCulture);
            }
        }
        
        public static string ID_NUISANCEDELETE {
            get {
                return ResourceManager.GetString("ID_NUISANCEDELETE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The name describes the key only: this getter follows the same GetString path as its
        /// neighbours and returns the text stored under ID_NULL, not a null literal.
        /// </summary>
        public static string ID_NULL {
            get {
                return ResourceManager.GetString("ID_NULL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Despite the NUMBEROF start, this and the following NUMBEROF getters return a string from
        /// the same lookup, not a count; any number shown beside such a label does not come from
        /// these properties.
        /// </summary>
        public static string ID_NUMBEROFATTEMPTS {
            get {
                return ResourceManager.GetString("ID_NUMBEROFATTEMPTS", resourceCulture);
            }
        }
        
        public static string ID_NUMBEROFDEKBOXES {
            get {
                return ResourceManager.GetString("ID_NUMBEROFDEKBOXES", resourceCulture);
            }
        }
        
        public static string ID_NUMBEROFSYSTEMENHANCEMENTBYTES {
            get {
                return ResourceManager.GetString("ID_NUMBEROFSYSTEMENHANCEMENTBYTES", resourceCulture);
            }
        }
        
        public static string ID_NUMBEROFTIMESFLASHED {
            get {
                return ResourceManager.GetString("ID_NUMBEROFTIMESFLASHED", resourceCulture);
            }
        }
        
        public static string ID_NUMBEROFTXPOWERLEVELS {
            get {
                return ResourceManager.GetString("ID_NUMBEROFTXPOWERLEVELS", resourceCulture);
            }
        }
        
        public static string ID_NUMBEROFZONEBANKS {
            get {
                return ResourceManager.GetString("ID_NUMBEROFZONEBANKS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The short O keys here are O2, O3, O5, O7 and O9, plus the O3 button keys; there is no
        /// property for O4, O6 or O8 in this block.
        /// </summary>
        public static string ID_O2 {
            get {
                return ResourceManager.GetString("ID_O2", resourceCulture);
            }
        }
        
        public static string ID_O3 {
            get {
                return ResourceManager.GetString("ID_O3", resourceCulture);
            }
        }
        
        public static string ID_O3DATABUTTON {
            get {
                return ResourceManager.GetString("ID_O3DATABUTTON", resourceCulture);
            }
        }
        
        public static string ID_O3HHCHBUTTON {
            get {
                return ResourceManager.GetString("ID_O3HHCHBUTTON", resourceCulture);
            }
        }
        
        public static string ID_O5 {
            get {
                return ResourceManager.GetString("ID_O5", resourceCulture);
            }
        }
        
        public static string ID_O7 {
            get {
                return ResourceManager.GetString("ID_O7", resourceCulture);
            }
        }
        
        public static string ID_O9 {
            get {
                return ResourceManager.GetString("ID_O9", resourceCulture);
            }
        }
        
        public static string ID_OBTCHANNELASSIGNMENT {
            get {
                return ResourceManager.GetString("ID_OBTCHANNELASSIGNMENT", resourceCulture);
            }
        }
        
        public static string ID_ODYSSEY {
            get {
                return ResourceManager.GetString("ID_ODYSSEY", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_OFF and ID_ON further down are separate keys; a caller switching a display between
        /// them reads each property, since neither getter refers to the other.
        /// </summary>
        public static string ID_OFF {
            get {
                return ResourceManager.GetString("ID_OFF", resourceCulture);
            }
        }
        
        public static string ID_OFFHOOK {
            get {
                return ResourceManager.GetString("ID_OFFHOOK", resourceCulture);
            }
        }
        
        public static string ID_OLD {
            get {
                return ResourceManager.GetString("ID_OLD", resourceCulture);
            }
        }
        
        public static string ID_ON {
            get {
                return ResourceManager.GetString("ID_ON", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ON… state keys (ACTIVE, ADAPTING, APPLIED, FROZEN, INACTIVE, NOTAPPLIED, SHARED)
        /// each have their own entry; ID_ONNOTAPPLIED, for example, is not ID_ONAPPLIED with a
        /// negation added.
        /// </summary>
        public static string ID_ONACTIVE {
            get {
                return ResourceManager.GetString("ID_ONACTIVE", resourceCulture);
            }
        }
        
        public static string ID_ONADAPTING {
            get {
                return ResourceManager.GetString("ID_ONADAPTING", resourceCulture);
            }
        }
        
        public static string ID_ONAPPLIED {
            get {
                return ResourceManager.GetString("ID_ONAPPLIED", resourceCulture);
            }
        }
        
        public static string ID_ONCE {
            get {
                return ResourceManager.GetString("ID_ONCE", resourceCulture);
            }
        }
        
        public static string ID_ONEACTIVE {
            get {
                return ResourceManager.GetString("ID_ONEACTIVE", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_ONETOUCH plus ID_ONETOUCH1 to ID_ONETOUCH16 give seventeen properties. They are
        /// listed in text order, so ID_ONETOUCH10 to ID_ONETOUCH16 sit between 1 and 2, and 9 comes
        /// last; file order is not numeric order.
        /// </summary>
        public static string ID_ONETOUCH {
            get {
                return ResourceManager.GetString("ID_ONETOUCH", resourceCulture);
            }
        }
        
        public static string ID_ONETOUCH1 {
            get {
                return ResourceManager.GetString("ID_ONETOUCH1", resourceCulture);
            }
        }
        
        public static string ID_ONETOUCH10 {
            get {
                return ResourceManager.GetString("ID_ONETOUCH10", resourceCulture);
            }
        }
        
        public static string ID_ONETOUCH11 {
            get {
                return ResourceManager.GetString("ID_ONETOUCH11", resourceCulture);
            }
        }
        
        public static string ID_ONETOUCH12 {
            get {
                return ResourceManager.GetString("ID_ONETOUCH12", resourceCulture);
            }
        }
        
        public static string ID_ONETOUCH13 {
            get {
                return ResourceManager.GetString("ID_ONETOUCH13", resourceCulture);
            }
        }
        
        public static string ID_ONETOUCH14 {
            get {
                return ResourceManager.GetString("ID_ONETOUCH14", resourceCulture);
            }
        }
        
        public static string ID_ONETOUCH15 {
            get {
                return ResourceManager.GetString("ID_ONETOUCH15", resourceCulture);
            }
        }
        
        public static string ID_ONETOUCH16 {
            get {
                return ResourceManager.GetString("ID_ONETOUCH16", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resumes the single-digit run after the two-digit keys; adding another number means
        /// adding both a property here and a stored entry with the same literal.
        /// </summary>
        public static string ID_ONETOUCH2 {
            get {
                return ResourceManager.GetString("ID_ONETOUCH2", resourceCulture);
            }
        }
        
        public static string ID_ONETOUCH3 {
            get {
                return ResourceManager.GetString("ID_ONETOUCH3", resourceCulture);
            }
        }
        
        public static string ID_ONETOUCH4 {
            get {
                return ResourceManager.GetString("ID_ONETOUCH4", resourceCulture);
            }
        }
        
        public static string ID_ONETOUCH5 {
            get {
                return ResourceManager.GetString("ID_ONETOUCH5", resourceCulture);
            }
        }
        
        public static string ID_ONETOUCH6 {
            get {
                return ResourceManager.GetString("ID_ONETOUCH6", resourceCulture);
            }
        }
        
        public static string ID_ONETOUCH7 {
            get {
                return ResourceManager.GetString("ID_ONETOUCH7", resourceCulture);
            }
        }
        
        public static string ID_ONETOUCH8 {
            get {
                return ResourceManager.GetString("ID_ONETOUCH8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last of the numbered run. For a number n from 1 to 16 the literal is ID_ONETOUCH
        /// followed by n with no padding, so 9 gives ID_ONETOUCH9, not ID_ONETOUCH09.
        /// </summary>
        public static string ID_ONETOUCH9 {
            get {
                return ResourceManager.GetString("ID_ONETOUCH9", resourceCulture);
            }
        }
        
        public static string ID_ONFROZEN {
            get {
                return ResourceManager.GetString("ID_ONFROZEN", resourceCulture);
            }
        }
        
        public static string ID_ONHOOK {
            get {
                return ResourceManager.GetString("ID_ONHOOK", resourceCulture);
            }
        }
        
        public static string ID_ONINACTIVE {
            get {
                return ResourceManager.GetString("ID_ONINACTIVE", resourceCulture);
            }
        }
        
        public static string ID_ONNOTAPPLIED {
            get {
                return ResourceManager.GetString("ID_ONNOTAPPLIED", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_ONOFF is its own key; the getter does not join the ID_ON and ID_OFF texts, so its
        /// wording changes only through the ID_ONOFF entry.
        /// </summary>
        public static string ID_ONOFF {
            get {
                return ResourceManager.GetString("ID_ONOFF", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ID_ONPREM_CDA_… keys keep underscores between parts, and this one has an underscore
        /// before ADDRESS that its sibling ID_ONPREM_CDA_DNSSDPORT_FLD has none of before PORT;
        /// each literal must match its stored entry exactly.
        /// </summary>
        public static string ID_ONPREM_CDA_DNSSD_ADDRESS_FLD {
            get {
                return ResourceManager.GetString("ID_ONPREM_CDA_DNSSD_ADDRESS_FLD", resourceCulture);
            }
        }
        
        public static string ID_ONPREM_CDA_DNSSDPORT_FLD {
            get {
                return ResourceManager.GetString("ID_ONPREM_CDA_DNSSDPORT_FLD", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key mixes upper and lower case; the literal passes that casing through unchanged,
        /// so the stored entry name should use the same spelling.
        /// </summary>
        public static string ID_ONPREM_CDA_OnPremOnlyFlag_FLD {
            get {
                return ResourceManager.GetString("ID_ONPREM_CDA_OnPremOnlyFlag_FLD", resourceCulture);
            }
        }
        
        public static string ID_ONPREM_CDA_PSKDATA_FLD {
            get {
                return ResourceManager.GetString("ID_ONPREM_CDA_PSKDATA_FLD", resourceCulture);
            }
        }
        
        public static string ID_ONPREM_CDA_PSKID_FLD {
            get {
                return ResourceManager.GetString("ID_ONPREM_CDA_PSKID_FLD", resourceCulture);
            }
        }
        
        public static string ID_ONPREM_CDA_TLSPSK_PORT_FLD {
            get {
                return ResourceManager.GetString("ID_ONPREM_CDA_TLSPSK_PORT_FLD", resourceCulture);
            }
        }
        
        public static string ID_ONSHARED {
            get {
                return ResourceManager.GetString("ID_ONSHARED", resourceCulture);
            }
        }
        
        public static string ID_ONSUCCESSFULACK {
            get {
                return ResourceManager.GetString("ID_ONSUCCESSFULACK", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_OORTONE1 and ID_OORTONE2 start at 1 with no unnumbered ID_OORTONE key in this block,
        /// unlike ID_ONETOUCH, which has both the base key and numbered ones.
        /// </summary>
        public static string ID_OORTONE1 {
            get {
                return ResourceManager.GetString("ID_OORTONE1", resourceCulture);
            }
        }
        
        public static string ID_OORTONE2 {
            get {
                return ResourceManager.GetString("ID_OORTONE2", resourceCulture);
            }
        }
        
        public static string ID_OPENFREQUENCY {
            get {
                return ResourceManager.GetString("ID_OPENFREQUENCY", resourceCulture);
            }
        }
        
        public static string ID_OPENSQUELCH {
            get {
                return ResourceManager.GetString("ID_OPENSQUELCH", resourceCulture);
            }
        }
        
        public static string ID_OPERATIONALMODE {
            get {
                return ResourceManager.GetString("ID_OPERATIONALMODE", resourceCulture);
            }
        }
        
        public static string ID_OPERATORSELECT {
            get {
                return ResourceManager.GetString("ID_OPERATORSELECT", resourceCulture);
            }
        }
        
        public static string ID_OPTION {
            get {
                return ResourceManager.GetString("ID_OPTION", resourceCulture);
            }
        }
        
        public static string ID_OPTIONEXPANSIONBOARD {
            get {
                return ResourceManager.GetString("ID_OPTIONEXPANSIONBOARD", resourceCulture);
            }
        }
        
        public static string ID_OPTIONSAUDIOMUTING {
            get {
                return ResourceManager.GetString("ID_OPTIONSAUDIOMUTING", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_OR is a short key looked up whole; it does not match ID_ORANGE or ID_ORANGEBUTTON
        /// below, even though those begin with the same letters.
        /// </summary>
        public static string ID_OR {
            get {
                return ResourceManager.GetString("ID_OR", resourceCulture);
            }
        }
        
        public static string ID_ORANGE {
            get {
                return ResourceManager.GetString("ID_ORANGE", resourceCulture);
            }
        }
        
        public static string ID_ORANGEBUTTON {
            get {
                return ResourceManager.GetString("ID_ORANGEBUTTON", resourceCulture);
            }
        }
        
        /// <summary>
        /// The base ID_ORIGINALPROGRAMMEDINFORMATION and its three suffixed forms
        /// (BORNONTIMEANDDATE, CODEPLUGVERSION, SOURCE) are four independent entries; none is
        /// formed by joining the base text with another.
        /// </summary>
        public static string ID_ORIGINALPROGRAMMEDINFORMATION {
            get {
                return ResourceManager.GetString("ID_ORIGINALPROGRAMMEDINFORMATION", resourceCulture);
            }
        }
        
        public static string ID_ORIGINALPROGRAMMEDINFORMATIONBORNONTIMEANDDATE {
            get {
                return ResourceManager.GetString("ID_ORIGINALPROGRAMMEDINFORMATIONBORNONTIMEANDDATE", resourceCulture);
            }
        }
        
        public static string ID_ORIGINALPROGRAMMEDINFORMATIONCODEPLUGVERSION {
            get {
                return ResourceManager.GetString("ID_ORIGINALPROGRAMMEDINFORMATIONCODEPLUGVERSION", resourceCulture);
            }
        }
        
        public static string ID_ORIGINALPROGRAMMEDINFORMATIONSOURCE {
            get {
                return ResourceManager.GetString("ID_ORIGINALPROGRAMMEDINFORMATIONSOURCE", resourceCulture);
            }
        }
        
        public static string ID_ORIGINALSECUREPARTITIONVERSION {
            get {
                return ResourceManager.GetString("ID_ORIGINALSECUREPARTITIONVERSION", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_OTAC and the three keys after it (OTACRFEATURE, OTACROTACSMESSAGING, OTACSFEATURE)
        /// differ by a letter or two right after OTAC, so a slip in one literal can point at a
        /// neighbour's name rather than at no entry.
        /// </summary>
        public static string ID_OTAC {
            get {
                return ResourceManager.GetString("ID_OTAC", resourceCulture);
            }
        }
        
        public static string ID_OTACRFEATURE {
            get {
                return ResourceManager.GetString("ID_OTACRFEATURE", resourceCulture);
            }
        }
        
        public static string ID_OTACROTACSMESSAGING {
            get {
                return ResourceManager.GetString("ID_OTACROTACSMESSAGING", resourceCulture);
            }
        }
        
        public static string ID_OTACSFEATURE {
            get {
                return ResourceManager.GetString("ID_OTACSFEATURE", resourceCulture);
            }
        }
        
        public static string ID_OTAPDEFAULTINACTIVITYTIMER {
            get {
                return ResourceManager.GetString("ID_OTAPDEFAULTINACTIVITYTIMER", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_OTAR opens the keys starting with OTAR; each is fetched independently, so ID_OTAR's
        /// text is not a prefix that the others build on.
        /// </summary>
        public static string ID_OTAR {
            get {
                return ResourceManager.GetString("ID_OTAR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Mixed-case key with underscores, passed through exactly as written; the stored entry
        /// must use the same casing and separators.
        /// </summary>
        public static string ID_OTAR_Parameters_Management {
            get {
                return ResourceManager.GetString("ID_OTAR_Parameters_Management", resourceCulture);
            }
        }
        
        /// <summary>
        /// Here OTAR is followed by an underscore, while the keys after it, such as ID_OTARENABLE,
        /// join the parts directly; the two styles are distinct names and cannot be swapped.
        /// </summary>
        public static string ID_OTAR_TRANSPORT {
            get {
                return ResourceManager.GetString("ID_OTAR_TRANSPORT", resourceCulture);
            }
        }
        
        public static string ID_OTARACKNOWLEDGEMENTS {
            get {
                return ResourceManager.GetString("ID_OTARACKNOWLEDGEMENTS", resourceCulture);
            }
        }
        
        public static string ID_OTARACKNOWLEDGEMENTSENABLE {
            get {
                return ResourceManager.GetString("ID_OTARACKNOWLEDGEMENTSENABLE", resourceCulture);
            }
        }
        
        public static string ID_OTARACKNOWLEDGEMENTSENCRYPTEDONLY {
            get {
                return ResourceManager.GetString("ID_OTARACKNOWLEDGEMENTSENCRYPTEDONLY", resourceCulture);
            }
        }
        
        public static string ID_OTARACKNOWLEDGEMENTSPOWERUP {
            get {
                return ResourceManager.GetString("ID_OTARACKNOWLEDGEMENTSPOWERUP", resourceCulture);
            }
        }
        
        public static string ID_OTARADIOALIASTYPE {
            get {
                return ResourceManager.GetString("ID_OTARADIOALIASTYPE", resourceCulture);
            }
        }
        
        public static string ID_OTARADIOALIASUPDATEENABLE {
            get {
                return ResourceManager.GetString("ID_OTARADIOALIASUPDATEENABLE", resourceCulture);
            }
        }
        
        public static string ID_OTARASTROOTAR {
            get {
                return ResourceManager.GetString("ID_OTARASTROOTAR", resourceCulture);
            }
        }
        
        public static string ID_OTARASTROOTARPROFILEINDEX {
            get {
                return ResourceManager.GetString("ID_OTARASTROOTARPROFILEINDEX", resourceCulture);
            }
        }
        
        public static string ID_OTARENABLE {
            get {
                return ResourceManager.GetString("ID_OTARENABLE", resourceCulture);
            }
        }
        
        public static string ID_OTARGENERATEKEYLOSSKEY {
            get {
                return ResourceManager.GetString("ID_OTARGENERATEKEYLOSSKEY", resourceCulture);
            }
        }
        
        public static string ID_OTARINACTIVITYTIMERHRS {
            get {
                return ResourceManager.GetString("ID_OTARINACTIVITYTIMERHRS", resourceCulture);
            }
        }
        
        public static string ID_OTARKMFPROFILEINDEX {
            get {
                return ResourceManager.GetString("ID_OTARKMFPROFILEINDEX", resourceCulture);
            }
        }
        
        public static string ID_OTAROPERATION {
            get {
                return ResourceManager.GetString("ID_OTAROPERATION", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_OTAROTARTX and ID_OTARTX further down are two different literals with two entries,
        /// even though the second's letters appear inside the first.
        /// </summary>
        public static string ID_OTAROTARTX {
            get {
                return ResourceManager.GetString("ID_OTAROTARTX", resourceCulture);
            }
        }
        
        public static string ID_OTARRXSECURITYLEVEL {
            get {
                return ResourceManager.GetString("ID_OTARRXSECURITYLEVEL", resourceCulture);
            }
        }
        
        public static string ID_OTARTX {
            get {
                return ResourceManager.GetString("ID_OTARTX", resourceCulture);
            }
        }
        
        public static string ID_OTARTXSECURITYLEVEL {
            get {
                return ResourceManager.GetString("ID_OTARTXSECURITYLEVEL", resourceCulture);
            }
        }
        
        public static string ID_OUTBOUNDSYSTEMREPEATINLOCALMODE {
            get {
                return ResourceManager.GetString("ID_OUTBOUNDSYSTEMREPEATINLOCALMODE", resourceCulture);
            }
        }
        
        public static string ID_OUTOFDVRSRANGETIMESEC {
            get {
                return ResourceManager.GetString("ID_OUTOFDVRSRANGETIMESEC", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_OUTOFRANGE and the OUTOFRANGE keys after it (EARLYDETECTION, HOLDOFFTIMER, INDICATOR,
        /// TONE) are separate entries; reading the base key never yields a suffixed entry's text.
        /// </summary>
        public static string ID_OUTOFRANGE {
            get {
                return ResourceManager.GetString("ID_OUTOFRANGE", resourceCulture);
            }
        }
        
        public static string ID_OUTOFRANGEEARLYDETECTION {
            get {
                return ResourceManager.GetString("ID_OUTOFRANGEEARLYDETECTION", resourceCulture);
            }
        }
        
        public static string ID_OUTOFRANGEHOLDOFFTIMER {
            get {
                return ResourceManager.GetString("ID_OUTOFRANGEHOLDOFFTIMER", resourceCulture);
            }
        }
        
        public static string ID_OUTOFRANGEINDICATOR {
            get {
                return ResourceManager.GetString("ID_OUTOFRANGEINDICATOR", resourceCulture);
            }
        }
        
        public static string ID_OUTOFRANGETONE {
            get {
                return ResourceManager.GetString("ID_OUTOFRANGETONE", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_OUTPUTBCO and ID_OUTPUTFEATURE share only the OUTPUT start; each getter reads its own
        /// entry.
        /// </summary>
        public static string ID_OUTPUTBCO {
            get {
                return ResourceManager.GetString("ID_OUTPUTBCO", resourceCulture);
            }
        }
        
        public static string ID_OUTPUTFEATURE {
            get {
                return ResourceManager.GetString("ID_OUTPUTFEATURE", resourceCulture);
            }
        }
        
        public static string ID_OVERLAPREGIONBANDPREFERENCE {
            get {
                return ResourceManager.GetString("ID_OVERLAPREGIONBANDPREFERENCE", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_OVERLOADCOMP and ID_OVERLOADCOMPRADIO follow the base-plus-RADIO pattern seen with
        /// the NOISEREDUCTION keys: two literals, two entries.
        /// </summary>
        public static string ID_OVERLOADCOMP {
            get {
                return ResourceManager.GetString("ID_OVERLOADCOMP", resourceCulture);
            }
        }
        
        public static string ID_OVERLOADCOMPRADIO {
            get {
                return ResourceManager.GetString("ID_OVERLOADCOMPRADIO", resourceCulture);
            }
        }
        
        public static string ID_OVERWRITEDINCVALUES {
            get {
                return ResourceManager.GetString("ID_OVERWRITEDINCVALUES", resourceCulture);
            }
        }
        
        public static string ID_OWNERADVANCEDKEYTYPE {
            get {
                return ResourceManager.GetString("ID_OWNERADVANCEDKEYTYPE", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_OWNERSYSTEMID and ID_OWNERWACNID, like ID_OWNERADVANCEDKEYTYPE above, return label
        /// text through the same lookup; none of them returns an identifier value.
        /// </summary>
        public static string ID_OWNERSYSTEMID {
            get {
                return ResourceManager.GetString("ID_OWNERSYSTEMID", resourceCulture);
            }
        }
        
        public static string ID_OWNERWACNID {
            get {
                return ResourceManager.GetString("ID_OWNERWACNID", resourceCulture);
            }
        }
        
        public static string ID_OZ {
            get {
                return ResourceManager.GetString("ID_OZ", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_P and ID_P_ below differ only by a trailing underscore; the two literals name two
        /// entries, so removing either property or entry leaves the other working.
        /// </summary>
        public static string ID_P {
            get {
                return ResourceManager.GetString("ID_P", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last accessor in this block; its literal keeps the trailing underscore exactly, since
        /// dropping it would make the lookup resolve to the ID_P entry instead.
        /// </summary>
        public static string ID_P_ {
            get {
                return ResourceManager.GetString("ID_P_", resourceCulture);
            }
        }
    }
}
