/*
 * Holds string keys for one receive band split entry: its name and its start and end frequency
 * values.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable]
    sealed public class RxFrequencySplitSet
    {
         public const string RxEndFrequencySplit = "RadWideLabtoolRxEndFrequencySplit_A9015";
         public const string RxStartFrequencySplit = "RadWideLabtoolRxStartFrequencySplit_A9032";
         public const string RxBandSplitName="RadWideLabtoolRxBandSplitName_A24797";
    }
}
