namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3
{
    /// <summary>
    /// The five front-panel buttons take consecutive codes from 153 to 157, top right first and
    /// side bottom last. These codes do not overlap the data button code 134 used in the data
    /// button lists.
    /// </summary>
    public static class CntrlHeadO3ConventionalO3HHCHButtonBCO_A19649_Lov
    {
        /// <summary>
        /// This is top right button in the control head front panel.
        /// </summary>
        public const int ConventionalO3HHCHTopRightButton = 153;

        /// <summary>
        /// This is top middle button in the control head front panel.
        /// </summary>
        public const int ConventionalO3HHCHTopMiddleButton = 154;

        /// <summary>
        /// This is side top button in the control head front panel.
        /// </summary>
        public const int ConventionalO3HHCHSideTopButton = 155;

        /// <summary>
        /// This is side middle button in the control head front panel.
        /// </summary>
        public const int ConventionalO3HHCHSideMiddleButton = 156;

        /// <summary>
        /// This is side bottom button in the control head front panel.
        /// </summary>
        public const int ConventionalO3HHCHSideBottomButton = 157;
    }
}
