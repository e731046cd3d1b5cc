/*
 * Holds the single key for the second LO injection frequency list entry.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable]
    sealed public class SecondLOInjectionFrequencyListSet
    {
         public const string SecondLOInjectionFrequencyMHz="FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062";
    }
}
