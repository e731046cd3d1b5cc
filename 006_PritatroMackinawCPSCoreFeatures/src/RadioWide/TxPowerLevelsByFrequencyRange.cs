namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    /// <summary>
    /// Stored values of the transmit power level fields the rules compare with, from the fields'
    /// lists. A name the list does not hold is given a value outside it (negative), so that the
    /// field never equals it.
    /// </summary>
    public static class TxPowerLevelsByFrequencyRange
    {
        /// <summary>RadWideNumberOfTxPowerLevels: 2 Power Levels, 4 Power Levels</summary>
        public enum NumberOfTxPower
        {
            Around4Levels = 1,
            Around1Level = -1,
        }

        /// <summary>RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179: Global, Cnv/Trk Specific</summary>
        public enum SysType
        {
            CONV_TRUNK = 1,
            CONV_ONLY = -1,
        }
    }
}
