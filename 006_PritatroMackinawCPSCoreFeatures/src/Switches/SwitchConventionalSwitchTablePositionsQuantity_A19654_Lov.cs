namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    /// <summary>
    /// This class contains the constants for the SwitchConventionalSwitchTablePositionsQuantity_A19654_Lov
    /// </summary>
    public static class SwitchConventionalSwitchTablePositionsQuantity_A19654_Lov
    {
        #region Constants

        /// <summary>
        /// The value is the count of switch positions in use, from 0 to 5; the position lists cover
        /// positions 1 to 5.
        /// </summary>
        public const int P_0 = 0;

        public const int P_1 = 1;

        public const int P_2 = 2;

        public const int P_3 = 3;

        public const int P_4 = 4;

        public const int P_5 = 5;

        #endregion
    }
}
