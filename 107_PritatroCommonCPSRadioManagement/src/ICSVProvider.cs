/*
 * Declares what an implementer supplies: unit ID and alias pairs as a dictionary, a sorted
 * dictionary or a name-value list, and a validity check.
 */
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public interface ICSVProvider
    {
        IDictionary<string, string> getUnitIdAndAliasDict();
        IDictionary<string, string> getUnitIdAndSortedAliasDict();
        bool isCsvValid();
        NameValueCollection getUnitIdAndAliasList();
    }
}
