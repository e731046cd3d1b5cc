/*
 * Three codes, 0, 2 and 3; value 1 is skipped and matches no member.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerRxOptionsUnmuteMuteType_A9602_Lov
    {
        public const int Standard = 0;
        public const int UnmuteStdMute = 2;
        public const int UnMuteOrMute = 3;
    }
}
