namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    /// <summary>
    /// Members of the page that its code-behind reads and no piece declared.
    /// </summary>
    public partial class PageConventionalPersonality
    {
        /// <summary>
        /// The page has been loaded (its base load ran) and not yet unloaded.
        /// </summary>
        private bool isLoaded;
    }
}
