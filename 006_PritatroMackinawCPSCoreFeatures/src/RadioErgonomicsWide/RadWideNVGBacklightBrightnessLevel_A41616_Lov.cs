/*
 * Backlight brightness codes run from 0 to 4: three night-vision levels take 0 to 2, and two
 * night-operation levels take 3 and 4.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public static class RadWideNVGBacklightBrightnessLevel_A41616_Lov
    {
        public const int NightVisionLow = 0;
        public const int NightVisionMedium = 1;
        public const int NightVisionHigh = 2;
        public const int NightOperationLow = 3;
        public const int NightOperationHigh = 4;
    }

}
