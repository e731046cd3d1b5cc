/*
 * Extends the partial LegacyTitles class with one public static field.
 */
using CommonResources;
using ConfusabilityBridge;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static partial class LegacyTitles
    {
        /// <summary>
        /// The array has exactly one element, a resource string taken from AcgResources.
        /// </summary>
        public static string[] CnvPerFeaturesFiregroundRegistration_A33242LegacyTitles = new string[] { AcgResources.ID_FIREGROUNDFIREGROUNDREGISTRATION };
    }
}
