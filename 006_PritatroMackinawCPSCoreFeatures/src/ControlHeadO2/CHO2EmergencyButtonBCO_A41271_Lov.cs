namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2
{
    /// <summary>
    /// This list has a single option, so the emergency button can only be assigned code 148.
    /// </summary>
    public static class CHO2EmergencyButtonBCO_A41271_Lov
    {
        /// <summary>
        /// Orange button used as Emergency button
        /// </summary>
        public const int OrangeButton = 148;
    }
}
