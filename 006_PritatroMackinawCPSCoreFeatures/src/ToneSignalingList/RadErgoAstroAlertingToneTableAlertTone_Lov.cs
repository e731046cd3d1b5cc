/*
 * Holds eleven contiguous alert tone codes from 0 to 10, with Disabled at 0.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList
{
    /// <summary>
    /// This class contains the constants for the RadErgoAstroAlertingToneTableAlertTone_Lov
    /// </summary>
    public static class RadErgoAstroAlertingToneTableAlertTone_Lov
    {
        #region Constants

        public const int Disabled = 0;

        public const int Standard = 1;

        public const int Continuous = 2;

        /// <summary>
        /// ToneN is N + 2, so Tone1 is 3 and Tone8 is 10.
        /// </summary>
        public const int Tone1 = 3;

        public const int Tone2 = 4;

        public const int Tone3 = 5;

        public const int Tone4 = 6;

        public const int Tone5 = 7;

        public const int Tone6 = 8;

        public const int Tone7 = 9;

        public const int Tone8 = 10;

        #endregion


    }
}
