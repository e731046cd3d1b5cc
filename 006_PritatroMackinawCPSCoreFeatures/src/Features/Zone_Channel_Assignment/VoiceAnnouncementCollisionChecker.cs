/*
 * Runs the Clarity evaluator from ConfusabilityBridge over lists of text values and reports, for a
 * given text, the entries it is confused with. Both evaluation methods open a Clarity for a
 * language code, drop null, empty and whitespace-only texts, compare the rest in one pass and
 * query that result; the evaluator is disposed when each call returns. GetLanguageCode reads the
 * radio's display-language setting and turns it into a code of the same form as their "enu"
 * default.
 */
using ConfusabilityBridge;
using System.Collections.Generic;
using System.Linq;

namespace Features.Zone_Channel_Assignment
{
    public class VoiceAnnouncementCollisionChecker
    {
        internal static List<string> CalculateConfusability(string value, List<string> ttsValues, string languageCode = "enu")
        {
            using (Clarity evaluator = new Clarity(languageCode))
            {
                // Only the list is filtered; value itself goes to getConfusedWith unchanged.
                List<string> list = ttsValues.Where(s => !string.IsNullOrWhiteSpace(s)).ToList();
                ulong count = 99;

                Clarity.Evaluation evaluation = evaluator.compare(list.ToArray());

                return evaluation.getConfusedWith(value, count);
            }
        }

        internal static Dictionary<string, List<string>> GlobalConfusabilityMap(IEnumerable<string> ttsValues, string languageCode = "enu")
        {
            Dictionary<string, List<string>> confusabilityMap = new Dictionary<string, List<string>>();

            using (Clarity evaluator = new Clarity(languageCode))
            {
                ttsValues = ttsValues.Where(s => !string.IsNullOrWhiteSpace(s)).ToList();
                Clarity.Evaluation evaluation = null;
                ulong udlConfCount = 99;
                evaluation = evaluator.compare(ttsValues.ToArray());

                // Walks the filtered list, so blanks never become keys; a text that appears twice
                // is added once, and an empty input gives an empty map.
                foreach (var item in ttsValues)
                {
                    if (!confusabilityMap.ContainsKey(item))
                    {
                        confusabilityMap.Add(item, evaluation.getConfusedWith(item, udlConfCount));
                    }
                }
            }
            return confusabilityMap;
        }

        internal static string GetLanguageCode()
        {
            // Takes the first section of the first record whose name contains "Advanced", then its
            // first field whose name contains the language field's name, and uses that field's
            // string form as the lookup text; a missing section or field leaves it null.
            var featureSection = SeldeTro.FeatureManager.GetFeature(2010)[0].FeatureSectionsCollection.ToList().FirstOrDefault(i => i.FeatureSectionName.Contains("Advanced"));
            string displayLanguage = featureSection?.FieldsCollection.FirstOrDefault(j => j.Name.Contains("DispMenuAdvancedLanguageSelection_A8386"))?.ToString();
            // All four Spanish variants share the "spm" code.
            Dictionary<string, string> languageMap = new Dictionary<string, string>
            {
                { CommonResources.AcgResources.ID_ENGLISH, "enu" },
                { CommonResources.AcgResources.ID_ENGLISH_AU, "ena" },
                { CommonResources.AcgResources.ID_SPANISH, "spm" },
                { CommonResources.AcgResources.ID_SPANISH_AR, "spm" },
                { CommonResources.AcgResources.ID_SPANISH_CL, "spm" },
                { CommonResources.AcgResources.ID_SPANISH_CO, "spm" },
                { CommonResources.AcgResources.ID_FRENCH, "frc" },
                { CommonResources.AcgResources.ID_PORTUGUESE, "ptb" }
            };
            // A missing setting or any text not in the map falls back to "enu".
            if (displayLanguage != null && languageMap.TryGetValue(displayLanguage, out string lang))
            {
                return lang;
            }
            return "enu";
        }
    }
}
