/*
 * Two codes, NonXL at 0 and NonXLXL at 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerSecureScanSelect_A9056_Lov
    {
        public const int NonXL = 0;
        public const int NonXLXL = 1;
    }
}
