/*
 * Holds one string constant, ToneHz, the key text for an entry of the singletone frequency set.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable]
    public sealed class SingletoneFrequencyItemSet
    {
        /// <summary>
        /// Tone in Hz
        /// </summary>
        public const string ToneHz = "CnvCfgSingletoneFrequencyListToneHz_A9385";
    }
}
