namespace TunerLib
{
    /// <summary>
    /// Softpot (calibration) types by their RCMP type code, named as in TunerConstants.
    /// </summary>
    public enum SoftpotType
    {
        REF_OSC = TunerConstants.REF_OSC,
        TX_PWR = TunerConstants.TX_PWR,
        DEV_BAL = TunerConstants.DEV_BAL,
        RX_FRONT = TunerConstants.RX_FRONT,
        CURR_LIMIT = TunerConstants.CURR_LIMIT,
        TX_CHAR = TunerConstants.TX_CHAR,
        PA_BIAS_1 = TunerConstants.PA_BIAS_1,
        PA_BIAS_2 = TunerConstants.PA_BIAS_2,
        PA_BIAS_3 = TunerConstants.PA_BIAS_3,
        POWER_DET = TunerConstants.POWER_DET,
        POWER_DET_PT = TunerConstants.POWER_DET_PT,
        TX_PWR_CHAR_PT = TunerConstants.TX_PWR_CHAR_PT,
        VOL_LIMIT = TunerConstants.VOL_LIMIT,
        PA_SATURATION_REFERENCE = TunerConstants.PA_SATURATION_REFERENCE
    }
}
