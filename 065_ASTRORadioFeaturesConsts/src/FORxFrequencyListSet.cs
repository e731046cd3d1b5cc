/*
 * Holds one key constant for a receive frequency list entry.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class FORxFrequencyListSet
    {
        public const string FctOrdsRxFrequencyMHz = "FctOrdsRxFrequencyListRxFrequency";
    }
}
