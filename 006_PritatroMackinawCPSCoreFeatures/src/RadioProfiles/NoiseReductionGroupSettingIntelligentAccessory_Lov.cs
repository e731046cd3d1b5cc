/*
 * Noise-reduction codes 0 to 9, with Default at 0 and Off at 1. Only Off keeps its number from
 * 42585: Normal is 2 here but 0 there, and Auto is 4 versus 5.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class NoiseReductionGroupSettingIntelligentAccessory_Lov
    {
        public const int Default = 0;
        public const int Off = 1;
        public const int Normal = 2;
        public const int Aggressive = 3;
        public const int Auto = 4;
        public const int Extreme = 5;
        public const int Custom = 6;
        public const int IntelligentNrLevel1 = 7;
        public const int IntelligentNrLevel2 = 8;
        public const int IntelligentNrLevel3 = 9;
    }

}
