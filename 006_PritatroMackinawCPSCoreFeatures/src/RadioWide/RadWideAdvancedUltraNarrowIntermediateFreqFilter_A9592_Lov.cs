/*
 * Filter codes are indices, not kHz figures: P_78kHz is 0 and P_576kHz is 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_Lov
    {
        public const int P_78kHz = 0;
        public const int P_576kHz = 1;
    }

}
