/*
 * Radio role codes: StandaloneRadio is 0, and primary 1 and secondary 2 match the emergency set.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideDualRadioSelection_A42236_Lov
    {
        public const int StandaloneRadio = 0;
        public const int PrimaryRadio = 1;
        public const int SecondaryRadio = 2;
    }

}
