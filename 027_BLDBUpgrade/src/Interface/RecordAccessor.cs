using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;

namespace BL.DBUpgrade.Interface.Database
{
    /// <summary>
    /// A stored record (a Record node of a DBUpgradeSet) as a resolver reads and changes it; each
    /// change is noted in the resolver context for the save data.
    /// </summary>
    internal class RecordAccessor : IRecordAccessor
    {
        private readonly DBNodeTreeNode node;

        private readonly ResolverConext context;

        public RecordAccessor(DBNodeTreeNode node, ResolverConext context)
        {
            this.node = node;
            this.context = context;
        }

        internal DBNodeTreeNode Node
        {
            get { return this.node; }
        }

        private Record Record
        {
            get { return (Record)this.node.InnerNode; }
        }

        public string UUID
        {
            get { return this.Record.UUID; }
        }

        public int Index
        {
            get { return this.node.Parent == null ? 0 : this.node.Parent.Childs.Where(x => x.IsRecord).ToList().IndexOf(this.node); }
        }

        public string Name
        {
            get { return this.node.SetName; }
        }

        internal RecordSummary Summary
        {
            get
            {
                return new RecordSummary
                {
                    RecordType = this.Name,
                    UUID = this.UUID,
                    Timestamp = this.Record.Timestamp,
                    SetName = this.Record.SetName,
                    Comments = this.Record.Comments,
                    LastModifiedDate = this.Record.LastModifiedDate
                };
            }
        }

        private Field GetField(string fieldId)
        {
            return this.Record.ChildNodesList.OfType<Field>().FirstOrDefault(x => x.Name == fieldId);
        }

        public List<string> GetFieldNamesList()
        {
            return this.Record.ChildNodesList.OfType<Field>().Select(x => x.Name).ToList();
        }

        public List<string> GetRefSetsList()
        {
            return this.Record.ChildNodesList.OfType<RefSet>().Select(x => x.Name).ToList();
        }

        public bool IsFieldExist(string fieldId)
        {
            return this.GetField(fieldId) != null;
        }

        public bool IsRecSetExist(string setName)
        {
            return this.Record.ChildNodesList.OfType<RefSet>().Any(x => x.Name == setName);
        }

        public Type GetNodeType(string fieldId)
        {
            DBNode child = this.Record.ChildNodesList.FirstOrDefault(x => x.Name == fieldId);
            return child == null ? null : child.GetType();
        }

        public string GetFieldValue(string fieldId)
        {
            Field field = this.GetField(fieldId);
            return field == null ? null : field.Value;
        }

        public int GetFieldIntValue(string fieldId)
        {
            return int.Parse(this.GetFieldValue(fieldId), CultureInfo.InvariantCulture);
        }

        public bool GetFieldBoolValue(string fieldId)
        {
            return bool.Parse(this.GetFieldValue(fieldId));
        }

        public decimal GetFieldDecimalValue(string fieldId)
        {
            return decimal.Parse(this.GetFieldValue(fieldId), CultureInfo.InvariantCulture);
        }

        public ReferRecordInfo GetFieldReferValue(string field)
        {
            var refField = this.GetField(field) as DBRefField;
            return refField == null ? null : new ReferRecordInfo { SetName = refField.ReferSetName, UUID = refField.Value };
        }

        public void UpdateFieldValue(string fieldId, bool value)
        {
            this.UpdateFieldValue(fieldId, value.ToString(CultureInfo.InvariantCulture));
        }

        public void UpdateFieldValue(string fieldId, int value)
        {
            this.UpdateFieldValue(fieldId, value.ToString(CultureInfo.InvariantCulture));
        }

        public void UpdateFieldValue(string fieldId, decimal value)
        {
            this.UpdateFieldValue(fieldId, value.ToString(CultureInfo.InvariantCulture));
        }

        public void UpdateFieldValue(string fieldId, string value)
        {
            Field field = this.GetField(fieldId) ?? this.node.CreateChild<DBField>(fieldId);
            field.Value = value;
            field.UseMVODefault = false;
            this.context.MarkUpdate(this.node, UpdateType.Modify);
        }

        public void UpdateFieldValue(string fieldId, ReferRecordInfo value)
        {
            var field = this.GetField(fieldId) as DBRefField ?? this.node.CreateChild<DBRefField>(fieldId);
            field.ReferSetName = value == null ? null : value.SetName;
            field.Value = value == null ? null : value.UUID;
            this.context.MarkUpdate(this.node, UpdateType.Modify);
            this.context.AddRelationshipChange(this.Summary, new RecordSummary { RecordType = field.ReferSetName, UUID = field.Value },
                field.IsGlobalRefer ? RelationshipModifier.GLOBAL_REF_CHANGED : RelationshipModifier.REF_CHANGED, fieldId, 0);
        }

