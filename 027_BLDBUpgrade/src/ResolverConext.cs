using System.Collections.Generic;
using System.Linq;
using BL.DBUpgrade.Interface.Database;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;

namespace BL.DBUpgrade
{
    /// <summary>
    /// The records a resolver works on (the master record and the related records of a
    /// DBUpgradeSet) and what it changes in them: the kind of change of each record and the link
    /// changes, from which the save data is built.
    /// </summary>
    internal class ResolverConext : IResolverConext
    {
        private readonly List<DBNodeTreeNode> roots = new List<DBNodeTreeNode>();

        public ResolverConext(DBUpgradeSet set, SetStructures setStructures)
        {
            this.Set = set;
            this.Structures = setStructures;
            this.roots.Add(new DBNodeTreeNode(set.MasterSet));
            set.RelatedSets.ForEach(x => this.roots.Add(new DBNodeTreeNode(x)));
            this.Master = new RecordAccessor(this.roots[0].Childs.First(x => x.InnerNode is Record), this);
        }

        public DBUpgradeSet Set { get; private set; }

        public SetStructures Structures { get; private set; }

        public IRecordAccessor Master { get; private set; }

        /// <summary>
        /// The changed records, in the order of their first change, with their kinds of change.
        /// </summary>
        public List<KeyValuePair<DBNodeTreeNode, UpdateType>> Updates { get; } = new List<KeyValuePair<DBNodeTreeNode, UpdateType>>();

        public List<RelationshipMap> RelationshipChanges { get; } = new List<RelationshipMap>();

        internal void MarkUpdate(DBNodeTreeNode record, UpdateType type)
        {
            int index = this.Updates.FindIndex(x => x.Key == record);
            if (index < 0)
            {
                this.Updates.Add(new KeyValuePair<DBNodeTreeNode, UpdateType>(record, type));
            }
            else
            {
                this.Updates[index] = new KeyValuePair<DBNodeTreeNode, UpdateType>(record, this.Updates[index].Value | type);
            }
        }

        internal void AddRelationshipChange(RecordSummary parent, RecordSummary child, RelationshipModifier change, string name, int order)
        {
            this.RelationshipChanges.Add(new RelationshipMap
            {
                Parent = parent,
                Child = child,
                RelationshipChange = change,
                RelationshipName = name,
                Order = order,
                IsNeedCheckRelationShip = change != RelationshipModifier.ORDER_CHANGED
            });
        }

        private IEnumerable<DBNodeTreeNode> AllRecords
        {
            get { return this.roots.SelectMany(x => x.GetAllRecords()); }
        }

        public IRecordAccessor FindRecordByUUID(string uuid)
        {
            DBNodeTreeNode node = this.AllRecords.FirstOrDefault(x => ((Record)x.InnerNode).UUID == uuid);
            return node == null ? null : new RecordAccessor(node, this);
        }

        public List<IRecordAccessor> FindRecordByName(string name)
        {
            return this.AllRecords.Where(x => x.SetName == name).Select(x => (IRecordAccessor)new RecordAccessor(x, this)).ToList();
        }

        /// <summary>
        /// A new record of the top set, with a new UUID, put into the configuration.
        /// </summary>
        public IRecordAccessor CreateTopRecord(string name)
        {
            DBNodeTreeNode root = this.roots.FirstOrDefault(x => x.InnerNode.Name == name && !(x.InnerNode is Record));
            if (root == null)
            {
                root = new DBNodeTreeNode(new DBNode(name));
                this.roots.Add(root);
            }

            Record record = this.Structures.GetCloneNewRecord(name);
            record.UUID = UuidOP.NewSqeuentialGuid().ToString();
            var set = new DBNode(name);
            set.AddChild(record);
            DBNodeTreeNode treeNode = new DBNodeTreeNode(set).Childs[0];
            root.AddChildRecord(treeNode);
            this.MarkUpdate(treeNode, UpdateType.Create);
            var accessor = new RecordAccessor(treeNode, this);
            accessor.AddTopInConfig();
            return accessor;
        }

        public List<IRecordAccessor> FindRecordReferToUUID(string hostSetName, string hostFieldName, IRecordAccessor referToRecord)
        {
            return this.AllRecords
                .Where(x => x.SetName == hostSetName)
                .Where(x => x.InnerNode.ChildNodesList.OfType<DBRefField>().Any(f => f.Name == hostFieldName && f.Value == referToRecord.UUID))
                .Select(x => (IRecordAccessor)new RecordAccessor(x, this))
                .ToList();
        }
    }
}
