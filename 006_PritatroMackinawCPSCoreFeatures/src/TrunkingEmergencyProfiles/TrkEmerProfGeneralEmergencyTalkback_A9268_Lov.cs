namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles
{
    /// <summary>
    /// This class contains the constants for the TrkEmerProfGeneralEmergencyTalkback_A9268_Lov
    /// </summary>
    public static class TrkEmerProfGeneralEmergencyTalkback_A9268_Lov
    {
        #region Constants

        /// <summary>
        /// Revert is 0 and Tactical is 1, so the declaration order does not follow the numeric
        /// order.
        /// </summary>
        public const int Tactical = 1;

        public const int Revert = 0;

        #endregion


    }
}
