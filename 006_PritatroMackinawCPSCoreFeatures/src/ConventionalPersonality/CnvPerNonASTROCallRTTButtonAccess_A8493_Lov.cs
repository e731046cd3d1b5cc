/*
 * Three consecutive codes from 0 to 2, with None as the zero value.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerNonASTROCallRTTButtonAccess_A8493_Lov
    {
        public const int None = 0;
        public const int Manual = 1;
        public const int Auto = 2;
    }
}
