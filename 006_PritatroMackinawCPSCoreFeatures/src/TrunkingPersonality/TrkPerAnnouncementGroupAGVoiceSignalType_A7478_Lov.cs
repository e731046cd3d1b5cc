namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    /// <summary>
    /// This class contains the constants for the TrkPerAnnouncementGroupAGVoiceSignalType_A7478_Lov
    /// </summary>
    public static class TrkPerAnnouncementGroupAGVoiceSignalType_A7478_Lov
    {
        #region Constants

        /// <summary>
        /// These are the same codes as the emergency profile voice signal type list.
        /// </summary>
        public const int Analog = 0;

        public const int Digital = 1;

        #endregion


    }
}
