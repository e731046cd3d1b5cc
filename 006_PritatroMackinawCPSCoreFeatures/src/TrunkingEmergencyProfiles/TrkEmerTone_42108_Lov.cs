namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles
{
    /// <summary>
    /// This class contains the constants for the TrkEmerTone_42108_Lov
    /// </summary>
    public static class TrkEmerTone_42108_Lov
    {
        #region Constants

        /// <summary>
        /// Zero selects the legacy tone.
        /// </summary>
        public const int LegacyEmergencyTone = 0;

        public const int CriticalEmergencyTone = 1;

        #endregion


    }
}
