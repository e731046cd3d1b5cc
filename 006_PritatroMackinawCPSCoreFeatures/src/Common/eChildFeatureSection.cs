namespace Common
{
    /// <summary>
    /// Section ids, as each section's Init sets its Id, for indexing a feature record by section.
    /// </summary>
    public enum eChildFeatureSection
    {
        // Sections of the conventional site feature, which is not one of these features.
        SiteConventionalPowerSettingsforTransmitter = -1,
        SiteConventionalRange = -2,
        SiteConventionalPowerAdjust = -3,
        SiteConventionalLatitude = -4,
        SiteConventionalBandwidthAdjust = -5,
        SiteConventionalNotowerGainValues = -6,
        SiteConventionalRFRadiatedPowerW = -7,
        ConventionalPersonalityFrequencyOptions = 10148,
        ConventionalPersonalityFrequencyOptionsInnerSection = 10149,
        TrunkingSystemGeneral = 10157,
        TrunkingPersonalityAnnouncementGroup = 10176,
        TrunkingPersonalityGeneral = 10178,
        TrunkingPersonalityTalkgroup = 10179,
        TrunkingPersonalityTalkgroupInnerSection = 10180
    }
}
