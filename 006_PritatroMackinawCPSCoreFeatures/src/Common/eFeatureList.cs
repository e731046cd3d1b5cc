namespace Common
{
    /// <summary>
    /// Feature ids, as each feature's recordset sets its Id, for FeatureManager.GetFeature.
    /// </summary>
    public enum eFeatureList
    {
        // The conventional site feature is not one of these features: GetFeature finds none for it.
        SiteConventional = -1,
        ConventionalPersonality = 2059,
        TrunkingSystem = 2064,
        TrunkingPersonality = 2072
    }
}
