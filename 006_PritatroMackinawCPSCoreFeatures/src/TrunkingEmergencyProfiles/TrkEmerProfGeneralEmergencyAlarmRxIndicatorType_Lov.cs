namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles
{
    /// <summary>
    /// This class contains the constants for the TrkEmerProfGeneralEmergencyAlarmRxIndicatorType_Lov
    /// </summary>
    public static class TrkEmerProfGeneralEmergencyAlarmRxIndicatorType_Lov
    {
        #region Constants

        /// <summary>
        /// AlertDisplay is 3, which is AlertOnly (1) plus DisplayOnly (2).
        /// </summary>
        public const int NoIndication = 0;

        public const int AlertOnly = 1;

        public const int DisplayOnly = 2;

        public const int AlertDisplay = 3;

        #endregion


    }
}
