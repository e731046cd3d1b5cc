namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles
{
    /// <summary>
    /// This class contains the constants for the EmergencyExitControl_43341_Lov
    /// </summary>
    public static class EmergencyExitControl_43341_Lov
    {
        #region Constants

        /// <summary>
        /// The values run 0 to 3 without gaps.
        /// </summary>
        public const int SubscriberOnly = 0;

        public const int ConsoleOnly = 1;

        public const int BothSubscriberandConsole = 2;

        public const int Supervisor = 3;

        #endregion


    }
}
