using TunerLib;

namespace MackinawTuner
{
    /// <summary>
    /// Softpot types of the tuning data tree and its pages, by their RCMP type code. Bit error rate
    /// and transmitter test pattern are tests, not softpots; radio information and unavailable
    /// have no code of their own.
    /// </summary>
    public enum SftPotType
    {
        ReferenceOscillator = TunerConstants.REF_OSC,
        TxPower = TunerConstants.TX_PWR,
        TxDeviationBalance = TunerConstants.DEV_BAL,
        RxFrontEndFilter = TunerConstants.RX_FRONT,
        TxCurrentLimit = TunerConstants.CURR_LIMIT,
        TxPowerChar = TunerConstants.TX_CHAR,
        PaBias1 = TunerConstants.PA_BIAS_1,
        PaBias2 = TunerConstants.PA_BIAS_2,
        PaBias3 = TunerConstants.PA_BIAS_3,
        PowerDetectCalibration = TunerConstants.POWER_DET,
        CharPoints = TunerConstants.TX_PWR_CHAR_PT,
        BitErrorRate = TunerConstants.BER_TYPE,
        TransmitterTestPattern = TunerConstants.TX_TST_PAT,
        VoltageLimit = TunerConstants.VOL_LIMIT,
        PaSaturationReference = TunerConstants.PA_SATURATION_REFERENCE,
        RadioInformation = 100,
        Unavailable = 255
    }
}
