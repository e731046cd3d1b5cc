using System.Globalization;
using BL.PackageProcessor;

namespace Pritatro.CommonCPS.RadioManagement.CommonBase.Utility
{
    public static partial class Utility
    {
        /// <summary>
        /// The text shown for a text-to-speech package: its tag, "TTSLANGPACK_&lt;language&gt;_&lt;speaker&gt;_&lt;gender&gt;",
        /// as language, speaker and voice (see PCRTTSProcessor); any other name as it is.
        /// </summary>
        public static string GenerateTTSGUIName(string ttsName)
        {
            if (ttsName == null || !ttsName.StartsWith(PCRTTSProcessor.TTSLANGPACKPREFIX, System.StringComparison.Ordinal))
            {
                return ttsName;
            }
            string[] parts = ttsName.Substring(PCRTTSProcessor.TTSLANGPACKPREFIX.Length).Split('_');
            byte gender;
            if (parts.Length != 3 || !byte.TryParse(parts[2], NumberStyles.Integer, CultureInfo.InvariantCulture, out gender))
            {
                return ttsName;
            }
            return PCRTTSProcessor.GenerateTTSGUIName(parts[0], parts[1], gender);
        }
    }
}
