/*
 * Turns a JSON list of stored language settings into a comma-separated display string, looking up
 * each language name by its resource ID.
 */
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Pritatro.CommonCPS.RadioManagement.ModelConvertor
{
    public class LanguageSettingConverter
    {
        private const char SPLIT_CHAR = ',';

        /// <param name="radioSummaryLanguageSetting"> A DB value from database, as we only saved part information into DB.</param>
        /// <param name="rawData">Used to pass the language Setting Names</param>
        public static string Convert2UIDispaly(string radioSummaryLanguageSetting, RadioSummary rawData)
        {
            // Null or empty input, or JSON that deserializes to null or to an empty list, gives an
            // empty string.
            if (string.IsNullOrEmpty(radioSummaryLanguageSetting))
            {
                return string.Empty;
            }

            List<LanguageSettingDesc> languages = ObjectSeralizeUtility.JsonToObject<List<LanguageSettingDesc>>(radioSummaryLanguageSetting);
            if(languages == null || languages.Count==0)
            {
                return string.Empty;
            }

            // A comma follows each name and the trailing commas are trimmed. Names A and B give
            // "A,B", and A followed by an empty name gives "A,," trimmed to "A".
            StringBuilder sb = new StringBuilder();
            foreach (var item in languages)
            {
                var languageName = PacResourceFactory.Instance().GetStringByResourceID(item.LanguageID, null);
                sb.Append(languageName);
                sb.Append(SPLIT_CHAR);
            }
            return sb.ToString().TrimEnd(SPLIT_CHAR);
        }
    }
}
