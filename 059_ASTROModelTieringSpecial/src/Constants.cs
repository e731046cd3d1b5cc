/*
 * Holds shared compile-time constants: numeric bounds, band byte codes, version numbers, default
 * model strings, two file names, and option keyword strings. Every member is a public const, so C#
 * copies each value into calling assemblies when they compile, and changing a value here means
 * rebuilding those callers too.
 */
namespace ASTRO.ModelTiering.Special
{
    public class Constants
    {
        /// <summary>
        /// MAX equals int.MaxValue, the largest 32-bit signed integer, while MIN is 1, so zero and
        /// negative numbers fall below this lower bound.
        /// </summary>
        public const int MAX = 2147483647;
        public const int MIN = 1;

        public const int DEFAULT_NUM_OF_RECS = 1;
        /// <summary>
        /// Twelve is exactly the length of both DEFAULT_MODEL and DEFAULT_MOBILE_MODEL, so each
        /// default passes a minimum-length check against this value.
        /// </summary>
        public const int MIN_MODEL_NUM_LEN = 12;
        /// <summary>
        /// The eight band byte values use every number from 1 through 8 once, so no two constants
        /// share a code, and a new one must take a value outside that set.
        /// </summary>
        public const int INT_900_BYTE_VAL = 6;
        public const int INT_800_900_BYTE_VAL = 7;
        public const int INT_UHF_RANGE_2_BYTE_VAL = 8;
        public const int INT_UHF_RANGE_1_HIGH_POWER_BYTE_VAL = 5;
        public const int INT_UHF_RANGE_1_BYTE_VAL = 4;
        public const int INT_VHF_HIGH_POWER_BYTE_VAL = 3;
        public const int INT_VHF_BYTE_VAL = 2;
        public const int INT_700_800_BYTE_VAL = 1;
        /// <summary>
        /// The three version option strings below end in 5, 6 and 11, the same numbers as three of
        /// these major version constants, but nothing here links them, so changing one won't change
        /// the other.
        /// </summary>
        public const int INT_CPS_MINOR_VER_1 = 1;
        public const int INT_CPS_MAJOR_VER_5 = 5;
        public const int INT_CPS_MAJOR_VER_6 = 6;
        public const int INT_CPS_MAJOR_VER_10 = 10;
        public const int INT_CPS_MAJOR_VER_11 = 11;
        public const int INT_CPS_MAJOR_VER_14 = 14;

        public const string DEFAULT_MODEL = "H97TGD9PW1AN";
        public const string DEFAULT_MOBILE_MODEL = "M30TSS9PW1AN";

