/*
 * Adds another single-entry title array to the same partial LegacyTitles class.
 */
using CommonResources;
using ConfusabilityBridge;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static partial class LegacyTitles
    {
        /// <summary>
        /// Filled from AcgResources when the static class is initialized.
        /// </summary>
        public static string[] CnvPerFeaturesTxVoiceType_A9573LegacyTitles = new string[] { AcgResources.ID_FIREGROUNDTXVOICETYPE };
    }
}
