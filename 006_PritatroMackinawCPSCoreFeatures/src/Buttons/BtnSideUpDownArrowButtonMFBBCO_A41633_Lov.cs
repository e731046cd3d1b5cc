/*
 * Holds the integer codes 99 and 100 for the portable side arrow buttons.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.Buttons
{
    public static class BtnSideUpDownArrowButtonMFBBCO_A41633_Lov
    {
        public const int PortableSideUpArrowButton = 99;
        public const int PortableSideDownArrowButton = 100;
    }
}
