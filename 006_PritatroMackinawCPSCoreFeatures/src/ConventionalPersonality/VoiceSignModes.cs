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
