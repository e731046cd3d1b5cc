/*
 * Eight codes from 0 to 7; the code is an index, not the suffix, so P_1000 is 6 and P_2150 is 7.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerRxOptionsRxUnmuteDelayms_A9033_Lov
    {
        public const int P_0 = 0;
        public const int P_100 = 1;
        public const int P_200 = 2;
        public const int P_300 = 3;
        public const int P_400 = 4;
        public const int P_500 = 5;
        public const int P_1000 = 6;
        public const int P_2150 = 7;
    }
}
