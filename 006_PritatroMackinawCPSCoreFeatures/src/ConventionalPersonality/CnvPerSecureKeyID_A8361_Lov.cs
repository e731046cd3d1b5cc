/*
 * Four codes from 0 to 3, where TxRx at 3 equals TxOnly|RxOnly (1|2).
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerSecureKeyID_A8361_Lov
    {
        public const int None = 0;
        public const int TxOnly = 1;
        public const int RxOnly = 2;
        public const int TxRx = 3;
    }
}
