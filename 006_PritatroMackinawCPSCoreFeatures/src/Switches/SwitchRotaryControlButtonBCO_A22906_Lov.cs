namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    /// <summary>
    /// This class contains the constants for the SwitchRotaryControlButtonBCO_A22906_Lov
    /// </summary>
    public static class SwitchRotaryControlButtonBCO_A22906_Lov
    {
        #region Constants

        /// <summary>
        /// This is the only value in this list.
        /// </summary>
        public const int RotaryControl = 4;

        #endregion
    }
}
