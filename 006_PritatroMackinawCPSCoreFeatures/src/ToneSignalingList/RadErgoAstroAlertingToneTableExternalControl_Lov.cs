namespace Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList
{
    /// <summary>
    /// This class contains the constants for the RadErgoAstroAlertingToneTableExternalControl_Lov
    /// </summary>
    public static class RadErgoAstroAlertingToneTableExternalControl_Lov
    {
        #region Constants

        /// <summary>
        /// Zero means no external control; AuxControlN equals N.
        /// </summary>
        public const int None = 0;

        public const int AuxControl1 = 1;

        public const int AuxControl2 = 2;

        public const int AuxControl3 = 3;

        #endregion


    }
}
