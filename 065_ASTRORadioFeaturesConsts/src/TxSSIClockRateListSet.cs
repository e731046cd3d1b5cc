/*
 * Holds two key strings, one for a transmit frequency in MHz and one for a Tx SSI clock rate in
 * MHz.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable]
    public sealed class TxSSIClockRateListSet
    {
        public const string TxFrequencyMHz = "FctOrdsTxSSIClockRateListTxFrequencyMHz_A36577";
        public const string TxSSIClockRateMHz = "FctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578";
    }
}
