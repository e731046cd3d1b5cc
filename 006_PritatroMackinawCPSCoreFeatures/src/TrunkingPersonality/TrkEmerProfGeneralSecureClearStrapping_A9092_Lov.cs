namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    /// <summary>
    /// This class contains the constants for the TrkEmerProfGeneralSecureClearStrapping_A9092_Lov
    /// </summary>
    public static class TrkEmerProfGeneralSecureClearStrapping_A9092_Lov
    {
        #region Constants

        /// <summary>
        /// Select is 2, so this is not a two-value flag.
        /// </summary>
        public const int Clear = 0;

        public const int Secure = 1;

        public const int Select = 2;

        #endregion


    }
}
