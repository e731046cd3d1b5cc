namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    /// <summary>
    /// This class contains the constants for the TrkPerFeaturesAffiliationToneEnable_Lov
    /// </summary>
    public static class TrkPerFeaturesAffiliationToneEnable_Lov
    {
        #region Constants

        /// <summary>
        /// Only the codes 0 and 1 are listed, matching the first two codes of the alarm indicator
        /// list.
        /// </summary>
        public const int NoIndication = 0;

        public const int AlertOnly = 1;

        #endregion


    }
}
