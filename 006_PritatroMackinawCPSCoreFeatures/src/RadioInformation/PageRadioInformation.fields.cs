namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    /// <summary>
    /// Members of the page that its code-behind reads and no piece declared.
    /// </summary>
    public partial class PageRadioInformation
    {
        /// <summary>
        /// The page has been loaded (its base load ran) and not yet unloaded.
        /// </summary>
        private bool isLoaded;

        /// <summary>
        /// Feature ids the page opens.
        /// </summary>
        private static class FeatureEnum
        {
            public const int RadioInformation = 2049;
        }

        /// <summary>
        /// Section ids of the Radio Information record.
        /// </summary>
        private static class ItemEnum
        {
            /// <summary>
            /// The Advanced System Key section, which holds the ASK programming history table.
            /// </summary>
            public const int tp_ASKProgHistory = 10112;
        }
    }
}
