/*
 * Four consecutive codes from 0 to 3 in declaration order, with None as the zero value.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerPhonePhoneOperation_A8703_Lov
    {
        public const int None = 0;
        public const int ListOnly = 1;
        public const int Unlimited = 2;
        public const int AnswerOnly = 3;
    }
}
