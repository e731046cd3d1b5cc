/*
 * Equalization codes 0 to 4, with ReduceFeedback at 3 and Custom at 4; the radio set 42604 uses
 * the same numbers.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class AudioEqualizationGroupSettingAccessory_42605_Lov
    {
        public const int Normal = 0;
        public const int TrebleBoost = 1;
        public const int LowCut = 2;
        public const int ReduceFeedback = 3;
        public const int Custom = 4;
    }

}
