namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    /// <summary>
    /// Stored values of the Type II frequency band (TrkSysGeneralTypeIIFrequencyBand_A12491:
    /// VHF, UHF1, UHF2, 700/800 MHz, 900 MHz); 700 and 800 MHz share one entry.
    /// </summary>
    public enum Astro25FrequencyBandTypeIIEnum
    {
        VHF = 0,
        UHF1 = 1,
        UHF2 = 2,
        P_700M = 3,
        P_800M = 3,
        P_900M = 4,
    }
}

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    /// <summary>
    /// The same list's stored values (TrkSysGeneralTypeIIFrequencyBand_A12491), under the names
    /// of the band split rules
    /// </summary>
    public enum FrequencyBandTypeE
    {
        VHF = 0,
        UHF1 = 1,
        UHF2 = 2,
        Band700_800 = 3,
        Band900 = 4,
    }
}
