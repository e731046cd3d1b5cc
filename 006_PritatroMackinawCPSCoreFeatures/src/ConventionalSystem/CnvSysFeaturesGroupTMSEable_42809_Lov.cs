/*
 * Two codes, Disabled at 0 and FullDecode at 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    public static class CnvSysFeaturesGroupTMSEable_42809_Lov
    {
        public const int Disabled = 0;
        public const int FullDecode = 1;
    }
}
