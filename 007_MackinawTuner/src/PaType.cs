using TunerLib;

namespace MackinawTuner
{
    /// <summary>
    /// Tx power levels, the sub types of the Tx power softpot (tuning data tree).
    /// </summary>
    public enum PaType
    {
        High = TunerConstants.TX_PWR_HIGH,
        Mid = TunerConstants.TX_PWR_MID,
        Low = TunerConstants.TX_PWR_LOW
    }

    /// <summary>
    /// Tx power levels, the sub types of the Tx power softpot (tuning page).
    /// </summary>
    public enum TxPwrType
    {
        TxPwrHigh = TunerConstants.TX_PWR_HIGH,
        TxPwrMid = TunerConstants.TX_PWR_MID,
        TxPwrLow = TunerConstants.TX_PWR_LOW
    }
}
