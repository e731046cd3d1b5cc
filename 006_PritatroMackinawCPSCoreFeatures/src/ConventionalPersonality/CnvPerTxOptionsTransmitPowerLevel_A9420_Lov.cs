/*
 * Four codes from 0 to 3, with High at 0 and Low at 3, so a zero-initialized field selects High.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerTxOptionsTransmitPowerLevel_A9420_Lov
    {
        public const int High = 0;
        public const int MediumHigh = 1;
        public const int Medium = 2;
        public const int Low = 3;
    }
}
