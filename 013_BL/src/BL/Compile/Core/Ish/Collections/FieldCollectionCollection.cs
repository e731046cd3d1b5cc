/*
 * Holds an ordered list of FieldCollection objects and adds linear searches by predicate. The
 * insert, set, remove and clear overrides only forward to the base Collection, so storage and
 * indexing stay with the base class.
 */
using System;
using System.Collections.Generic;

namespace BL.Compile.Core.Ish.Collections
{
    public class FieldCollectionCollection : System.Collections.ObjectModel.Collection<FieldCollection>, ICollectionFind<FieldCollection>
    {
        List<FieldCollection> items;
        public FieldCollectionCollection()
        {
            this.items = new List<FieldCollection>();
        }
        protected override void InsertItem(int index, FieldCollection item)
        {
            base.InsertItem(index, item);
        }
        protected override void SetItem(int index, FieldCollection item)
        {
            base.SetItem(index, item);
        }
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
        }
        protected override void ClearItems()
        {
            base.ClearItems();
        }

        /// <summary>
        /// Walks the items in index order and returns the first match, or null when nothing matches
        /// or the collection is empty.
        /// </summary>
        public FieldCollection Find(Predicate<FieldCollection> match)
        {
            if (match == null)
            {
                throw new ArgumentNullException("match");
            }
            foreach (FieldCollection item in this)
            {
                if (match(item))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns a new list of every match in index order; it is empty rather than null when
        /// nothing matches, and later changes to this collection do not change it.
        /// </summary>
        public ICollection<FieldCollection> FindAll(Predicate<FieldCollection> match)
        {
            if (match == null)
            {
                throw new ArgumentNullException("match");
            }
            List<FieldCollection> result = new List<FieldCollection>();
            foreach (FieldCollection item in this)
            {
                if (match(item))
                {
                    result.Add(item);
                }
            }
            return result;
        }
    }
}
