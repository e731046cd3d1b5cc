namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    /// <summary>
    /// This class contains the constants for the RadErgoControlSwitchsMFKFeatureAssignment_A38514_Lov
    /// </summary>
    public static class RadErgoControlSwitchsMFKFeatureAssignment_A38514_Lov
    {
        #region Constants

        /// <summary>
        /// The only choices for this assignment are blank or one of the three select codes, and
        /// they share their values with the switch lists.
        /// </summary>
        public const int Blank = 38;

        public const int ChannelSelect = 29;

        public const int VolumeSelect = 23;

        public const int ZoneSelect = 30;

        #endregion
    }
}
