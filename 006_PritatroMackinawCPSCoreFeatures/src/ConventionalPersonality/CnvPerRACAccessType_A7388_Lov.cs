/*
 * Two codes, Manual at 0 and Auto at 1, so zero means Manual.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerRACAccessType_A7388_Lov
    {
        public const int Manual = 0;
        public const int Auto = 1;
    }
}
