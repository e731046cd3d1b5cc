namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles
{
    /// <summary>
    /// This class contains the constants for the TrkEmerProfEmergencyRxDisplayControl_Lov
    /// </summary>
    public static class TrkEmerProfEmergencyRxDisplayControl_Lov
    {
        #region Constants

        /// <summary>
        /// Unlike the emergency display list, zero here means all displays and there is no None
        /// code.
        /// </summary>
        public const int AllDisplays = 0;

        public const int TopDisplayOnly = 1;

        public const int FrontDisplayOnly = 2;

        #endregion


    }
}
