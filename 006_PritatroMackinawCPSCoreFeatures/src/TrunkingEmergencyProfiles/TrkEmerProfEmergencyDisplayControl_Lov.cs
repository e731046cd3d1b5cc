namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles
{
    /// <summary>
    /// This class contains the constants for the TrkEmerProfEmergencyDisplayControl_Lov
    /// </summary>
    public static class TrkEmerProfEmergencyDisplayControl_Lov
    {
        #region Constants

        /// <summary>
        /// Zero defers to the silent emergency setting, and None is the highest code at 4.
        /// </summary>
        public const int FollowSilentEmergencyConfig = 0;

        public const int AllDisplays = 1;

        public const int TopDisplayOnly = 2;

        public const int FrontDisplayOnly = 3;

        public const int None = 4;

        #endregion


    }
}
