using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.MPLConfiguration
{
    /// <summary>
    /// Choice lists of the MPL configuration. A list named X holds display texts; indexX holds
    /// the stored value of each entry and idX its resource key, in the same order. The squelch
    /// types store 2 for PL and 3 for DPL, the values MPLConfigurationConstraints test.
    /// </summary>
    public static partial class LOVs
    {
        public static string[] MplCfgMPLListRxSquelchType_A9028LovStrs = new string[] { AcgResources.ID_PL, AcgResources.ID_DPL };
        public static int[] indexMplCfgMPLListRxSquelchType_A9028LovStrs = new int[] { 2, 3 };
        public static string[] idMplCfgMPLListRxSquelchType_A9028LovStrs = new string[] { "ID_PL", "ID_DPL" };
        public static string[] MplCfgMPLListTASquelchType_A9266LovStrs = new string[] { AcgResources.ID_PL, AcgResources.ID_DPL };
        public static int[] indexMplCfgMPLListTASquelchType_A9266LovStrs = new int[] { 2, 3 };
        public static string[] idMplCfgMPLListTASquelchType_A9266LovStrs = new string[] { "ID_PL", "ID_DPL" };
        public static string[] MplCfgMPLListTxSquelchType_A9567LovStrs = new string[] { AcgResources.ID_PL, AcgResources.ID_DPL };
        public static int[] indexMplCfgMPLListTxSquelchType_A9567LovStrs = new int[] { 2, 3 };
        public static string[] idMplCfgMPLListTxSquelchType_A9567LovStrs = new string[] { "ID_PL", "ID_DPL" };
    }
}
