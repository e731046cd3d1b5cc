/*
 * Input codes: the three radio inputs use 16 to 18, and the two 5V inputs use 228 and 229.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioVIPs
{
    public static class RadVipInputBCO_A21328_Lov
    {
        public const int RadioVipIn1 = 16;
        public const int RadioVipIn2 = 17;
        public const int RadioVipIn3 = 18;
        public const int Radio5VVipIn1 = 228;
        public const int Radio5VVipIn2 = 229;
    }

}
