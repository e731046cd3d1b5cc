namespace SpecialFeatures.Security
{
    /// <summary>
    /// The category of a feature of the field-to-access-element map: a security feature, a feature
    /// keyed by a trunking system's key, or one that no key guards.
    /// </summary>
    public enum FeatureCategoryType
    {
        Security,
        KEY_FEATURE,
        NON_KEY_FEATURE,
    }
}
