/*
 * Output codes: the three radio outputs use 0 to 2 and the two 5V outputs 12 and 13, a different
 * numbering from the input codes.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioVIPs
{
    public static class RadVipOutputBCO_A20946_Lov
    {
        public const int RadioVipOut1 = 0;
        public const int RadioVipOut2 = 1;
        public const int RadioVipOut3 = 2;
        public const int Radio5VVipOut1 = 12;
        public const int Radio5VVipOut2 = 13;
    }

}
