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
        public const int SubscriberOnly = (int)0;

        public const int ConsoleOnly = (int)1;

        public const int BothSubscriberandConsole = (int)2;

        public const int Supervisor = (int) 3;

        #endregion


    }
}
