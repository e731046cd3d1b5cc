/*
 * Four codes from 0 to 3; the combined option at 3 equals the two single options OR-ed (1|2).
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerRxOptionsHearClear_A36408_Lov
    {
        public const int Disabled = 0;
        public const int CompandingOnly = 1;
        public const int NoiseCancellationOnly = 2;
        public const int CompandingandNoiseCancellation = 3;
    }
}
