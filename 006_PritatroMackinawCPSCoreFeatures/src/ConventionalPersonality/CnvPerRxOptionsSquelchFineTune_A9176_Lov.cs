/*
 * Sixteen names whose codes are not their suffixes. P_0 to P_6 descend from 23 to 17, so P_n
 * stores 23 − n (P_3 is 20). Codes 9 to 16 have no member.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerRxOptionsSquelchFineTune_A9176_Lov
    {
        public const int P_0 = 23;
        public const int P_1 = 22;
        public const int P_2 = 21;
        public const int P_3 = 20;
        public const int P_4 = 19;
        public const int P_5 = 18;
        public const int P_6 = 17;
        /// <summary>
        /// The codes restart at 0 here and rise, so from this entry on the code is the suffix minus
        /// 7; for example, P_10 is 3.
        /// </summary>
        public const int P_7 = 0;
        public const int P_8 = 1;
        public const int P_9 = 2;
        public const int P_10 = 3;
        public const int P_11 = 4;
        public const int P_12 = 5;
        public const int P_13 = 6;
        public const int P_14 = 7;
        public const int P_15 = 8;
    }
}
