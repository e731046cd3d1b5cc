namespace CommonResources {
    public partial class AcgResources {
        
        public static string ID_P__1 {
            get {
                return ResourceManager.GetString("ID_P__1", resourceCulture);
            }
        }
        
        public static string ID_P_000A {
            get {
                return ResourceManager.GetString("ID_P_000A", resourceCulture);
            }
        }
        
        public static string ID_P_1054 {
            get {
                return ResourceManager.GetString("ID_P_1054", resourceCulture);
            }
        }
        
        public static string ID_P_1091 {
            get {
                return ResourceManager.GetString("ID_P_1091", resourceCulture);
            }
        }
        
        public static string ID_P_10MIN {
            get {
                return ResourceManager.GetString("ID_P_10MIN", resourceCulture);
            }
        }
        
        public static string ID_P_11MIN {
            get {
                return ResourceManager.GetString("ID_P_11MIN", resourceCulture);
            }
        }
        
        public static string ID_P_12001800HZ {
            get {
                return ResourceManager.GetString("ID_P_12001800HZ", resourceCulture);
            }
        }
        
        public static string ID_P_123ABC1234 {
            get {
                return ResourceManager.GetString("ID_P_123ABC1234", resourceCulture);
            }
        }
        
        public static string ID_P_125KHZ {
            get {
                return ResourceManager.GetString("ID_P_125KHZ", resourceCulture);
            }
        }
        
        public static string ID_P_1296 {
            get {
                return ResourceManager.GetString("ID_P_1296", resourceCulture);
            }
        }
        
        public static string ID_P_12HR {
            get {
                return ResourceManager.GetString("ID_P_12HR", resourceCulture);
            }
        }
        
        public static string ID_P_12MIN {
            get {
                return ResourceManager.GetString("ID_P_12MIN", resourceCulture);
            }
        }
        
        public static string ID_P_1342 {
            get {
                return ResourceManager.GetString("ID_P_1342", resourceCulture);
            }
        }
        
        public static string ID_P_1389 {
            get {
                return ResourceManager.GetString("ID_P_1389", resourceCulture);
            }
        }
        
        public static string ID_P_13MIN {
            get {
                return ResourceManager.GetString("ID_P_13MIN", resourceCulture);
            }
        }
        
        public static string ID_P_1438 {
            get {
                return ResourceManager.GetString("ID_P_1438", resourceCulture);
            }
        }
        
        public static string ID_P_1488 {
            get {
                return ResourceManager.GetString("ID_P_1488", resourceCulture);
            }
        }
        
        public static string ID_P_14MIN {
            get {
                return ResourceManager.GetString("ID_P_14MIN", resourceCulture);
            }
        }
        
        public static string ID_P_1500 {
            get {
                return ResourceManager.GetString("ID_P_1500", resourceCulture);
            }
        }
        
        public static string ID_P_1595 {
            get {
                return ResourceManager.GetString("ID_P_1595", resourceCulture);
            }
        }
        
        public static string ID_P_1598 {
            get {
                return ResourceManager.GetString("ID_P_1598", resourceCulture);
            }
        }
        
        public static string ID_P_15MIN {
            get {
                return ResourceManager.GetString("ID_P_15MIN", resourceCulture);
            }
        }
        
        public static string ID_P_1651 {
            get {
                return ResourceManager.GetString("ID_P_1651", resourceCulture);
            }
        }
        
        public static string ID_P_1655 {
            get {
                return ResourceManager.GetString("ID_P_1655", resourceCulture);
            }
        }
        
        public static string ID_P_1709 {
            get {
                return ResourceManager.GetString("ID_P_1709", resourceCulture);
            }
        }
        
        public static string ID_P_1713 {
            get {
                return ResourceManager.GetString("ID_P_1713", resourceCulture);
            }
        }
        
        public static string ID_P_1769 {
            get {
                return ResourceManager.GetString("ID_P_1769", resourceCulture);
            }
        }
        
        public static string ID_P_1773 {
            get {
                return ResourceManager.GetString("ID_P_1773", resourceCulture);
            }
        }
        
        public static string ID_P_1800HZONLY {
            get {
                return ResourceManager.GetString("ID_P_1800HZONLY", resourceCulture);
            }
        }
        
        public static string ID_P_1831 {
            get {
                return ResourceManager.GetString("ID_P_1831", resourceCulture);
            }
        }
        
        public static string ID_P_1835 {
            get {
                return ResourceManager.GetString("ID_P_1835", resourceCulture);
            }
        }
        
        public static string ID_P_1895 {
            get {
                return ResourceManager.GetString("ID_P_1895", resourceCulture);
            }
        }
        
        public static string ID_P_1899 {
            get {
                return ResourceManager.GetString("ID_P_1899", resourceCulture);
            }
        }
        
        public static string ID_P_1966 {
            get {
                return ResourceManager.GetString("ID_P_1966", resourceCulture);
            }
        }
        
        public static string ID_P_1982 {
            get {
                return ResourceManager.GetString("ID_P_1982", resourceCulture);
            }
        }
        
        public static string ID_P_1995 {
            get {
                return ResourceManager.GetString("ID_P_1995", resourceCulture);
            }
        }
        
        public static string ID_P_1A {
            get {
                return ResourceManager.GetString("ID_P_1A", resourceCulture);
            }
        }
        
        public static string ID_P_1B {
            get {
                return ResourceManager.GetString("ID_P_1B", resourceCulture);
            }
        }
        
        public static string ID_P_1LINE8CHARS {
            get {
                return ResourceManager.GetString("ID_P_1LINE8CHARS", resourceCulture);
            }
        }
        
        public static string ID_P_1MIN {
            get {
                return ResourceManager.GetString("ID_P_1MIN", resourceCulture);
            }
        }
        
        public static string ID_P_1Z {
            get {
                return ResourceManager.GetString("ID_P_1Z", resourceCulture);
            }
        }
        
        public static string ID_P_200KHZ {
            get {
                return ResourceManager.GetString("ID_P_200KHZ", resourceCulture);
            }
        }
        
        public static string ID_P_2138 {
            get {
                return ResourceManager.GetString("ID_P_2138", resourceCulture);
            }
        }
        
        public static string ID_P_2213 {
            get {
                return ResourceManager.GetString("ID_P_2213", resourceCulture);
            }
        }
        
        public static string ID_P_2371 {
            get {
                return ResourceManager.GetString("ID_P_2371", resourceCulture);
            }
        }
        
        public static string ID_P_2455 {
            get {
                return ResourceManager.GetString("ID_P_2455", resourceCulture);
            }
        }
        
        public static string ID_P_24HR {
            get {
                return ResourceManager.GetString("ID_P_24HR", resourceCulture);
            }
        }
        
        public static string ID_P_250KHZ {
            get {
                return ResourceManager.GetString("ID_P_250KHZ", resourceCulture);
            }
        }
        
        public static string ID_P_25KHZ125KHZ {
            get {
                return ResourceManager.GetString("ID_P_25KHZ125KHZ", resourceCulture);
            }
        }
        
        public static string ID_P_287A040C {
            get {
                return ResourceManager.GetString("ID_P_287A040C", resourceCulture);
            }
        }
        
        public static string ID_P_2A {
            get {
                return ResourceManager.GetString("ID_P_2A", resourceCulture);
            }
        }
        
        public static string ID_P_2B {
            get {
                return ResourceManager.GetString("ID_P_2B", resourceCulture);
            }
        }
        
        public static string ID_P_2HR {
            get {
                return ResourceManager.GetString("ID_P_2HR", resourceCulture);
            }
        }
        
        public static string ID_P_2LINES8CHARS {
            get {
                return ResourceManager.GetString("ID_P_2LINES8CHARS", resourceCulture);
            }
        }
        
        public static string ID_P_2MIN {
            get {
                return ResourceManager.GetString("ID_P_2MIN", resourceCulture);
            }
        }
        
        public static string ID_P_2WIRERS232WITHPTTANDHUB {
            get {
                return ResourceManager.GetString("ID_P_2WIRERS232WITHPTTANDHUB", resourceCulture);
            }
        }
        
        public static string ID_P_2Z {
            get {
                return ResourceManager.GetString("ID_P_2Z", resourceCulture);
            }
        }
        
        public static string ID_P_300MV {
            get {
                return ResourceManager.GetString("ID_P_300MV", resourceCulture);
            }
        }
        
        public static string ID_P_3A {
            get {
                return ResourceManager.GetString("ID_P_3A", resourceCulture);
            }
        }
        
        public static string ID_P_3B {
            get {
                return ResourceManager.GetString("ID_P_3B", resourceCulture);
            }
        }
        
        public static string ID_P_3LINES14CHARS {
            get {
                return ResourceManager.GetString("ID_P_3LINES14CHARS", resourceCulture);
            }
        }
        
        public static string ID_P_3MIN {
            get {
                return ResourceManager.GetString("ID_P_3MIN", resourceCulture);
            }
        }
        
        public static string ID_P_3Z {
            get {
                return ResourceManager.GetString("ID_P_3Z", resourceCulture);
            }
        }
        
        public static string ID_P_44KHZ {
            get {
                return ResourceManager.GetString("ID_P_44KHZ", resourceCulture);
            }
        }
        
        public static string ID_P_45KHZ {
            get {
                return ResourceManager.GetString("ID_P_45KHZ", resourceCulture);
            }
        }
        
        public static string ID_P_46KHZ {
            get {
                return ResourceManager.GetString("ID_P_46KHZ", resourceCulture);
            }
        }
        
        public static string ID_P_47KHZ {
            get {
                return ResourceManager.GetString("ID_P_47KHZ", resourceCulture);
            }
        }
        
        public static string ID_P_48KHZ {
            get {
                return ResourceManager.GetString("ID_P_48KHZ", resourceCulture);
            }
        }
        
        public static string ID_P_49KHZ {
            get {
                return ResourceManager.GetString("ID_P_49KHZ", resourceCulture);
            }
        }
        
        public static string ID_P_4A {
            get {
                return ResourceManager.GetString("ID_P_4A", resourceCulture);
            }
        }
        
        public static string ID_P_4B {
            get {
                return ResourceManager.GetString("ID_P_4B", resourceCulture);
            }
        }
        
        public static string ID_P_4HR {
            get {
                return ResourceManager.GetString("ID_P_4HR", resourceCulture);
            }
        }
        
        public static string ID_P_4KHZ20KHZ {
            get {
                return ResourceManager.GetString("ID_P_4KHZ20KHZ", resourceCulture);
            }
        }
        
        public static string ID_P_4LINES14CHARS {
            get {
                return ResourceManager.GetString("ID_P_4LINES14CHARS", resourceCulture);
            }
        }
        
        public static string ID_P_4MIN {
            get {
                return ResourceManager.GetString("ID_P_4MIN", resourceCulture);
            }
        }
        
        public static string ID_P_4WIRERS232 {
            get {
                return ResourceManager.GetString("ID_P_4WIRERS232", resourceCulture);
            }
        }
        
        public static string ID_P_4Z {
            get {
                return ResourceManager.GetString("ID_P_4Z", resourceCulture);
            }
        }
        
        public static string ID_P_50KHZ {
            get {
                return ResourceManager.GetString("ID_P_50KHZ", resourceCulture);
            }
        }
        
        public static string ID_P_51KHZ {
            get {
                return ResourceManager.GetString("ID_P_51KHZ", resourceCulture);
            }
        }
        
        public static string ID_P_52KHZ {
            get {
                return ResourceManager.GetString("ID_P_52KHZ", resourceCulture);
            }
        }
        
        public static string ID_P_576KHZ {
            get {
                return ResourceManager.GetString("ID_P_576KHZ", resourceCulture);
            }
        }
        
        public static string ID_P_5A {
            get {
                return ResourceManager.GetString("ID_P_5A", resourceCulture);
            }
        }
        
        public static string ID_P_5B {
            get {
                return ResourceManager.GetString("ID_P_5B", resourceCulture);
            }
        }
        
        public static string ID_P_5KHZ25KHZ {
            get {
                return ResourceManager.GetString("ID_P_5KHZ25KHZ", resourceCulture);
            }
        }
        
        public static string ID_P_5LINES14CHARS {
            get {
                return ResourceManager.GetString("ID_P_5LINES14CHARS", resourceCulture);
            }
        }
        
        public static string ID_P_5MIN {
            get {
                return ResourceManager.GetString("ID_P_5MIN", resourceCulture);
            }
        }
        
        public static string ID_P_5Z {
            get {
                return ResourceManager.GetString("ID_P_5Z", resourceCulture);
            }
        }
        
        public static string ID_P_6A {
            get {
                return ResourceManager.GetString("ID_P_6A", resourceCulture);
            }
        }
        
        public static string ID_P_6B {
            get {
                return ResourceManager.GetString("ID_P_6B", resourceCulture);
            }
        }
        
        public static string ID_P_6MIN {
            get {
                return ResourceManager.GetString("ID_P_6MIN", resourceCulture);
            }
        }
        
        public static string ID_P_6Z {
            get {
                return ResourceManager.GetString("ID_P_6Z", resourceCulture);
            }
        }
        
        public static string ID_P_700800MHZ {
            get {
                return ResourceManager.GetString("ID_P_700800MHZ", resourceCulture);
            }
        }
        
        public static string ID_P_700IC {
            get {
                return ResourceManager.GetString("ID_P_700IC", resourceCulture);
            }
        }
        
        public static string ID_P_700M {
            get {
                return ResourceManager.GetString("ID_P_700M", resourceCulture);
            }
        }
        
        public static string ID_P_700M_1 {
            get {
                return ResourceManager.GetString("ID_P_700M_1", resourceCulture);
            }
        }
        
        public static string ID_P_700M_2 {
            get {
                return ResourceManager.GetString("ID_P_700M_2", resourceCulture);
            }
        }
        
        public static string ID_P_700MHZ {
            get {
                return ResourceManager.GetString("ID_P_700MHZ", resourceCulture);
            }
        }
        
        public static string ID_P_700MHZENABLE {
            get {
                return ResourceManager.GetString("ID_P_700MHZENABLE", resourceCulture);
            }
        }
        
        public static string ID_P_700MHZUSEDINCODEPLUG {
            get {
                return ResourceManager.GetString("ID_P_700MHZUSEDINCODEPLUG", resourceCulture);
            }
        }
        
        public static string ID_P_7800 {
            get {
                return ResourceManager.GetString("ID_P_7800", resourceCulture);
            }
        }
        
        public static string ID_P_7800MHZ {
            get {
                return ResourceManager.GetString("ID_P_7800MHZ", resourceCulture);
            }
        }
        
        public static string ID_P_7800MHZUSEDINCODEPLUG {
            get {
                return ResourceManager.GetString("ID_P_7800MHZUSEDINCODEPLUG", resourceCulture);
            }
        }
        
        public static string ID_P_78KHZ {
            get {
                return ResourceManager.GetString("ID_P_78KHZ", resourceCulture);
            }
        }
        
        public static string ID_P_7A {
            get {
                return ResourceManager.GetString("ID_P_7A", resourceCulture);
            }
        }
        
        public static string ID_P_7LINES14CHARS {
            get {
                return ResourceManager.GetString("ID_P_7LINES14CHARS", resourceCulture);
            }
        }
        
        public static string ID_P_7MIN {
            get {
                return ResourceManager.GetString("ID_P_7MIN", resourceCulture);
            }
        }
        
        public static string ID_P_7Z {
            get {
                return ResourceManager.GetString("ID_P_7Z", resourceCulture);
            }
        }
        
        public static string ID_P_800M {
            get {
                return ResourceManager.GetString("ID_P_800M", resourceCulture);
            }
        }
        
        public static string ID_P_800M_1 {
            get {
                return ResourceManager.GetString("ID_P_800M_1", resourceCulture);
            }
        }
        
        public static string ID_P_800M_2 {
            get {
                return ResourceManager.GetString("ID_P_800M_2", resourceCulture);
            }
        }
        
        public static string ID_P_800MHZ {
            get {
                return ResourceManager.GetString("ID_P_800MHZ", resourceCulture);
            }
        }
        
        public static string ID_P_800MHZENABLE {
            get {
                return ResourceManager.GetString("ID_P_800MHZENABLE", resourceCulture);
            }
        }
        
        public static string ID_P_800MHZUSEDINCODEPLUG {
            get {
                return ResourceManager.GetString("ID_P_800MHZUSEDINCODEPLUG", resourceCulture);
            }
        }
        
        public static string ID_P_80MV {
            get {
                return ResourceManager.GetString("ID_P_80MV", resourceCulture);
            }
        }
        
        public static string ID_P_8900MHZ {
            get {
                return ResourceManager.GetString("ID_P_8900MHZ", resourceCulture);
            }
        }
        
        public static string ID_P_8900MHZUSEDINCODEPLUG {
            get {
                return ResourceManager.GetString("ID_P_8900MHZUSEDINCODEPLUG", resourceCulture);
            }
        }
        
        public static string ID_P_8HR {
            get {
                return ResourceManager.GetString("ID_P_8HR", resourceCulture);
            }
        }
        
        public static string ID_P_8LINES14CHARS {
            get {
                return ResourceManager.GetString("ID_P_8LINES14CHARS", resourceCulture);
            }
        }
        
        public static string ID_P_8MIN {
            get {
                return ResourceManager.GetString("ID_P_8MIN", resourceCulture);
            }
        }
        
        public static string ID_P_8Z {
            get {
                return ResourceManager.GetString("ID_P_8Z", resourceCulture);
            }
        }
        
        public static string ID_P_900M {
            get {
                return ResourceManager.GetString("ID_P_900M", resourceCulture);
            }
        }
        
        public static string ID_P_900M_1 {
            get {
                return ResourceManager.GetString("ID_P_900M_1", resourceCulture);
            }
        }
        
        public static string ID_P_900M_2 {
            get {
                return ResourceManager.GetString("ID_P_900M_2", resourceCulture);
            }
        }
        
        public static string ID_P_900MHZ {
            get {
                return ResourceManager.GetString("ID_P_900MHZ", resourceCulture);
            }
        }
        
        public static string ID_P_900MHZENABLE {
            get {
                return ResourceManager.GetString("ID_P_900MHZENABLE", resourceCulture);
            }
        }
        
        public static string ID_P_900MHZUSEDINCODEPLUG {
            get {
                return ResourceManager.GetString("ID_P_900MHZUSEDINCODEPLUG", resourceCulture);
            }
        }
        
        public static string ID_P_9MIN {
            get {
                return ResourceManager.GetString("ID_P_9MIN", resourceCulture);
            }
        }
        
        public static string ID_P_9Z {
            get {
                return ResourceManager.GetString("ID_P_9Z", resourceCulture);
            }
        }
        
        public static string ID_P1 {
            get {
                return ResourceManager.GetString("ID_P1", resourceCulture);
            }
        }
        
        public static string ID_P1BUTTON {
            get {
                return ResourceManager.GetString("ID_P1BUTTON", resourceCulture);
            }
        }
        
        public static string ID_P25LOCATIONREPORTING {
            get {
                return ResourceManager.GetString("ID_P25LOCATIONREPORTING", resourceCulture);
            }
        }
        
        public static string ID_P25LOCATIONREPORTINGUDPPORT {
            get {
                return ResourceManager.GetString("ID_P25LOCATIONREPORTINGUDPPORT", resourceCulture);
            }
        }
        
        public static string ID_P2BUTTON {
            get {
                return ResourceManager.GetString("ID_P2BUTTON", resourceCulture);
            }
        }
        
        public static string ID_P3BUTTON {
            get {
                return ResourceManager.GetString("ID_P3BUTTON", resourceCulture);
            }
        }
        
        public static string ID_P4BUTTON {
            get {
                return ResourceManager.GetString("ID_P4BUTTON", resourceCulture);
            }
        }
        
        public static string ID_P5BUTTON {
            get {
                return ResourceManager.GetString("ID_P5BUTTON", resourceCulture);
            }
        }
        
        public static string ID_P6BUTTON {
            get {
                return ResourceManager.GetString("ID_P6BUTTON", resourceCulture);
            }
        }
        
        public static string ID_PA {
            get {
                return ResourceManager.GetString("ID_PA", resourceCulture);
            }
        }
        
        public static string ID_PACKETDATA {
            get {
                return ResourceManager.GetString("ID_PACKETDATA", resourceCulture);
            }
        }
        
        public static string ID_PACKETDATAACTIVATEWAITTIMERSEC {
            get {
                return ResourceManager.GetString("ID_PACKETDATAACTIVATEWAITTIMERSEC", resourceCulture);
            }
        }
        
        public static string ID_PACKETDATAAPCO25 {
            get {
                return ResourceManager.GetString("ID_PACKETDATAAPCO25", resourceCulture);
            }
        }
        
        public static string ID_PACKETDATAAPCO25ALLOWRXCLEARPACKETDATA {
            get {
                return ResourceManager.GetString("ID_PACKETDATAAPCO25ALLOWRXCLEARPACKETDATA", resourceCulture);
            }
        }
        
        public static string ID_PACKETDATAAPCO25ASTROOTARPROFILEINDEX {
            get {
                return ResourceManager.GetString("ID_PACKETDATAAPCO25ASTROOTARPROFILEINDEX", resourceCulture);
            }
        }
        
        public static string ID_PACKETDATAAPCO25ENCRYPTEDGATEWAYADDRESS {
            get {
                return ResourceManager.GetString("ID_PACKETDATAAPCO25ENCRYPTEDGATEWAYADDRESS", resourceCulture);
            }
        }
        
        public static string ID_PACKETDATAAPCO25KEYSELECTION {
            get {
                return ResourceManager.GetString("ID_PACKETDATAAPCO25KEYSELECTION", resourceCulture);
            }
        }
        
        public static string ID_PACKETDATAAPCO25KMFPROFILESELECTION {
            get {
                return ResourceManager.GetString("ID_PACKETDATAAPCO25KMFPROFILESELECTION", resourceCulture);
            }
        }
        
        public static string ID_PACKETDATAAPCO25SECURECLEARSTRAPPING {
            get {
                return ResourceManager.GetString("ID_PACKETDATAAPCO25SECURECLEARSTRAPPING", resourceCulture);
            }
        }
        
        public static string ID_PACKETDATAIGNORERXCLEARPACKETDATA {
            get {
                return ResourceManager.GetString("ID_PACKETDATAIGNORERXCLEARPACKETDATA", resourceCulture);
            }
        }
        
        public static string ID_PACKETDATAKEYSELECT {
            get {
                return ResourceManager.GetString("ID_PACKETDATAKEYSELECT", resourceCulture);
            }
        }
        
        public static string ID_PACKETDATAMODE {
            get {
                return ResourceManager.GetString("ID_PACKETDATAMODE", resourceCulture);
            }
        }
        
        public static string ID_PACKETDATAREGISTRATIONVERSION {
            get {
                return ResourceManager.GetString("ID_PACKETDATAREGISTRATIONVERSION", resourceCulture);
            }
        }
        
        public static string ID_PACKETDATASECURECLEARSTRAPPING {
            get {
                return ResourceManager.GetString("ID_PACKETDATASECURECLEARSTRAPPING", resourceCulture);
            }
        }
        
        public static string ID_PADMODE {
            get {
                return ResourceManager.GetString("ID_PADMODE", resourceCulture);
            }
        }
        
        public static string ID_PAGE {
            get {
                return ResourceManager.GetString("ID_PAGE", resourceCulture);
            }
        }
        
        public static string ID_PAIGNITIONSENSE {
            get {
                return ResourceManager.GetString("ID_PAIGNITIONSENSE", resourceCulture);
            }
        }
        
        public static string ID_PAONLY {
            get {
                return ResourceManager.GetString("ID_PAONLY", resourceCulture);
            }
        }
        
        public static string ID_PARAMETER_MANAGEMENT {
            get {
                return ResourceManager.GetString("ID_PARAMETER_MANAGEMENT", resourceCulture);
            }
        }
        
        public static string ID_PASIREN {
            get {
                return ResourceManager.GetString("ID_PASIREN", resourceCulture);
            }
        }
        
        public static string ID_PASIREN_1 {
            get {
                return ResourceManager.GetString("ID_PASIREN_1", resourceCulture);
            }
        }
        
        public static string ID_PASIRENBUTTONS {
            get {
                return ResourceManager.GetString("ID_PASIRENBUTTONS", resourceCulture);
            }
        }
        
        public static string ID_PASSALARMFILTER {
            get {
                return ResourceManager.GetString("ID_PASSALARMFILTER", resourceCulture);
            }
        }
        
        public static string ID_PASSALARMFILTERACCESSORY {
            get {
                return ResourceManager.GetString("ID_PASSALARMFILTERACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_PASSALARMFILTERCAPABLE {
            get {
                return ResourceManager.GetString("ID_PASSALARMFILTERCAPABLE", resourceCulture);
            }
        }
        
        public static string ID_PASSALARMFILTERINTELLIGENTACCESSORY {
            get {
                return ResourceManager.GetString("ID_PASSALARMFILTERINTELLIGENTACCESSORY", resourceCulture);
            }
        }
        
        public static string ID_PASSALARMFILTERRADIO {
            get {
                return ResourceManager.GetString("ID_PASSALARMFILTERRADIO", resourceCulture);
            }
        }
        
        public static string ID_PASSWORD {
            get {
                return ResourceManager.GetString("ID_PASSWORD", resourceCulture);
            }
        }
        
        public static string ID_PASSWORDREQUIREDFOR {
            get {
                return ResourceManager.GetString("ID_PASSWORDREQUIREDFOR", resourceCulture);
            }
        }
        
        public static string ID_PASSWORDREQUIREDFORGUNLOCK {
            get {
                return ResourceManager.GetString("ID_PASSWORDREQUIREDFORGUNLOCK", resourceCulture);
            }
        }
        
        public static string ID_PASSWORDREQUIREDFORLIGHTBAR {
            get {
                return ResourceManager.GetString("ID_PASSWORDREQUIREDFORLIGHTBAR", resourceCulture);
            }
        }
        
        public static string ID_PASSWORDREQUIREDFORSIREN {
            get {
                return ResourceManager.GetString("ID_PASSWORDREQUIREDFORSIREN", resourceCulture);
            }
        }
        
        public static string ID_PATCHKEYSELECT {
            get {
                return ResourceManager.GetString("ID_PATCHKEYSELECT", resourceCulture);
            }
        }
        
        public static string ID_PATTERN {
            get {
                return ResourceManager.GetString("ID_PATTERN", resourceCulture);
            }
        }
        
        public static string ID_PCI_WIRELESS_MIC_WITH_FALLBACK_TO_WIRED_RSM_CLONING_INCOMPATIBILITY {
            get {
                return ResourceManager.GetString("ID_PCI_WIRELESS_MIC_WITH_FALLBACK_TO_WIRED_RSM_CLONING_INCOMPATIBILITY", resourceCulture);
            }
        }
        
        public static string ID_PCII {
            get {
                return ResourceManager.GetString("ID_PCII", resourceCulture);
            }
        }
        
        public static string ID_PCIIPRIVATECALL {
            get {
                return ResourceManager.GetString("ID_PCIIPRIVATECALL", resourceCulture);
            }
        }
        
        public static string ID_PCWITHCA {
            get {
                return ResourceManager.GetString("ID_PCWITHCA", resourceCulture);
            }
        }
        
        public static string ID_PEERIPADDRESS {
            get {
                return ResourceManager.GetString("ID_PEERIPADDRESS", resourceCulture);
            }
        }
        
        public static string ID_PEERIPADDRESSASSIGNMENTTYPE {
            get {
                return ResourceManager.GetString("ID_PEERIPADDRESSASSIGNMENTTYPE", resourceCulture);
            }
        }
        
        public static string ID_PERACCLIST {
            get {
                return ResourceManager.GetString("ID_PERACCLIST", resourceCulture);
            }
        }
        
        public static string ID_PERCHANNEL {
            get {
                return ResourceManager.GetString("ID_PERCHANNEL", resourceCulture);
            }
        }
        
        public static string ID_PEREMERGENCYPROFILE {
            get {
                return ResourceManager.GetString("ID_PEREMERGENCYPROFILE", resourceCulture);
            }
        }
        
        public static string ID_PERIODICKEYFAILALERTTONE {
            get {
                return ResourceManager.GetString("ID_PERIODICKEYFAILALERTTONE", resourceCulture);
            }
        }
        
        public static string ID_PERIODICUPDATETIMERMIN {
            get {
                return ResourceManager.GetString("ID_PERIODICUPDATETIMERMIN", resourceCulture);
            }
        }
        
        public static string ID_PERMANENT_MPL_ALIAS_DISPLAY {
            get {
                return ResourceManager.GetString("ID_PERMANENT_MPL_ALIAS_DISPLAY", resourceCulture);
            }
        }
        
        public static string ID_PERMANENTDISABLETXRXLED {
            get {
                return ResourceManager.GetString("ID_PERMANENTDISABLETXRXLED", resourceCulture);
            }
        }
        
        public static string ID_PERMANENTFRONTDISPLAYBACKLIGHT {
            get {
                return ResourceManager.GetString("ID_PERMANENTFRONTDISPLAYBACKLIGHT", resourceCulture);
            }
        }
        
        public static string ID_PERMANENTHORNANDLIGHTS {
            get {
                return ResourceManager.GetString("ID_PERMANENTHORNANDLIGHTS", resourceCulture);
            }
        }
        
        public static string ID_PERMANENTTOPDISPLAYBACKLIGHT {
            get {
                return ResourceManager.GetString("ID_PERMANENTTOPDISPLAYBACKLIGHT", resourceCulture);
            }
        }
        
        public static string ID_PERMPLLIST {
            get {
                return ResourceManager.GetString("ID_PERMPLLIST", resourceCulture);
            }
        }
        
        public static string ID_PERPROFILE {
            get {
                return ResourceManager.GetString("ID_PERPROFILE", resourceCulture);
            }
        }
        
        public static string ID_PERSONALITY {
            get {
                return ResourceManager.GetString("ID_PERSONALITY", resourceCulture);
            }
        }
        
        public static string ID_PERSONNELACCOUNTABILITY {
            get {
                return ResourceManager.GetString("ID_PERSONNELACCOUNTABILITY", resourceCulture);
            }
        }
        
        public static string ID_PERSONNELACCOUNTABILITYALERTCAPABLE {
            get {
                return ResourceManager.GetString("ID_PERSONNELACCOUNTABILITYALERTCAPABLE", resourceCulture);
            }
        }
        
        public static string ID_PERSONNELACCOUNTABILITYEMERGENCYPTTTRANSMISSION {
            get {
                return ResourceManager.GetString("ID_PERSONNELACCOUNTABILITYEMERGENCYPTTTRANSMISSION", resourceCulture);
            }
        }
        
        public static string ID_PERSONNELACCOUNTABILITYLIST {
            get {
                return ResourceManager.GetString("ID_PERSONNELACCOUNTABILITYLIST", resourceCulture);
            }
        }
        
        public static string ID_PERSONNELACCOUNTABILITYLISTNAME {
            get {
                return ResourceManager.GetString("ID_PERSONNELACCOUNTABILITYLISTNAME", resourceCulture);
            }
        }
        
        public static string ID_PERSONNELACCOUNTABILITYLISTSELECTION {
            get {
                return ResourceManager.GetString("ID_PERSONNELACCOUNTABILITYLISTSELECTION", resourceCulture);
            }
        }
        
        public static string ID_PERSONNELACCOUNTABILITYPERSONNELACCOUNTABILITYREGISTRATION {
            get {
                return ResourceManager.GetString("ID_PERSONNELACCOUNTABILITYPERSONNELACCOUNTABILITYREGISTRATION", resourceCulture);
            }
        }
        
        public static string ID_PERSONNELACCOUNTABILITYPTTTRANSMISSION {
            get {
                return ResourceManager.GetString("ID_PERSONNELACCOUNTABILITYPTTTRANSMISSION", resourceCulture);
            }
        }
        
        public static string ID_PERSONNELACCOUNTABILITYREGISTRATION {
            get {
                return ResourceManager.GetString("ID_PERSONNELACCOUNTABILITYREGISTRATION", resourceCulture);
            }
        }
        
        public static string ID_PERSONNELACCOUNTABILITYSECTORIDHEX {
            get {
                return ResourceManager.GetString("ID_PERSONNELACCOUNTABILITYSECTORIDHEX", resourceCulture);
            }
        }
        
        public static string ID_PERSONNELACCOUNTABILITYTABLEVIEW {
            get {
                return ResourceManager.GetString("ID_PERSONNELACCOUNTABILITYTABLEVIEW", resourceCulture);
            }
        }
        
        public static string ID_PERSONNELACCOUNTABILITYTXVOICETYPE {
            get {
                return ResourceManager.GetString("ID_PERSONNELACCOUNTABILITYTXVOICETYPE", resourceCulture);
            }
        }
        
        public static string ID_PERSONNELACCOUNTABILITYWITHMDC {
            get {
                return ResourceManager.GetString("ID_PERSONNELACCOUNTABILITYWITHMDC", resourceCulture);
            }
        }
    }
}
