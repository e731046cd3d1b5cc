/*
 * Route codes 1, 2 and 4 are single bits, and ALL_BANDS is 255.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideFeaturesExtRFRoute_A43020_Lov
    {
        public const int P_7800 = 1;
        public const int UHF = 2;
        public const int VHF = 4;
        public const int ALL_BANDS = 255;
    }

}
