namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    /// <summary>
    /// Stored values of the list fields the personality rules compare with. A name the field's
    /// list does not hold is given a value outside the list (negative), so that the field never
    /// equals it.
    /// </summary>
    public static class ConEnums
    {
        /// <summary>CnvPerRxOptionsRxVoiceSignalType_A9044: Non ASTRO, Mixed Mode, ASTRO</summary>
        public enum PERCONFIG_RX_VOICE_SIGNAL_TYPE
        {
            NO_SIGNALING = 0,
            ASTRO = 2,
        }

        /// <summary>CnvPerTxOptionsTxVoiceSignalType_A9574: Non ASTRO, ASTRO</summary>
        public enum PERCONFIG_TX_VOICE_SIGNAL_TYPE
        {
            NO_SIGNALING = 0,
            CAI_ASTRO = 1,
        }

        /// <summary>CnvSysGeneralSystemType_A13262: ASTRO, MDC, DVRS, QuikCall II (065 gives the same)</summary>
        public enum CONSYSGENERALSYSTEMTYPE
        {
            ASTRO = 0,
            MDC = 1,
            CONVENTIONAL = -1,
            SMARTNET_OR_SMARTZONE = -2,
        }

        /// <summary>CnvPerSignalingSignalingType_A9129 (sparse, as 065 gives it): None 0, MDC 4, QuikCall II 10</summary>
        public enum CNV_PER_SIGNAL_TYPE
        {
            NONE = 0,
            MDC = 4,
            SMARTNET = -1,
        }
    }

    /// <summary>
    /// CnvSysGeneralSystemType_A13262 (ASTRO, MDC, DVRS, QuikCall II) holds no LTR or FM entry:
    /// their values lie outside the list.
    /// </summary>
    public enum CnvSysGeneralSystemType
    {
        LTR = -1,
        FM = -2,
    }
}

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    /// <summary>
    /// CnvPerSignalingSignalingType_A9129 (sparse, as 065 gives it: None 0, MDC 4, QuikCall II
    /// 10) under the names of the alert tone rules; the list holds no alert tone entry.
    /// </summary>
    public enum CnvPerSignalingSignaling
    {
        QC_II = 10,
        ALERTTONE = -1,
    }
}

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    /// <summary>
    /// CnvPerSignalingSignalingType_A9129 (None 0, MDC 4, QuikCall II 10) holds no Star digital
    /// entry: its value lies outside the list.
    /// </summary>
    public enum CnvPerSignalingSignalingType
    {
        StarDigital = -1,
    }

    /// <summary>
    /// The position a record reference gives for a selection that is no record of its list, as
    /// AcpRecRefField reports it.
    /// </summary>
    public enum SEARCHHIT
    {
        INVALID = -1,
    }
}
