/*
 * Two display-format codes: None is 0 and USA is 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.PhoneWide
{
    public static class PhnWideGeneralDisplayFormat_A7874_Lov
    {
        public const int None = 0;
        public const int USA = 1;
    }

}
