/*
 * Keeps the RecsetExchange entries of one data area, named by a DataAreaType, in a dictionary
 * keyed by each entry's integer Key. Lookup, membership and removal all go through that key, so no
 * two entries with the same Key are held at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Pritatro.Acp.PackUnpack.Ish.Layouts;

namespace Pritatro.Acp.PackUnpack.Ish.DataExchange
{
    internal class DataAreaExchange : IEnumerable<RecsetExchange>
    {
        private DataAreaType key;
        private Dictionary<int, RecsetExchange> items;

        internal DataAreaExchange(DataAreaType key)
        {
            this.key = key;
            this.items = new Dictionary<int, RecsetExchange>();
        }

        internal DataAreaType Key
        {
            get { return this.key; }
        }

        internal void Add(RecsetExchange item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            // Dictionary.Add throws ArgumentException when an entry with the same Key is already
            // present.
            this.items.Add(item.Key, item);
        }

        internal void Clear()
        {
            this.items.Clear();
        }

        /// <summary>
        /// Matches by Key only, so a different object with an equal Key counts as contained. A null
        /// item gives false here, while Remove(null) throws.
        /// </summary>
        internal bool Contains(RecsetExchange item)
        {
            if (item == null)
            {
                return false;
            }

            return this.items.ContainsKey(item.Key);
        }

        internal bool Contains(int key)
        {
            return this.items.ContainsKey(key);
        }

        internal int Count
        {
            get { return this.items.Count; }
        }

        internal bool Remove(RecsetExchange item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            return this.items.Remove(item.Key);
        }

        internal bool Remove(int key)
        {
            return this.items.Remove(key);
        }

        internal RecsetExchange this[int key]
        {
            // Throws KeyNotFoundException when no entry has this key.
            get { return this.items[key]; }
        }

        public IEnumerator<RecsetExchange> GetEnumerator()
        {
            // Yields in the dictionary's value order. Adding or removing entries during
            // enumeration makes the enumerator throw.
            foreach (RecsetExchange item in items.Values)
            {
                yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
