namespace CommonResources {
    public partial class AcgResources {

        public static string CONVENTIONAL_WIDE_RECORD_FEATURES {
            get {
                return ResourceManager.GetString("CONVENTIONAL_WIDE_RECORD_FEATURES", resourceCulture);
            }
        }
        
        public static string ID_ALLOWPSUSECURE {
            get {
                return ResourceManager.GetString("ID_ALLOWPSUSECURE", resourceCulture);
            }
        }
        
        public static string ID_ALPHACPS {
            get {
                return ResourceManager.GetString("ID_ALPHACPS", resourceCulture);
            }
        }
        
        public static string ID_ALPHADEPOT {
            get {
                return ResourceManager.GetString("ID_ALPHADEPOT", resourceCulture);
            }
        }
        
        public static string ID_ALPHAFACTORY {
            get {
                return ResourceManager.GetString("ID_ALPHAFACTORY", resourceCulture);
            }
        }
        
        public static string ID_ALPHALABTOOL {
            get {
                return ResourceManager.GetString("ID_ALPHALABTOOL", resourceCulture);
            }
        }
        
        public static string ID_ALTERNATECOMPARATORDTLSPORTNUMBER {
            get {
                return ResourceManager.GetString("ID_ALTERNATECOMPARATORDTLSPORTNUMBER", resourceCulture);
            }
        }
        
        public static string ID_ALTERNATECOMPARATORHOSTNAME {
            get {
                return ResourceManager.GetString("ID_ALTERNATECOMPARATORHOSTNAME", resourceCulture);
            }
        }
        
        public static string ID_ALTERNATINGDISPLAYTIMEMS {
            get {
                return ResourceManager.GetString("ID_ALTERNATINGDISPLAYTIMEMS", resourceCulture);
            }
        }
        
        public static string ID_ALWAYS {
            get {
                return ResourceManager.GetString("ID_ALWAYS", resourceCulture);
            }
        }
        
        public static string ID_AMBER {
            get {
                return ResourceManager.GetString("ID_AMBER", resourceCulture);
            }
        }
        
        public static string ID_ANALOG {
            get {
                return ResourceManager.GetString("ID_ANALOG", resourceCulture);
            }
        }
        
        public static string ID_ANALOGFLATAUDIO {
            get {
                return ResourceManager.GetString("ID_ANALOGFLATAUDIO", resourceCulture);
            }
        }
        
        public static string ID_ANALOGLOWFREQUENCYBANDRADIO {
            get {
                return ResourceManager.GetString("ID_ANALOGLOWFREQUENCYBANDRADIO", resourceCulture);
            }
        }
        
        public static string ID_ANALOGWIDEBANDDATA {
            get {
                return ResourceManager.GetString("ID_ANALOGWIDEBANDDATA", resourceCulture);
            }
        }
        
        public static string ID_ANALOGWIDEBANDDATAPCI {
            get {
                return ResourceManager.GetString("ID_ANALOGWIDEBANDDATAPCI", resourceCulture);
            }
        }
        
        public static string ID_ANNOUNCEMENTGROUP {
            get {
                return ResourceManager.GetString("ID_ANNOUNCEMENTGROUP", resourceCulture);
            }
        }
        
        public static string ID_ANNOUNCEMENTGROUPAGKEYSELECT {
            get {
                return ResourceManager.GetString("ID_ANNOUNCEMENTGROUPAGKEYSELECT", resourceCulture);
            }
        }
        
        public static string ID_ANNOUNCEMENTGROUPAGSECURECLEARSTRAPPING {
            get {
                return ResourceManager.GetString("ID_ANNOUNCEMENTGROUPAGSECURECLEARSTRAPPING", resourceCulture);
            }
        }
        
        public static string ID_ANNOUNCEMENTGROUPAGSYSTEMID {
            get {
                return ResourceManager.GetString("ID_ANNOUNCEMENTGROUPAGSYSTEMID", resourceCulture);
            }
        }
        
        public static string ID_ANNOUNCEMENTGROUPAGTALKGROUPID {
            get {
                return ResourceManager.GetString("ID_ANNOUNCEMENTGROUPAGTALKGROUPID", resourceCulture);
            }
        }
        
        public static string ID_ANNOUNCEMENTGROUPAGWACNID {
            get {
                return ResourceManager.GetString("ID_ANNOUNCEMENTGROUPAGWACNID", resourceCulture);
            }
        }
        
        public static string ID_ANSWERONLY {
            get {
                return ResourceManager.GetString("ID_ANSWERONLY", resourceCulture);
            }
        }
        
        public static string ID_ANYRFSS {
            get {
                return ResourceManager.GetString("ID_ANYRFSS", resourceCulture);
            }
        }
        
        public static string ID_ANYSITE {
            get {
                return ResourceManager.GetString("ID_ANYSITE", resourceCulture);
            }
        }
        
        public static string ID_ANYSYSTEM {
            get {
                return ResourceManager.GetString("ID_ANYSYSTEM", resourceCulture);
            }
        }
        
        public static string ID_APCOAVALANCHETIMESEC {
            get {
                return ResourceManager.GetString("ID_APCOAVALANCHETIMESEC", resourceCulture);
            }
        }
        
        public static string ID_APPLICATION_SESSION_LOCK {
            get {
                return ResourceManager.GetString("ID_APPLICATION_SESSION_LOCK", resourceCulture);
            }
        }
        
        public static string ID_APX7000 {
            get {
                return ResourceManager.GetString("ID_APX7000", resourceCulture);
            }
        }
        
        public static string ID_APXRADIO {
            get {
                return ResourceManager.GetString("ID_APXRADIO", resourceCulture);
            }
        }
        
        public static string ID_APXSINGLETONECAPABLE {
            get {
                return ResourceManager.GetString("ID_APXSINGLETONECAPABLE", resourceCulture);
            }
        }
        
        public static string ID_ARABIC {
            get {
                return ResourceManager.GetString("ID_ARABIC", resourceCulture);
            }
        }
        
        public static string ID_ARCHIVEREADPASSWORDENABLE {
            get {
                return ResourceManager.GetString("ID_ARCHIVEREADPASSWORDENABLE", resourceCulture);
            }
        }
        
        public static string ID_ARPCACHEDEPTH {
            get {
                return ResourceManager.GetString("ID_ARPCACHEDEPTH", resourceCulture);
            }
        }
        
        public static string ID_ARPCACHETIMEHRS {
            get {
                return ResourceManager.GetString("ID_ARPCACHETIMEHRS", resourceCulture);
            }
        }
        
        public static string ID_ARSARSMODE {
            get {
                return ResourceManager.GetString("ID_ARSARSMODE", resourceCulture);
            }
        }
        
        public static string ID_ARSAUTOMATICREGISTRATIONSERVERADDRESS {
            get {
                return ResourceManager.GetString("ID_ARSAUTOMATICREGISTRATIONSERVERADDRESS", resourceCulture);
            }
        }
        
        public static string ID_ASKREQUIRED {
            get {
                return ResourceManager.GetString("ID_ASKREQUIRED", resourceCulture);
            }
        }
        
        public static string ID_ASTRO {
            get {
                return ResourceManager.GetString("ID_ASTRO", resourceCulture);
            }
        }
        
        public static string ID_ASTRO25 {
            get {
                return ResourceManager.GetString("ID_ASTRO25", resourceCulture);
            }
        }
        
        public static string ID_ASTRO25CHANNELID {
            get {
                return ResourceManager.GetString("ID_ASTRO25CHANNELID", resourceCulture);
            }
        }
        
        public static string ID_ASTRO25DATAGROUPID {
            get {
                return ResourceManager.GetString("ID_ASTRO25DATAGROUPID", resourceCulture);
            }
        }
        
        public static string ID_ASTRO25PHONEOVERDIALTYPE {
            get {
                return ResourceManager.GetString("ID_ASTRO25PHONEOVERDIALTYPE", resourceCulture);
            }
        }
        
        public static string ID_ASTROASTRORXUNMUTERULE {
            get {
                return ResourceManager.GetString("ID_ASTROASTRORXUNMUTERULE", resourceCulture);
            }
        }
        
        public static string ID_ASTROASTROSYSTEM {
            get {
                return ResourceManager.GetString("ID_ASTROASTROSYSTEM", resourceCulture);
            }
        }
        
        public static string ID_ASTROCALL {
            get {
                return ResourceManager.GetString("ID_ASTROCALL", resourceCulture);
            }
        }
        
        public static string ID_ASTROCALLHOTLIST {
            get {
                return ResourceManager.GetString("ID_ASTROCALLHOTLIST", resourceCulture);
            }
        }
        
        public static string ID_ASTRODATA {
            get {
                return ResourceManager.GetString("ID_ASTRODATA", resourceCulture);
            }
        }
        
