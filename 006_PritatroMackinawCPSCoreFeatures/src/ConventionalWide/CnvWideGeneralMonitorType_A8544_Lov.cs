/*
 * Two codes, Silent at 0 and Opensquelch at 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalWide
{
    public static class CnvWideGeneralMonitorType_A8544_Lov
    {
        public const int Silent = 0;
        public const int Opensquelch = 1;
    }
}
