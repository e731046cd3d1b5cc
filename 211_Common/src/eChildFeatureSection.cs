namespace Common
{
    /// <summary>
    /// Section ids of the sections read through this list, named by feature and section
    /// </summary>
    public enum eChildFeatureSection
    {
        /// <summary>
        /// The conventional site sections: no feature of the editor has them, so they have the id
        /// of none
        /// </summary>
        SiteConventionalBandwidthAdjust = 0,
        SiteConventionalLatitude = 0,
        SiteConventionalNotowerGainValues = 0,
        SiteConventionalPowerAdjust = 0,
        SiteConventionalPowerSettingsforTransmitter = 0,
        SiteConventionalRFRadiatedPowerW = 0,
        SiteConventionalRange = 0,

        ConventionalPersonalityFrequencyOptions = 10148,
        ConventionalPersonalityFrequencyOptionsInnerSection = 10149,
        TrunkingSystemGeneral = 10157,
        TrunkingPersonalityAnnouncementGroup = 10176,
        TrunkingPersonalityGeneral = 10178,
        TrunkingPersonalityTalkgroup = 10179,
        TrunkingPersonalityTalkgroupInnerSection = 10180,
    }
}
