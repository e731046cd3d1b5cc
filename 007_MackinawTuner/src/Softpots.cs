using TunerLib;

namespace MackinawTuner
{
    /// <summary>
    /// The softpot types of the tuning page, compared with WindowMain.SoftpotType.
    /// </summary>
    public enum Softpots
    {
        ReferenceOscillatorFreqIndex = TunerConstants.REF_OSC,
        TxPwrFreqIndex = TunerConstants.TX_PWR,
        TxDevBalFreqIndex = TunerConstants.DEV_BAL,
        RxFrontEndFreqIndex = TunerConstants.RX_FRONT,
        CurrentLimitFreqIndex = TunerConstants.CURR_LIMIT,
        PowerDetectFreqIndex = TunerConstants.POWER_DET,
        TxCharPtFreqIndex = TunerConstants.TX_PWR_CHAR_PT,
        VoltageLimitFreqIndex = TunerConstants.VOL_LIMIT,
        PaSaturationReferenceFreqIndex = TunerConstants.PA_SATURATION_REFERENCE
    }
}
