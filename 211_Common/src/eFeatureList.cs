namespace Common
{
    /// <summary>
    /// Feature ids of the features read through this list
    /// </summary>
    public enum eFeatureList
    {
        /// <summary>
        /// No feature of the editor is a conventional site: the id of none
        /// </summary>
        SiteConventional = 0,

        ConventionalPersonality = 2059,

        TrunkingSystem = 2064,

        TrunkingPersonality = 2072,
    }
}
