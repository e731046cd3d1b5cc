namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    /// <summary>
    /// This class contains the constants for the TrkEmerProfGeneralVoiceSignalType_A7500_Lov
    /// </summary>
    public static class TrkEmerProfGeneralVoiceSignalType_A7500_Lov
    {
        #region Constants

        /// <summary>
        /// Zero is analog and 1 is digital.
        /// </summary>
        public const int Analog = 0;

        public const int Digital = 1;

        #endregion


    }
}
