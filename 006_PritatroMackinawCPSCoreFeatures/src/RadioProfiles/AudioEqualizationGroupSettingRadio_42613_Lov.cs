/*
 * Radio equalization codes 0 to 4 with XTS at 3, matching the accessory set 42614.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class AudioEqualizationGroupSettingRadio_42613_Lov
    {
        public const int Normal = 0;
        public const int TrebleBoost = 1;
        public const int LowCut = 2;
        public const int XTS = 3;
        public const int Custom = 4;
    }

}
