/*
 * Location reporting codes: LMROnly is 0, BroadbandOnly is 1 and BroadbandPreferred is 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadCfgLocationReporting_Lov
    {
        public const int LMROnly = 0;
        public const int BroadbandOnly = 1;
        public const int BroadbandPreferred = 2;
    }

}
