/*
 * Two codes, 1 and 2, with no member for 0, unlike the Type2 list.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerRACCodeType1_A7680_Lov
    {
        public const int MDC = 1;
        public const int Singletone = 2;
    }
}
