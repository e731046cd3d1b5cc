/*
 * Declares an enum of application types and a static class of shared string constants: folder and
 * file names, path pieces, key names and prefixes.
 */
namespace commonLicensing
{
    public enum ApplicationType
    {
        CPS,
        RMC,
        RMServer,
        RDAC,
        /// <summary>
        /// The Description attribute gives this member a readable text with a space, which code
        /// reading DescriptionAttribute can show instead of the member name.
        /// </summary>
        [System.ComponentModel.Description("Not Applicable")]
        NotApplicable
    }

    /// <summary>
    /// With no access modifier this class is internal, so it is visible only within its own
    /// assembly, unlike the public enum.
    /// </summary>
    static class CommonLicenseConstants
    {
        public const string PROGRAM_DATA = "PROGRAMDATA";
        public const string PRITATRO = "VendorCo";
        public const string MOTOTRBO_CPS = "MOTOTRBO CPS";
        public const string RMC_CLIENT = "RMCClient";
        public const string COMMON_CPS = "CommonCPS";
        public const string RM_SERVER = "RMServer";
        public const string TS_FOLDER = "ts";
        public const string DEV = "dev";
        public const string UNDERSCORE = "_";
        public const string TEMP = "temp";
        public const string BACKSLASH = "\\";
        public const string LOG_FILE = "Log4cxxConfig.xml";
        public const string WEBSERVICE_CERT = "<WEBSERVICE_CERT>";
        public const string ANCHOR_FILE = "anchoring-0";
        public const string STORAGE_FILE = "storage-0";

        /// <summary>
        /// Each of these four constants holds its own name as its value.
        /// </summary>
        public const string CURRENT_FLASHCODE = "CURRENT_FLASHCODE";
        public const string NEW_FLASHCODE = "NEW_FLASHCODE";
        public const string MODEL_NUM = "MODEL_NUM";
        public const string NOTICE = "NOTICE";

        /// <summary>
        /// Spells out PRITATRO, COMMON_CPS, RM_SERVER and TS_FOLDER joined by BACKSLASH, with a
        /// trailing separator. Keep it in step if any of those change.
        /// </summary>
        public const string TS_PATH = @"VendorCo\CommonCPS\RMServer\ts\";

        /// <summary>
        /// The prefix already ends with the equals sign, so only the value needs to follow it.
        /// </summary>
        public const string RID_PREFIX = @"RID=";

        public const string LICENSING_SERVER = @"https://licensing.example";

        public const string RDAC_APP = "MOTOTRBO_RDAC";

        public const string CPS_APP = "MOTOTRBO_CPS";
    }
}
