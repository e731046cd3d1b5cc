/*
 * Emergency radio codes: SelectedRadio is 0, PrimaryRadio is 1 and SecondaryRadio is 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideDualRadioEmergencyRadio_A42239_Lov
    {
        public const int SelectedRadio = 0;
        public const int PrimaryRadio = 1;
        public const int SecondaryRadio = 2;
    }

}
