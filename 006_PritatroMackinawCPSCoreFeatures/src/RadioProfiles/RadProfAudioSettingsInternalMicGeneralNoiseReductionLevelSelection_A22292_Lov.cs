/*
 * Internal mic noise-reduction codes 0 to 8. The first five match A22291, from Off at 0 to Auto at
 * 4. IntelligentNrLevel1 to 3 then take 5 to 7, and the one-sided level 3 takes 8, so these names
 * do not keep one code across classes.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_Lov
    {
        public const int Off = 0;
        public const int Normal = 1;
        public const int Aggressive = 2;
        public const int Xtreme1_Sided = 3;
        public const int Auto = 4;
        public const int IntelligentNrLevel1 = 5;
        public const int IntelligentNrLevel2 = 6;
        public const int IntelligentNrLevel3 = 7;
        public const int IntelligentNrLevel3OneSided = 8;
    }

}
