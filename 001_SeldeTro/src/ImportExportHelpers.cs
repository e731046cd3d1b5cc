using System.Collections.Generic;

namespace SeldeTro
{
    /// <summary>
    /// Helpers for files the editor reads back from older versions
    /// </summary>
    public static class ImportExportHelpers
    {
        /// <summary>
        /// Words older files use in their keys, with the words that replace them
        /// </summary>
        public static readonly Dictionary<string, string> InclusiveWords = new Dictionary<string, string>
        {
            { "Master", "Primary" },
            { "Slave", "Secondary" },
            { "Blacklist", "Blocklist" },
            { "Whitelist", "Allowlist" }
        };

        /// <summary>
        /// A copy of the dictionary in which every key holding oldWord holds newWord instead
        /// </summary>
        public static Dictionary<string, TValue> ReplaceNonInclusiveKeys<TValue>(this Dictionary<string, TValue> items, string oldWord, string newWord)
        {
            Dictionary<string, TValue> result = new Dictionary<string, TValue>();
            foreach (KeyValuePair<string, TValue> item in items)
            {
                result[item.Key.Replace(oldWord, newWord)] = item.Value;
            }
            return result;
        }
    }
}
