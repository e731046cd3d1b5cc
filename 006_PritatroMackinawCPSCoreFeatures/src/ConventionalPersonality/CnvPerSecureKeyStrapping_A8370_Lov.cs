/*
 * Two codes with Select at 0 and Strapped at 1, so a zero default is Select.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerSecureKeyStrapping_A8370_Lov
    {
        public const int Select = 0;
        public const int Strapped = 1;
    }
}
