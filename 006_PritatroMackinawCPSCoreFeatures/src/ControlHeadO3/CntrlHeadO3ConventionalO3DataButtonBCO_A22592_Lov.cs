namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3
{
    /// <summary>
    /// Binary Coded Option A22592
    /// This is button assigned to Data button.
    /// </summary>
    public static class CntrlHeadO3ConventionalO3DataButtonBCO_A22592_Lov
    {
        /// <summary>
        /// Button assigned to Data button
        /// </summary>
        public const int ConventionalDataButton = 134;
    }
}
