namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    /// <summary>
    /// This class contains the constants for the TrkPerFeaturesPhoneOperation_A8701_Lov
    /// </summary>
    public static class TrkPerFeaturesPhoneOperation_A8701_Lov
    {
        #region Constants

        /// <summary>
        /// ListOnly is 1 and Unlimited is 2 here, unlike the call page lists, where they are 2 and
        /// 3.
        /// </summary>
        public const int Disabled = 0;

        public const int ListOnly = 1;

        public const int Unlimited = 2;

        public const int AnswerOnly = 3;

        #endregion


    }
}
