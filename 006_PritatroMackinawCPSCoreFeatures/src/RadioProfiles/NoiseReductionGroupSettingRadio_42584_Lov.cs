/*
 * Radio noise-reduction codes 0 to 9. The first six match the accessory set 42585, with Normal 0
 * and Off 1. IntelligentNrLevel1 to 3 then take 6 to 8, and the one-sided level 3 takes 9.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class NoiseReductionGroupSettingRadio_42584_Lov
    {
        public const int Off = 1;
        public const int Normal = 0;
        public const int Aggressive = 2;
        public const int Extreme = 3;
        public const int Custom = 4;
        public const int Auto = 5;
        public const int IntelligentNrLevel1 = 6;
        public const int IntelligentNrLevel2 = 7;
        public const int IntelligentNrLevel3 = 8;
        public const int IntelligentNrLevel3OneSided = 9;
    }

}
