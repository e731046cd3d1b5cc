namespace Pritatro.MackinawCPS.CoreFeatures.DataProfiles
{
    /// <summary>
    /// Ids of the features (their recordsets' Id) and sections that the data profile rules read
    /// </summary>
    internal static class FeatureIdConstants
    {
        public const int SECWIDE_SECURE_WIDE = 2021;
        public const int DATA_WIDE = 2028;
        public const int RADIO_WIDE = 2045;
        public const int RADIO_INFORMATION = 2049;
        public const int DATA_PROFILES_RECSET = 2054;
        public const int SECURE_KMFPROFILE_RECSET = 2055;
        public const int SCAN_LIST_RECSET = 2057;
        public const int CONVENTIONAL_PERSONALITY_RECSET = 2059;
        public const int TRUNKINGSYSTEM_TRUNKINGSYSTEM_RECSET = 2064;
        public const int TRUNKINGPERSONALITY_TRUNKINGPERSONALITY_RECSET = 2072;
        public const int ENHANCEDDATAPORTLIST_ENHANCEDDATAPORTLIST_RECSET = 4148;

        // Sections
        public const int DATAWIDE_NATLIST_INNER_SECTION = 10068;
        public const int DATAPROFILES_SECUREKMFPROFILE_SECURE_HARDWARE_ENCRYPTION_KEY_REFERENCES_LIST_INNER_SECTION = 10127;
        public const int DATAPROFILES_DAC_LIST = 10504;
        public const int DATAPROFILES_TRUNKING_GROUP_ID_LIST = 10505;
        public const int DATAPROFILES_DAC_LIST_INNER_SECTION = 10506;
        public const int DATAPROFILES_EID_BYPASS_LIST_INNER_SECTION = 10602;
    }
}
