/*
 * Holds string key constants for the feature, button and index of a conventional one touch entry.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class ConventionalOneTouchSet
    {
        public const string Feature = "CnvPerOneTouchFeature_A19662";
        public const string Button = "CnvPerOneTouchButton_A19765";
        public const string Index = "CnvPerOneTouchIndex_A19663";
    }
}
