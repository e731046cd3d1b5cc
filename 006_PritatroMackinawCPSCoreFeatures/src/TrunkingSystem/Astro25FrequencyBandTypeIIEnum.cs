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