        public IRecordAccessor GetFieldReferRecord(string fieldId)
        {
            ReferRecordInfo refer = this.GetFieldReferValue(fieldId);
            return refer == null || string.IsNullOrEmpty(refer.UUID) ? null : this.context.FindRecordByUUID(refer.UUID);
        }

        public List<IRecordAccessor> GetEmbeddedSets(string setName)
        {
            return this.node.GetEmbeddedSets(setName).Select(x => (IRecordAccessor)new RecordAccessor(x, this.context)).ToList();
        }

        /// <summary>
        /// A new record of the embedded set, with a new UUID; it joins this record by
        /// AddChildRecord or InsertChildRecord.
        /// </summary>
        public IRecordAccessor CreateNewChildRecord(string setName)
        {
            Record record = this.context.Structures.GetCloneNewRecord(setName);
            record.UUID = UuidOP.NewSqeuentialGuid().ToString();
            var set = new RefSet { Name = setName };
            set.AddChild(record);
            DBNodeTreeNode child = new DBNodeTreeNode(set).Childs[0];
            child.ResetParent();
            this.context.MarkUpdate(child, UpdateType.Create);
            return new RecordAccessor(child, this.context);
        }

        private DBNodeTreeNode GetOrCreateSet(string setName)
        {
            return this.node.FindRefSetByName(setName) ?? this.node.FindChildByName(this.node.CreateChild<RefSet>(setName).Name);
        }

        public void AddChildRecord(IRecordAccessor childRecord)
        {
            this.InsertChildRecord(childRecord, this.GetOrCreateSet(childRecord.Name).Childs.Count);
        }

        public void InsertChildRecord(IRecordAccessor childRecord, int index)
        {
            DBNodeTreeNode child = ((RecordAccessor)childRecord).Node;
            DBNodeTreeNode set = this.GetOrCreateSet(childRecord.Name);
            if (index == set.Childs.Count)
            {
                set.AddChildRecord(child);
            }
            else
            {
                set.InsertChildRecord(child, index);
            }

            this.context.MarkUpdate(child, UpdateType.Add);
            this.context.AddRelationshipChange(this.Summary, ((RecordAccessor)childRecord).Summary, RelationshipModifier.ADDED_RELATIONSHIP, childRecord.Name, index);
        }

        public void RemoveChildRecord(IRecordAccessor childRecord)
        {
            if (this.node.RemoveChildRecord(childRecord.Name, childRecord.UUID))
            {
                this.context.MarkUpdate(((RecordAccessor)childRecord).Node, UpdateType.Remove);
                this.context.AddRelationshipChange(this.Summary, ((RecordAccessor)childRecord).Summary, RelationshipModifier.REMOVED_RELATIONSHIP, childRecord.Name, childRecord.Index);
            }
        }

        public void RemoveTopFromConfig()
        {
            this.context.MarkUpdate(this.node, UpdateType.Remove);
            this.context.AddRelationshipChange(this.context.Set.Configuration, this.Summary, RelationshipModifier.REMOVED_RELATIONSHIP, this.Name, this.Index);
        }

        public void AddTopInConfig()
        {
            this.context.MarkUpdate(this.node, UpdateType.Add);
            this.context.AddRelationshipChange(this.context.Set.Configuration, this.Summary, RelationshipModifier.ADDED_RELATIONSHIP, this.Name, this.Index);
        }

        public void Delete()
        {
            if (this.node.Parent != null)
            {
                this.node.Parent.RemoveChild(this.node);
            }

            this.context.MarkUpdate(this.node, UpdateType.Delete);
        }

        public void SortChildRecords(string setName, Comparison<IRecordAccessor> comparison)
        {
            this.node.SortEmbeddedSet(setName, (x, y) => comparison(new RecordAccessor(x, this.context), new RecordAccessor(y, this.context)));
            List<IRecordAccessor> children = this.GetEmbeddedSets(setName);
            for (int i = 0; i < children.Count; i++)
            {
                this.context.MarkUpdate(((RecordAccessor)children[i]).Node, UpdateType.Order);
                this.context.AddRelationshipChange(this.Summary, ((RecordAccessor)children[i]).Summary, RelationshipModifier.ORDER_CHANGED, setName, i);
            }
        }
    }
}
