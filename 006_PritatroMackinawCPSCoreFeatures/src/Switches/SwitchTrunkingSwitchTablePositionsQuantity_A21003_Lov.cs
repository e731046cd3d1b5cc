namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    /// <summary>
    /// This class contains the constants for the SwitchTrunkingSwitchTablePositionsQuantity_A21003_Lov
    /// </summary>
    public static class SwitchTrunkingSwitchTablePositionsQuantity_A21003_Lov
    {
        #region Constants

        /// <summary>
        /// The value is the count of trunking switch positions in use, from 0 to 5, the same as the
        /// conventional count.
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
