namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
    /// <summary>
    /// Ids of the factory overrides sections the features read, as the sections give them
    /// </summary>
    public enum FeatureSectionEnum
    {
        SecondLOInjectionFrequencyListInnerSection = 10011,
    }
}
