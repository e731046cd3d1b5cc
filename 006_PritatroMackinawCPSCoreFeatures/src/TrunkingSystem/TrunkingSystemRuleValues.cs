namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    // Stored values of the list fields the trunking system rules compare with, from the fields'
    // lists (LOVs). A name the field's list does not hold is given a value outside the list
    // (negative), so that the field never equals it.

    /// <summary>TrkSysGeneralCoverageType_A7782 (sparse): Disabled 0, SmartZone 3, Intra-WACN Roaming 5, Inter-WACN Roaming 6, SmartZone OmniLink 7</summary>
    public enum GeneralCoverageType
    {
        StateAnalog = -1,
        StateDigital = -2,
        StateCombined = -3,
        StateCombinedSCR = -4,
    }

    /// <summary>TrkSysGeneralCoverageType_A7782 (sparse): Disabled 0, SmartZone 3, Intra-WACN Roaming 5, Inter-WACN Roaming 6, SmartZone OmniLink 7</summary>
    public enum TrkSysGeneralCoverageTypeEnum
    {
        APCO25_OMNILINK = 7,
        APCO25_CAI = -1,
        SMARTZONE_AMSS = -2,
        FORCED = -3,
    }

    /// <summary>TrkSysSecureMultikey*SecureClearStrapping: Clear, Secure, Select</summary>
    public enum EnhTrkSysSecureMultikeyStrappingEnum
    {
        ENCRYPT_AND_SECURE_TX_RX = 1,
    }
}
