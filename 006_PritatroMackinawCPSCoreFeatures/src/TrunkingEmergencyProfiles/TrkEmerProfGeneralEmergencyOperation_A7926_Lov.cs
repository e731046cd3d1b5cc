namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles
{
    /// <summary>
    /// This class contains the constants for the TrkEmerProfGeneralEmergencyOperation_A7926_Lov
    /// </summary>
    public static class TrkEmerProfGeneralEmergencyOperation_A7926_Lov
    {
        #region Constants

        /// <summary>
        /// There is no zero code; AlarmandCall is 3, which is AlarmOnly (1) plus CallOnly (2).
        /// </summary>
        public const int AlarmOnly = 1;

        public const int CallOnly = 2;

        public const int AlarmandCall = 3;

        #endregion


    }
}
