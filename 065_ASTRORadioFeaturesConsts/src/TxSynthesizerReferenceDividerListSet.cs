using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Constants for TxSynthesizerReferenceDividerList Set.
    /// </summary>
    [Serializable]
    public sealed class TxSynthesizerReferenceDividerListSet
    {
        /// <summary>
        /// TxRefDivMHz
        /// </summary>
        public const string TxRefDivMHz = "FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924";
        /// <summary>
        /// TxFreqMHz
        /// </summary>
        public const string TxFreqMHz = "FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534";
    }
}
