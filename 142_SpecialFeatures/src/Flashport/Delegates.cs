/*
 * Holds the integer feature and section IDs for radio and flashkey configuration, and the string
 * IDs that name entries in upgrade files. The classes are public, but the integer constants are
 * internal, so only this assembly can read them. The string IDs are public and mostly come in
 * lettered sets: A and B for most, more for the firmware entries.
 */
namespace SpecialFeatures.Flashport
{
    public static class FlashFeatureIDs
    {
        /// <summary>
        /// Radio IDs come first (20, 21) and flashkey IDs follow (22, 23); each inner ID is one
        /// below its feature's ID.
        /// </summary>
        internal const int RadioConfigFeaturesInnerFeatureID = 20;
        internal const int RadioConfigFeatureID = 21;

        internal const int FlashkeyConfigFeaturesInnerFeatureID = 22;
        internal const int FlashkeyConfigFeatureID = 23;

    }

    public static class FlashSectionIDs
    {
        /// <summary>
        /// Sections run 1 to 3 for the radio and 4 to 6 for the flashkey, in the same order of
        /// features, general and inner section.
        /// </summary>
        internal const int RadioConfigFeaturesSecID = 1;
        internal const int RadioConfigGeneralSecID = 2;
        internal const int RadioConfigFeaturesInnerSectionSecID = 3;

        internal const int FlashkeyConfigFeaturesSecID = 4;
        internal const int FlashkeyConfigGeneralSecID = 5;
        internal const int FlashkeyConfigFeaturesInnerSectionSecID = 6;
    }

    public static class UpgradeFileDefinitions
    {
        //PSDT IDs
        public const string PSDT_PSDT_A_ID = "PDTA";
        public const string PSDT_PSDT_B_ID = "PDTB";

        public const string PSDT_SECURITY_A_ID = "SECA";
        public const string PSDT_SECURITY_B_ID = "SECB";

        public const string PSDT_HOST_FIRMWARE_A_ID = "HFWA";
        public const string PSDT_HOST_FIRMWARE_B_ID = "HFWB";
        public const string PSDT_HOST_FIRMWARE_C_ID = "HFWC";
        public const string PSDT_HOST_FIRMWARE_S_ID = "HFWS";

        public const string PSDT_DSP_FIRMWARE_A_ID = "DFWA";
        public const string PSDT_DSP_FIRMWARE_B_ID = "DFWB";
        public const string PSDT_DSP_FIRMWARE_C_ID = "DFWC";
        public const string PSDT_DSP_FIRMWARE_D_ID = "DFWD";

        /// <summary>
        /// The only firmware ID without lettered variants.
        /// </summary>
        public const string PSDT_MACE_FIRMWARE_ID = "CFWI";

        public const string PSDT_CODEPLUG_A_ID = "CPGA";
        public const string PSDT_CODEPLUG_B_ID = "CPGB";

        public const string PSDT_CPS_SUPP_A_ID = "CPSA";
        public const string PSDT_CPS_SUPP_B_ID = "CPSB";

        public const string PSDT_UCL_A_ID = "UCLA";
        public const string PSDT_UCL_B_ID = "UCLB";

        //PRUND IDs
        public const string OPTN_BRD = "OPTB";
        public const string ACCY_BRD = "CONG";
        public const string CON1_BRD = "CON1";
        public const string OB01_BRD = "OB01";
        public const string OB02_BRD = "OB02";

        //PRIOTRD IDs
        public const string SEC_HW_BRD_TYPE = "SHBRDTYP";
        public const string SEC_HW_BRD_VER = "SHBRDVER";
    }
}
