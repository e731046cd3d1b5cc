/*
 * Three consecutive codes from 0 to 2, with Phase1FDMA as the zero value.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    public static class CnvSysTalkaroundAudioModes_44812_Lov
    {
        public const int Phase1FDMA = 0;
        public const int Phase2TDMACompatible = 1;
        public const int LastGranted = 2;
    }
}
