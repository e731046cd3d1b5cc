namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    /// <summary>
    /// This class contains the constants for the SwitchGeneralRotaryControl_A8984_Lov
    /// </summary>
    public static class SwitchGeneralRotaryControl_A8984_Lov
    {
        #region Constants

        /// <summary>
        /// These share the channel select (29) and zone select (30) codes used by the switch lists,
        /// under different names.
        /// </summary>
        public const int ChannelSubSelect = 29;

        public const int ZoneSysSelect = 30;

        public const int Blank = 38;

        #endregion
    }
}
