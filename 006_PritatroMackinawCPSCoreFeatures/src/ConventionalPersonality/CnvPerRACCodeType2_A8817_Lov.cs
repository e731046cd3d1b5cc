/*
 * Adds None at 0 to the Type1 codes, keeping MDC at 1 and Singletone at 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerRACCodeType2_A8817_Lov
    {
        public const int None = 0;
        public const int MDC = 1;
        public const int Singletone = 2;
    }
}
