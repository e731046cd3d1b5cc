namespace SeldeTro
{
    /// <summary>
    /// Feature ids of the features read through these names
    /// </summary>
    public static class FeatureId
    {
        public const int DisplayAndMenu = 2010;
        public const int RadioErgonomicsWide = 2033;
        public const int RadErgoWide = RadioErgonomicsWide;
        public const int RADIOPROPERTIES = 2049;
        public const int ZoneChannelAssignment = 2051;
        public const int SCANLIST = 2057;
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
        public const int RADIO_INFORMATION = 2049;
        public const int ID_F_RADIOINFORMATION = RADIO_INFORMATION;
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
}
