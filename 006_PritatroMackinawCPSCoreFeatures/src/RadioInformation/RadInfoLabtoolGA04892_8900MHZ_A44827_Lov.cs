/*
 * Band codes where P_8900MHz is 3, the sum of P_800MHz at 1 and P_900MHz at 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    public static class RadInfoLabtoolGA04892_8900MHZ_A44827_Lov
    {
        public const int None = 0;
        public const int P_800MHz = 1;
        public const int P_900MHz = 2;
        public const int P_8900MHz = 3;
    }

}
