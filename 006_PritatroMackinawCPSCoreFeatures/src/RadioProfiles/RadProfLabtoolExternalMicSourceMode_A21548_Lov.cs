/*
 * External mic source codes 0 to 6, the same as the internal set up to Mic1andMic2, but without
 * Mic3 or the proximity members.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class RadProfLabtoolExternalMicSourceMode_A21548_Lov
    {
        public const int Off = 0;
        public const int FullAutomatic = 1;
        public const int Beam1 = 2;
        public const int Beam2 = 3;
        public const int Mic1 = 4;
        public const int Mic2 = 5;
        public const int Mic1andMic2 = 6;
    }

}
