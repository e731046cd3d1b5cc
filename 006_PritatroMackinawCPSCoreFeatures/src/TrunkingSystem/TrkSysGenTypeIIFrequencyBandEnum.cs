namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    /// <summary>
    /// Stored values of TrkSysGeneralTypeIIFrequencyBand_A12491 (VHF, UHF 1, UHF 2, 700/800 MHz,
    /// 900 MHz). A name the list does not hold is given a value outside it (negative), so that the
    /// field never equals it.
    /// </summary>
    public enum TrkSysGenTypeIIFrequencyBandEnum
    {
        VHF = 0,
        UHF = 1,
        TWO_UHF = 2,
        ONE_700_800 = 3,
        DUAL_700_800 = -1,
    }
}
