using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;

namespace BL.DBUpgrade
{
    /// <summary>
    /// The last upgrade step of a stored set: its records whose sets the latest structure no
    /// longer has are left out when the set is opened as a document, so they are deleted, with
    /// their links, beside the document's save data.
    /// </summary>
    internal class DBNodeFinalize
    {
        private readonly SetStructures setStructures;

        public DBNodeFinalize(SetStructures setStructures)
        {
            this.setStructures = setStructures;
        }

        public DBUpgradePreFinalizeData GetPreData(DBNode set)
        {
            var removed = new List<RecordInfo>();
            new DBNodeTreeNode(set).FrontTraverse(node =>
            {
                if (!node.IsRecord || this.setStructures.IsSetExist(node.SetName))
                {
                    return;
                }

                // A record under a removed record goes with it.
                DBNodeTreeNode parent = node.GetParentRecord();
                for (DBNodeTreeNode ancestor = parent; ancestor != null; ancestor = ancestor.GetParentRecord())
                {
                    if (removed.Any(x => x.Record == ancestor.InnerNode))
                    {
                        return;
                    }
                }

                removed.Add(new RecordInfo
                {
                    Name = node.SetName,
                    Record = (Record)node.InnerNode,
                    ParentRecord = parent == null ? null : new RecordSummary { RecordType = parent.SetName, UUID = ((Record)parent.InnerNode).UUID }
                });
            });

            var data = new DBUpgradePreFinalizeData();
            foreach (RecordInfo info in removed)
            {
                var setNode = new DBNode(info.Name);
                setNode.AddChild(new Record { UUID = info.Record.UUID, Timestamp = info.Record.Timestamp });
                data.RemovedRecords.Add(new DBUpdate { recordModifier = RecordModifier.DELETED_RECORD, node = setNode });
                if (info.ParentRecord != null)
                {
                    data.RemovedRelationships.Add(new RelationshipMap
                    {
                        Parent = info.ParentRecord,
                        Child = new RecordSummary { RecordType = info.Name, UUID = info.Record.UUID },
                        RelationshipChange = RelationshipModifier.REMOVED_RELATIONSHIP,
                        RelationshipName = info.Name
                    });
                }
            }

            return data;
        }

        public void ProcessSaveData(BLEditSaveDataArg saveData, DBUpgradePreFinalizeData preData)
        {
            saveData.UpdatedRecords.AddRange(preData.RemovedRecords);
            saveData.RelationshipChanges.AddRange(preData.RemovedRelationships);
        }
    }
}
