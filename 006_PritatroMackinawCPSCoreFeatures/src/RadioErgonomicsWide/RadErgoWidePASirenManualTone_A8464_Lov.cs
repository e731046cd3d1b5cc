/*
 * Manual tone codes are Wail 1, Yelp 2 and Airhorn 4, and each is a power of two.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public static class RadErgoWidePASirenManualTone_A8464_Lov
    {
        public const int Wail = 1;
        public const int Yelp = 2;
        public const int Airhorn = 4;
    }

}
