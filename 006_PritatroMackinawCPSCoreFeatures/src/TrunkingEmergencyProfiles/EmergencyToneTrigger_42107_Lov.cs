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
        public const int All = (int)0;

        public const int ManDown = (int)1;

        public const int TopButton = (int)2;

        public const int FootSwitch = (int)3;

        public const int ImpactDetection = (int) 4;

        #endregion


    }
}
