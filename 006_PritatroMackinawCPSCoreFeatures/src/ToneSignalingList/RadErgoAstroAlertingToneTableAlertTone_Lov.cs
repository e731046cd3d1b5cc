namespace Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList
{
    /// <summary>
    /// This class contains the constants for the RadErgoAstroAlertingToneTableAlertTone_Lov
    /// </summary>
    public static class RadErgoAstroAlertingToneTableAlertTone_Lov
    {
        #region Constants

        /// <summary>
        /// Codes run 0 to 10 without gaps; ToneN is N + 2, e.g. Tone8 is 10.
        /// </summary>
        public const int Disabled = (int)0;

        public const int Standard = (int)1;

        public const int Continuous = (int)2;

        public const int Tone1 = (int)3;

        public const int Tone2 = (int)4;

        public const int Tone3 = (int)5;

        public const int Tone4 = (int)6;

        public const int Tone5 = (int)7;

        public const int Tone6 = (int)8;

        public const int Tone7 = (int)9;

        public const int Tone8 = (int)10;

        #endregion


    }
}
