/*
 * Holds three key strings for a transmit band split: its end frequency, its start frequency and
 * its name.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Constants for Transmit Frequency Split Set.
    /// </summary>
    [Serializable]
    public sealed class TxFrequencySplitSet
    {
        /// <summary>
        /// End is declared before start, and the order has no effect on the values.
        /// </summary>
        public const string TxEndFrequencySplit = "RadWideLabtoolTxEndFrequencySplit_A9532";
        public const string TxStartFrequencySplit = "RadWideLabtoolTxStartFrequencySplit_A9571";
        public const string TxBandSplitName = "RadWideLabtoolTxBandSplitName_A24799";
    }
}