        public static string ID_ASTRODIGITALMODULATORTYPE {
            get {
                return ResourceManager.GetString("ID_ASTRODIGITALMODULATORTYPE", resourceCulture);
            }
        }
        
        public static string ID_ASTROGROUPID {
            get {
                return ResourceManager.GetString("ID_ASTROGROUPID", resourceCulture);
            }
        }
        
        public static string ID_ASTROGROUPIDLIST {
            get {
                return ResourceManager.GetString("ID_ASTROGROUPIDLIST", resourceCulture);
            }
        }
        
        public static string ID_ASTROLATEENTRYFASTUNMUTE {
            get {
                return ResourceManager.GetString("ID_ASTROLATEENTRYFASTUNMUTE", resourceCulture);
            }
        }
        
        public static string ID_ASTROMDC {
            get {
                return ResourceManager.GetString("ID_ASTROMDC", resourceCulture);
            }
        }
        
        public static string ID_ASTROONLY {
            get {
                return ResourceManager.GetString("ID_ASTROONLY", resourceCulture);
            }
        }
        
        public static string ID_ASTROOTAC {
            get {
                return ResourceManager.GetString("ID_ASTROOTAC", resourceCulture);
            }
        }
        
        public static string ID_ASTROOTAR {
            get {
                return ResourceManager.GetString("ID_ASTROOTAR", resourceCulture);
            }
        }
        
        public static string ID_ASTROOTARENABLE {
            get {
                return ResourceManager.GetString("ID_ASTROOTARENABLE", resourceCulture);
            }
        }
        
        public static string ID_ASTROOTARINFORMATION {
            get {
                return ResourceManager.GetString("ID_ASTROOTARINFORMATION", resourceCulture);
            }
        }
        
        public static string ID_ASTROOTARPROFILE {
            get {
                return ResourceManager.GetString("ID_ASTROOTARPROFILE", resourceCulture);
            }
        }
        
        public static string ID_ASTROOTARPROFILEINDEX {
            get {
                return ResourceManager.GetString("ID_ASTROOTARPROFILEINDEX", resourceCulture);
            }
        }
        
        public static string ID_ASTROTALKGROUP {
            get {
                return ResourceManager.GetString("ID_ASTROTALKGROUP", resourceCulture);
            }
        }
        
        public static string ID_ASTROTALKGROUPID {
            get {
                return ResourceManager.GetString("ID_ASTROTALKGROUPID", resourceCulture);
            }
        }
        
        public static string ID_ASTROTALKGROUPLASTUSERINDEX {
            get {
                return ResourceManager.GetString("ID_ASTROTALKGROUPLASTUSERINDEX", resourceCulture);
            }
        }
        
        public static string ID_ASTROTALKGROUPLIST {
            get {
                return ResourceManager.GetString("ID_ASTROTALKGROUPLIST", resourceCulture);
            }
        }
        
        public static string ID_ASTROTALKGROUPLISTNAME {
            get {
                return ResourceManager.GetString("ID_ASTROTALKGROUPLISTNAME", resourceCulture);
            }
        }
        
        public static string ID_ASTROTONESIGNALINGLIST {
            get {
                return ResourceManager.GetString("ID_ASTROTONESIGNALINGLIST", resourceCulture);
            }
        }
        
        public static string ID_ASTROUNLIMITEDCALLING {
            get {
                return ResourceManager.GetString("ID_ASTROUNLIMITEDCALLING", resourceCulture);
            }
        }
        
        public static string ID_ASTS {
            get {
                return ResourceManager.GetString("ID_ASTS", resourceCulture);
            }
        }
        
        public static string ID_ATAK {
            get {
                return ResourceManager.GetString("ID_ATAK", resourceCulture);
            }
        }
        
        public static string ID_ATAK_DATA {
            get {
                return ResourceManager.GetString("ID_ATAK_DATA", resourceCulture);
            }
        }
        
        public static string ID_ATAK_H {
            get {
                return ResourceManager.GetString("ID_ATAK_H", resourceCulture);
            }
        }
        
        public static string ID_ATG {
            get {
                return ResourceManager.GetString("ID_ATG", resourceCulture);
            }
        }
        
        public static string ID_ATTACHMENTRETRIES {
            get {
                return ResourceManager.GetString("ID_ATTACHMENTRETRIES", resourceCulture);
            }
        }
        
        public static string ID_AUDIBLEEMERGENCYBEACONROUTING {
            get {
                return ResourceManager.GetString("ID_AUDIBLEEMERGENCYBEACONROUTING", resourceCulture);
            }
        }
        
        public static string ID_AUDIBLEEMERGENCYBEACONSEC {
            get {
                return ResourceManager.GetString("ID_AUDIBLEEMERGENCYBEACONSEC", resourceCulture);
            }
        }
        
        public static string ID_AUDIOCONFIGURATIONLEVEL {
            get {
                return ResourceManager.GetString("ID_AUDIOCONFIGURATIONLEVEL", resourceCulture);
            }
        }
        
        public static string ID_AUDIOENHANCEMENT {
            get {
                return ResourceManager.GetString("ID_AUDIOENHANCEMENT", resourceCulture);
            }
        }
        
        public static string ID_AUDIOOPTIONS {
            get {
                return ResourceManager.GetString("ID_AUDIOOPTIONS", resourceCulture);
            }
        }
        
        public static string ID_AUDIOPLAYBACK {
            get {
                return ResourceManager.GetString("ID_AUDIOPLAYBACK", resourceCulture);
            }
        }
        
