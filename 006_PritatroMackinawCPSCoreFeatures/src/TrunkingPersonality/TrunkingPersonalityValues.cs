namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    // Stored values of the list fields the trunking personality rules compare with, from the
    // fields' lists (LOVs). A name the field's list does not hold is given a value outside the
    // list (negative), so that the field never equals it.

    /// <summary>The system's TrkSysGeneralTypeIIFrequencyBand_A12491: VHF, UHF 1, UHF 2, 700/800 MHz, 900 MHz</summary>
    public enum TrunkingPersonalityConstants
    {
        VHF_T2_Band = 0,
        UHF_T2_Band = 1,
        _7_800Mhz_T2_Band = 3,
        _900Mhz_T2_Band = 4,
        _800Mhz_T2_Band = -1,
    }

    /// <summary>TrkPerGeneralProtocolType_A8767 (sparse): II 2, ASTRO 25 7</summary>
    public enum ProtocolTypePersonalityValue
    {
        NormalPolling = -1,
        UltraFastPolling = -2,
    }

    /// <summary>The system's TrkSysGeneralCoverageType_A7782 (sparse): Disabled 0, SmartZone 3, Intra-WACN Roaming 5, Inter-WACN Roaming 6, SmartZone OmniLink 7</summary>
    public enum TrunkingCoverageType
    {
        COVERAGE_IWAM = -1,
        COVERAGE_STARNET_BASIC = -2,
        COVERAGE_STARNET_ENHANCED = -3,
        COVERAGE_MULTIZONE = -4,
    }
}

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    /// <summary>
    /// The system's TrkSysGeneralTypeIIFrequencyBand_A12491: VHF 0, UHF 1 1, UHF 2 2, 700/800 MHz
    /// 3, 900 MHz 4 (UHF, beside UHF1, is the second UHF entry)
    /// </summary>
    public enum TrkSysGeneralTypeIIFrequencyBandValue
    {
        VHF = 0,
        UHF1 = 1,
        UHF = 2,
        ValueTypeIIVHFUHFExtendedTxSplit = -1,
        ValueTypeIIVHFUHFWithNegativeOffset = -2,
    }

    /// <summary>TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660, a frequency field of 500…25500; no spacing is outside it</summary>
    public enum AstroChannelSpacingValues
    {
        NO_CHANNEL_SPACING = -1,
    }
}

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    /// <summary>TrkPerGeneralAdvancedRFAGC_A7409: Disabled, Standard, Enhanced, Smart</summary>
    public enum TrkPerGeneralAdvancedRFAGC
    {
        Smart = 3,
    }
}
