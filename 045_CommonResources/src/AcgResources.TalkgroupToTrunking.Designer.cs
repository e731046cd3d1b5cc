namespace CommonResources {
    public partial class AcgResources {
        
        public static string ID_TALKGROUPFAILSOFTAGFAILSOFTRXFREQUENCYMHZ {
            get {
                return ResourceManager.GetString("ID_TALKGROUPFAILSOFTAGFAILSOFTRXFREQUENCYMHZ", resourceCulture);
            }
        }
        
        public static string ID_TALKGROUPFAILSOFTAGFAILSOFTTXFREQUENCYMHZ {
            get {
                return ResourceManager.GetString("ID_TALKGROUPFAILSOFTAGFAILSOFTTXFREQUENCYMHZ", resourceCulture);
            }
        }
        
        public static string ID_TALKGROUPFAILSOFTAGSECONDARYFAILSOFT {
            get {
                return ResourceManager.GetString("ID_TALKGROUPFAILSOFTAGSECONDARYFAILSOFT", resourceCulture);
            }
        }
        
        public static string ID_TALKGROUPFAILSOFTAGSECONDARYFSRXFREQUENCYMHZ {
            get {
                return ResourceManager.GetString("ID_TALKGROUPFAILSOFTAGSECONDARYFSRXFREQUENCYMHZ", resourceCulture);
            }
        }
        
        public static string ID_TALKGROUPFAILSOFTAGSECONDARYFSTXFREQUENCYMHZ {
            get {
                return ResourceManager.GetString("ID_TALKGROUPFAILSOFTAGSECONDARYFSTXFREQUENCYMHZ", resourceCulture);
            }
        }
        
        public static string ID_TALKGROUPFAILSOFTANNOUNCEMENTGROUPFAILSOFT {
            get {
                return ResourceManager.GetString("ID_TALKGROUPFAILSOFTANNOUNCEMENTGROUPFAILSOFT", resourceCulture);
            }
        }
        
        public static string ID_TALKGROUPID {
            get {
                return ResourceManager.GetString("ID_TALKGROUPID", resourceCulture);
            }
        }
        
        public static string ID_TALKGROUPKEYSELECT {
            get {
                return ResourceManager.GetString("ID_TALKGROUPKEYSELECT", resourceCulture);
            }
        }
        
        public static string ID_TALKGROUPLIST {
            get {
                return ResourceManager.GetString("ID_TALKGROUPLIST", resourceCulture);
            }
        }
        
        public static string ID_TALKGROUPMUTEOPTION {
            get {
                return ResourceManager.GetString("ID_TALKGROUPMUTEOPTION", resourceCulture);
            }
        }
        
        public static string ID_TALKGROUPNAME {
            get {
                return ResourceManager.GetString("ID_TALKGROUPNAME", resourceCulture);
            }
        }
        
        public static string ID_TALKGROUPREVERT {
            get {
                return ResourceManager.GetString("ID_TALKGROUPREVERT", resourceCulture);
            }
        }
        
        public static string ID_TALKGROUPTABLE {
            get {
                return ResourceManager.GetString("ID_TALKGROUPTABLE", resourceCulture);
            }
        }
        
        public static string ID_TALKGROUPTEXTLIST {
            get {
                return ResourceManager.GetString("ID_TALKGROUPTEXTLIST", resourceCulture);
            }
        }
        
        public static string ID_TALKPERMITTONE {
            get {
                return ResourceManager.GetString("ID_TALKPERMITTONE", resourceCulture);
            }
        }
        
        public static string ID_TALKPROHIBITTONE {
            get {
                return ResourceManager.GetString("ID_TALKPROHIBITTONE", resourceCulture);
            }
        }
        
        public static string ID_TARGETCHANNEL {
            get {
                return ResourceManager.GetString("ID_TARGETCHANNEL", resourceCulture);
            }
        }
        
        public static string ID_TARGETZONE {
            get {
                return ResourceManager.GetString("ID_TARGETZONE", resourceCulture);
            }
        }
        
        public static string ID_TCH1 {
            get {
                return ResourceManager.GetString("ID_TCH1", resourceCulture);
            }
        }
        
        public static string ID_TCH10 {
            get {
                return ResourceManager.GetString("ID_TCH10", resourceCulture);
            }
        }
        
        public static string ID_TCH11 {
            get {
                return ResourceManager.GetString("ID_TCH11", resourceCulture);
            }
        }
        
        public static string ID_TCH12 {
            get {
                return ResourceManager.GetString("ID_TCH12", resourceCulture);
            }
        }
        
        public static string ID_TCH13 {
            get {
                return ResourceManager.GetString("ID_TCH13", resourceCulture);
            }
        }
        
        public static string ID_TCH14 {
            get {
                return ResourceManager.GetString("ID_TCH14", resourceCulture);
            }
        }
        
        public static string ID_TCH15 {
            get {
                return ResourceManager.GetString("ID_TCH15", resourceCulture);
            }
        }
        
        public static string ID_TCH16 {
            get {
                return ResourceManager.GetString("ID_TCH16", resourceCulture);
            }
        }
        
        public static string ID_TCH2 {
            get {
                return ResourceManager.GetString("ID_TCH2", resourceCulture);
            }
        }
        
        public static string ID_TCH3 {
            get {
                return ResourceManager.GetString("ID_TCH3", resourceCulture);
            }
        }
        
        public static string ID_TCH4 {
            get {
                return ResourceManager.GetString("ID_TCH4", resourceCulture);
            }
        }
        
        public static string ID_TCH5 {
            get {
                return ResourceManager.GetString("ID_TCH5", resourceCulture);
            }
        }
        
        public static string ID_TCH6 {
            get {
                return ResourceManager.GetString("ID_TCH6", resourceCulture);
            }
        }
        
        public static string ID_TCH7 {
            get {
                return ResourceManager.GetString("ID_TCH7", resourceCulture);
            }
        }
        
        public static string ID_TCH8 {
            get {
                return ResourceManager.GetString("ID_TCH8", resourceCulture);
            }
        }
        
        public static string ID_TCH9 {
            get {
                return ResourceManager.GetString("ID_TCH9", resourceCulture);
            }
        }
        
        public static string ID_TDMA {
            get {
                return ResourceManager.GetString("ID_TDMA", resourceCulture);
            }
        }
        
        public static string ID_TDMAFRAMESYNCBERTHRESHOLD {
            get {
                return ResourceManager.GetString("ID_TDMAFRAMESYNCBERTHRESHOLD", resourceCulture);
            }
        }
        
        public static string ID_TEMPORARYMESSAGEDISPLAYTIMEMS {
            get {
                return ResourceManager.GetString("ID_TEMPORARYMESSAGEDISPLAYTIMEMS", resourceCulture);
            }
        }
        
        public static string ID_TERMINALDATA {
            get {
                return ResourceManager.GetString("ID_TERMINALDATA", resourceCulture);
            }
        }
        
        public static string ID_TERTIARYINDEX {
            get {
                return ResourceManager.GetString("ID_TERTIARYINDEX", resourceCulture);
            }
        }
        
        public static string ID_TESTMODE {
            get {
                return ResourceManager.GetString("ID_TESTMODE", resourceCulture);
            }
        }
        
        public static string ID_TESTMODEPASSWORDENABLED {
            get {
                return ResourceManager.GetString("ID_TESTMODEPASSWORDENABLED", resourceCulture);
            }
        }
        
        public static string ID_TEXTCONFIGURATION {
            get {
                return ResourceManager.GetString("ID_TEXTCONFIGURATION", resourceCulture);
            }
        }
        
        public static string ID_TEXTCONFIGURATIONCHANNELTEXTSIZE {
            get {
                return ResourceManager.GetString("ID_TEXTCONFIGURATIONCHANNELTEXTSIZE", resourceCulture);
            }
        }
        
        public static string ID_TEXTCONFIGURATIONDRSMDISPLAYORIENTATION {
            get {
                return ResourceManager.GetString("ID_TEXTCONFIGURATIONDRSMDISPLAYORIENTATION", resourceCulture);
            }
        }
        
        public static string ID_TEXTCONFIGURATIONTOPCHANNELTEXTSIZE {
            get {
                return ResourceManager.GetString("ID_TEXTCONFIGURATIONTOPCHANNELTEXTSIZE", resourceCulture);
            }
        }
        
        public static string ID_TEXTCONFIGURATIONTOPDISPLAYORIENTATION {
            get {
                return ResourceManager.GetString("ID_TEXTCONFIGURATIONTOPDISPLAYORIENTATION", resourceCulture);
            }
        }
        
        public static string ID_TEXTCONFIGURATIONTOPZONETEXTSIZE {
            get {
                return ResourceManager.GetString("ID_TEXTCONFIGURATIONTOPZONETEXTSIZE", resourceCulture);
            }
        }
        
        public static string ID_TEXTCONFIGURATIONZONETEXTSIZE {
            get {
                return ResourceManager.GetString("ID_TEXTCONFIGURATIONZONETEXTSIZE", resourceCulture);
            }
        }
        
        public static string ID_TEXTMESSAGE {
            get {
                return ResourceManager.GetString("ID_TEXTMESSAGE", resourceCulture);
            }
        }
        
        public static string ID_TEXTMESSAGE1 {
            get {
                return ResourceManager.GetString("ID_TEXTMESSAGE1", resourceCulture);
            }
        }
        
        public static string ID_TEXTMESSAGINGSERVICE {
            get {
                return ResourceManager.GetString("ID_TEXTMESSAGINGSERVICE", resourceCulture);
            }
        }
        
        public static string ID_TGAGDISABLED {
            get {
                return ResourceManager.GetString("ID_TGAGDISABLED", resourceCulture);
            }
        }
        
        public static string ID_TGRP {
            get {
                return ResourceManager.GetString("ID_TGRP", resourceCulture);
            }
        }
        
        public static string ID_TGSECONDARYFAILSOFT {
            get {
                return ResourceManager.GetString("ID_TGSECONDARYFAILSOFT", resourceCulture);
            }
        }
        
        public static string ID_TGSYSTEMID {
            get {
                return ResourceManager.GetString("ID_TGSYSTEMID", resourceCulture);
            }
        }
        
        public static string ID_TGWACNID {
            get {
                return ResourceManager.GetString("ID_TGWACNID", resourceCulture);
            }
        }
        
        public static string ID_THESTRINGOUTOFLOVRANGE {
            get {
                return ResourceManager.GetString("ID_THESTRINGOUTOFLOVRANGE", resourceCulture);
            }
        }
        
        public static string ID_THEVALUEOUTOFLOVRANGE {
            get {
                return ResourceManager.GetString("ID_THEVALUEOUTOFLOVRANGE", resourceCulture);
            }
        }
        
        public static string ID_THIRDPARTY {
            get {
                return ResourceManager.GetString("ID_THIRDPARTY", resourceCulture);
            }
        }
        
        public static string ID_THIRDPARTYNOTIFICATION {
            get {
                return ResourceManager.GetString("ID_THIRDPARTYNOTIFICATION", resourceCulture);
            }
        }
        
        public static string ID_THIRDPARTYNOTIFICATIONERRORSTRATEGY {
            get {
                return ResourceManager.GetString("ID_THIRDPARTYNOTIFICATIONERRORSTRATEGY", resourceCulture);
            }
        }
        
        public static string ID_TIMEBETWEENATTEMPTSSEC {
            get {
                return ResourceManager.GetString("ID_TIMEBETWEENATTEMPTSSEC", resourceCulture);
            }
        }
        
        public static string ID_TIMEBETWEENDIALATTEMPTSSEC {
            get {
                return ResourceManager.GetString("ID_TIMEBETWEENDIALATTEMPTSSEC", resourceCulture);
            }
        }
        
        public static string ID_TIMEBETWEENPRIORITYSAMPLESMS {
            get {
                return ResourceManager.GetString("ID_TIMEBETWEENPRIORITYSAMPLESMS", resourceCulture);
            }
        }
        
        public static string ID_TIMEFORMAT {
            get {
                return ResourceManager.GetString("ID_TIMEFORMAT", resourceCulture);
            }
        }
        
        public static string ID_TIMEOUTTIMERSEC {
            get {
                return ResourceManager.GetString("ID_TIMEOUTTIMERSEC", resourceCulture);
            }
        }
        
        public static string ID_TIMERS {
            get {
                return ResourceManager.GetString("ID_TIMERS", resourceCulture);
            }
        }
        
        public static string ID_TIMERSBUSYUPDATETIMESEC {
            get {
                return ResourceManager.GetString("ID_TIMERSBUSYUPDATETIMESEC", resourceCulture);
            }
        }
        
        public static string ID_TIMERSFORCEUNMUTETIMEMS {
            get {
                return ResourceManager.GetString("ID_TIMERSFORCEUNMUTETIMEMS", resourceCulture);
            }
        }
        
        public static string ID_TIMERSINDIVIDUALCALLMAXTARGETRINGTIMESEC {
            get {
                return ResourceManager.GetString("ID_TIMERSINDIVIDUALCALLMAXTARGETRINGTIMESEC", resourceCulture);
            }
        }
        
        public static string ID_TIMERSPRIVATECALLMAXINITIALRINGSEC {
            get {
                return ResourceManager.GetString("ID_TIMERSPRIVATECALLMAXINITIALRINGSEC", resourceCulture);
            }
        }
        
        public static string ID_TIMERSPTTWARNINGTIMEMS {
            get {
                return ResourceManager.GetString("ID_TIMERSPTTWARNINGTIMEMS", resourceCulture);
            }
        }
        
        public static string ID_TIMERSRESPONSEPENDINGTIMESEC {
            get {
                return ResourceManager.GetString("ID_TIMERSRESPONSEPENDINGTIMESEC", resourceCulture);
            }
        }
        
        public static string ID_TIMESOURCEVARIATIONMICROSLOTS {
            get {
                return ResourceManager.GetString("ID_TIMESOURCEVARIATIONMICROSLOTS", resourceCulture);
            }
        }
        
        public static string ID_TIMING {
            get {
                return ResourceManager.GetString("ID_TIMING", resourceCulture);
            }
        }
        
        public static string ID_TMS {
            get {
                return ResourceManager.GetString("ID_TMS", resourceCulture);
            }
        }
        
        public static string ID_TMSQUERY {
            get {
                return ResourceManager.GetString("ID_TMSQUERY", resourceCulture);
            }
        }
        
        public static string ID_TMSQUICKTEXT {
            get {
                return ResourceManager.GetString("ID_TMSQUICKTEXT", resourceCulture);
            }
        }
        
        public static string ID_TOGGLE {
            get {
                return ResourceManager.GetString("ID_TOGGLE", resourceCulture);
            }
        }
        
        public static string ID_TOGGLESWITCH {
            get {
                return ResourceManager.GetString("ID_TOGGLESWITCH", resourceCulture);
            }
        }
        
        public static string ID_TOGGLESWITCHLOCKENABLE {
            get {
                return ResourceManager.GetString("ID_TOGGLESWITCHLOCKENABLE", resourceCulture);
            }
        }
        
        public static string ID_TOGGLESWITCHPOSITIONA {
            get {
                return ResourceManager.GetString("ID_TOGGLESWITCHPOSITIONA", resourceCulture);
            }
        }
        
        public static string ID_TOGGLESWITCHPOSITIONB {
            get {
                return ResourceManager.GetString("ID_TOGGLESWITCHPOSITIONB", resourceCulture);
            }
        }
        
        public static string ID_TOGGLESWITCHPOSITIONC {
            get {
                return ResourceManager.GetString("ID_TOGGLESWITCHPOSITIONC", resourceCulture);
            }
        }
        
        public static string ID_TONE {
            get {
                return ResourceManager.GetString("ID_TONE", resourceCulture);
            }
        }
        
        public static string ID_TONE_1 {
            get {
                return ResourceManager.GetString("ID_TONE_1", resourceCulture);
            }
        }
        
        public static string ID_TONE1 {
            get {
                return ResourceManager.GetString("ID_TONE1", resourceCulture);
            }
        }
        
        public static string ID_TONE1FREQHZ {
            get {
                return ResourceManager.GetString("ID_TONE1FREQHZ", resourceCulture);
            }
        }
        
        public static string ID_TONE2 {
            get {
                return ResourceManager.GetString("ID_TONE2", resourceCulture);
            }
        }
        
        public static string ID_TONE2FREQHZ {
            get {
                return ResourceManager.GetString("ID_TONE2FREQHZ", resourceCulture);
            }
        }
        
        public static string ID_TONE3 {
            get {
                return ResourceManager.GetString("ID_TONE3", resourceCulture);
            }
        }
        
        public static string ID_TONE4 {
            get {
                return ResourceManager.GetString("ID_TONE4", resourceCulture);
            }
        }
        
        public static string ID_TONE5 {
            get {
                return ResourceManager.GetString("ID_TONE5", resourceCulture);
            }
        }
        
        public static string ID_TONE6 {
            get {
                return ResourceManager.GetString("ID_TONE6", resourceCulture);
            }
        }
        
        public static string ID_TONE7 {
            get {
                return ResourceManager.GetString("ID_TONE7", resourceCulture);
            }
        }
        
        public static string ID_TONE8 {
            get {
                return ResourceManager.GetString("ID_TONE8", resourceCulture);
            }
        }
        
        public static string ID_TONEA {
            get {
                return ResourceManager.GetString("ID_TONEA", resourceCulture);
            }
        }
        
        public static string ID_TONEALIAS {
            get {
                return ResourceManager.GetString("ID_TONEALIAS", resourceCulture);
            }
        }
        
        public static string ID_TONEDURATIONMS {
            get {
                return ResourceManager.GetString("ID_TONEDURATIONMS", resourceCulture);
            }
        }
        
        public static string ID_TONEFREQHZ {
            get {
                return ResourceManager.GetString("ID_TONEFREQHZ", resourceCulture);
            }
        }
        
        public static string ID_TONEHZ {
            get {
                return ResourceManager.GetString("ID_TONEHZ", resourceCulture);
            }
        }
        
        public static string ID_TONELIST {
            get {
                return ResourceManager.GetString("ID_TONELIST", resourceCulture);
            }
        }
        
        public static string ID_TONELISTALIAS {
            get {
                return ResourceManager.GetString("ID_TONELISTALIAS", resourceCulture);
            }
        }
        
        public static string ID_TONELISTTYPE {
            get {
                return ResourceManager.GetString("ID_TONELISTTYPE", resourceCulture);
            }
        }
        
        public static string ID_TONEMINIMUMVOLUME {
            get {
                return ResourceManager.GetString("ID_TONEMINIMUMVOLUME", resourceCulture);
            }
        }
        
        public static string ID_TONEPERIODSEC {
            get {
                return ResourceManager.GetString("ID_TONEPERIODSEC", resourceCulture);
            }
        }
        
        public static string ID_TONEPRETIMEMS {
            get {
                return ResourceManager.GetString("ID_TONEPRETIMEMS", resourceCulture);
            }
        }
        
        public static string ID_TONESIGNALINGCONFIGURATION {
            get {
                return ResourceManager.GetString("ID_TONESIGNALINGCONFIGURATION", resourceCulture);
            }
        }
        
        public static string ID_TONESIGNALINGDISABLED {
            get {
                return ResourceManager.GetString("ID_TONESIGNALINGDISABLED", resourceCulture);
            }
        }
        
        public static string ID_TONESIGNALINGLIST {
            get {
                return ResourceManager.GetString("ID_TONESIGNALINGLIST", resourceCulture);
            }
        }
        
        public static string ID_TONESIGNALINGLISTTABLEVIEW {
            get {
                return ResourceManager.GetString("ID_TONESIGNALINGLISTTABLEVIEW", resourceCulture);
            }
        }
        
        public static string ID_TONESIGNALINGTABLE {
            get {
                return ResourceManager.GetString("ID_TONESIGNALINGTABLE", resourceCulture);
            }
        }
        
        public static string ID_TOP {
            get {
                return ResourceManager.GetString("ID_TOP", resourceCulture);
            }
        }
        
        public static string ID_TOPBUTTON {
            get {
                return ResourceManager.GetString("ID_TOPBUTTON", resourceCulture);
            }
        }
        
        public static string ID_TOPCHANNELTEXTSIZE {
            get {
                return ResourceManager.GetString("ID_TOPCHANNELTEXTSIZE", resourceCulture);
            }
        }
        
        public static string ID_TOPDISPLAYCHANNEL {
            get {
                return ResourceManager.GetString("ID_TOPDISPLAYCHANNEL", resourceCulture);
            }
        }
        
        public static string ID_TOPDISPLAYONLY {
            get {
                return ResourceManager.GetString("ID_TOPDISPLAYONLY", resourceCulture);
            }
        }
        
        public static string ID_TOPDISPLAYORIENTATION {
            get {
                return ResourceManager.GetString("ID_TOPDISPLAYORIENTATION", resourceCulture);
            }
        }
        
        public static string ID_TOPDISPLAYZONE {
            get {
                return ResourceManager.GetString("ID_TOPDISPLAYZONE", resourceCulture);
            }
        }
        
        public static string ID_TOPFUNCTIONPROGRAMMABLEBUTTON {
            get {
                return ResourceManager.GetString("ID_TOPFUNCTIONPROGRAMMABLEBUTTON", resourceCulture);
            }
        }
        
        public static string ID_TOPPROGRAMMABLEBUTTON1 {
            get {
                return ResourceManager.GetString("ID_TOPPROGRAMMABLEBUTTON1", resourceCulture);
            }
        }
        
        public static string ID_TOPPROGRAMMABLEBUTTON2 {
            get {
                return ResourceManager.GetString("ID_TOPPROGRAMMABLEBUTTON2", resourceCulture);
            }
        }
        
        public static string ID_TOPPROGRAMMABLEBUTTON3 {
            get {
                return ResourceManager.GetString("ID_TOPPROGRAMMABLEBUTTON3", resourceCulture);
            }
        }
        
        public static string ID_TOPPROGRAMMABLEBUTTON4 {
            get {
                return ResourceManager.GetString("ID_TOPPROGRAMMABLEBUTTON4", resourceCulture);
            }
        }
        
        public static string ID_TOPPROGRAMMABLEBUTTON5 {
            get {
                return ResourceManager.GetString("ID_TOPPROGRAMMABLEBUTTON5", resourceCulture);
            }
        }
        
        public static string ID_TOPRIGHTBUTTON {
            get {
                return ResourceManager.GetString("ID_TOPRIGHTBUTTON", resourceCulture);
            }
        }
        
        public static string ID_TOPZONETEXTSIZE {
            get {
                return ResourceManager.GetString("ID_TOPZONETEXTSIZE", resourceCulture);
            }
        }
        
        public static string ID_TOUCH_SCREEN_LOCK_ENABLE {
            get {
                return ResourceManager.GetString("ID_TOUCH_SCREEN_LOCK_ENABLE", resourceCulture);
            }
        }
        
        public static string ID_Touchless_Key_Provisioning {
            get {
                return ResourceManager.GetString("ID_Touchless_Key_Provisioning", resourceCulture);
            }
        }
        
        public static string ID_TPSEMERGENCYPTTTRANSMISSION {
            get {
                return ResourceManager.GetString("ID_TPSEMERGENCYPTTTRANSMISSION", resourceCulture);
            }
        }
        
        public static string ID_TPSPERSONNELACCOUNTABILITY {
            get {
                return ResourceManager.GetString("ID_TPSPERSONNELACCOUNTABILITY", resourceCulture);
            }
        }
        
        public static string ID_TPSPTTTRANSMISSION {
            get {
                return ResourceManager.GetString("ID_TPSPTTTRANSMISSION", resourceCulture);
            }
        }
        
        public static string ID_TPTONE1 {
            get {
                return ResourceManager.GetString("ID_TPTONE1", resourceCulture);
            }
        }
        
        public static string ID_TPTONE2 {
            get {
                return ResourceManager.GetString("ID_TPTONE2", resourceCulture);
            }
        }
        
        public static string ID_TRACKING {
            get {
                return ResourceManager.GetString("ID_TRACKING", resourceCulture);
            }
        }
        
        public static string ID_TRAILINGEDGE {
            get {
                return ResourceManager.GetString("ID_TRAILINGEDGE", resourceCulture);
            }
        }
        
        public static string ID_TRAILINGONLY {
            get {
                return ResourceManager.GetString("ID_TRAILINGONLY", resourceCulture);
            }
        }
        
        public static string ID_TRANSCEIVERDEKDIMCONTROL {
            get {
                return ResourceManager.GetString("ID_TRANSCEIVERDEKDIMCONTROL", resourceCulture);
            }
        }
        
        public static string ID_TRANSCEIVERVOLUMECONTROL {
            get {
                return ResourceManager.GetString("ID_TRANSCEIVERVOLUMECONTROL", resourceCulture);
            }
        }
        
        public static string ID_TRANSMISSION {
            get {
                return ResourceManager.GetString("ID_TRANSMISSION", resourceCulture);
            }
        }
        
        public static string ID_TRANSMISSIONINHIBITVALUE {
            get {
                return ResourceManager.GetString("ID_TRANSMISSIONINHIBITVALUE", resourceCulture);
            }
        }
        
        public static string ID_TRANSMITENABLE {
            get {
                return ResourceManager.GetString("ID_TRANSMITENABLE", resourceCulture);
            }
        }
        
        public static string ID_TRANSMITINDICATION {
            get {
                return ResourceManager.GetString("ID_TRANSMITINDICATION", resourceCulture);
            }
        }
        
        public static string ID_TRANSMITMODE {
            get {
                return ResourceManager.GetString("ID_TRANSMITMODE", resourceCulture);
            }
        }
        
        public static string ID_TRANSMITOFFSETMHZ {
            get {
                return ResourceManager.GetString("ID_TRANSMITOFFSETMHZ", resourceCulture);
            }
        }
        
        public static string ID_TRANSMITOFFSETSIGN {
            get {
                return ResourceManager.GetString("ID_TRANSMITOFFSETSIGN", resourceCulture);
            }
        }
        
        public static string ID_TRANSMITPOWERLEVEL {
            get {
                return ResourceManager.GetString("ID_TRANSMITPOWERLEVEL", resourceCulture);
            }
        }
        
        public static string ID_TRANSMITPOWERLEVELS {
            get {
                return ResourceManager.GetString("ID_TRANSMITPOWERLEVELS", resourceCulture);
            }
        }
        
        public static string ID_TRANSMITPREEMPHASIS {
            get {
                return ResourceManager.GetString("ID_TRANSMITPREEMPHASIS", resourceCulture);
            }
        }
        
        public static string ID_TREBLEBOOST {
            get {
                return ResourceManager.GetString("ID_TREBLEBOOST", resourceCulture);
            }
        }
        
        public static string ID_TREBLECONTROL {
            get {
                return ResourceManager.GetString("ID_TREBLECONTROL", resourceCulture);
            }
        }
        
        public static string ID_TREBLECONTROLANALOGHIGHFREQUENCYBANDRADIO {
            get {
                return ResourceManager.GetString("ID_TREBLECONTROLANALOGHIGHFREQUENCYBANDRADIO", resourceCulture);
            }
        }
        
        public static string ID_TREBLECONTROLANALOGTREBLECONTROL {
            get {
                return ResourceManager.GetString("ID_TREBLECONTROLANALOGTREBLECONTROL", resourceCulture);
            }
        }
        
        public static string ID_TREBLECONTROLDIGITALHIGHFREQUENCYBANDRADIO {
            get {
                return ResourceManager.GetString("ID_TREBLECONTROLDIGITALHIGHFREQUENCYBANDRADIO", resourceCulture);
            }
        }
        
        public static string ID_TREBLECONTROLDIGITALTREBLECONTROL {
            get {
                return ResourceManager.GetString("ID_TREBLECONTROLDIGITALTREBLECONTROL", resourceCulture);
            }
        }
        
        public static string ID_TREBLECONTROLSECURENETHIGHFREQUENCYBANDRADIO {
            get {
                return ResourceManager.GetString("ID_TREBLECONTROLSECURENETHIGHFREQUENCYBANDRADIO", resourceCulture);
            }
        }
        
        public static string ID_TREBLECONTROLSECURENETTREBLECONTROL {
            get {
                return ResourceManager.GetString("ID_TREBLECONTROLSECURENETTREBLECONTROL", resourceCulture);
            }
        }
        
        public static string ID_TRIGGER {
            get {
                return ResourceManager.GetString("ID_TRIGGER", resourceCulture);
            }
        }
        
        public static string ID_TRK {
            get {
                return ResourceManager.GetString("ID_TRK", resourceCulture);
            }
        }
        
        public static string ID_TRKBUTTON {
            get {
                return ResourceManager.GetString("ID_TRKBUTTON", resourceCulture);
            }
        }
        
        public static string ID_TRKPER {
            get {
                return ResourceManager.GetString("ID_TRKPER", resourceCulture);
            }
        }
        
        public static string ID_TRKSHEPH {
            get {
                return ResourceManager.GetString("ID_TRKSHEPH", resourceCulture);
            }
        }
        
        public static string ID_TRKSWITCH {
            get {
                return ResourceManager.GetString("ID_TRKSWITCH", resourceCulture);
            }
        }
        
        public static string ID_TRKSYS {
            get {
                return ResourceManager.GetString("ID_TRKSYS", resourceCulture);
            }
        }
        
        public static string ID_TRKTACTICALPUBLICSAFETYUIENABLE {
            get {
                return ResourceManager.GetString("ID_TRKTACTICALPUBLICSAFETYUIENABLE", resourceCulture);
            }
        }
        
        public static string ID_TRKTXPOWERLEVELLOWW {
            get {
                return ResourceManager.GetString("ID_TRKTXPOWERLEVELLOWW", resourceCulture);
            }
        }
        
        public static string ID_TRKTXPOWERLEVELMINIMUMW {
            get {
                return ResourceManager.GetString("ID_TRKTXPOWERLEVELMINIMUMW", resourceCulture);
            }
        }
        
        public static string ID_TRUNKING {
            get {
                return ResourceManager.GetString("ID_TRUNKING", resourceCulture);
            }
        }
        
        public static string ID_TRUNKINGACCY1DOT {
            get {
                return ResourceManager.GetString("ID_TRUNKINGACCY1DOT", resourceCulture);
            }
        }
        
        public static string ID_TRUNKINGACCY2DOT {
            get {
                return ResourceManager.GetString("ID_TRUNKINGACCY2DOT", resourceCulture);
            }
        }
        
        public static string ID_TRUNKINGACCY3DOT {
            get {
                return ResourceManager.GetString("ID_TRUNKINGACCY3DOT", resourceCulture);
            }
        }
        
        public static string ID_TRUNKINGACCYNODOT {
            get {
                return ResourceManager.GetString("ID_TRUNKINGACCYNODOT", resourceCulture);
            }
        }
        
        public static string ID_TRUNKINGACCYORANGE {
            get {
                return ResourceManager.GetString("ID_TRUNKINGACCYORANGE", resourceCulture);
            }
        }
        
        public static string ID_TRUNKINGARSDEREGISTRATIONDELAYTIMER {
            get {
                return ResourceManager.GetString("ID_TRUNKINGARSDEREGISTRATIONDELAYTIMER", resourceCulture);
            }
        }
        
        public static string ID_TRUNKINGAVAILABLEMENUITEMS {
            get {
                return ResourceManager.GetString("ID_TRUNKINGAVAILABLEMENUITEMS", resourceCulture);
            }
        }
        
        public static string ID_TRUNKINGBCO {
            get {
                return ResourceManager.GetString("ID_TRUNKINGBCO", resourceCulture);
            }
        }
        
        public static string ID_TRUNKINGBROADBAND {
            get {
                return ResourceManager.GetString("ID_TRUNKINGBROADBAND", resourceCulture);
            }
        }
        
        public static string ID_TRUNKINGBUTTONLISTID {
            get {
                return ResourceManager.GetString("ID_TRUNKINGBUTTONLISTID", resourceCulture);
            }
        }
        
        public static string ID_TRUNKINGBUTTONLISTKEY {
            get {
                return ResourceManager.GetString("ID_TRUNKINGBUTTONLISTKEY", resourceCulture);
            }
        }
        
        public static string ID_TRUNKINGBUTTONLISTTYPE {
            get {
                return ResourceManager.GetString("ID_TRUNKINGBUTTONLISTTYPE", resourceCulture);
            }
        }
        
        public static string ID_TRUNKINGCALLHOTLIST {
            get {
                return ResourceManager.GetString("ID_TRUNKINGCALLHOTLIST", resourceCulture);
            }
        }
        
        public static string ID_TRUNKINGCHANNEL {
            get {
                return ResourceManager.GetString("ID_TRUNKINGCHANNEL", resourceCulture);
            }
        }
        
        public static string ID_TRUNKINGCONFIGURATION {
            get {
                return ResourceManager.GetString("ID_TRUNKINGCONFIGURATION", resourceCulture);
            }
        }
        
        public static string ID_TRUNKINGDATABUTTON {
            get {
                return ResourceManager.GetString("ID_TRUNKINGDATABUTTON", resourceCulture);
            }
        }
    }
}