        public const string MENUITEM = "MENUITEM";
        /// <summary>
        /// One file name ends in .cps and the other in .g.xml, and both are kept here as exact
        /// literal text.
        /// </summary>
        public const string STRING_ENC_MTF_FILE_NAME = "ApxH0.cps";
        public const string STRING_UNENC_MTF_FILE_NAME = "Model_Tiering.g.xml";
        /// <summary>
        /// For ALWAYS through DEPOT_DEPLOYMENT, the value is the constant name without its
        /// STRING_OPTION_ prefix.
        /// </summary>
        public const string STRING_OPTION_ALWAYS = "ALWAYS";
        public const string STRING_OPTION_NEVER = "NEVER";
        public const string STRING_OPTION_DEFAULT = "DEFAULT";
        public const string STRING_OPTION_NOMVO = "NOMVO";
        public const string STRING_OPTION_PORTABLE = "PORTABLE";
        public const string STRING_OPTION_MOBILE = "MOBILE";
        public const string STRING_OPTION_FPS_DEPLOYMENT = "FPS_DEPLOYMENT";
        public const string STRING_OPTION_DEPOT_DEPLOYMENT = "DEPOT_DEPLOYMENT";
        /// <summary>
        /// These names are spelled CPS but the values say CPG, so search for the value text, not
        /// the name.
        /// </summary>
        public const string STRING_OPTION_CPS_CPG_VERSION_LT_FIVE = "SOURCE_CPG_VERSION_LT_5";
        public const string STRING_OPTION_CPS_CPG_VERSION_LT_SIX = "SOURCE_CPG_VERSION_LT_6";
        public const string STRING_OPTION_CPS_CPG_VERSION_LT_ELEVEN = "SOURCE_CPG_VERSION_LT_11";
        /// <summary>
        /// Some option values start with SOURCE_PCI_ while the constants from STRING_MOSCAD_ACE3000
        /// onward start with STRING_PCI_, so the value prefixes are not uniform.
        /// </summary>
        public const string STRING_OPTION_PCI_EXPANDED_MDC_E_F = "SOURCE_PCI_EXPANDED_MDC_E_F";
        public const string STRING_OPTION_DISABLE_EMERGENCY_CALL_INDICATIONS_CAPABLE = "SOURCE_PCI_DISABLE_EMERGENCY_CALL_INDICATIONS_CAPABLE";
        public const string STRING_OPTION_SIREN_LIGHTS_KEYPAD = "SIREN_LIGHTS_KEYPAD";
        public const string STRING_OPTION_INTERNATIONAL = "INTERNATIONAL";
        /// <summary>
        /// This postfix is a single character, "I".
        /// </summary>
        public const string STRING_INTERNATIONAL_POSTFIX = "I";
        public const string STRING_EXTENDED_UHF_R1 = "QA03055";
        public const string STRING_EMG_RVT = "EMG_RVT";
        public const string STRING_EMG_BEACON_ROUTING = "EMG_BEACON_ROUTING";
        public const string STRING_MANDOWN_PER = "MAN_DOWN_EMER_PRF_CFG";
        public const string STRING_TONE_EMER = "EMER_TONE_CFG";
        public const string STRING_FPS_EUR_RTTE = "H17";
        public const string STRING_OPTION_MARITIME = "GA01033";
        public const string STRING_OPTION_BASICCH = "BASIC_CONTROL_HEAD";
        public const string STRING_ASTRO = "ASTRO";
        public const string STRING_H553 = "H553";
        public const string STRING_GA00806 = "GA00806";
        public const string STRING_OPTION_PCI_PASS_ALARM_FILTER_CAPABLE = "SOURCE_PCI_PASS_ALARM_FILTER_CAPABLE";
        public const string STRING_APX_2_KNOB = "QA04865";
        public const string STRING_6000_P25 = "QA03701";
        public const string STRING_FPS_20W = "W280";
        public const string STRING_FPS_25W = "QA00680";
        public const string STRING_OPTION_HOTMIC = "HOT_MIC";
        public const string STRING_AUDIBLE_EMERGENCY_BEACON_FOR_MOBILE = "AUDIBLE_EMERGENCY_BEACON_FOR_MOBILE";
        public const string STRING_AUDIO_ENH = "AUDIO_ENH";
        /// <summary>
        /// The name and value differ here: the value contains MOSCAD3000_ENHANCE, not ACE3000.
        /// </summary>
        public const string STRING_MOSCAD_ACE3000 = "STRING_PCI_MOSCAD3000_ENHANCE";
        public const string STRING_PERSONNEL_ACCOUNTABILITY = "STRING_PCI_PERSONNEL_ACCOUNTABILITY_ALERT_CAPABILITY";
        public const string STRING_CONSOLIDATED_ACTIONS_ENHANCEMENT = "STRING_PCI_CONSOLIDATED_ACTIONS_ENHANCEMENT";
        public const string STRING_USER_SELECTABLE_PL_ENHANCEMENT = "STRING_PCI_USER_SELECTABLE_PL_ENHANCEMENT";
        public const string STRING_LIMITED_ISSI_DVRS_OPERATION_CAPABLE = "STRING_PCI_LIMITED_ISSI_DVRS_OPERATION_CAPABLE";
        public const string STRING_PCI_ACTIVE_MIC_FOR_PTT = "STRING_PCI_ACTIVE_MIC_FOR_PTT";
        public const string STRING_PCI_APX_SINGLETONE_CAPABLE = "STRING_PCI_APX_SINGLETONE_CAPABLE";
        public const string STRING_PCI_ENHANCED_ARS = "STRING_PCI_ENHANCED_ARS";
    }
}
