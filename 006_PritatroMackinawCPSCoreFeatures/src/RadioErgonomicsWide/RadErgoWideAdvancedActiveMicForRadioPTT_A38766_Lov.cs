/*
 * Active-microphone codes: the shared 0 to 2, plus 3 for a wireless mic that falls back to the
 * wired RSM.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public static class RadErgoWideAdvancedActiveMicForRadioPTT_A38766_Lov
    {
        public const int RadioMic = 0;
        public const int RSMMic = 1;
        public const int WirelessMic = 2;
        public const int WirelessMicWithFallbackToWiredRSM = 3;
    }

}
