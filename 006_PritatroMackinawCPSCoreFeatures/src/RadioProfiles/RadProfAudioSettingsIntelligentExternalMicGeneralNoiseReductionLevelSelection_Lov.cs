/*
 * Intelligent external mic noise-reduction codes 0 to 8. Default 0 and Off 1 shift the names
 * A22291 numbers from 0, so Normal is 2 here versus 1 there; Auto stays 4.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection_Lov
    {
        public const int Default = 0;
        public const int Off = 1;
        public const int Normal = 2;
        public const int Aggressive = 3;
        public const int Auto = 4;
        public const int Extreme1Sided = 5;
        public const int IntelligentNrLevel1 = 6;
        public const int IntelligentNrLevel2 = 7;
        public const int IntelligentNrLevel3 = 8;
    }

}
