using System.Collections.Generic;
using BL.Compile.Metadata;

namespace BL.Compile.Service.BLVisitors
{
    /// <summary>
    /// Finds the sets of a virtual CP field map by name, at any depth.
    /// </summary>
    internal static class VirtualCPFieldMapHelper
    {
        internal static List<Set> FindSets(VirtualCPFieldMap cpFieldMap, string setName)
        {
            List<Set> found = new List<Set>();
            FindSets(cpFieldMap.SETs, setName, found);
            return found;
        }

        private static void FindSets(List<Set> sets, string setName, List<Set> found)
        {
            foreach (Set set in sets)
            {
                if (set.Name == setName)
                {
                    found.Add(set);
                }

                FindSets(set.Sets, setName, found);
            }
        }
    }
}
