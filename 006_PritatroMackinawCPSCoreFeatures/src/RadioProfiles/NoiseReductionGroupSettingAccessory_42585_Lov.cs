/*
 * Noise-reduction codes where Normal is 0 and Off is 1, so a zero value does not mean off; Auto is
 * 5.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class NoiseReductionGroupSettingAccessory_42585_Lov
    {
        public const int Off = 1;
        public const int Normal = 0;
        public const int Aggressive = 2;
        public const int Extreme = 3;
        public const int Custom = 4;
        public const int Auto = 5;
    }

}
