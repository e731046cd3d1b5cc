using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;

namespace DB.Service
{
    /// <summary>
    /// The content of an XML DB file: a set node (pool) per set holding its records, the links
    /// between records, and the set structures.
    /// </summary>
    [Serializable]
    public class XMLDatabase
    {
        public List<DBNode> Structures = new List<DBNode>();

        public List<DBNode> Sets = new List<DBNode>();

        public List<RelationshipMap> Relationships = new List<RelationshipMap>();

        /// <summary>
        /// The value of the record's Name field, else its set name.
        /// </summary>
        internal static string GetName(Record record)
        {
            Field name = record.ChildNodesList.OfType<Field>().FirstOrDefault(f => f.Name == "Name");
            return name != null ? name.Value : record.SetName;
        }

        internal IEnumerable<Record> GetRecords(string setName)
        {
            DBNode pool = this.Sets.FirstOrDefault(s => s.Name == setName);
            return pool == null ? Enumerable.Empty<Record>() : pool.ChildNodesList.OfType<Record>();
        }

        /// <summary>
        /// The records of the set linked under the parent record, in the links' order.
        /// </summary>
        internal IEnumerable<Record> GetLinkedRecords(string setName, string parentUuid)
        {
            List<Record> records = this.GetRecords(setName).ToList();
            return this.Relationships
                .Where(r => r.Parent != null && r.Parent.UUID == parentUuid && r.Child.RecordType == setName)
                .OrderBy(r => r.Order)
                .Select(r => records.FirstOrDefault(rec => rec.UUID == r.Child.UUID))
                .Where(rec => rec != null);
        }

        /// <summary>
        /// Stores the record in its set's pool, in place of the one with its UUID.
        /// </summary>
        internal void Put(string setName, string uiType, Record record)
        {
            DBNode pool = this.Sets.FirstOrDefault(s => s.Name == setName);
            if (pool == null)
            {
                pool = new DBNode(setName) { Type = uiType };
                this.Sets.Add(pool);
            }

            int index = pool.ChildNodesList.FindIndex(n => n is Record && ((Record)n).UUID == record.UUID);
            if (index < 0)
            {
                pool.ChildNodesList.Add(record);
            }
            else
            {
                pool.ChildNodesList[index] = record;
            }
        }

        /// <summary>
        /// Removes the record and every link to or from it.
        /// </summary>
        internal void Delete(string setName, string uuid)
        {
            DBNode pool = this.Sets.FirstOrDefault(s => s.Name == setName);
            if (pool != null)
            {
                pool.ChildNodesList.RemoveAll(n => n is Record && ((Record)n).UUID == uuid);
            }

            this.Relationships.RemoveAll(r => (r.Parent != null && r.Parent.UUID == uuid) || r.Child.UUID == uuid);
        }

        internal void ApplyRelationshipChange(RelationshipMap change)
        {
            string parentUuid = change.Parent == null ? null : change.Parent.UUID;
            Predicate<RelationshipMap> sameLink = r => (r.Parent == null ? null : r.Parent.UUID) == parentUuid && r.Child.UUID == change.Child.UUID;
            switch (change.RelationshipChange)
            {
                case RelationshipModifier.ADDED_RELATIONSHIP:
                    if (!this.Relationships.Exists(sameLink))
                    {
                        this.Relationships.Add(change);
                    }
                    break;
                case RelationshipModifier.REMOVED_RELATIONSHIP:
                    this.Relationships.RemoveAll(sameLink);
                    break;
                case RelationshipModifier.ORDER_CHANGED:
                    this.Relationships.FindAll(sameLink).ForEach(r => r.Order = change.Order);
                    break;
                default:
                    // A reference field names one record: the new one takes the old one's place.
                    this.Relationships.RemoveAll(r => (r.Parent == null ? null : r.Parent.UUID) == parentUuid && r.RelationshipName == change.RelationshipName
                        && (r.RelationshipChange == RelationshipModifier.REF_CHANGED || r.RelationshipChange == RelationshipModifier.GLOBAL_REF_CHANGED));
                    if (!string.IsNullOrEmpty(change.Child.UUID))
                    {
                        this.Relationships.Add(change);
                    }
                    break;
            }
        }
    }
}
