/*
 * Declares no members; the only singletone frequency key is in SingletoneFrequencyItemSet.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable]
    public sealed class SingletoneFrequencyListSet
    {
    }
}