        public static string ID_AUDIOROUTING {
            get {
                return ResourceManager.GetString("ID_AUDIOROUTING", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGS {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGS", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSAGCGAINCONTROLOUTPUT {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSAGCGAINCONTROLOUTPUT", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSAGCGAINCONTROLTOTAL {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSAGCGAINCONTROLTOTAL", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSANALOGAGC {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSANALOGAGC", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSANALOGFIXEDGAIN {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSANALOGFIXEDGAIN", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSAUTOMODE {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSAUTOMODE", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSBACKGROUNDNOISEREDUCTIONLEVEL {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSBACKGROUNDNOISEREDUCTIONLEVEL", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSBACKGROUNDNOISEREDUCTIONMODE {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSBACKGROUNDNOISEREDUCTIONMODE", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSBLUETOOTHMICGAINLEVELDB {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSBLUETOOTHMICGAINLEVELDB", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSCUSTOMNOISEREDUCTION {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSCUSTOMNOISEREDUCTION", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSDIGITALAGC {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSDIGITALAGC", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSDIGITALANALOGBALANCE {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSDIGITALANALOGBALANCE", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSDIGITALFIXEDGAIN {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSDIGITALFIXEDGAIN", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSDIRECTIVITYMODE {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSDIRECTIVITYMODE", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSGROUPSETTING {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSGROUPSETTING", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSHIGHFREQUENCYBAND {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSHIGHFREQUENCYBAND", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSLOWFREQUENCYBAND {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSLOWFREQUENCYBAND", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSMIDFREQUENCYBAND {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSMIDFREQUENCYBAND", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSNOISEREDUCTIONPROFILESELECTION {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSNOISEREDUCTIONPROFILESELECTION", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSOVERLOADCOMP {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSOVERLOADCOMP", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSPASSALARMFILTER {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSPASSALARMFILTER", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSRECEIVEAGCENABLE {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSRECEIVEAGCENABLE", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSRECEIVEAGCGAINCONTROLOUTPUT {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSRECEIVEAGCGAINCONTROLOUTPUT", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSRECEIVEAGCGGROUPSETTING {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSRECEIVEAGCGGROUPSETTING", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSSAMMODE {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSSAMMODE", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSSECURENETAGC {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSSECURENETAGC", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSSECURENETFIXEDGAIN {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSSECURENETFIXEDGAIN", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSSOURCEMODE {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSSOURCEMODE", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSWINDNOISEREDUCTIONLEVEL {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSWINDNOISEREDUCTIONLEVEL", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSMICROPHONETXSETTINGSWINDNOISEREDUCTIONMODE {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSMICROPHONETXSETTINGSWINDNOISEREDUCTIONMODE", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSSPEAKERRXSETTINGRECEIVEAGCGAINCONTROLTOTAL {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSSPEAKERRXSETTINGRECEIVEAGCGAINCONTROLTOTAL", resourceCulture);
            }
        }
        
        public static string ID_AUDIOSETTINGSSPEAKERRXSETTINGSANALOGHIGHFREQUENCYBAND {
            get {
                return ResourceManager.GetString("ID_AUDIOSETTINGSSPEAKERRXSETTINGSANALOGHIGHFREQUENCYBAND", resourceCulture);
            }
        }
        
        public static string ID_DIRECTMODE {
            get {
                return ResourceManager.GetString("ID_DIRECTMODE", resourceCulture);
            }
        }
        
        public static string ID_DIRECTMODEBCO {
            get {
                return ResourceManager.GetString("ID_DIRECTMODEBCO", resourceCulture);
            }
        }
        
        public static string ID_DIRECTMODEBCOLIST {
            get {
                return ResourceManager.GetString("ID_DIRECTMODEBCOLIST", resourceCulture);
            }
        }
        
        public static string ID_DIRECTMODECHANNEL {
            get {
                return ResourceManager.GetString("ID_DIRECTMODECHANNEL", resourceCulture);
            }
        }
        
        public static string ID_DIRECTMODEKEY {
            get {
                return ResourceManager.GetString("ID_DIRECTMODEKEY", resourceCulture);
            }
        }
        
        public static string ID_DIRECTMODEZONE {
            get {
                return ResourceManager.GetString("ID_DIRECTMODEZONE", resourceCulture);
            }
        }
        
        public static string ID_DIRECTNETWORKID {
            get {
                return ResourceManager.GetString("ID_DIRECTNETWORKID", resourceCulture);
            }
        }
        
        public static string ID_DIRECTPLCODE {
            get {
                return ResourceManager.GetString("ID_DIRECTPLCODE", resourceCulture);
            }
        }
        
        public static string ID_DIRECTPLFREQ {
            get {
                return ResourceManager.GetString("ID_DIRECTPLFREQ", resourceCulture);
            }
        }
        
        public static string ID_DIRECTSQUELCHTYPE {
            get {
                return ResourceManager.GetString("ID_DIRECTSQUELCHTYPE", resourceCulture);
            }
        }
        
        public static string ID_DIRECTSTATUS {
            get {
                return ResourceManager.GetString("ID_DIRECTSTATUS", resourceCulture);
            }
        }
        
        public static string ID_DIRECTSTATUSBCO {
            get {
                return ResourceManager.GetString("ID_DIRECTSTATUSBCO", resourceCulture);
            }
        }
        
        public static string ID_DIRECTSTATUSBCOKEY {
            get {
                return ResourceManager.GetString("ID_DIRECTSTATUSBCOKEY", resourceCulture);
            }
        }
        
        public static string ID_DIRECTSTATUSBCOLIST {
            get {
                return ResourceManager.GetString("ID_DIRECTSTATUSBCOLIST", resourceCulture);
            }
        }
        
        public static string ID_DIRECTTALKAROUND {
            get {
                return ResourceManager.GetString("ID_DIRECTTALKAROUND", resourceCulture);
            }
        }
        
        public static string ID_DIRECTTMSCONTENTDISPLAY {
            get {
                return ResourceManager.GetString("ID_DIRECTTMSCONTENTDISPLAY", resourceCulture);
            }
        }
        
        public static string ID_DIRECTWAIL {
            get {
                return ResourceManager.GetString("ID_DIRECTWAIL", resourceCulture);
            }
        }
        
        public static string ID_DIRECTYELP {
            get {
                return ResourceManager.GetString("ID_DIRECTYELP", resourceCulture);
            }
        }
        
        public static string ID_DISABLE {
            get {
                return ResourceManager.GetString("ID_DISABLE", resourceCulture);
            }
        }
        
        public static string ID_DISABLED {
            get {
                return ResourceManager.GetString("ID_DISABLED", resourceCulture);
            }
        }
        
        public static string ID_DISABLEDLONGTONE1 {
            get {
                return ResourceManager.GetString("ID_DISABLEDLONGTONE1", resourceCulture);
            }
        }
        
        public static string ID_DISABLEEMERGENCYCALLINDICATIONS {
            get {
                return ResourceManager.GetString("ID_DISABLEEMERGENCYCALLINDICATIONS", resourceCulture);
            }
        }
        
        public static string ID_DISABLEENCRYPTION {
            get {
                return ResourceManager.GetString("ID_DISABLEENCRYPTION", resourceCulture);
            }
        }
        
        public static string ID_DISABLEHARDKEYZEROIZE {
            get {
                return ResourceManager.GetString("ID_DISABLEHARDKEYZEROIZE", resourceCulture);
            }
        }
        
        public static string ID_DISABLEHIGHPASSFILTER {
            get {
                return ResourceManager.GetString("ID_DISABLEHIGHPASSFILTER", resourceCulture);
            }
        }
        
        public static string ID_DISABLEIGNITIONAUTOPOWEROFFALERT {
            get {
                return ResourceManager.GetString("ID_DISABLEIGNITIONAUTOPOWEROFFALERT", resourceCulture);
            }
        }
        
        public static string ID_DISABLEPLUGANDPLAY {
            get {
                return ResourceManager.GetString("ID_DISABLEPLUGANDPLAY", resourceCulture);
            }
        }
        
        public static string ID_DISABLEVOLADJTONE {
            get {
                return ResourceManager.GetString("ID_DISABLEVOLADJTONE", resourceCulture);
            }
        }
        
        public static string ID_DISABLEWINDNOISEREDUCTIONLEVELFORACCESSORIES {
            get {
                return ResourceManager.GetString("ID_DISABLEWINDNOISEREDUCTIONLEVELFORACCESSORIES", resourceCulture);
            }
        }
        
        public static string ID_DISABLE_CLOUD_SERVICES {
            get {
                return ResourceManager.GetString("ID_DISABLE_CLOUD_SERVICES", resourceCulture);
            }
        }
        
        public static string ID_DISPATCH {
            get {
                return ResourceManager.GetString("ID_DISPATCH", resourceCulture);
            }
        }
        
        public static string ID_DISPATCHANDSCAN {
            get {
                return ResourceManager.GetString("ID_DISPATCHANDSCAN", resourceCulture);
            }
        }
        
        public static string ID_DISPLAY {
            get {
                return ResourceManager.GetString("ID_DISPLAY", resourceCulture);
            }
        }
        
        public static string ID_DISPLAYADVANCEDCHANNELCOLORBACKLIGHT {
            get {
                return ResourceManager.GetString("ID_DISPLAYADVANCEDCHANNELCOLORBACKLIGHT", resourceCulture);
            }
        }
        
        public static string ID_DISPLAYCODEPLUGALIAS {
            get {
                return ResourceManager.GetString("ID_DISPLAYCODEPLUGALIAS", resourceCulture);
            }
        }
        
        public static string ID_DISPLAYCONTRASTCONFIGURATION {
            get {
                return ResourceManager.GetString("ID_DISPLAYCONTRASTCONFIGURATION", resourceCulture);
            }
        }
        
        public static string ID_DISPLAYFORMAT {
            get {
                return ResourceManager.GetString("ID_DISPLAYFORMAT", resourceCulture);
            }
        }
        
        public static string ID_DISPLAYLASTACKNOWLEDGEDUSERSTATUSORMESSAGE {
            get {
                return ResourceManager.GetString("ID_DISPLAYLASTACKNOWLEDGEDUSERSTATUSORMESSAGE", resourceCulture);
            }
        }
        
        public static string ID_DISPLAYLIGHTTIMESEC {
            get {
                return ResourceManager.GetString("ID_DISPLAYLIGHTTIMESEC", resourceCulture);
            }
        }
        
        public static string ID_DISPLAYONLY {
            get {
                return ResourceManager.GetString("ID_DISPLAYONLY", resourceCulture);
            }
        }
        
        public static string ID_DISPLAYONMODECHANGE {
            get {
                return ResourceManager.GetString("ID_DISPLAYONMODECHANGE", resourceCulture);
            }
        }
        
        public static string ID_DISPLAYONPTT {
            get {
                return ResourceManager.GetString("ID_DISPLAYONPTT", resourceCulture);
            }
        }
        
        public static string ID_DISPLAYONSECURESWITCHSELECT {
            get {
                return ResourceManager.GetString("ID_DISPLAYONSECURESWITCHSELECT", resourceCulture);
            }
        }
        
        public static string ID_DISPLAYPEERLOCATION {
            get {
                return ResourceManager.GetString("ID_DISPLAYPEERLOCATION", resourceCulture);
            }
        }
        
        public static string ID_DISPLAYSTRONGESTVOTEDCHANNEL {
            get {
                return ResourceManager.GetString("ID_DISPLAYSTRONGESTVOTEDCHANNEL", resourceCulture);
            }
        }
        
        public static string ID_DISPLAYTYPE {
            get {
                return ResourceManager.GetString("ID_DISPLAYTYPE", resourceCulture);
            }
        }
        
        public static string ID_DISTANCEUNIT {
            get {
                return ResourceManager.GetString("ID_DISTANCEUNIT", resourceCulture);
            }
        }
        
        public static string ID_DISTINGUISHEMERGENCYTYPE {
            get {
                return ResourceManager.GetString("ID_DISTINGUISHEMERGENCYTYPE", resourceCulture);
            }
        }
        
        public static string ID_DLRDIRECTLOCATIONREGISTRATION {
            get {
                return ResourceManager.GetString("ID_DLRDIRECTLOCATIONREGISTRATION", resourceCulture);
            }
        }
        
        public static string ID_DLRLOCATIONSERVERIPADDRESS {
            get {
                return ResourceManager.GetString("ID_DLRLOCATIONSERVERIPADDRESS", resourceCulture);
            }
        }
        
        public static string ID_DOMESTIC {
            get {
                return ResourceManager.GetString("ID_DOMESTIC", resourceCulture);
            }
        }
        
        public static string ID_DOSRSS {
            get {
                return ResourceManager.GetString("ID_DOSRSS", resourceCulture);
            }
        }
        
        public static string ID_DOWN {
            get {
                return ResourceManager.GetString("ID_DOWN", resourceCulture);
            }
        }
        
        public static string ID_DOWNARROW {
            get {
                return ResourceManager.GetString("ID_DOWNARROW", resourceCulture);
            }
        }
        
        public static string ID_DSPVERSION {
            get {
                return ResourceManager.GetString("ID_DSPVERSION", resourceCulture);
            }
        }
        
        public static string ID_DTMFCODES {
            get {
                return ResourceManager.GetString("ID_DTMFCODES", resourceCulture);
            }
        }
        
        public static string ID_DTMFDIGITHANGTIMEMS {
            get {
                return ResourceManager.GetString("ID_DTMFDIGITHANGTIMEMS", resourceCulture);
            }
        }
        
        public static string ID_DTMFMICENABLE {
            get {
                return ResourceManager.GetString("ID_DTMFMICENABLE", resourceCulture);
            }
        }
        
        public static string ID_DTMFPAUSETIMEMS {
            get {
                return ResourceManager.GetString("ID_DTMFPAUSETIMEMS", resourceCulture);
            }
        }
        
        public static string ID_DTMFTIMING {
            get {
                return ResourceManager.GetString("ID_DTMFTIMING", resourceCulture);
            }
        }
        
        public static string ID_DTMFTIMINGSELECT {
            get {
                return ResourceManager.GetString("ID_DTMFTIMINGSELECT", resourceCulture);
            }
        }
        
        public static string ID_DTMFTONE0 {
            get {
                return ResourceManager.GetString("ID_DTMFTONE0", resourceCulture);
            }
        }
        
        public static string ID_DTMFTONE1 {
            get {
                return ResourceManager.GetString("ID_DTMFTONE1", resourceCulture);
            }
        }
        
        public static string ID_DTMFTONE2 {
            get {
                return ResourceManager.GetString("ID_DTMFTONE2", resourceCulture);
            }
        }
        
        public static string ID_DTMFTONE3 {
            get {
                return ResourceManager.GetString("ID_DTMFTONE3", resourceCulture);
            }
        }
        
        public static string ID_DTMFTONE4 {
            get {
                return ResourceManager.GetString("ID_DTMFTONE4", resourceCulture);
            }
        }
        
        public static string ID_DTMFTONE5 {
            get {
                return ResourceManager.GetString("ID_DTMFTONE5", resourceCulture);
            }
        }
        
        public static string ID_DTMFTONE6 {
            get {
                return ResourceManager.GetString("ID_DTMFTONE6", resourceCulture);
            }
        }
        
        public static string ID_DTMFTONE7 {
            get {
                return ResourceManager.GetString("ID_DTMFTONE7", resourceCulture);
            }
        }
        
        public static string ID_DTMFTONE8 {
            get {
                return ResourceManager.GetString("ID_DTMFTONE8", resourceCulture);
            }
        }
        
        public static string ID_DTMFTONE9 {
            get {
                return ResourceManager.GetString("ID_DTMFTONE9", resourceCulture);
            }
        }
        
        public static string ID_DTMFTONEP {
            get {
                return ResourceManager.GetString("ID_DTMFTONEP", resourceCulture);
            }
        }
        
        public static string ID_DTMFTONES {
            get {
                return ResourceManager.GetString("ID_DTMFTONES", resourceCulture);
            }
        }
        
        public static string ID_DUALRADIO {
            get {
                return ResourceManager.GetString("ID_DUALRADIO", resourceCulture);
            }
        }
        
        public static string ID_DVRS {
            get {
                return ResourceManager.GetString("ID_DVRS", resourceCulture);
            }
        }
        
        public static string ID_DVRSACTIVATION {
            get {
                return ResourceManager.GetString("ID_DVRSACTIVATION", resourceCulture);
            }
        }
        
        public static string ID_DVRSACTIVATIONWAITTIMESEC {
            get {
                return ResourceManager.GetString("ID_DVRSACTIVATIONWAITTIMESEC", resourceCulture);
            }
        }
        
        public static string ID_DVRSDISABLED {
            get {
                return ResourceManager.GetString("ID_DVRSDISABLED", resourceCulture);
            }
        }
        
        public static string ID_DVRSFATALERROR {
            get {
                return ResourceManager.GetString("ID_DVRSFATALERROR", resourceCulture);
            }
        }
        
        public static string ID_DVRSHARDWAREENABLE {
            get {
                return ResourceManager.GetString("ID_DVRSHARDWAREENABLE", resourceCulture);
            }
        }
        
        public static string ID_DVRSLOCALONLYINDICATOR {
            get {
                return ResourceManager.GetString("ID_DVRSLOCALONLYINDICATOR", resourceCulture);
            }
        }
        
        public static string ID_DVRSPROFILENAME {
            get {
                return ResourceManager.GetString("ID_DVRSPROFILENAME", resourceCulture);
            }
        }
        
        public static string ID_DVRSPROFILES {
            get {
                return ResourceManager.GetString("ID_DVRSPROFILES", resourceCulture);
            }
        }
        
        public static string ID_DVRSPROFILESELECTION {
            get {
                return ResourceManager.GetString("ID_DVRSPROFILESELECTION", resourceCulture);
            }
        }
        
        public static string ID_DVRSRANGEEXT {
            get {
                return ResourceManager.GetString("ID_DVRSRANGEEXT", resourceCulture);
            }
        }
        
        public static string ID_DVRSREMOTEACTIVATION {
            get {
                return ResourceManager.GetString("ID_DVRSREMOTEACTIVATION", resourceCulture);
            }
        }
        
        public static string ID_DVRSSYNCFIELDSHASH {
            get {
                return ResourceManager.GetString("ID_DVRSSYNCFIELDSHASH", resourceCulture);
            }
        }
        
        public static string ID_DVRSWIDE {
            get {
                return ResourceManager.GetString("ID_DVRSWIDE", resourceCulture);
            }
        }
        
        public static string ID_DVRSYNCNACMATCHING {
            get {
                return ResourceManager.GetString("ID_DVRSYNCNACMATCHING", resourceCulture);
            }
        }
        
        public static string ID_DWFEXPANSIONDEGREE {
            get {
                return ResourceManager.GetString("ID_DWFEXPANSIONDEGREE", resourceCulture);
            }
        }
        
        public static string ID_DWFMINGAIN {
            get {
                return ResourceManager.GetString("ID_DWFMINGAIN", resourceCulture);
            }
        }
        
        public static string ID_DYID {
            get {
                return ResourceManager.GetString("ID_DYID", resourceCulture);
            }
        }
        
        public static string ID_DYN {
            get {
                return ResourceManager.GetString("ID_DYN", resourceCulture);
            }
        }
        
        public static string ID_DYNAMIC {
            get {
                return ResourceManager.GetString("ID_DYNAMIC", resourceCulture);
            }
        }
        
        public static string ID_DYNAMICICONS {
            get {
                return ResourceManager.GetString("ID_DYNAMICICONS", resourceCulture);
            }
        }
        
        public static string ID_DYNAMICID {
            get {
                return ResourceManager.GetString("ID_DYNAMICID", resourceCulture);
            }
        }
        
        public static string ID_DYNAMICIDENABLE {
            get {
                return ResourceManager.GetString("ID_DYNAMICIDENABLE", resourceCulture);
            }
        }
        
        public static string ID_DYNAMICPRIORITY {
            get {
                return ResourceManager.GetString("ID_DYNAMICPRIORITY", resourceCulture);
            }
        }
        
        public static string ID_DYNAMICREGROUPINGAGKEYSELECT {
            get {
                return ResourceManager.GetString("ID_DYNAMICREGROUPINGAGKEYSELECT", resourceCulture);
            }
        }
        
        public static string ID_DYNAMICREGROUPINGCHANNEL {
            get {
                return ResourceManager.GetString("ID_DYNAMICREGROUPINGCHANNEL", resourceCulture);
            }
        }
        
        public static string ID_DYNAMICREGROUPINGDYNAMICREGROUPINGENABLE {
            get {
                return ResourceManager.GetString("ID_DYNAMICREGROUPINGDYNAMICREGROUPINGENABLE", resourceCulture);
            }
        }
        
        public static string ID_DYNAMICREGROUPINGSECURECLEARSTRAPPING {
            get {
                return ResourceManager.GetString("ID_DYNAMICREGROUPINGSECURECLEARSTRAPPING", resourceCulture);
            }
        }
        
        public static string ID_DYNAMICREGROUPINGTALKGROUPKEYSELECT {
            get {
                return ResourceManager.GetString("ID_DYNAMICREGROUPINGTALKGROUPKEYSELECT", resourceCulture);
            }
        }
        
        public static string ID_DYNAMICREGROUPINGZONE {
            get {
                return ResourceManager.GetString("ID_DYNAMICREGROUPINGZONE", resourceCulture);
            }
        }
        
        public static string ID_DYNAMICTALKGROUPKEYSELECT {
            get {
                return ResourceManager.GetString("ID_DYNAMICTALKGROUPKEYSELECT", resourceCulture);
            }
        }
        
        public static string ID_DYNAMICZONECAPABLE {
            get {
                return ResourceManager.GetString("ID_DYNAMICZONECAPABLE", resourceCulture);
            }
        }
        
        public static string ID_DYNAMICZONEENABLE {
            get {
                return ResourceManager.GetString("ID_DYNAMICZONEENABLE", resourceCulture);
            }
        }
        
        public static string ID_DYNAMICZONESCANCAPABILITY {
            get {
                return ResourceManager.GetString("ID_DYNAMICZONESCANCAPABILITY", resourceCulture);
            }
        }
        
        public static string ID_DYNP {
            get {
                return ResourceManager.GetString("ID_DYNP", resourceCulture);
            }
        }
        
        public static string ID_DZ {
            get {
                return ResourceManager.GetString("ID_DZ", resourceCulture);
            }
        }
        
        public static string ID_E5 {
            get {
                return ResourceManager.GetString("ID_E5", resourceCulture);
            }
        }
        
        public static string ID_EA {
            get {
                return ResourceManager.GetString("ID_EA", resourceCulture);
            }
        }
        
        public static string ID_EAP {
            get {
                return ResourceManager.GetString("ID_EAP", resourceCulture);
            }
        }
        
        public static string ID_EARLYWARNINGBATTERYTHRESHOLD {
            get {
                return ResourceManager.GetString("ID_EARLYWARNINGBATTERYTHRESHOLD", resourceCulture);
            }
        }
        
        public static string ID_EB {
            get {
                return ResourceManager.GetString("ID_EB", resourceCulture);
            }
        }
        
        public static string ID_ECHOMUTETIMEMS {
            get {
                return ResourceManager.GetString("ID_ECHOMUTETIMEMS", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCY {
            get {
                return ResourceManager.GetString("ID_EMERGENCY", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYACKENABLE {
            get {
                return ResourceManager.GetString("ID_EMERGENCYACKENABLE", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYACTIVATIONDISPLAYCONTROL {
            get {
                return ResourceManager.GetString("ID_EMERGENCYACTIVATIONDISPLAYCONTROL", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYALARMRETRYRATESEC {
            get {
                return ResourceManager.GetString("ID_EMERGENCYALARMRETRYRATESEC", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYALARMRX {
            get {
                return ResourceManager.GetString("ID_EMERGENCYALARMRX", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYALARMRXINDICATOR {
            get {
                return ResourceManager.GetString("ID_EMERGENCYALARMRXINDICATOR", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYALARMRXINDICATORTYPE {
            get {
                return ResourceManager.GetString("ID_EMERGENCYALARMRXINDICATORTYPE", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYBLOCKEDINFAILSOFT {
            get {
                return ResourceManager.GetString("ID_EMERGENCYBLOCKEDINFAILSOFT", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYBLOCKEDINFAILSOFT_1 {
            get {
                return ResourceManager.GetString("ID_EMERGENCYBLOCKEDINFAILSOFT_1", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYCALLDEKEYSIDETONE {
            get {
                return ResourceManager.GetString("ID_EMERGENCYCALLDEKEYSIDETONE", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYCALLONLYWITHHOTMICCAPABLE {
            get {
                return ResourceManager.GetString("ID_EMERGENCYCALLONLYWITHHOTMICCAPABLE", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYCALLRECEIVE {
            get {
                return ResourceManager.GetString("ID_EMERGENCYCALLRECEIVE", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYCALLTERMINATION {
            get {
                return ResourceManager.GetString("ID_EMERGENCYCALLTERMINATION", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYCOMPATIBILITYOPTIONS {
            get {
                return ResourceManager.GetString("ID_EMERGENCYCOMPATIBILITYOPTIONS", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYEXITCONTROL {
            get {
                return ResourceManager.GetString("ID_EMERGENCYEXITCONTROL", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYEXITONCHANNELCHANGE {
            get {
                return ResourceManager.GetString("ID_EMERGENCYEXITONCHANNELCHANGE", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYFINDMERECEIVEENABLE {
            get {
                return ResourceManager.GetString("ID_EMERGENCYFINDMERECEIVEENABLE", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYFINDMETRANSMITENABLE {
            get {
                return ResourceManager.GetString("ID_EMERGENCYFINDMETRANSMITENABLE", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYFOOTSWITCH {
            get {
                return ResourceManager.GetString("ID_EMERGENCYFOOTSWITCH", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYHOTMICRESTART {
            get {
                return ResourceManager.GetString("ID_EMERGENCYHOTMICRESTART", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYOPERATION {
            get {
                return ResourceManager.GetString("ID_EMERGENCYOPERATION", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYPOWERUP {
            get {
                return ResourceManager.GetString("ID_EMERGENCYPOWERUP", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYPROFILENAME {
            get {
                return ResourceManager.GetString("ID_EMERGENCYPROFILENAME", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYPROFILESELECTION {
            get {
                return ResourceManager.GetString("ID_EMERGENCYPROFILESELECTION", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYPTTIDSIDETONE {
            get {
                return ResourceManager.GetString("ID_EMERGENCYPTTIDSIDETONE", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYRADIO {
            get {
                return ResourceManager.GetString("ID_EMERGENCYRADIO", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYREMOTEMONITOREMERREMOTEMONITORENABLE {
            get {
                return ResourceManager.GetString("ID_EMERGENCYREMOTEMONITOREMERREMOTEMONITORENABLE", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYREMOTEMONITORRXBASETIMESEC {
            get {
                return ResourceManager.GetString("ID_EMERGENCYREMOTEMONITORRXBASETIMESEC", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYREMOTEMONITORTXBASETIMESEC {
            get {
                return ResourceManager.GetString("ID_EMERGENCYREMOTEMONITORTXBASETIMESEC", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYREVERTREVERTCHANNEL {
            get {
                return ResourceManager.GetString("ID_EMERGENCYREVERTREVERTCHANNEL", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYREVERTREVERTTYPE {
            get {
                return ResourceManager.GetString("ID_EMERGENCYREVERTREVERTTYPE", resourceCulture);
            }
        }
        
        public static string ID_EMERGENCYREVERTREVERTZONE {
            get {
                return ResourceManager.GetString("ID_EMERGENCYREVERTREVERTZONE", resourceCulture);
            }
        }
        
        public static string ID_MSI_APPROVED_MODEM {
            get {
                return ResourceManager.GetString("ID_MSI_APPROVED_MODEM", resourceCulture);
            }
        }
        
        public static string RADIOWIDE_RECORD_DIGITAL_AUDIO_OPTIONS {
            get {
                return ResourceManager.GetString("RADIOWIDE_RECORD_DIGITAL_AUDIO_OPTIONS", resourceCulture);
            }
        }
        
        public static string RADIOWIDE_RECORD_LABTOOL {
            get {
                return ResourceManager.GetString("RADIOWIDE_RECORD_LABTOOL", resourceCulture);
            }
        }
        
        public static string RADIOWIDE_RECORD_TPS {
            get {
                return ResourceManager.GetString("RADIOWIDE_RECORD_TPS", resourceCulture);
            }
        }
        
        public static string RADIOWIDE_RECORD_USER_INFORMATION {
            get {
                return ResourceManager.GetString("RADIOWIDE_RECORD_USER_INFORMATION", resourceCulture);
            }
        }
            public static string ID_7800 {
            get {
                return ResourceManager.GetString("ID_7800", resourceCulture);
            }
        }
        
        public static string ID_ALLBANDS {
            get {
                return ResourceManager.GetString("ID_ALLBANDS", resourceCulture);
            }
        }
        
        public static string ID_ALLTONES {
            get {
                return ResourceManager.GetString("ID_ALLTONES", resourceCulture);
            }
        }
        
        public static string ID_DPL {
            get {
                return ResourceManager.GetString("ID_DPL", resourceCulture);
            }
        }
        
        public static string ID_EARLYWARNING {
            get {
                return ResourceManager.GetString("ID_EARLYWARNING", resourceCulture);
            }
        }
        
        public static string ID_P_670 {
            get {
                return ResourceManager.GetString("ID_P_670", resourceCulture);
            }
        }
        
        public static string ID_P_693 {
            get {
                return ResourceManager.GetString("ID_P_693", resourceCulture);
            }
        }
        
        public static string ID_P_719 {
            get {
                return ResourceManager.GetString("ID_P_719", resourceCulture);
            }
        }
        
        public static string ID_P_744 {
            get {
                return ResourceManager.GetString("ID_P_744", resourceCulture);
            }
        }
        
        public static string ID_P_770 {
            get {
                return ResourceManager.GetString("ID_P_770", resourceCulture);
            }
        }
        
        public static string ID_P_797 {
            get {
                return ResourceManager.GetString("ID_P_797", resourceCulture);
            }
        }
        
        public static string ID_P_825 {
            get {
                return ResourceManager.GetString("ID_P_825", resourceCulture);
            }
        }
        
        public static string ID_P_854 {
            get {
                return ResourceManager.GetString("ID_P_854", resourceCulture);
            }
        }
        
        public static string ID_P_885 {
            get {
                return ResourceManager.GetString("ID_P_885", resourceCulture);
            }
        }
        
        public static string ID_P_915 {
            get {
                return ResourceManager.GetString("ID_P_915", resourceCulture);
            }
        }
        
        public static string ID_P_948 {
            get {
                return ResourceManager.GetString("ID_P_948", resourceCulture);
            }
        }
        
        public static string ID_P_974 {
            get {
                return ResourceManager.GetString("ID_P_974", resourceCulture);
            }
        }
        
        public static string ID_P_1000 {
            get {
                return ResourceManager.GetString("ID_P_1000", resourceCulture);
            }
        }
        
        public static string ID_P_1035 {
            get {
                return ResourceManager.GetString("ID_P_1035", resourceCulture);
            }
        }
        
        public static string ID_P_1072 {
            get {
                return ResourceManager.GetString("ID_P_1072", resourceCulture);
            }
        }
        
        public static string ID_P_1109 {
            get {
                return ResourceManager.GetString("ID_P_1109", resourceCulture);
            }
        }
        
        public static string ID_P_1148 {
            get {
                return ResourceManager.GetString("ID_P_1148", resourceCulture);
            }
        }
        
        public static string ID_P_1188 {
            get {
                return ResourceManager.GetString("ID_P_1188", resourceCulture);
            }
        }
        
        public static string ID_P_1230 {
            get {
                return ResourceManager.GetString("ID_P_1230", resourceCulture);
            }
        }
        
        public static string ID_P_1273 {
            get {
                return ResourceManager.GetString("ID_P_1273", resourceCulture);
            }
        }
        
        public static string ID_P_1318 {
            get {
                return ResourceManager.GetString("ID_P_1318", resourceCulture);
            }
        }
        
        public static string ID_P_1365 {
            get {
                return ResourceManager.GetString("ID_P_1365", resourceCulture);
            }
        }
        
        public static string ID_P_1413 {
            get {
                return ResourceManager.GetString("ID_P_1413", resourceCulture);
            }
        }
        
        public static string ID_P_1462 {
            get {
                return ResourceManager.GetString("ID_P_1462", resourceCulture);
            }
        }
        
        public static string ID_P_1514 {
            get {
                return ResourceManager.GetString("ID_P_1514", resourceCulture);
            }
        }
        
        public static string ID_P_1567 {
            get {
                return ResourceManager.GetString("ID_P_1567", resourceCulture);
            }
        }
        
        public static string ID_P_1622 {
            get {
                return ResourceManager.GetString("ID_P_1622", resourceCulture);
            }
        }
        
        public static string ID_P_1679 {
            get {
                return ResourceManager.GetString("ID_P_1679", resourceCulture);
            }
        }
        
        public static string ID_P_1738 {
            get {
                return ResourceManager.GetString("ID_P_1738", resourceCulture);
            }
        }
        
        public static string ID_P_1799 {
            get {
                return ResourceManager.GetString("ID_P_1799", resourceCulture);
            }
        }
        
        public static string ID_P_1862 {
            get {
                return ResourceManager.GetString("ID_P_1862", resourceCulture);
            }
        }
        
        public static string ID_P_1928 {
            get {
                return ResourceManager.GetString("ID_P_1928", resourceCulture);
            }
        }
        
        public static string ID_P_2035 {
            get {
                return ResourceManager.GetString("ID_P_2035", resourceCulture);
            }
        }
        
        public static string ID_P_2065 {
            get {
                return ResourceManager.GetString("ID_P_2065", resourceCulture);
            }
        }
        
        public static string ID_P_2107 {
            get {
                return ResourceManager.GetString("ID_P_2107", resourceCulture);
            }
        }
        
        public static string ID_P_2181 {
            get {
                return ResourceManager.GetString("ID_P_2181", resourceCulture);
            }
        }
        
        public static string ID_P_2257 {
            get {
                return ResourceManager.GetString("ID_P_2257", resourceCulture);
            }
        }
        
        public static string ID_P_2291 {
            get {
                return ResourceManager.GetString("ID_P_2291", resourceCulture);
            }
        }
        
        public static string ID_P_2336 {
            get {
                return ResourceManager.GetString("ID_P_2336", resourceCulture);
            }
        }
        
        public static string ID_P_2418 {
            get {
                return ResourceManager.GetString("ID_P_2418", resourceCulture);
            }
        }
        
        public static string ID_P_2503 {
            get {
                return ResourceManager.GetString("ID_P_2503", resourceCulture);
            }
        }
        
        public static string ID_P_2541 {
            get {
                return ResourceManager.GetString("ID_P_2541", resourceCulture);
            }
        }
        
        public static string ID_P_023 {
            get {
                return ResourceManager.GetString("ID_P_023", resourceCulture);
            }
        }
        
        public static string ID_P_025 {
            get {
                return ResourceManager.GetString("ID_P_025", resourceCulture);
            }
        }
        
        public static string ID_P_026 {
            get {
                return ResourceManager.GetString("ID_P_026", resourceCulture);
            }
        }
        
        public static string ID_P_031 {
            get {
                return ResourceManager.GetString("ID_P_031", resourceCulture);
            }
        }
        
        public static string ID_P_032 {
            get {
                return ResourceManager.GetString("ID_P_032", resourceCulture);
            }
        }
        
        public static string ID_P_043 {
            get {
                return ResourceManager.GetString("ID_P_043", resourceCulture);
            }
        }
        
        public static string ID_P_047 {
            get {
                return ResourceManager.GetString("ID_P_047", resourceCulture);
            }
        }
        
        public static string ID_P_051 {
            get {
                return ResourceManager.GetString("ID_P_051", resourceCulture);
            }
        }
        
        public static string ID_P_054 {
            get {
                return ResourceManager.GetString("ID_P_054", resourceCulture);
            }
        }
        
        public static string ID_P_065 {
            get {
                return ResourceManager.GetString("ID_P_065", resourceCulture);
            }
        }
        
        public static string ID_P_071 {
            get {
                return ResourceManager.GetString("ID_P_071", resourceCulture);
            }
        }
        
        public static string ID_P_072 {
            get {
                return ResourceManager.GetString("ID_P_072", resourceCulture);
            }
        }
        
        public static string ID_P_073 {
            get {
                return ResourceManager.GetString("ID_P_073", resourceCulture);
            }
        }
        
        public static string ID_P_074 {
            get {
                return ResourceManager.GetString("ID_P_074", resourceCulture);
            }
        }
        
        public static string ID_P_114 {
            get {
                return ResourceManager.GetString("ID_P_114", resourceCulture);
            }
        }
        
        public static string ID_P_115 {
            get {
                return ResourceManager.GetString("ID_P_115", resourceCulture);
            }
        }
        
        public static string ID_P_116 {
            get {
                return ResourceManager.GetString("ID_P_116", resourceCulture);
            }
        }
        
        public static string ID_P_125 {
            get {
                return ResourceManager.GetString("ID_P_125", resourceCulture);
            }
        }
        
        public static string ID_P_131 {
            get {
                return ResourceManager.GetString("ID_P_131", resourceCulture);
            }
        }
        
        public static string ID_P_132 {
            get {
                return ResourceManager.GetString("ID_P_132", resourceCulture);
            }
        }
        
        public static string ID_P_134 {
            get {
                return ResourceManager.GetString("ID_P_134", resourceCulture);
            }
        }
        
        public static string ID_P_143 {
            get {
                return ResourceManager.GetString("ID_P_143", resourceCulture);
            }
        }
        
        public static string ID_P_152 {
            get {
                return ResourceManager.GetString("ID_P_152", resourceCulture);
            }
        }
        
        public static string ID_P_155 {
            get {
                return ResourceManager.GetString("ID_P_155", resourceCulture);
            }
        }
        
        public static string ID_P_156 {
            get {
                return ResourceManager.GetString("ID_P_156", resourceCulture);
            }
        }
        
        public static string ID_P_162 {
            get {
                return ResourceManager.GetString("ID_P_162", resourceCulture);
            }
        }
        
        public static string ID_P_165 {
            get {
                return ResourceManager.GetString("ID_P_165", resourceCulture);
            }
        }
        
        public static string ID_P_172 {
            get {
                return ResourceManager.GetString("ID_P_172", resourceCulture);
            }
        }
        
        public static string ID_P_174 {
            get {
                return ResourceManager.GetString("ID_P_174", resourceCulture);
            }
        }
        
        public static string ID_P_205 {
            get {
                return ResourceManager.GetString("ID_P_205", resourceCulture);
            }
        }
        
        public static string ID_P_223 {
            get {
                return ResourceManager.GetString("ID_P_223", resourceCulture);
            }
        }
        
        public static string ID_P_226 {
            get {
                return ResourceManager.GetString("ID_P_226", resourceCulture);
            }
        }
        
        public static string ID_P_243 {
            get {
                return ResourceManager.GetString("ID_P_243", resourceCulture);
            }
        }
        
        public static string ID_P_244 {
            get {
                return ResourceManager.GetString("ID_P_244", resourceCulture);
            }
        }
        
        public static string ID_P_245 {
            get {
                return ResourceManager.GetString("ID_P_245", resourceCulture);
            }
        }
        
        public static string ID_P_251 {
            get {
                return ResourceManager.GetString("ID_P_251", resourceCulture);
            }
        }
        
        public static string ID_P_261 {
            get {
                return ResourceManager.GetString("ID_P_261", resourceCulture);
            }
        }
        
        public static string ID_P_263 {
            get {
                return ResourceManager.GetString("ID_P_263", resourceCulture);
            }
        }
        
        public static string ID_P_265 {
            get {
                return ResourceManager.GetString("ID_P_265", resourceCulture);
            }
        }
        
        public static string ID_P_271 {
            get {
                return ResourceManager.GetString("ID_P_271", resourceCulture);
            }
        }
        
        public static string ID_P_306 {
            get {
                return ResourceManager.GetString("ID_P_306", resourceCulture);
            }
        }
        
        public static string ID_P_311 {
            get {
                return ResourceManager.GetString("ID_P_311", resourceCulture);
            }
        }
        
        public static string ID_P_315 {
            get {
                return ResourceManager.GetString("ID_P_315", resourceCulture);
            }
        }
        
        public static string ID_P_331 {
            get {
                return ResourceManager.GetString("ID_P_331", resourceCulture);
            }
        }
        
        public static string ID_P_343 {
            get {
                return ResourceManager.GetString("ID_P_343", resourceCulture);
            }
        }
        
        public static string ID_P_346 {
            get {
                return ResourceManager.GetString("ID_P_346", resourceCulture);
            }
        }
        
        public static string ID_P_351 {
            get {
                return ResourceManager.GetString("ID_P_351", resourceCulture);
            }
        }
        
        public static string ID_P_364 {
            get {
                return ResourceManager.GetString("ID_P_364", resourceCulture);
            }
        }
        
        public static string ID_P_365 {
            get {
                return ResourceManager.GetString("ID_P_365", resourceCulture);
            }
        }
        
        public static string ID_P_371 {
            get {
                return ResourceManager.GetString("ID_P_371", resourceCulture);
            }
        }
        
        public static string ID_P_411 {
            get {
                return ResourceManager.GetString("ID_P_411", resourceCulture);
            }
        }
        
        public static string ID_P_412 {
            get {
                return ResourceManager.GetString("ID_P_412", resourceCulture);
            }
        }
        
        public static string ID_P_413 {
            get {
                return ResourceManager.GetString("ID_P_413", resourceCulture);
            }
        }
        
        public static string ID_P_423 {
            get {
                return ResourceManager.GetString("ID_P_423", resourceCulture);
            }
        }
        
        public static string ID_P_431 {
            get {
                return ResourceManager.GetString("ID_P_431", resourceCulture);
            }
        }
        
        public static string ID_P_432 {
            get {
                return ResourceManager.GetString("ID_P_432", resourceCulture);
            }
        }
        
        public static string ID_P_445 {
            get {
                return ResourceManager.GetString("ID_P_445", resourceCulture);
            }
        }
        
        public static string ID_P_464 {
            get {
                return ResourceManager.GetString("ID_P_464", resourceCulture);
            }
        }
        
        public static string ID_P_465 {
            get {
                return ResourceManager.GetString("ID_P_465", resourceCulture);
            }
        }
        
        public static string ID_P_466 {
            get {
                return ResourceManager.GetString("ID_P_466", resourceCulture);
            }
        }
        
        public static string ID_P_503 {
            get {
                return ResourceManager.GetString("ID_P_503", resourceCulture);
            }
        }
        
        public static string ID_P_506 {
            get {
                return ResourceManager.GetString("ID_P_506", resourceCulture);
            }
        }
        
        public static string ID_P_516 {
            get {
                return ResourceManager.GetString("ID_P_516", resourceCulture);
            }
        }
        
        public static string ID_P_532 {
            get {
                return ResourceManager.GetString("ID_P_532", resourceCulture);
            }
        }
        
        public static string ID_P_546 {
            get {
                return ResourceManager.GetString("ID_P_546", resourceCulture);
            }
        }
        
        public static string ID_P_565 {
            get {
                return ResourceManager.GetString("ID_P_565", resourceCulture);
            }
        }
        
        public static string ID_P_606 {
            get {
                return ResourceManager.GetString("ID_P_606", resourceCulture);
            }
        }
        
        public static string ID_P_612 {
            get {
                return ResourceManager.GetString("ID_P_612", resourceCulture);
            }
        }
        
        public static string ID_P_624 {
            get {
                return ResourceManager.GetString("ID_P_624", resourceCulture);
            }
        }
        
        public static string ID_P_627 {
            get {
                return ResourceManager.GetString("ID_P_627", resourceCulture);
            }
        }
        
        public static string ID_P_631 {
            get {
                return ResourceManager.GetString("ID_P_631", resourceCulture);
            }
        }
        
        public static string ID_P_632 {
            get {
                return ResourceManager.GetString("ID_P_632", resourceCulture);
            }
        }
        
        public static string ID_P_654 {
            get {
                return ResourceManager.GetString("ID_P_654", resourceCulture);
            }
        }
        
        public static string ID_P_662 {
            get {
                return ResourceManager.GetString("ID_P_662", resourceCulture);
            }
        }
        
        public static string ID_P_664 {
            get {
                return ResourceManager.GetString("ID_P_664", resourceCulture);
            }
        }
        
        public static string ID_P_703 {
            get {
                return ResourceManager.GetString("ID_P_703", resourceCulture);
            }
        }
        
        public static string ID_P_712 {
            get {
                return ResourceManager.GetString("ID_P_712", resourceCulture);
            }
        }
        
        public static string ID_P_723 {
            get {
                return ResourceManager.GetString("ID_P_723", resourceCulture);
            }
        }
        
        public static string ID_P_731 {
            get {
                return ResourceManager.GetString("ID_P_731", resourceCulture);
            }
        }
        
        public static string ID_P_732 {
            get {
                return ResourceManager.GetString("ID_P_732", resourceCulture);
            }
        }
        
        public static string ID_P_734 {
            get {
                return ResourceManager.GetString("ID_P_734", resourceCulture);
            }
        }
        
        public static string ID_P_743 {
            get {
                return ResourceManager.GetString("ID_P_743", resourceCulture);
            }
        }
        
        public static string ID_P_754 {
            get {
                return ResourceManager.GetString("ID_P_754", resourceCulture);
            }
        }
        
        public static string ID_AND {
            get {
                return ResourceManager.GetString("ID_AND", resourceCulture);
            }
        }
        
        public static string ID_P_0 {
            get {
                return ResourceManager.GetString("ID_P_0", resourceCulture);
            }
        }
        
        public static string ID_P_100 {
            get {
                return ResourceManager.GetString("ID_P_100", resourceCulture);
            }
        }
        
        public static string ID_P_200 {
            get {
                return ResourceManager.GetString("ID_P_200", resourceCulture);
            }
        }
        
        public static string ID_P_300 {
            get {
                return ResourceManager.GetString("ID_P_300", resourceCulture);
            }
        }
        
        public static string ID_P_400 {
            get {
                return ResourceManager.GetString("ID_P_400", resourceCulture);
            }
        }
        
        public static string ID_P_500 {
            get {
                return ResourceManager.GetString("ID_P_500", resourceCulture);
            }
        }
        
        public static string ID_P_2150 {
            get {
                return ResourceManager.GetString("ID_P_2150", resourceCulture);
            }
        }
        
        public static string ID_P_1 {
            get {
                return ResourceManager.GetString("ID_P_1", resourceCulture);
            }
        }
        
        public static string ID_P_2 {
            get {
                return ResourceManager.GetString("ID_P_2", resourceCulture);
            }
        }
        
        public static string ID_P_3 {
            get {
                return ResourceManager.GetString("ID_P_3", resourceCulture);
            }
        }
        
        public static string ID_P_4 {
            get {
                return ResourceManager.GetString("ID_P_4", resourceCulture);
            }
        }
        
        public static string ID_P_5 {
            get {
                return ResourceManager.GetString("ID_P_5", resourceCulture);
            }
        }
        
        public static string ID_P_6 {
            get {
                return ResourceManager.GetString("ID_P_6", resourceCulture);
            }
        }
        
        public static string ID_P_7 {
            get {
                return ResourceManager.GetString("ID_P_7", resourceCulture);
            }
        }
        
        public static string ID_P_8 {
            get {
                return ResourceManager.GetString("ID_P_8", resourceCulture);
            }
        }
        
        public static string ID_P_9 {
            get {
                return ResourceManager.GetString("ID_P_9", resourceCulture);
            }
        }
        
        public static string ID_P_10 {
            get {
                return ResourceManager.GetString("ID_P_10", resourceCulture);
            }
        }
        
        public static string ID_P_11 {
            get {
                return ResourceManager.GetString("ID_P_11", resourceCulture);
            }
        }
        
        public static string ID_P_12 {
            get {
                return ResourceManager.GetString("ID_P_12", resourceCulture);
            }
        }
        
        public static string ID_P_13 {
            get {
                return ResourceManager.GetString("ID_P_13", resourceCulture);
            }
        }
        
        public static string ID_P_14 {
            get {
                return ResourceManager.GetString("ID_P_14", resourceCulture);
            }
        }
        
        public static string ID_P_15 {
            get {
                return ResourceManager.GetString("ID_P_15", resourceCulture);
            }
        }
        
        public static string ID_P_26 {
            get {
                return ResourceManager.GetString("ID_P_26", resourceCulture);
            }
        }
        
        public static string ID_P_25 {
            get {
                return ResourceManager.GetString("ID_P_25", resourceCulture);
            }
        }
        
        public static string ID_P_24 {
            get {
                return ResourceManager.GetString("ID_P_24", resourceCulture);
            }
        }
        
        public static string ID_P_23 {
            get {
                return ResourceManager.GetString("ID_P_23", resourceCulture);
            }
        }
        
        public static string ID_P_22 {
            get {
                return ResourceManager.GetString("ID_P_22", resourceCulture);
            }
        }
        
        public static string ID_P_21 {
            get {
                return ResourceManager.GetString("ID_P_21", resourceCulture);
            }
        }
        
        public static string ID_P_20 {
            get {
                return ResourceManager.GetString("ID_P_20", resourceCulture);
            }
        }
        
        public static string ID_P_19 {
            get {
                return ResourceManager.GetString("ID_P_19", resourceCulture);
            }
        }
        
        public static string ID_P_18 {
            get {
                return ResourceManager.GetString("ID_P_18", resourceCulture);
            }
        }
        
        public static string ID_P_17 {
            get {
                return ResourceManager.GetString("ID_P_17", resourceCulture);
            }
        }
        
        public static string ID_P_16 {
            get {
                return ResourceManager.GetString("ID_P_16", resourceCulture);
            }
        }
        
        public static string ID_P_1_ {
            get {
                return ResourceManager.GetString("ID_P_1_", resourceCulture);
            }
        }
        
        public static string ID_P_2_ {
            get {
                return ResourceManager.GetString("ID_P_2_", resourceCulture);
            }
        }
        
        public static string ID_P_3_ {
            get {
                return ResourceManager.GetString("ID_P_3_", resourceCulture);
            }
        }
        
        public static string ID_P_4_ {
            get {
                return ResourceManager.GetString("ID_P_4_", resourceCulture);
            }
        }
        
        public static string ID_P_5_ {
            get {
                return ResourceManager.GetString("ID_P_5_", resourceCulture);
            }
        }
        
        public static string ID_P_6_ {
            get {
                return ResourceManager.GetString("ID_P_6_", resourceCulture);
            }
        }
        
        public static string ID_P_7_ {
            get {
                return ResourceManager.GetString("ID_P_7_", resourceCulture);
            }
        }
        
        public static string ID_P_8_ {
            get {
                return ResourceManager.GetString("ID_P_8_", resourceCulture);
            }
        }
        
        public static string ID_P_9_ {
            get {
                return ResourceManager.GetString("ID_P_9_", resourceCulture);
            }
        }
        
        public static string ID_P_10_ {
            get {
                return ResourceManager.GetString("ID_P_10_", resourceCulture);
            }
        }
        
        public static string ID_P_11_ {
            get {
                return ResourceManager.GetString("ID_P_11_", resourceCulture);
            }
        }
        
        public static string ID_P_12_ {
            get {
                return ResourceManager.GetString("ID_P_12_", resourceCulture);
            }
        }
        
        public static string ID_P_13_ {
            get {
                return ResourceManager.GetString("ID_P_13_", resourceCulture);
            }
        }
        
        public static string ID_P_14_ {
            get {
                return ResourceManager.GetString("ID_P_14_", resourceCulture);
            }
        }
        
        public static string ID_P_15_ {
            get {
                return ResourceManager.GetString("ID_P_15_", resourceCulture);
            }
        }
        
        public static string ID_P_16_ {
            get {
                return ResourceManager.GetString("ID_P_16_", resourceCulture);
            }
        }
        
        public static string ID_P_17_ {
            get {
                return ResourceManager.GetString("ID_P_17_", resourceCulture);
            }
        }
        
        public static string ID_P_18_ {
            get {
                return ResourceManager.GetString("ID_P_18_", resourceCulture);
            }
        }
        
        public static string ID_P_19_ {
            get {
                return ResourceManager.GetString("ID_P_19_", resourceCulture);
            }
        }
        
        public static string ID_P_20_ {
            get {
                return ResourceManager.GetString("ID_P_20_", resourceCulture);
            }
        }
        
        public static string ID_P_21_ {
            get {
                return ResourceManager.GetString("ID_P_21_", resourceCulture);
            }
        }
        
        public static string ID_P_22_ {
            get {
                return ResourceManager.GetString("ID_P_22_", resourceCulture);
            }
        }
        
        public static string ID_P_23_ {
            get {
                return ResourceManager.GetString("ID_P_23_", resourceCulture);
            }
        }
        
        public static string ID_P_24_ {
            get {
                return ResourceManager.GetString("ID_P_24_", resourceCulture);
            }
        }
        
        public static string ID_P_25_ {
            get {
                return ResourceManager.GetString("ID_P_25_", resourceCulture);
            }
        }
        
        public static string ID_EXTREME1SIDED {
            get {
                return ResourceManager.GetString("ID_EXTREME1SIDED", resourceCulture);
            }
        }
        
        public static string ID_DISABLEINTERNALSPEAKERAUDIO {
            get {
                return ResourceManager.GetString("ID_DISABLEINTERNALSPEAKERAUDIO", resourceCulture);
            }
        }
        
        public static string ID_DISPLAYSIDESPEAKERONLY {
            get {
                return ResourceManager.GetString("ID_DISPLAYSIDESPEAKERONLY", resourceCulture);
            }
        }
        
        public static string ID_BROADBANDPREFERRED {
            get {
                return ResourceManager.GetString("ID_BROADBANDPREFERRED", resourceCulture);
            }
        }
        
        public static string ID_ELECSTOP {
            get {
                return ResourceManager.GetString("ID_ELECSTOP", resourceCulture);
            }
        }
        
        public static string ID_ALWAYSMUTE {
            get {
                return ResourceManager.GetString("ID_ALWAYSMUTE", resourceCulture);
            }
        }
        
        public static string ID_DMS {
            get {
                return ResourceManager.GetString("ID_DMS", resourceCulture);
            }
        }
        
        public static string ID_P_2POWERLEVELS {
            get {
                return ResourceManager.GetString("ID_P_2POWERLEVELS", resourceCulture);
            }
        }
        
        public static string ID_P_4POWERLEVELS {
            get {
                return ResourceManager.GetString("ID_P_4POWERLEVELS", resourceCulture);
            }
        }
        
        public static string ID_ALLSPEAKERS {
            get {
                return ResourceManager.GetString("ID_ALLSPEAKERS", resourceCulture);
            }
        }
    }
}
