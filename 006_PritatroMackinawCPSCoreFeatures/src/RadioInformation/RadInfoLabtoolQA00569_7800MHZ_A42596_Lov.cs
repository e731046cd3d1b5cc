/*
 * Band codes where P_7800MHz is 3, the sum of P_700MHz at 1 and P_800MHz at 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    public static class RadInfoLabtoolQA00569_7800MHZ_A42596_Lov
    {
        public const int None = 0;
        public const int P_700MHz = 1;
        public const int P_800MHz = 2;
        public const int P_7800MHz = 3;
    }

}
