/*
 * Active-microphone codes 0 to 2, with the same names and values as the RSM PTT set.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public static class RadErgoWideAdvancedActiveMicForIndirectPTT_44816_Lov
    {
        public const int RadioMic = 0;
        public const int RSMMic = 1;
        public const int WirelessMic = 2;
    }

}
