/*
 * Four consecutive codes from 0 to 3, with NormalSquelch as the value a zero-initialized field
 * takes.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerSignalingASTRORxUnmuteRule_A9042_Lov
    {
        public const int NormalSquelch = 0;
        public const int SelectiveSquelch = 1;
        public const int DataAndSquelch = 2;
        public const int DigitalCSQ = 3;
    }
}
