namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    /// <summary>
    /// This class contains the constants for the TrkPerCallPageCallAlertPageOperation_A7597_Lov
    /// </summary>
    public static class TrkPerCallPageCallAlertPageOperation_A7597_Lov
    {
        #region Constants

        /// <summary>
        /// The values run 0 to 3; ListOnly is 2 here but 1 in the phone operation list.
        /// </summary>
        public const int Disabled = 0;

        public const int RespOnly = 1;

        public const int ListOnly = 2;

        public const int Unlimited = 3;

        #endregion


    }
}
