/*
 * Holds the field layouts of one data area, sorted by the bit position packed into each field's
 * Id, and keeps each member's Parent pointing at that area. Add refuses a field that already has a
 * Parent or does not fit in the area, and Clear and Remove reset Parent to null, which Contains
 * and Remove then test. FieldLayoutPositionComparer orders keys by byte offset ascending and,
 * within a byte, bit offset descending. The offset lookups build a key with the same bit fields so
 * the SortedList can find it by binary search.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Pritatro.Acp.PackUnpack.Ish.Layouts;

namespace Pritatro.Acp.PackUnpack.Ish.Collections
{
    public class FieldLayoutCollection : ICollection<FieldLayout>, ICollectionFind<FieldLayout>
    {
        /// <summary>
        /// Keyed by FieldLayout.Id but ordered by the comparer, so two fields whose Ids hold the
        /// same byte and bit offsets are the same key and SortedList.Add throws for the second.
        /// </summary>
        SortedList<int, FieldLayout> list;
        DataAreaLayout parent;
        FieldLayoutPositionComparer comparer;

        internal FieldLayoutCollection(DataAreaLayout parent)
        {
            if (parent == null)
                throw new ArgumentNullException("parent");

            comparer = new FieldLayoutPositionComparer();
            list = new SortedList<int, FieldLayout>(comparer);
            this.parent = parent;
        }

        internal DataAreaLayout Parent
        {
            get { return parent; }
        }

        public void Add(FieldLayout item)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            if (item.Parent != null) 
                throw new ArgumentException("item");

            // The field must fit inside the area: offset 6 with size 4 in an area of size 8 gives
            // 10 > 8 and throws.
            if (item.Offset + item.Size > parent.Size)
                throw new ArgumentOutOfRangeException("item");

            item.Parent = parent;
            list.Add(item.Id, item);
        }

        public void Clear()
        {
            foreach(FieldLayout x in list.Values)
                x.Parent = null;

            list.Clear();
        }

        public bool Contains(FieldLayout item)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            if (item.Parent != parent)
                return false;

            return list.ContainsKey(item.Id);
        }

        public void CopyTo(FieldLayout[] array, int arrayIndex)
        {
            throw new NotImplementedException();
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
                throw new ArgumentNullException("item");

            if (item.Parent != parent)
                throw new ArgumentException("item");

            item.Parent = null;
            return list.Remove(item.Id);
        }

        public IEnumerator<FieldLayout> GetEnumerator()
        {
            foreach (FieldLayout x in list.Values)
                yield return x;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            foreach (FieldLayout x in list.Values)
                yield return x;
        }

        public FieldLayout Find(Predicate<FieldLayout> match)
        {
            if (match == null)
                throw new ArgumentNullException("match");

            foreach (var x in list.Values)
                if (match(x))
                    return x;

            return null;
        }

        public ICollection<FieldLayout> FindAll(Predicate<FieldLayout> match)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Index is the sorted position: byte offsets ascending, and within one byte the highest
        /// bit offset first.
        /// </summary>
        internal FieldLayout this[int index]
        {
            get { return list.Values[index]; }
        }

        internal FieldLayout Find(int byteOffset)
        {
            // Looks up the entry keyed at bit 7 of the byte, which comes first for that byte in
            // the comparer's order.
            return Find(byteOffset, 7);
        }

        internal FieldLayout Find(int byteOffset, int bitOffset)
        {
            // The byte offset goes into bits 18 to 28 and the bit offset into bits 29 to 31, the
            // only bits the comparer reads, so the low 16 bits taken from the type value do not
            // affect which entry matches.
            int searchKey = (parent.Parent).IshTypes[0].Value & 0xFFFF |
                (int)parent.AreaType << 16 & 0x1FFC0000 |
                byteOffset << 18 & 0x1FFC0000 |
                bitOffset << 29;

            FieldLayout fl;
            if (list.TryGetValue(searchKey, out fl))
                return fl;

            return null;
        }
    }

    public class FieldLayoutPositionComparer : IComparer<int>
    {
        internal FieldLayoutPositionComparer()
        {
        }

        public int Compare(int x, int y)
        {
            int xByteOffset = (x & 0x1FFC0000) >> 18;
            // Masking with a long constant and casting to uint stops bit 31 from sign-extending,
            // so the shift gives 0 to 7 even for a negative key.
            int xBitOffset = (int)((uint)((x & 0xE0000000L)) >> 29);
            int yByteOffset = (y & 0x1FFC0000) >> 18;
            int yBitOffset = (int)((uint)((y & 0xE0000000L)) >> 29);

            if (xByteOffset < yByteOffset)
                return -1;

            if (xByteOffset > yByteOffset)
                return 1;

            // Within one byte a higher bit offset sorts first, so bit 7 comes before bit 0.
            if (xBitOffset > yBitOffset)
                return -1;

            if (xBitOffset < yBitOffset)
                return 1;

            return 0;
        }
    }
}
