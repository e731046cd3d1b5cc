using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Constants for TxPowerLevelsbyFrequencyRange Set.
    /// </summary>
    [Serializable]
    public sealed class TxPowerLevelsbyFrequencyRangeSet
    {
        /// <summary>
        /// TxPowerLevelHighW
        /// </summary>
        public const string TxPowerLevelHighW = "RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152";
        /// <summary>
        /// TxPowerLevelLowW
        /// </summary>
        public const string TxPowerLevelLowW = "RadWideTransmitPowerLevelsTxPowerLevelLowW_A8153";
        /// <summary>
        /// FrequencyRangeStartMHz
        /// </summary>
        public const string FrequencyRangeStartMHz = "RadWideTransmitPowerLevelsFrequencyRangeStartMHz_A19994";
        /// <summary>
        /// FrequencyRangeEndMHz
        /// </summary>
        public const string FrequencyRangeEndMHz = "RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A20037";
        /// <summary>
        /// TxPowerLevelMinimumW
        /// </summary>
        public const string TxPowerLevelMinimumW = "RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A20038";
        /// <summary>
        /// TxPowerLevelMaximumW
        /// </summary>
        public const string TxPowerLevelMaximumW = "RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039";
        /// <summary>
        /// FrequencyBand
        /// </summary>
        public const string FrequencyBand = "RadWidePowerLevelBandFrequency_A41063";
        /// <summary>
        /// CnvTxPowerLevelMinimumW
        /// </summary>
        public const string CnvTxPowerLevelMinimumW = "RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41173";
        /// <summary>
        /// TrkTxPowerLevelMinimumW
        /// </summary>
        public const string TrkTxPowerLevelMinimumW = "RadWideTransmitPowerLevelsTrkTxPowerLevelMinimumW_A41174";
        /// <summary>
        /// CnvTxPowerLevelLowW
        /// </summary>
        public const string CnvTxPowerLevelLowW = "RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41175";
        /// <summary>
        /// TrkTxPowerLevelLowW
        /// </summary>
        public const string TrkTxPowerLevelLowW = "RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41176";
    }
}
