using CommonResources;
using ConfusabilityBridge;
using Pritatro.MackinawCPS.Entity;
using Pritatro.MackinawCPS.Feature;
using Pritatro.MackinawCPS.Utility;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static partial class LegacyTitles
    {
        /// <summary>
        /// This array is one public static instance, so replacing an element changes the title
        /// everywhere it is read.
        /// </summary>
        public static string[] CnvPerFeaturesTxVoiceType_A9573LegacyTitles = new string[] { AcgResources.ID_FIREGROUNDTXVOICETYPE };
    }
}
