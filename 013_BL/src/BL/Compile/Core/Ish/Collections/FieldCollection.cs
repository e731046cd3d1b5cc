/*
 * Holds Field objects in a list that keeps insertion order and allows duplicates, but refuses null
 * items on Add, Contains and Remove. Lookups work in two ways. A caller-supplied predicate scans
 * in order and returns the first hit or null. A FieldLayout is matched by Id against each field's
 * Layout.Id within an index window. The list is private and changes only through Add, Remove and
 * Clear, so counts, indexes and enumeration all see the same order.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using ts = System.Collections.Generic;

namespace BL.Compile.Core.Ish.Collections
{
    public class FieldCollection : ICollection<BL.Compile.Core.Ish.Fields.Field>, ICollectionFind<BL.Compile.Core.Ish.Fields.Field>
    {
        List<BL.Compile.Core.Ish.Fields.Field> list;

        public FieldCollection()
        {
            list = new List<BL.Compile.Core.Ish.Fields.Field>();
        }

        #region ICollection<Field> Members

        /// <summary>
        /// Duplicates are allowed and only null is rejected, so a lookup by layout Id returns the
        /// earliest matching entry.
        /// </summary>
        public void Add(BL.Compile.Core.Ish.Fields.Field item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            list.Add(item);
        }

        public void Clear()
        {
            list.Clear();
        }

        public bool Contains(BL.Compile.Core.Ish.Fields.Field item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            return list.Contains(item);
        }

        public void CopyTo(BL.Compile.Core.Ish.Fields.Field[] array, int arrayIndex)
        {
            list.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return list.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// When the same field was added more than once, only its first occurrence is removed.
        /// </summary>
        public bool Remove(BL.Compile.Core.Ish.Fields.Field item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            return list.Remove(item);
        }

        #endregion

        #region IEnumerable<Field> Members

        /// <summary>
        /// Iterates the live list lazily, so adding or removing fields while a caller is still
        /// enumerating makes the next step throw InvalidOperationException.
        /// </summary>
        public IEnumerator<BL.Compile.Core.Ish.Fields.Field> GetEnumerator()
        {
            foreach (BL.Compile.Core.Ish.Fields.Field item in list)
            {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion

        #region ICollectionFind<Field> Members

        public BL.Compile.Core.Ish.Fields.Field Find(Predicate<BL.Compile.Core.Ish.Fields.Field> match)
        {
            if (match == null)
            {
                throw new ArgumentNullException("match");
            }

            foreach (BL.Compile.Core.Ish.Fields.Field item in list)
            {
                if (match(item))
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns a new List built by List.FindAll, so later changes to this collection don't show
        /// in the result; when nothing matches, the list is empty rather than null.
        /// </summary>
        public ICollection<BL.Compile.Core.Ish.Fields.Field> FindAll(Predicate<BL.Compile.Core.Ish.Fields.Field> match)
        {
            if (match == null)
            {
                throw new ArgumentNullException("match");
            }

            return list.FindAll(match);
        }

        #endregion

        #region ICollectionFind_Ext<Field> Members

        public BL.Compile.Core.Ish.Fields.Field Find(BL.Compile.Core.Ish.Layouts.FieldLayout fieldLayout)
        {
            return this.Find(fieldLayout, 0, list.Count);
        }

        public BL.Compile.Core.Ish.Fields.Field Find(BL.Compile.Core.Ish.Layouts.FieldLayout fieldLayout, int startIndex)
        {
            return this.Find(fieldLayout, startIndex, list.Count);
        }

        /// <summary>
        /// Searches indexes startIndex through startIndex + count - 1. With 5 fields, startIndex 3
        /// and count 2 check indexes 3 and 4, while count 3 gives 6 &gt; 5 and throws. A count of 0
        /// passes the checks and returns null without looking at any field.
        /// </summary>
        public BL.Compile.Core.Ish.Fields.Field Find(BL.Compile.Core.Ish.Layouts.FieldLayout fieldLayout, int startIndex, int count)
        {
            if (fieldLayout == null)
            {
                throw new ArgumentNullException("fieldLayout");
            }
            if (startIndex < 0)
            {
                throw new ArgumentOutOfRangeException("startIndex");
            }
            if (count < 0)
            {
                throw new ArgumentOutOfRangeException("count");
            }
            if (startIndex + count > list.Count)
            {
                throw new ArgumentOutOfRangeException("count");
            }

            int lastIndex = startIndex + count - 1;
            for (int index = startIndex; index <= lastIndex; index++)
            {
                BL.Compile.Core.Ish.Fields.Field item = list[index];
                // Matching is by Id, not by reference, so a different FieldLayout instance with
                // the same Id finds the field.
                if (item.Layout.Id == fieldLayout.Id)
                {
                    return item;
                }
            }

            return null;
        }

        #endregion

        public BL.Compile.Core.Ish.Fields.Field this[int index]
        {
            get { return list[index]; }
        }
    }
}
