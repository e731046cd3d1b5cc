/*
 * Cable-length codes: up to 40 m (131 ft) is 0, and anything longer is 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public static class RadErgoWideControlHeadAggregateCableLength_A38456_Lov
    {
        public const int Upto40m131ft = 0;
        public const int Greaterthan40m131ft = 1;
    }

}
