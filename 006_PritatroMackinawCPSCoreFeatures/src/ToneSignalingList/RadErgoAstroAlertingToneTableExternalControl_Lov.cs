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
        public const int None = (int)0;

        public const int AuxControl1 = (int)1;

        public const int AuxControl2 = (int)2;

        public const int AuxControl3 = (int)3;

        #endregion


    }
}
