/*
 * Brings a stored node tree up to the current record layouts: each Record met while traversing the
 * wrapped tree gains the fields that a fresh record of its set has and it lacks, provided its set
 * name is non-empty and known to SetStructures. Existing children are never replaced or removed,
 * and RefSet children of the new record are never added.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;
using System.Linq;

namespace BL.DBUpgrade
{
    internal class DBNodeInit
    {
        private SetStructures setStructures;

        public DBNodeInit(SetStructures setStructures)
        {
            this.setStructures = setStructures;
        }

        /// <summary>
        /// Returns the wrapper's inner node after InitRecord has been applied through
        /// FrontTraverse.
        /// </summary>
        public DBNode ToLatestStructure(DBNode node)
        {
            var root = new DBNodeTreeNode(node);
            root.FrontTraverse(InitRecord);

            return root.InnerNode;
        }

        private void InitRecord(DBNodeTreeNode node)
        {
            var record = node.InnerNode as Record;
            if (record == null)
                return;

            var setName = node.SetName;
            if (string.IsNullOrEmpty(setName))
                return;

            if (setStructures.IsSetExist(setName))
            {
                var newRecord = setStructures.GetCloneNewRecord(setName);
                MergeNewNodesTo(record, newRecord);
            }
        }

        private void MergeNewNodesTo(Record oldRecord, Record newRecord)
        {
            IEnumerable<string> oldChildNames = oldRecord.ChildNodesList.Select(x => x.Name);
            // Matching is by name only, so an existing child is kept unchanged even if the new
            // layout differs in type or value; for example, old children {A, B} and new children
            // {A, C, refset} leave the old record as {A, B, C}.
            HashSet<string> setNames = new HashSet<string>(oldChildNames);

            foreach (var x in newRecord.ChildNodesList)
            {
                if (x is RefSet)
                    continue;

                if (!setNames.Contains(x.Name))
                {
                    oldRecord.ChildNodesList.Add(x);
                }
            }
        }
    }
}
