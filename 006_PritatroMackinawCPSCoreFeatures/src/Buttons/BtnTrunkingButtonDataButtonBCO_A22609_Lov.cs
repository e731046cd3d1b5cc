namespace Pritatro.MackinawCPS.CoreFeatures.Buttons
{
    /// <summary>
    /// Binary Coded Option A22609
    /// This is button assigned to Data button.
    /// </summary>
    public static class BtnTrunkingButtonDataButtonBCO_A22609_Lov
    {
        /// <summary>
        /// Button assigned to Data button
        /// </summary>
        public const int TrunkingDataButton = 134;
    }
}
