/*
 * Represents one entry in a record's list: a field container whose parent is an ICPRecord, named
 * by position as "<record name>[Entry n]", with each field's full name built from the entry's
 * name. Neighbours are found through the parent record's CPListEntries list by the entry's Index.
 * Visitor traversal wraps the entry's fields in begin, visit and end calls. Setting an entry's
 * mark, to either value, first marks its parent record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Compile.Interface;
using BL.Compile.Interface.CPVisitor;

namespace BL.Compile.Definitions.CPElement
{
    [Serializable]
    public class CPListEntry : AbstractFieldContainer, ICPListEntry
    {
        public CPListEntry() : base()
        {
        }

        public override ICPDocument Document
        {
            // The entry's parent is a record, and a record's document is two levels above it, so
            // the entry needs three Parent steps.
            get { return Parent.Parent.Parent as ICPDocument; }
        }

        public CPListEntry(ICPRecord set, int idx)
        {
            Parent = set;
            _idx = idx;
        }

        /// <summary>
        /// Index -1 marks an entry with no list position, such as the default entry a record builds
        /// for itself as its template.
        /// </summary>
        public CPListEntry(ICPRecord set)
        {
            Parent = set;
            _idx = -1;
        }

        /// <summary>
        /// Gives the entry the index and name an entry appended at that position gets.
        /// </summary>
        internal void ResetIndex(int idx)
        {
            _idx = idx;
            Name = FullName = Parent.Name + "[Entry " + idx + "]";
            foreach (ICPField field in this)
                field.FullName = FullName + "[" + field.FieldName + "]";
        }

        /// <summary>
        /// Each field is copied with MakeCopy, so this entry gets its own field objects; every copy
        /// is re-parented to this entry and renamed under its full name.
        /// </summary>
        public void CopyFields(ICPListEntry entry )
        {
            ICPField tmp;
            foreach (ICPField field in entry)
            {
                tmp = field.MakeCopy();
                this[tmp.FieldName] = tmp;
                tmp.Parent = this;
                tmp.FullName = FullName + "[" + tmp.FieldName + "]";
            }
        }

        public override ICPFieldContainer Previous()
        {
            if (Index <= 0)
                return null;

            return (Parent as ICPRecord).CPListEntries[Index - 1];
        }

        public override ICPFieldContainer Next()
        {
            List<ICPListEntry> entries = (Parent as ICPRecord).CPListEntries;
            if (Index == entries.Count() - 1)
                return null;

            return entries[Index + 1];
        }

        public override bool Marked
        {
            get { return isMarked; }
            set
            {
                if ((Parent as ICPRecord).Marked == false)
                {
                    (Parent as ICPRecord).Marked = true;
                }
                isMarked = value;
            }
        }

        public override void Accept(CPAVisitor vt, object context)
        {
            // The context returned by BeginVisitListEntry goes to VisitListEntry, and that call's
            // result feeds every field and the end call.
            object newContext = vt.BeginVisitListEntry(this, context);
            newContext = vt.VisitListEntry(this, newContext);

            foreach (ICPField field in this)
            {
                field.Accept(vt, newContext);
            }
            vt.EndVisitListEntry(this, newContext);
        }

        public override void AcceptDefault(CPAVisitor vt, object context)
        {
            this.Accept(vt, context);
        }
    }
}
