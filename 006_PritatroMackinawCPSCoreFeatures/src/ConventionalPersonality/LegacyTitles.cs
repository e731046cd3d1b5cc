/*
 * Adds the astro alerting tone table's title array to the partial LegacyTitles class.
 */
using CommonResources;
using ConfusabilityBridge;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static partial class LegacyTitles
    {
        /// <summary>
        /// Like its sibling fields, it holds one AcgResources string.
        /// </summary>
        public static string[] CnvPerFeaturesAstroAlertingToneTableLegacyTitles = new string[] { AcgResources.ID_ASTROTONESIGNALINGLIST };
    }
}
