/*
 * Source mode codes 0 to 9, each used once. Mic3 is 9 even though it is listed before Mic1andMic2
 * at 6 and the proximity members at 7 and 8.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class RadProfAudioSettingsInternalMicSourceMode_A22193_Lov
    {
        public const int Off = 0;
        public const int FullAutomatic = 1;
        public const int Beam1 = 2;
        public const int Beam2 = 3;
        public const int Mic1 = 4;
        public const int Mic2 = 5;
        public const int Mic3 = 9;
        public const int Mic1andMic2 = 6;
        public const int ProximityMic1 = 7;
        public const int ProximityMic2 = 8;
    }

}
