namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    /// <summary>
    /// This class contains the constants for the TrkPerAnnouncementGroupAGSecureClearStrapping_A9089_Lov
    /// </summary>
    public static class TrkPerAnnouncementGroupAGSecureClearStrapping_A9089_Lov
    {
        #region Constants

        /// <summary>
        /// These are the same three codes as the emergency profile strapping list.
        /// </summary>
        public const int Clear = 0;

        public const int Secure = 1;

        public const int Select = 2;

        #endregion


    }
}
