/*
 * Radio equalization codes 0 to 4, with the same names and values as the accessory set 42605.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class AudioEqualizationGroupSettingRadio_42604_Lov
    {
        public const int Normal = 0;
        public const int TrebleBoost = 1;
        public const int LowCut = 2;
        public const int ReduceFeedback = 3;
        public const int Custom = 4;
    }

}
