/*
 * RadioGCAIVipIn1 and RadioGCAIVipIn2 use the codes 224 and 225.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioVIPs
{
    public static class GCAIVipInputBCO_42620_Lov
    {
        public const int RadioGCAIVipIn1 = 224;
        public const int RadioGCAIVipIn2 = 225;
    }

}
