/*
 * Holds a generic property filter as two string-keyed maps, one of comparator strings and one of
 * value lists.
 */
using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.RMServerContract
{
    public class QueryTO
    {
        /// <summary>
        /// Both maps start empty rather than null, so callers can add entries at once.
        /// </summary>
        public QueryTO()
        {
            PropertyComparators = new Dictionary<string, string>();
            PropertyValues = new Dictionary<string, List<string>>();
        }

        public Dictionary<string, string> PropertyComparators { get; set; }
        public Dictionary<string, List<string>> PropertyValues { get; set; }
    }
}
