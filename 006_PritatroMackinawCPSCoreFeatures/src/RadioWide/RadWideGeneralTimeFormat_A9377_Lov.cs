/*
 * Time format codes: Disabled is 0, 12-hour is 1 and 24-hour is 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideGeneralTimeFormat_A9377_Lov
    {
        public const int Disabled = 0;
        public const int P_12hr = 1;
        public const int P_24hr = 2;
    }

}
