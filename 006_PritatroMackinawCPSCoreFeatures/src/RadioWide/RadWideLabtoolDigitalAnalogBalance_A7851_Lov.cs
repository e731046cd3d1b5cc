/*
 * Balance codes: Off is 0, RadioWide is 1 and PerProfile is 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideLabtoolDigitalAnalogBalance_A7851_Lov
    {
        public const int Off = 0;
        public const int RadioWide = 1;
        public const int PerProfile = 2;
    }

}
