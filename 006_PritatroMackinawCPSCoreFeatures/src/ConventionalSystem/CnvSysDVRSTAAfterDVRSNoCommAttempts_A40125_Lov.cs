/*
 * Six codes from 0 to 5, where each P_n's code equals its suffix and Disabled takes 0.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    public static class CnvSysDVRSTAAfterDVRSNoCommAttempts_A40125_Lov
    {
        public const int Disabled = 0;
        public const int P_1 = 1;
        public const int P_2 = 2;
        public const int P_3 = 3;
        public const int P_4 = 4;
        public const int P_5 = 5;
    }
}
