/*
 * Two codes with Or at 0, so a zero-initialized field selects Or.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerNonASTROCallUnmuteType_A9601_Lov
    {
        public const int Or = 0;
        public const int And = 1;
    }
}
