namespace SeldeTro
{
    /// <summary>
    /// Feature ids read through these names
    /// </summary>
    public static class FeatureIDConstants
    {
        public const int CONVENTIONAL_WIDE_FEATURE = 2024;
        public const int RADIOWIDEFEATURE = FeatureID.RADIOWIDE;
        public const int RADIOINFO_FEATURE = FeatureID.RADIO_INFORMATION;
    }
}
