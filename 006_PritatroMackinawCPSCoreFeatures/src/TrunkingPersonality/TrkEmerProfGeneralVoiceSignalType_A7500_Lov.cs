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
        public const int Analog = (int)0;

        public const int Digital = (int) 1;

        #endregion


    }
}
