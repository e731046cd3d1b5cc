/*
 * Holds the stored integer codes of conventional buttons and of the features a conventional data
 * button can be assigned. The codes in each class are not contiguous, so values are matched by
 * name, not by range.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.Buttons
{
    public static class BtnConventionalButtonDataButtonBCO_A22611_Lov
    {
        public const int ConventionalDataButton = 134;
    }

    public static class BtnConventionalButtonDatatButtonFeature_A22610_Lov
    {
        public const int ActionConsolidation = 227;
        public const int Blank = 38;
        public const int ThirdParty = 228;
        public const int TMS = 161;
        public const int RemoteEmergency = 292;
        public const int ChannelSearch = 219;
        public const int VoiceAmplifier = 306;
    }

    /// <summary>
    /// Codes for the physical conventional buttons. The P1 to P6 buttons take the consecutive codes
    /// 165 to 170.
    /// </summary>
    public static class BtnGeneralConventionalBCO_A19543_Lov
    {
        public const int ConventionalTopButton = 148;
        public const int ConventionalSideTopButton = 96;
        public const int ConventionalSideMiddleButton = 97;
        public const int ConventionalSideBottomButton = 98;
        public const int ConventionalSpeakerGrilleButton = 101;
        public const int ConventionalP1Button = 165;
        public const int ConventionalP2Button = 166;
        public const int ConventionalP3Button = 167;
        public const int ConventionalP4Button = 168;
        public const int ConventionalP5Button = 169;
        public const int ConventionalP6Button = 170;
        public const int ConventionalNotificationButton = 230;
    }
}
