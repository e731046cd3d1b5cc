/*
 * Equalization codes 0 to 4 where XTS takes 3 in place of ReduceFeedback; otherwise identical to
 * 42605.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class AudioEqualizationGroupSettingAccessory_42614_Lov
    {
        public const int Normal = 0;
        public const int TrebleBoost = 1;
        public const int LowCut = 2;
        public const int XTS = 3;
        public const int Custom = 4;
    }

}
