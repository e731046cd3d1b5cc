namespace SeldeTro
{
    /// <summary>
    /// Feature ids of the features read through these names
    /// </summary>
    public static class FeatureId
    {
        public const int DisplayAndMenu = 2010;
        public const int DisplayMenu = DisplayAndMenu;
        public const int DataWide = 2028;
        public const int RadioErgonomicsWide = 2033;
        public const int RadErgoWide = RadioErgonomicsWide;
        public const int RadioWide = 2045;
        public const int RADIOPROPERTIES = 2049;
        public const int RadioInformation = RADIOPROPERTIES;
        public const int ZoneChannelAssignment = 2051;
        public const int SCANLIST = 2057;
        public const int TrunkingSystem = 2064;
        public const int UCLCONTACT = 2200;
        public const int UCLMDCCALLHOTLIST = 2212;
    }

    /// <summary>
    /// Feature ids, and the ids of the sections read through these names
    /// </summary>
    public static class FeatureID
    {
        public const int EMERGENCYWIDE = 2032;
        public const int RADIO_ERGONOMICS = 2033;
        public const int REMOTESPEAKERMIC = 2036;
        public const int REMOTE_SPEAKER_MIC = REMOTESPEAKERMIC;
        public const int SWITCHES = 2038;
        public const int ACCESSORY_SWITCHES = SWITCHES;
        public const int BUTTONS = 2042;
        public const int PORTABLE_BUTTONS = BUTTONS;
        public const int RADIOWIDE = 2045;
        public const int FID_RADIOWIDE = RADIOWIDE;
        public const int ID_F_RADIOWIDE = RADIOWIDE;
        public const int RadioWideFeature = RADIOWIDE;
        public const int RadioWide = RADIOWIDE;
        public const int RADIO_INFORMATION = 2049;
        public const int ID_F_RADIOINFORMATION = RADIO_INFORMATION;
        public const int RadioInformation = RADIO_INFORMATION;
        public const int Radio_Information = RADIO_INFORMATION;
        public const int DisplayAndMenu = FeatureId.DisplayAndMenu;
        public const int ID_F_TRUNKINGPERSONALITY = 2072;
        public const int TRUNKING_EMERGENCY_PROFILES = 2076;
        public const int MENUITEMS = 2088;
        public const int MENU_ITEMS = MENUITEMS;
        public const int CONTROLHEADO7 = 4114;
        public const int CONTROLHEADO2 = 4115;
        public const int SMARTKEY = 4130;
        public const int SMARTKEYFOB_BUTTON_CFGTABLE = SMARTKEY;
        public const int TONE_SIGNALING_LIST = 4156;

        // Sections
        public const int REMOTE_SPEAKER_MIC_BUTTON = 10079;
        public const int PORTABLE_BUTTON = 10091;
        public const int PORTABLE_BUTTON_INNER = 10092;
        public const int RADIOWIDE_DISPOSABLE_FEATURE = 10105;
        public const int RADINFO_DISPOSABLE_FEATURE = 10107;
        public const int MAN_DOWN_FEATURE = 10639;
    }

    /// <summary>
    /// Feature ids, and the ids of the sections read through these names
    /// </summary>
    public static class FeatureIds
    {
        public const int DATAWIDE = 2028;
        public const int RADIOWIDE = 2045;
        public const int ALL_RADIOWIDE = RADIOWIDE;
        public const int CONVENTIONALSYSTEM = 2053;
        public const int ConventionalSystemRecset = CONVENTIONALSYSTEM;
        public const int DATAPROFILES = 2054;
        public const int TRUNKINGSYSTEM = 2064;
        public const int ALL_RADIOPROFILES = 2077;

        // Sections
        public const int RADWIDEFEAT_ADV_FEATURES = 10105;
    }

    /// <summary>
    /// Feature ids, and the ids of the sections read through these names
    /// </summary>
    public static class FeatureEnum
    {
        public const int SHEPHERDS = 2013;
        public const int SecureWideReferenceRecset = 2021;
        public const int RADIO_ERGONOMICS_WIDE = 2033;
        public const int SWITCHES = 2038;
        public const int RADIO_WIDE = 2045;
        public const int RadioInformation = 2049;
        public const int CnvPerConventionalChannelRecset = 2059;
        public const int ASTROTalkgroupListRecset = 2062;
        public const int TONE_SIGNALING_LIST = 4156;

        // Sections
        public const int MULTI_FUNCTION_KNOB = 10637;
    }

    /// <summary>
    /// Feature ids read through these names
    /// </summary>
    public static class CoreFeatureIDs
    {
        public const int F_2045_RADIO_WIDE_FEATURE = 2045;
        public const int F_2049_RADIO_INFORMATION_FEATURE = 2049;
    }

    /// <summary>
    /// Feature ids read through these names
    /// </summary>
    public static class AcgFeatureID
    {
        public const int SecureWide = 2021;
        public const int DataWide = 2028;
        public const int SecureKMFProfile = 2055;
        public const int EnhancedDataPortList = 4148;
    }

    /// <summary>
    /// Ids of the sections of a feature's only record read through these names
    /// </summary>
    public static class AcgMultiInstanceFeatureSectionID
    {
        public const int PortConfiguration = 10632;
    }
}
