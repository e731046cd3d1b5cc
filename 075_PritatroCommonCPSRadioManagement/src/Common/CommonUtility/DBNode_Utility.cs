using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement.Common.CommonUtility
{
    /// <summary>
    /// Helpers over a set-mode DBNode as the server returns it: the node holds the top records,
    /// and each top record holds its force-load sets as RefSets marked IsForceLoadSet.
    /// </summary>
    public static class DBNode_Utility
    {
        /// <summary>
        /// Takes the force-load sets out of the top records and returns them as top-level sets,
        /// one per set name, each force-load record held once. The top records keep their other
        /// children, so the force-load records are not added a second time under them.
        /// </summary>
        internal static List<DBNode> SpliceForceLoadDBNodeIntoTopNode(DBNode topDbNode)
        {
            var topLevelSets = new List<DBNode>();
            foreach (var topRecord in topDbNode.ChildNodesList.OfType<Record>())
            {
                foreach (var forceLoadSet in topRecord.ChildNodesList.OfType<RefSet>().Where(refSet => refSet.IsForceLoadSet).ToList())
                {
                    topRecord.ChildNodesList.Remove(forceLoadSet);
                    var topLevelSet = topLevelSets.FirstOrDefault(set => set.Name == forceLoadSet.Name);
                    if (topLevelSet == null)
                    {
                        topLevelSet = new RefSet
                        {
                            Name = forceLoadSet.Name,
                            Type = forceLoadSet.Type,
                            Nature = forceLoadSet.Nature,
                            IsVisible = forceLoadSet.IsVisible,
                            Shareable = forceLoadSet.Shareable,
                            OriginalVersion = forceLoadSet.OriginalVersion,
                            ProductFamily = forceLoadSet.ProductFamily,
                            IsForceLoadSet = true
                        };
                        topLevelSets.Add(topLevelSet);
                    }

                    foreach (var record in forceLoadSet.ChildNodesList.OfType<Record>())
                    {
                        if (!topLevelSet.ChildNodesList.OfType<Record>().Any(added => added.UUID == record.UUID))
                        {
                            topLevelSet.AddChild(record);
                        }
                    }
                }
            }

            return topLevelSets;
        }

        /// <summary>
        /// The timestamps of the top records and of the records in their force-load sets, by UUID.
        /// </summary>
        public static Dictionary<Guid, byte[]> GetTimeStamp_of_TopAndForceReferRecord(DBNode dbNode)
        {
            var timeStamps = new Dictionary<Guid, byte[]>();
            foreach (var topRecord in dbNode.ChildNodesList.OfType<Record>())
            {
                timeStamps[new Guid(topRecord.UUID)] = topRecord.Timestamp;
                foreach (var forceLoadSet in topRecord.ChildNodesList.OfType<RefSet>().Where(refSet => refSet.IsForceLoadSet))
                {
                    foreach (var record in forceLoadSet.ChildNodesList.OfType<Record>())
                    {
                        timeStamps[new Guid(record.UUID)] = record.Timestamp;
                    }
                }
            }

            return timeStamps;
        }
    }
}
