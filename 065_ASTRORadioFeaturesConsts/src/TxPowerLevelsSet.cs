using System;
namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// The same field names as TxPowerLevelsbyFrequencyRangeSet, but every key has its own numeric
    /// suffix, so values from one class cannot be used to look up fields of the other.
    /// </summary>
    [Serializable]
    public sealed class TxPowerLevelsSet
    {
        /// <summary>
        /// Refers to the TxPowerLevelHighW
        /// </summary>
        public const string TxPowerLevelHighW = "RadWideTransmitPowerLevelsTxPowerLevelHighW_A41854";
        /// <summary>
        /// Refers to the TxPowerLevelLowW
        /// </summary>
        public const string TxPowerLevelLowW = "RadWideTransmitPowerLevelsTxPowerLevelLowW_A41855";
        /// <summary>
        /// Refers to the FrequencyRangeStartMHz
        /// </summary>
        public const string FrequencyRangeStartMHz = "RadWideTransmitPowerLevelsFrequencyRangeStartMHz_A41856";
        /// <summary>
        /// Refers to the FrequencyRangeEndMHz
        /// </summary>
        public const string FrequencyRangeEndMHz = "RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A41857";
        /// <summary>
        /// Refers to the TxPowerLevelMinimumW
        /// </summary>
        public const string TxPowerLevelMinimumW = "RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A41858";
        /// <summary>
        /// Refers to the TxPowerLevelMaximumW
        /// </summary>
        public const string TxPowerLevelMaximumW = "RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A41859";
        /// <summary>
        /// Refers to the TrkTxPowerLevelLowW
        /// </summary>
        public const string TrkTxPowerLevelLowW = "RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41860";
        /// <summary>
        /// Refers to the CnvTxPowerLevelLowW
        /// </summary>
        public const string CnvTxPowerLevelLowW = "RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41861";
        /// <summary>
        /// Refers to the TrkTxPowerLevelMinimumW
        /// </summary>
        public const string TrkTxPowerLevelMinimumW = "RadWideTransmitPowerLevelsTrkTxPowerLevelMinimumW_A41862";
        /// <summary>
        /// Refers to the CnvTxPowerLevelMinimumW
        /// </summary>
        public const string CnvTxPowerLevelMinimumW = "RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41863";
        /// <summary>
        /// Refers to the FrequencyBand
        /// </summary>
        public const string FrequencyBand = "RadWidePowerLevelBandFrequency_A41864";
    }
}
