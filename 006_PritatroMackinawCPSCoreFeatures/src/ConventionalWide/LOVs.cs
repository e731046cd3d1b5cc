/*
 * Holds localized option strings for two list fields, a monitor type and a recall mode, kept in
 * the order shown.
 */
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalWide
{
    public static class LOVs
    {
        public static string[] CnvWideGeneralMonitorType_A8544LovStrs = new string[] { AcgResources.ID_SILENT, AcgResources.ID_OPENSQUELCH };
        public static string[] CnvWideGeneralMplRecallMode_A41698LovStrs = new string[] { AcgResources.ID_PERMPLLIST, AcgResources.ID_PERCHANNEL };
    }
}
