/*
 * Four codes from 0 to 3; ASTRO is 0 here, unlike its nonzero codes in the voice signal lists.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    public static class CnvSysGeneralSystemType_A13262_Lov
    {
        public const int ASTRO = 0;
        public const int MDC = 1;
        public const int DVRS = 2;
        public const int QuikCallII = 3;
    }
}
