using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Constants for SmartKeyFobButtons Set.
    /// </summary>
    [Serializable]
    public sealed class SmartKeyFobButtonsSet
    {
        /// <summary>
        /// Label
        /// </summary>
        public const string Name = "RadErgoCfgFobButtonName_A41573";
        /// <summary>
        /// ConventionalFeature
        /// </summary>
        public const string ConventionalFeature = "RadErgoCfgFobConventionalFeature_A41574";
        /// <summary>
        /// TrunkingFeature
        /// </summary>
        public const string TrunkingFeature = "RadErgoCfgFobTrunkingFeature_A41575";
        /// <summary>
        /// ConventionalBCO
        /// </summary>
        public const string ConventionalBCO = "RadErgoCfgFobConventionalBCO_A41577";
        /// <summary>
        /// TrunkingBCO
        /// </summary>
        public const string TrunkingBCO = "RadErgoCfgFobTrunkingBCO_A41578";
        /// <summary>
        /// Key
        /// </summary>
        public const string Key = "RadErgoCfgSmartKeyFobButtonKey_A41579";
    }
}
