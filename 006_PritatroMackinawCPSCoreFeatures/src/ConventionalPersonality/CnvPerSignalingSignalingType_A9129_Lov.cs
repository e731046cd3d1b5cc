/*
 * Three sparse codes, 0, 4 and 10; every other value matches no member.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerSignalingSignalingType_A9129_Lov
    {
        public const int None = 0;
        public const int MDC = 4;
        public const int QuikCallII = 10;
    }
}
