namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles
{
    /// <summary>
    /// This class contains the constants for the EmergencyToneTrigger_42107_Lov
    /// </summary>
    public static class EmergencyToneTrigger_42107_Lov
    {
        #region Constants

        /// <summary>
        /// Zero selects every trigger; each single trigger has its own code from 1 to 4.
        /// </summary>
        public const int All = 0;

        public const int ManDown = 1;

        public const int TopButton = 2;

        public const int FootSwitch = 3;

        public const int ImpactDetection = 4;

        #endregion


    }
}
