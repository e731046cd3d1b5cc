/*
 * Three codes from 0 to 2; the Strapping2 list keeps the first two values but has no Select.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerSecureSecureClearStrapping1_A9090_Lov
    {
        public const int Clear = 0;
        public const int Secure = 1;
        public const int Select = 2;
    }
}
