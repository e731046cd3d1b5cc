namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    /// <summary>
    /// Stored values of CnvPerRxOptionsRxVoiceSignalType_A9044 (Non ASTRO, Mixed Mode, ASTRO).
    /// ASTRO20 is no entry of the list: its value lies outside it.
    /// </summary>
    public enum CnvPerRxOptionsRxVoiceSignMode
    {
        CONVENTIONAL = 0,
        ASTRO = 2,
        ASTRO20 = -1,
    }

    /// <summary>
    /// Stored values of CnvPerTxOptionsTxVoiceSignalType_A9574 (Non ASTRO, ASTRO)
    /// </summary>
    public enum CnvPerTxOptionsTxVoiceSignMode
    {
        CONVENTIONAL = 0,
        ASTRO = 1,
    }
}

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    // More names of the same lists' stored values, as the OTAR, signaling and selective call
    // rules use them. A name a list does not hold is given a value outside it (negative).

    /// <summary>CnvPerRxOptionsRxVoiceSignalType_A9044: Non ASTRO, Mixed Mode, ASTRO</summary>
    public enum RxVoiceSignalType
    {
        RxVoiceSignalType_None = 0,
        RxVoiceSignalType_ASTRO = 2,
        RxVoiceSignalType_Site_AND_TDA = -1,
    }

    /// <summary>CnvPerTxOptionsTxVoiceSignalType_A9574: Non ASTRO, ASTRO</summary>
    public enum TxVoiceSignalType
    {
        TxVoiceSignalType_None = 0,
        TxVoiceSignalType_ASTRO = 1,
    }

    /// <summary>CnvPerRxOptionsRxVoiceSignalType_A9044's Non ASTRO entry</summary>
    public static class RxVoiceSignal
    {
        public const int Analog = 0;
    }

    /// <summary>CnvPerTxOptionsTxVoiceSignalType_A9574: Non ASTRO, ASTRO</summary>
    public static class TxVoiceSignal
    {
        public const int Analog = 0;
        public const int Digital = 1;
    }

    /// <summary>CnvPerASTROCallSelectiveCallRxTx_A9114: Decode, Decode/Encode, Disabled, Encode</summary>
    public enum CnvPerASTROCallSelectiveCallRxTx
    {
        CnvPerASTROCallSelectiveCallRxTx_RxOnly = 0,
        CnvPerASTROCallSelectiveCallRxTx_RxAndTx = 1,
    }

    /// <summary>CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029 (sparse): Disabled 0, Rx 1, Tx 2, All 7</summary>
    public enum CnvPerUserSelectablePLMPLValue
    {
        NONE = 0,
    }
}
