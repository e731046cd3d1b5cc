/*
 * Keeps the FieldLayouts of one DataAreaLayout in a SortedList keyed by each layout's Id and
 * ordered by a FieldLayoutPositionComparer, tying each member to that owner through its Parent
 * property. Add attaches a layout only when it has no owner yet and fits within the owner's Size.
 * Remove and Clear detach layouts so they can be added elsewhere. Lookup works by predicate, by
 * position in key order, or by building an Id from the owner's first IshType, its AreaType and a
 * byte and bit offset.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using ts = System.Collections.Generic;
using BL.Compile.Core.Ish.Layouts;

namespace BL.Compile.Core.Ish.Collections
{
    public class FieldLayoutCollection : ICollection<FieldLayout>, ICollectionFind<FieldLayout>
    {
        SortedList<int, FieldLayout> list;
        DataAreaLayout parent;
        FieldLayoutPositionComparer comparer;

        public FieldLayoutCollection(DataAreaLayout parent)
        {
            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }
            comparer = new FieldLayoutPositionComparer();
            this.list = new SortedList<int, FieldLayout>(comparer);
            this.parent = parent;
        }

        public FieldLayoutCollection()
        {
            comparer = new FieldLayoutPositionComparer();
            this.list = new SortedList<int, FieldLayout>(comparer);
        }

        public DataAreaLayout Parent
        {
            get { return parent; }
        }

        #region ICollection<FieldLayout> Members

        public void Add(FieldLayout item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
            // A layout can belong to one collection at a time, so one still attached elsewhere
            // must be removed there first.
            if (item.Parent != null)
            {
                throw new ArgumentException("item");
            }
            // Offset plus Size must not exceed the owner's Size: for an owner of Size 8, a layout
            // at Offset 6 with Size 2 fits, while Size 3 throws.
            if (item.Offset + item.Size > parent.Size)
            {
                throw new ArgumentOutOfRangeException("item");
            }
            item.Parent = parent;
            this.Add_Internal(item);
        }

        /// <summary>
        /// Skips Add's owner and bounds checks and does not set Parent; SortedList.Add throws
        /// ArgumentException when the Id is already present.
        /// </summary>
        internal void Add_Internal(FieldLayout item)
        {
            list.Add(item.Id, item);
        }

        public void Clear()
        {
            // Detaching every item first lets each one pass Add's Parent check in another
            // collection later.
            foreach (FieldLayout item in list.Values)
            {
                item.Parent = null;
            }
            list.Clear();
        }

        public bool Contains(FieldLayout item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
            // An item owned by another area reports false even if its Id happens to be stored
            // here.
            if (item.Parent != parent)
            {
                return false;
            }
            return list.ContainsKey(item.Id);
        }

        public void CopyTo(FieldLayout[] array, int arrayIndex)
        {
            list.Values.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return list.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(FieldLayout item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
            if (item.Parent != parent)
            {
                throw new ArgumentException("item");
            }
            // Parent is cleared before the list removal, so the item ends up detached even when
            // its Id is absent and false is returned.
            item.Parent = null;
            return list.Remove(item.Id);
        }

        #endregion

        #region IEnumerable<FieldLayout> Members

        public IEnumerator<FieldLayout> GetEnumerator()
        {
            foreach (FieldLayout item in list.Values)
            {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            foreach (FieldLayout item in list.Values)
            {
                yield return item;
            }
        }

        #endregion

        #region ICollectionFind<FieldLayout> Members

        public FieldLayout Find(Predicate<FieldLayout> match)
        {
            if (match == null)
            {
                throw new ArgumentNullException("match");
            }

            foreach (FieldLayout item in list.Values)
            {
                if (match(item))
                {
                    return item;
                }
            }

            return null;
        }

        public ICollection<FieldLayout> FindAll(Predicate<FieldLayout> match)
        {
            if (match == null)
            {
                throw new ArgumentNullException("match");
            }

            List<FieldLayout> result = new List<FieldLayout>();
            foreach (FieldLayout item in list.Values)
            {
                if (match(item))
                {
                    result.Add(item);
                }
            }

            return result;
        }

        /// <summary>
        /// Поиск поля по порядковому индексу в коллекции
        /// </summary>
        public FieldLayout this[int index]
        {
            // The index follows the key order set by the comparer, not insertion order.
            get { return list.Values[index]; }
        }

        /// <summary>
        /// Быстрый индексный поиск поля по Id (с оффсетом 7 бит)
        /// На основании информации [Area Type] + [Byte Offset] + [Bit Offset]
        /// </summary>
        /// <param name="byteOffset">Смещение поля в байтах, кратно 8 бит</param>
        public FieldLayout Find(int byteOffset)
        {
            return Find(byteOffset, 7);
        }

        /// <summary>
        /// Быстрый поиск поля по Id
        /// На основании информации [Area Type] + [Byte Offset] + [Bit Offset]
        /// </summary>
        public FieldLayout Find(int byteOffset, int bitOffset)
        {
            // Reads the first IshType of the owner's Parent, so the lookup needs an owner that is
            // itself attached and has at least one IshType.
            IshType ishType = parent.Parent.IshTypes[0];
            // The Id is OR-ed from four parts: the low 16 bits of the IshType value; AreaType
            // shifted by 16 and byteOffset shifted by 18, each masked by 0x1FFC0000 and so sharing
            // that bit range; and bitOffset shifted by 29, because + binds tighter than << in C#.
            // With byteOffset 2, 2 << 18 is 0x80000, which survives the mask.
            int fieldId = (ishType.Value & 0xFFFF)
                | (((int)parent.AreaType) << 16 & 0x1FFC0000)
                | ((byteOffset) << 18 & 0x1FFC0000)
                | ((bitOffset) << 18 + 11);
            FieldLayout fLayout;
            // TryGetValue lets a missing Id return null instead of throwing.
            if (list.TryGetValue(fieldId, out fLayout))
            {
                return fLayout;
            }
            return null;
        }

        #endregion

    }
}
