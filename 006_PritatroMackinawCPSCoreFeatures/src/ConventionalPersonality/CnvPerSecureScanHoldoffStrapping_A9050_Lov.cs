/*
 * Three codes from 0 to 2; here Both is the zero value, ahead of the single choices.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerSecureScanHoldoffStrapping_A9050_Lov
    {
        public const int Both = 0;
        public const int ClearOnly = 1;
        public const int SecureOnly = 2;
    }
}
