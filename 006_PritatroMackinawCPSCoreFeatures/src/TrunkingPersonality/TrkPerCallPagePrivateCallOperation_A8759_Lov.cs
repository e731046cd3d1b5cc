namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    /// <summary>
    /// This class contains the constants for the TrkPerCallPagePrivateCallOperation_A8759_Lov
    /// </summary>
    public static class TrkPerCallPagePrivateCallOperation_A8759_Lov
    {
        #region Constants

        /// <summary>
        /// No value is 1 and there is no disabled code; RespOnly is 0 here, while it is 1 in the
        /// call alert list.
        /// </summary>
        public const int RespOnly = 0;

        public const int ListOnly = 2;

        public const int Unlimited = 3;

        #endregion


    }
}
