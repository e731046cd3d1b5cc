/*
 * External mic noise-reduction codes 0 to 4, with Off at 0, unlike the group sets where Normal is
 * 0.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov
    {
        public const int Off = 0;
        public const int Normal = 1;
        public const int Aggressive = 2;
        public const int Xtreme1_Sided = 3;
        public const int Auto = 4;
    }

}
