/*
 * Active-microphone codes; unlike the other active-mic classes here, this one gives code 3 to
 * WirelessMicOnly.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public static class RadErgoWideAdvancedActiveMicForBTPTT_43051_Lov
    {
        public const int RadioMic = 0;
        public const int RSMMic = 1;
        public const int WirelessMic = 2;
        public const int WirelessMicOnly = 3;
    }

}
