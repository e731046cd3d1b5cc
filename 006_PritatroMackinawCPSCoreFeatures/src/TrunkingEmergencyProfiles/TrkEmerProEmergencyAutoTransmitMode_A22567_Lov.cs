namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles
{
    /// <summary>
    /// This class contains the constants for the TrkEmerProEmergencyAutoTransmitMode_A22567_Lov
    /// </summary>
    public static class TrkEmerProEmergencyAutoTransmitMode_A22567_Lov
    {
        #region Constants

        /// <summary>
        /// HotMicEmergency is 2 and EmergencyviaSilentAudio is 1, so the declaration order does not
        /// follow the numeric order.
        /// </summary>
        public const int Disabled = 0;

        public const int HotMicEmergency = 2;

        public const int EmergencyviaSilentAudio = 1;

        #endregion


    }
}
