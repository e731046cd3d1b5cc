/*
 * Certification codes: None is 0, FM is 1, ULDiv1 is 2 and ULDiv2 is 3.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideFeaturesRadioCertificationType_43064_Lov
    {
        public const int None = 0;
        public const int FM = 1;
        public const int ULDiv1 = 2;
        public const int ULDiv2 = 3;
    }

}
