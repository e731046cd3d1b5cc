using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;

namespace BL.DBUpgrade
{
    /// <summary>
    /// Turns what the resolvers changed into save data: a created, modified or deleted record
    /// each, in its set node, and the link changes.
    /// </summary>
    internal class ResolverSaveDataBuilder
    {
        private readonly ResolverConext context;

        public ResolverSaveDataBuilder(ResolverConext context)
        {
            this.context = context;
        }

        public DBResolverSaveData Build()
        {
            var saveData = new DBResolverSaveData();
            foreach (var update in this.context.Updates)
            {
                RecordModifier modifier;
                if ((update.Value & UpdateType.Delete) != 0)
                {
                    // A record made and deleted by the resolvers never reached the store.
                    if ((update.Value & UpdateType.Create) != 0)
                    {
                        continue;
                    }

                    modifier = RecordModifier.DELETED_RECORD;
                }
                else if ((update.Value & UpdateType.Create) != 0)
                {
                    modifier = RecordModifier.CREATED_RECORD;
                }
                else if ((update.Value & UpdateType.Modify) != 0)
                {
                    modifier = RecordModifier.MODIFIED_RECORD;
                }
                else
                {
                    continue;
                }

                saveData.UpdatedRecords.Add(new DBUpdate { recordModifier = modifier, node = ToSetNode(update.Key) });
            }

            saveData.RelationshipChanges.AddRange(this.context.RelationshipChanges);
            return saveData;
        }

        /// <summary>
        /// The record alone (its fields, its embedded sets without their records) in a node of its
        /// set, as records are saved.
        /// </summary>
        internal static DBNode ToSetNode(DBNodeTreeNode treeNode)
        {
            var stored = (Record)treeNode.InnerNode;
            var record = new Record
            {
                Name = stored.Name,
                UUID = stored.UUID,
                Index = stored.Index,
                Timestamp = stored.Timestamp,
                IsTopSet = stored.IsTopSet,
                ProductFamily = stored.ProductFamily,
                SetName = stored.SetName,
                Comments = stored.Comments,
                LastModifiedDate = stored.LastModifiedDate
            };
            foreach (DBNode child in stored.ChildNodesList)
            {
                record.AddChild(child is Field ? child : new RefSet { Name = child.Name });
            }

            var setNode = new DBNode(treeNode.SetName);
            setNode.AddChild(record);
            return setNode;
        }
    }
}
