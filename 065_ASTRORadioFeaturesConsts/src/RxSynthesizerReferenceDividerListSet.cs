/*
 * Holds the two string keys for one row of the receive synthesizer reference divider list, one key
 * per column.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable]
	sealed public class RxSynthesizerReferenceDividerListSet
    {
         public const string RxRefDivMHz="FctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925";
         public const string RxFreqMHz="FctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017";
    }
}
