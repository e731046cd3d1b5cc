/*
 * Gain sensitivity codes 0 to 4, from Normal first to Custom last; identical to the radio set
 * 42608.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class GainSensitivityGroupSettingAccessory_42610_Lov
    {
        public const int Normal = 0;
        public const int NoiseOptimize = 1;
        public const int LoudOutput = 2;
        public const int ReduceFeedback = 3;
        public const int Custom = 4;
    }

}
