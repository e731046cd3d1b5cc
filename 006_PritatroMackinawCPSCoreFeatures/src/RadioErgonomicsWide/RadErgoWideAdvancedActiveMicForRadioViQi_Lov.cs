/*
 * Uses the same four codes as the radio PTT set, where 3 is the wireless mic with fallback to the
 * wired RSM.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public static class RadErgoWideAdvancedActiveMicForRadioViQi_Lov
    {
        public const int RadioMic = 0;
        public const int RSMMic = 1;
        public const int WirelessMic = 2;
        public const int WirelessMicWithFallbackToWiredRSM = 3;
    }

}
