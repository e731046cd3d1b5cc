/*
 * Gives the two overdial choices their codes: Buffered is 0 and Live is 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.PhoneWide
{
    public static class PhnWideDialingASTRO25PhoneOverdialType_A7473_Lov
    {
        public const int Buffered = 0;
        public const int Live = 1;
    }

}
