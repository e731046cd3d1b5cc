namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    /// <summary>
    /// This class contains the constants for the TrkPerFeatureBackupPTTOperation_A43628_Lov
    /// </summary>
    public static class TrkPerFeatureBackupPTTOperation_A43628_Lov
    {
        #region Constants

        /// <summary>
        /// No value is 2, so the codes cannot be used as a contiguous index.
        /// </summary>
        public const int LMROnly = 0;

        public const int LMRPreferred = 1;

        public const int BroadbandOnly = 3;

        public const int BroadbandPreferredWhileStreaming = 4;

        #endregion


    }
}
