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

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    // Stored values of the list fields the rules compare with, from the fields' lists (LOVs). A
    // name the field's list does not hold (or a field the tree gives no list for) is given a value
    // outside the list (negative), so that the field never equals it.

    /// <summary>The system's TrkSysGeneralSystemType_A9252 (sparse): II 2, ASTRO 25 3</summary>
    public static class SystemProtocol
    {
        public const int SmartZone = 2;
        public const int ASTRO___25 = 3;
    }

    /// <summary>TrkPerGeneralFailsoftType_A8599: Disabled, Personality, Talkgroup</summary>
    public static class FailsoftType { public const int StandardFleet = -1; }

    /// <summary>TrkPerGeneralFailsoftType_A8599: Disabled, Personality, Talkgroup</summary>
    public static class NFailsoftType { public const int TYPE2 = -1; }

    /// <summary>TrkPerPreferredSitesSiteListType_A43581: Preferred, Allowed, Blocked</summary>
    public static class TrsPrefSiteListType { public const int TRUNKING_SITELIST_BLOCKED = 2; }

    /// <summary>The system's TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417 (sparse): + 1, - 0</summary>
    public static class SignType { public const int POSITIVE = 1; }
}
