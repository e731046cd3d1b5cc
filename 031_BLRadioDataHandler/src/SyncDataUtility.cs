/*
 * Static helpers that collect the BL child nodes a sync map item names, and check that such a
 * collection holds exactly one node.
 */
using System;
using System.Collections.Generic;
using BL.Core.Interface;
using BL.RadioDataHandler.Interface;

namespace BL.RadioDataHandler
{
    public class SyncDataUtility
    {
        /// <summary>
        /// Looks up each name from ChildItemNames in order. For example, names [A, B, C] with B
        /// absent give [A, C]. The result may be empty but is never null.
        /// </summary>
        public static List<INode> GetChildren(IRecord BLRecord, MapOfSyncItem mapItem)
        {
            List<INode> blNodes = new List<INode>();

            foreach (string childName in mapItem.ChildItemNames)
            {
                INode blNode = BLRecord.GetChild(childName);

                if (blNode is null)
                {
                    // A missing child node is skipped.
                }
                else
                {
                    blNodes.Add(blNode);
                }
            }

            return blNodes;
        }

        /// <summary>
        /// Throws ArgumentException unless the list holds exactly one node, and writes the message
        /// to the console first.
        /// </summary>
        public static void AssertOnlyOne(List<INode> blNodes)
        {
            if (blNodes == null || blNodes.Count == 0)
            {
                string errMsg = "blNodes shall not be null or empty.";
                Console.WriteLine(errMsg);
                throw new ArgumentException(errMsg);
            }

            // Reached only with a non-empty list, so this rejects two or more nodes.
            if (blNodes.Count != 1)
            {
                string errMsg = "blNodes.count shall be only one.";
                Console.WriteLine(errMsg);
                throw new ArgumentException(errMsg);
            }
        }
    }
}
