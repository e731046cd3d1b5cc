namespace Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories
{
    /// <summary>
    /// Stored values of RadErgoWideControlHeadMultipleControlHeadStyle_A8561 (One Active 0, All
    /// Active 1). The list holds neither style, so each is given a value outside it (negative) and
    /// the style never equals it.
    /// </summary>
    public static class CHOStyleList
    {
        public const int CH_ONLY = -1;
        public const int CH_KM = -2;
    }
}
