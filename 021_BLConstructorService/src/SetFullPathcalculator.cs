using System.Collections.Generic;
using System.Linq;
using BL.Constructor.Attribute;
using BL.Constructor.Interface;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Constructor.Service
{
    /// <summary>
    /// Builds the path of each set from consecutive calls made in depth-first order; it is not
    /// thread safe.
    /// </summary>
    public class SetFullPathcalculator
    {
        /// <summary>
        /// Shared across all calls and PACs, and returned by reference, so callers must copy it
        /// before the next call.
        /// </summary>
        private static List<string> path = new List<string>();
        public static List<string> Calculate(Dictionary<string,DBNode> tempStructure, string refSetName, string setType)
        {
            //This means hitting a new topset.
            if (setType == RelationShipType.Collection.ToString() || setType == RelationShipType.TopSet.ToString())
            {
                // A new top set starts a fresh path; the old list stays with any caller still
                // holding it.
                path = new List<string>();
            }
            
            int lastIndex = path.Count - 1;
 
            //Remove repeat case of subset. One subset may be used by several parent nodes
            if (path.Count > 0 && tempStructure[path[lastIndex]].Type == RelationShipType.Subset.ToString() && tempStructure[path[lastIndex]].ChildNodesList[0].ChildNodesList.FirstOrDefault(t => t is RefSet && t.Name == refSetName) == null)
            {
                path.RemoveAt(lastIndex);
            }
          
            //Add new owned recset
            path.Add(refSetName);
            return path;
        }
    }
}
