/*
 * Holds the two integer codes, 215 and 31, accepted for this button press option.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2
{
    public static class RadErgoControlO2MFKButtonPress_A42217_Lov
    {
        public const int RotaryFeatureSelect = 215;
        public const int Emergency = 31;
    }
}
