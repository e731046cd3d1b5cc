/*
 * Rotary switch scan codes: Channel is 0 and Zone is 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideFeaturesRotarySwitchScanPrgm_A8986_Lov
    {
        public const int Channel = 0;
        public const int Zone = 1;
    }

}
