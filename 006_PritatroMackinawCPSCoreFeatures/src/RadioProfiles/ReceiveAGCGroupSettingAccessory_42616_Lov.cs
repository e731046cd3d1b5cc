/*
 * AGC codes where Off is 2, not 0; Normal is 0, Extended 1 and Custom 3.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class ReceiveAGCGroupSettingAccessory_42616_Lov
    {
        public const int Normal = 0;
        public const int Extended = 1;
        public const int Off = 2;
        public const int Custom = 3;
    }

}
