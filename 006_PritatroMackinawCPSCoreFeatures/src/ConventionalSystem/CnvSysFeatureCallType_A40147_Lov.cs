/*
 * Four consecutive codes from 0 to 3 in declaration order, with EnhancedPrivateCall as the zero
 * value.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    public static class CnvSysFeatureCallType_A40147_Lov
    {
        public const int EnhancedPrivateCall = 0;
        public const int PCIIPrivateCall = 1;
        public const int PrivateCallwCallAlert = 2;
        public const int SelectiveCall = 3;
    }
}
