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
        public const int FollowSilentEmergencyConfig = (int)0;

        public const int AllDisplays = (int)1;

        public const int TopDisplayOnly = (int)2;

        public const int FrontDisplayOnly = (int)3;

        public const int None = (int) 4;

        #endregion


    }
}
