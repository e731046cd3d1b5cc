/*
 * Active-microphone codes 0 to 2, identical in names and values to the indirect PTT set.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public static class RadErgoWideAdvancedActiveMicForRSMPTT_43050_Lov
    {
        public const int RadioMic = 0;
        public const int RSMMic = 1;
        public const int WirelessMic = 2;
    }

}
