/*
 * Holds two integer configuration mode codes, zero and one, as named constants.
 */
namespace SpecialFeatures.VoiceAnnouncements.SiteSelectableAlertList
{
    /// <summary>
    /// Plain int constants need no cast wherever an integer is expected.
    /// </summary>
    public static class SiteSelectableAlertListConfigurationType_A42058_Lov
    {
        /// <summary>
        /// DecodeOnly
        /// </summary>
        public const int DecodeOnly = 0;

        /// <summary>
        /// DecodeEncode
        /// </summary>
        public const int DecodeEncode = 1;
    }
}
