namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    /// <summary>
    /// This class contains the constants for the TrkPerCallPagePrivateCallType_A8760_Lov
    /// </summary>
    public static class TrkPerCallPagePrivateCallType_A8760_Lov
    {
        #region Constants

        /// <summary>
        /// Zero disables private calls; the other types use 1 to 3.
        /// </summary>
        public const int Disabled = 0;

        public const int PCII = 1;

        public const int EnhancedUnittoUnit = 2;

        public const int PCwithCA = 3;

        #endregion


    }
}
