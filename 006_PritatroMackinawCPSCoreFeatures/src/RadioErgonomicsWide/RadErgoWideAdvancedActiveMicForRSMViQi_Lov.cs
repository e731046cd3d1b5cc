/*
 * Active-microphone codes 0 to 2: RadioMic, RSMMic and WirelessMic, as in the RSM PTT set.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public static class RadErgoWideAdvancedActiveMicForRSMViQi_Lov
    {
        public const int RadioMic = 0;
        public const int RSMMic = 1;
        public const int WirelessMic = 2;
    }

}
