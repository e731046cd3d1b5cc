/*
 * Three codes, 0, 2 and 3; value 1 is skipped, so Auto is 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    public static class CnvSysFeaturesSelectCallInCallReset_A9102_Lov
    {
        public const int Manual = 0;
        public const int Auto = 2;
        public const int AutowCarr = 3;
    }
}
