namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles
{
    /// <summary>
    /// This class contains the constants for the TrkEmerProfEmergencyHotAuxMic_A42300_Lov
    /// </summary>
    public static class TrkEmerProfEmergencyHotAuxMic_A42300_Lov
    {
        #region Constants

        /// <summary>
        /// Values 1 and 2 select a single source, while All is 255 rather than 3, so it lies
        /// outside the 0 to 2 run.
        /// </summary>
        public const int Disabled = 0;

        public const int ExternalSwitch = 1;

        public const int Button = 2;

        public const int All = 255;

        #endregion


    }
}
