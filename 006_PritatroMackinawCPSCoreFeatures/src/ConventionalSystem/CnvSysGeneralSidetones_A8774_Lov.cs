/*
 * Four codes from 0 to 3, where Both at 3 equals the two single sidetone codes OR-ed (1|2).
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    public static class CnvSysGeneralSidetones_A8774_Lov
    {
        public const int None = 0;
        public const int PTTIDSidetone = 1;
        public const int PTTIDShortSidetone = 2;
        public const int Both = 3;
    }
}
