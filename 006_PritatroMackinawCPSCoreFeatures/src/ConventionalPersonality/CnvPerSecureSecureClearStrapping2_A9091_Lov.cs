/*
 * A subset of the Strapping1 codes: Clear 0 and Secure 1, without Select at 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerSecureSecureClearStrapping2_A9091_Lov
    {
        public const int Clear = 0;
        public const int Secure = 1;
    }
}
