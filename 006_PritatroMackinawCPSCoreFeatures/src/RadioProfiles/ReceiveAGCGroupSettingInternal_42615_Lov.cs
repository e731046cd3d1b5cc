/*
 * Internal AGC codes, the same as the accessory set: Normal is 0 and Off is 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class ReceiveAGCGroupSettingInternal_42615_Lov
    {
        public const int Normal = 0;
        public const int Extended = 1;
        public const int Off = 2;
        public const int Custom = 3;
    }

}
