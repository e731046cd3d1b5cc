/*
 * Three codes declared out of numeric order: WIDE is 1 though listed last, and CQPSK is 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerSignalingDigitalModulatorType_A7857_Lov
    {
        public const int C4FM = 0;
        public const int CQPSK = 2;
        public const int WIDE = 1;
    }
}
