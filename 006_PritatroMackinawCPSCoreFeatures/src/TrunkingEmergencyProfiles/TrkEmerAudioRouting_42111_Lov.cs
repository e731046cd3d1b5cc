namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles
{
    /// <summary>
    /// This class contains the constants for the TrkEmerAudioRouting_42111_Lov
    /// </summary>
    public static class TrkEmerAudioRouting_42111_Lov
    {
        #region Constants

        /// <summary>
        /// Zero keeps the normal audio routing.
        /// </summary>
        public const int NormalAudioRouting = 0;

        public const int InternalSpeakerAudioRouting = 1;

        #endregion


    }
}
