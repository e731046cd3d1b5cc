/*
 * Virtual partner mode codes: Disabled is 0, then LMR is 1 and Broadband is 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadCfgVirtualPartnerMode_Lov
    {
        public const int Disabled = 0;
        public const int LMR = 1;
        public const int Broadband = 2;
    }

}
