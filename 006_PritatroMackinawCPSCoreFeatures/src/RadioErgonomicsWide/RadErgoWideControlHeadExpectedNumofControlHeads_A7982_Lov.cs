/*
 * Each expected control-head count is stored as the count itself: P_1 to P_4 are 1 to 4, and no
 * code stands for zero.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public static class RadErgoWideControlHeadExpectedNumofControlHeads_A7982_Lov
    {
        public const int P_1 = 1;
        public const int P_2 = 2;
        public const int P_3 = 3;
        public const int P_4 = 4;
    }

}
