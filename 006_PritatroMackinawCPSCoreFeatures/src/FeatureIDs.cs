namespace Pritatro.MackinawCPS.CoreFeatures
{
    /// <summary>
    /// Ids of the features (their recordsets' Id) and of the sections that the rules read under these names
    /// </summary>
    public static class FeatureIDs
    {
        public const int PhoneWide = 2000;
        public const int DisplayAndMenu = 2010;
        public const int SecureWide = 2021;
        public const int ConventionalWide = 2024;
        public const int DataWide = 2028;
        public const int EmergencyWide = 2032;
        public const int RadioErgonomicsWide = 2033;
        public const int RemoteSpeakerMic = 2036;
        public const int Switches = 2038;
        public const int Buttons = 2042;
        public const int RadioWide = 2045;
        public const int RADIOWIDERS = RadioWide;
        public const int RadioInformation = 2049;
        public const int ZONEASSIGNMENTRS = 2051;
        public const int ConventionalSystem = 2053;
        public const int CONVENTIONALSYSTEMRECSET = ConventionalSystem;
        public const int DataProfiles = 2054;
        public const int SecureKMFProfile = 2055;
        public const int SecureKMFProfiles = SecureKMFProfile;
        public const int ScanList = 2057;
        public const int SCANLISTRS = ScanList;
        public const int CNVSCANLISTRS = ScanList;
        public const int ConventionalScanListFeature = ScanList;
        public const int ConventionalPersonality = 2059;
        public const int TrunkingSystem = 2064;
        public const int TrunkingPersonality = 2072;
        public const int TRKPERSONALITYUCRSID = TrunkingPersonality;
        public const int ConventionalEmergencyProfiles = 2075;
        public const int TrunkingEmergencyProfiles = 2076;
        public const int MenuItems = 2088;
        public const int ControlHeadO3 = 2127;
        public const int KeypadMicAndAccessories = 2128;
        public const int ControlHeadO9 = 4003;
        public const int ControlHeadO7 = 4114;
        public const int SmartKeyFob = 4130;
        public const int DVRSWIDE = 4142;
        public const int EnhancedDataPortList = 4148;
        public const int URLTable = 4237;

        // Sections
        public const int ShepherdsProductIndependentNonProgrammableButton = 10031;
        public const int SecureWideEncryptionKeyListInner = 10041;
        public const int SecureWideASTROOTAR = 10042;
        public const int SecureWideFeatures = 10046;
        public const int ConventionalWideFeatures = 10057;
        public const int RadioErgonomicsWideAdvanced = 10075;
        public const int ConventionalSwitches = 10087;
        public const int TrunkingSwitches = 10088;
        public const int RadioWideLabtool = 10093;
        public const int RadioWideDigitalAudioOptions = 10101;
        public const int RadioWideUserInformationAndPasswords = 10102;
        public const int RadioWideFeatures = 10105;
        public const int RadioInformationTracking = 10109;
        public const int ZoneChannelListInner = 10115;
        public const int CONVENTIONAL_SYS_GEN = 10118;
        public const int CON_SYS_FEATS_SECTION = 10119;
        public const int NON_PICK_SCAN_LIST_A = 10131;
        public const int SCAN_LIST_RS_A = 10132;
        public const int CNV_PER_CHNL_OPTIONS_A = 10149;
        public const int TrunkingSystemOneTouch = 10165;
        public const int SECURE = 10644;
        public const int RadioWideTPS = 10749;
        public const int SecureKMFProfileHardwareEncryptionIndependentKeyList = 10881;
    }

    /// <summary>
    /// Ids of the button and switch sections (tables and their inner nodes) that the rules read under these names
    /// </summary>
    public enum IDs
    {
        REMOTESPEAKERMIC_BUTTON_RECORDSET = 10079,
        RSM_BUTTON = 10080,
        SWITCHES_ROTARYCONTROL_RECORDSET = 10081,
        SWITCHES_ROTARYCONTROL = 10082,
        SwitchTrunkingTable = 10083,
        SwitchTrunkingSwitchTableInnerNode = 10084,
        SwitchConventionalTable = 10085,
        SwitchConventionalSwitchTableInnerNode = 10086,
        PORTABLE_BUTTON_RECORDSET = 10091,
        PORTABLE_BUTTON = 10092,
        SmartKeyFobButtonTable = 10747,
        SmartKeyFobButtonTableInnerNode = 10748,
    }

    /// <summary>
    /// Ids of the sections of a feature, grouped by feature
    /// </summary>
    public static class CPSFeatureSections
    {
        public static class RadioButtons
        {
            public const int ButtonTable = 10089;
            public const int DataButtonInner = 10090;
        }

        public static class RadioWide
        {
            public const int Features = 10105;
            public const int GeneralLightbarPatternTable = 10604;
        }

        public static class KeypadMicAndAccessories
        {
            public const int DataButtonInner = 10209;
            public const int KMButtonTable = 10228;
            public const int KMANavigationControlsTable = 10753;
            public const int KMANavigationControlsTableInner = 10754;
        }

        public static class ControlHeadO3
        {
            public const int DataButtonInner = 10212;
            public const int DataButtonTable = 10234;
        }

        public static class ControlHeadO7
        {
            public const int O7DataButtonInner = 10713;
            public const int O7DataButtonTable = 10717;
        }

        public static class ControlHeadO9
        {
            public const int O9DataButtonInner = 10608;
            public const int O9DataButtonTable = 10611;
            public const int ConsolidatedActionBCOListInner = 10623;
        }

        public static class ActionConsolidation
        {
            public const int General = 10615;
        }
    }
}
