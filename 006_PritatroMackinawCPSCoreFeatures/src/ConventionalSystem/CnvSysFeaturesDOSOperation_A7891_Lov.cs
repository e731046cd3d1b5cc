/*
 * Two codes, 0 and 1; the first-declared name is the zero value.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    public static class CnvSysFeaturesDOSOperation_A7891_Lov
    {
        public const int P_12001800Hz = 0;
        public const int P_1800HzOnly = 1;
    }
}
