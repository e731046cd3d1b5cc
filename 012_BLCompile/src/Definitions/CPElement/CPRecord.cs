/*
 * Represents one record of a block type: a field container holding its own fields, an ordered list
 * of list entries, and a default list entry that serves as the template for new entries. New
 * entries are appended by copying the template's fields and naming them by position, and deleting
 * an entry renumbers the ones after it. Records find their siblings through the parent block
 * type's CPRecords list. Visitors walk the record's fields and then its entries, or with
 * AcceptDefault the default entry only. A record can also be linked to a mapped record and to a
 * sync reference record.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Compile.Interface.CPValue;
using BL.Compile.Interface;
using BL.Compile.Interface.CPVisitor;
using BL.Core.Interface;

namespace BL.Compile.Definitions.CPElement
{
    [Serializable]
    public class CPRecord : AbstractFieldContainer, ICPRecord
    {
        private IRecord m_mappedRecord;
        public IRecord MappedBLRecord
        {
            get { return m_mappedRecord; }
            set { m_mappedRecord = value; }
        }

        private ICPRecord m_syncRefCPRecord;
        public ICPRecord SyncRefCPRecord
        {
            get { return m_syncRefCPRecord; }
            set { m_syncRefCPRecord = value; }
        }

        private List<ICPListEntry> _cpListEntries = new List<ICPListEntry>();
        private ICPListEntry _defaultListEntry = null;

        private ICPField _identifierField = null;
        private Boolean _identifierFieldExists = false;

        /// <summary>
        /// Takes the default list entry of the block type's DefaultRecord, so every record built
        /// this way shares that one template object rather than owning a copy.
        /// </summary>
        public CPRecord(CPBlockType set, IRecord rec, int idx)
        {
            Parent = set;
            MappedBLRecord = rec;
            _idx = idx;
            Layout = set.Layout;
            if (_defaultListEntry == null)
            {
                _defaultListEntry = set.DefaultRecord.DefaultListEntry;
            }
        }

        /// <summary>
        /// Builds a record with index -1 and no mapped record that owns a fresh default list entry
        /// parented to itself.
        /// </summary>
        public CPRecord(CPBlockType set)
        {
            Parent = set;
            MappedBLRecord = null;
            _idx = -1;
            Layout = set.Layout;
            _defaultListEntry = new CPListEntry(this);
        }


        /// <summary>
        /// Only the index changes here; unlike CPListEntry.ResetIndex, the name and the field names
        /// are left as they were.
        /// </summary>
        internal void ResetIndex(int idx)
        {
            _idx = idx;
        }

        public Boolean IdentifierFieldExists
        {
            get { return _identifierFieldExists; }
        }

        [XmlIgnore]
        public ICPField IdentifierField
        {
            get { return _identifierField; }
            set { _identifierField = value; }
        }

        /// <summary>
        /// With no identifier field set, the first value the field dictionary enumerates is used;
        /// on a record with no fields, First throws InvalidOperationException.
        /// </summary>
        public ICPField KeyField
        {
            get
            {
                if (_identifierField != null)
                {
                    return _identifierField;
                }
                else
                {
                    return _dictCPField.Values.First<ICPField>();
                }
            }
        }

        /// <summary>
        /// With an identifier field, the result counts the earlier records in the block type whose
        /// identifier value is equal to this one's, giving this record's position among records
        /// that share it. For example, with identifiers A, B, A, A the fourth record gets 2.
        /// Without an identifier field, the result is the record's Index.
        /// </summary>
        public int MappedBLRecordIndex
        {
            get
            {
                int idx = 0;
                if (IdentifierFieldExists)
                {
                    foreach (ICPRecord record in Parent as CPBlockType)
                    {
                        if (record == this)
                            break;
                        // The values are compared with object.Equals, so boxed values match when
                        // their values are equal.
                        if (object.Equals(record.IdentifierField.CPValue, this.IdentifierField.CPValue))
                        {
                            ++idx;
                        }
                    }
                }
                else
                {
                    idx = Index;
                }

                return idx;
            }
        }

        public ICPListEntry DefaultListEntry
        {
            get
            {
                return _defaultListEntry;
            }
        }

        [XmlIgnore]
        public List<ICPListEntry> CPListEntries
        {
            get { return _cpListEntries; }
        }

        public override ICPDocument Document
        {
            get { return Parent.Parent as ICPDocument; }
        }

        /// <summary>
        /// A num of zero or below appends nothing and returns an empty list; otherwise the new
        /// entries come back in the order they were appended.
        /// </summary>
        public List<ICPListEntry> AppendDefaultListEntries(int num)
        {
            List<ICPListEntry> list = new List<ICPListEntry>();
            while (num-- > 0) 
            {
                list.Add(AppendOneDefaultListEntry());
            }
            return list;
        }
        public ICPListEntry AppendOneDefaultListEntry()
        {
            // The current count becomes the new entry's index, so indices match list positions:
            // with three entries, the new one is "[Entry 3]" at position 3.
            int count = CPListEntries.Count;
            String name = Name + "[Entry " + count + "]";
            CPListEntry entry = new CPListEntry(this, count)
            {
                Name = name,
                FullName = name
            };
            // The template's fields are copied, not shared, so edits to one entry's fields don't
            // reach other entries or the template.
            entry.CopyFields(DefaultListEntry);
            CPListEntries.Add(entry);
            Loger.Debug("Add List Entry : " + name);
            return entry;
        }

        /// <summary>
        /// Same as the parameterless append, but the new entry also takes the given entry's
        /// IshItem.
        /// </summary>
        public ICPListEntry AppendOneDefaultListEntry(ICPListEntry entry)
        {
            ICPListEntry listEntry = AppendOneDefaultListEntry();
            listEntry.IshItem = entry.IshItem;
            return listEntry;
        }

        /// <summary>
        /// As Set's Template
        /// copy all fields to sets
        /// </summary>
        /// <param name="rec"></param>
        public void CopyFields(ICPRecord rec)
        {
            ICPField field;
            foreach (ICPField val in rec)
            {
                field = val.MakeCopy();
                field.FullName = FullName + "[" + field.FieldName + "]";
                this[field.FieldName] = field;
            }
            // With the shared-template constructor, both records normally hold the same default
            // entry object, and nothing more is copied. Only when they differ are the other
            // record's template fields copied in. A rec that is not a CPRecord makes the cast
            // yield null, and the property access then throws.
            if (DefaultListEntry != (rec as CPRecord).DefaultListEntry)
            {
                Loger.Error("something wrong here!!");
                DefaultListEntry.CopyFields((rec as CPRecord).DefaultListEntry);
            }
        }

        /// <summary>
        /// For Carry and Programmer subset
        /// </summary>
        public void RemoveAllEntries()
        {
            // Clears only the list entries; the record's own fields and its default entry template
            // stay as they are.
            CPListEntries.Clear();
        }

        public ICPRecord CopyOf(ICPRecord rec)
        {
            CPRecord crec = null;
            return crec;
        }

        /// <summary>
        /// Index 0 or below has no previous record and returns null.
        /// </summary>
        public override ICPFieldContainer Previous()
        {
            if (Index <= 0)
                return null;

            return (Parent as ICPBlockType).CPRecords[Index - 1];
        }

        /// <summary>
        /// The last record in the block type's list returns null.
        /// </summary>
        public override ICPFieldContainer Next()
        {
            List<ICPRecord> records = (Parent as ICPBlockType).CPRecords;
            {
                if (Index == records.Count() - 1)
                    return null;
            }

            return records[Index + 1];
        }

        public void DelListEntry(int index)
        {
            // A negative index passes this check and then fails inside RemoveAt. The remaining
            // entries are renumbered to their new positions, as the block type does for records.
            if (_cpListEntries.Count() <= index)
                throw new Exception("not found!!");
            _cpListEntries.RemoveAt(index);
            // For example, deleting index 1 of four entries moves the old entries 2 and 3 to
            // positions 1 and 2; ResetIndex renames them "[Entry 1]" and "[Entry 2]" along with
            // their field full names.
            for (int i = index; i < _cpListEntries.Count; i++)
                (_cpListEntries[i] as CPListEntry).ResetIndex(i);
        }

        /// <summary>
        /// Unlike a list entry's mark, a record's mark is stored without touching its parent.
        /// </summary>
        public override bool Marked
        {
            get { return isMarked; }
            set
            {
                isMarked = value;
            }
        }

        /// <summary>
        /// The order is: begin, visit record, each field, end of fields, each list entry, end
        /// record. VisitRecord's result feeds the fields, and EndVisitRecordFields' result feeds
        /// the entries and EndVisitRecord; BeginVisitRecord's result is discarded.
        /// </summary>
        public override void Accept(CPAVisitor vt, object context)
        {
            vt.BeginVisitRecord(this, context);

            object newContext = vt.VisitRecord(this, context);

            foreach (ICPField field in this)
            {
                field.Accept(vt, newContext);
            }
            newContext = vt.EndVisitRecordFields(this, newContext);

                foreach (CPListEntry listEntry in CPListEntries)
                {
                    listEntry.Accept(vt, newContext);
                }
            vt.EndVisitRecord(this, newContext);
        }

        /// <summary>
        /// Walks the template shape instead of the real entries: BeginVisitRecord is not called,
        /// and after the fields only DefaultListEntry is visited.
        /// </summary>
        public override void AcceptDefault(CPAVisitor vt, object context)
        {
            object newContext = vt.VisitRecord(this, context);

            foreach (ICPField field in this)
            {
                field.Accept(vt, newContext);
            }
            newContext = vt.EndVisitRecordFields(this, newContext);
            DefaultListEntry.Accept(vt, newContext);
            vt.EndVisitRecord(this, newContext);
        }
    }
}
