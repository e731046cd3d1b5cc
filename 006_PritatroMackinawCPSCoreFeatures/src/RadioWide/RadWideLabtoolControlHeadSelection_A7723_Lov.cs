/*
 * Control head codes 0 to 12, each used once and assigned in listed order. The digit in a name
 * does not give its code: O5 is 5 but O3 is 6 and O2 is 10.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideLabtoolControlHeadSelection_A7723_Lov
    {
        public const int W3 = 0;
        public const int W4 = 1;
        public const int W5 = 2;
        public const int W7 = 3;
        public const int W9 = 4;
        public const int O5 = 5;
        public const int O3 = 6;
        public const int O9 = 7;
        public const int MX = 8;
        public const int M5 = 9;
        public const int O2 = 10;
        public const int O7 = 11;
        public const int E5 = 12;
    }

}
