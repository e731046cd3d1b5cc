/*
 * Groups the DataAreaExchange objects of one IshType, keyed by each one's DataAreaType, so at most
 * one exchange is held per data area kind. This is the level above DataAreaExchange: this class
 * maps an area type to an area, and each area in turn maps integer keys to RecsetExchange entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Pritatro.Acp.PackUnpack.Ish.Layouts;

namespace Pritatro.Acp.PackUnpack.Ish.DataExchange
{
    internal class IshTypeExchange : IEnumerable<DataAreaExchange>
    {
        private IshType key;
        private Dictionary<DataAreaType, DataAreaExchange> items;

        internal IshTypeExchange(IshType key)
        {
            this.key = key;
            this.items = new Dictionary<DataAreaType, DataAreaExchange>();
        }

        internal IshType Key
        {
            get { return this.key; }
        }

        internal void Add(DataAreaExchange item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            // Adding a second exchange with the same DataAreaType throws ArgumentException from
            // Dictionary.Add.
            this.items.Add(item.Key, item);
        }

        internal void Clear()
        {
            this.items.Clear();
        }

        /// <summary>
        /// Compares by the DataAreaType key only, and a null item returns false rather than
        /// throwing.
        /// </summary>
        internal bool Contains(DataAreaExchange item)
        {
            if (item == null)
            {
                return false;
            }

            return this.items.ContainsKey(item.Key);
        }

        internal bool Contains(DataAreaType key)
        {
            return this.items.ContainsKey(key);
        }

        internal int Count
        {
            get { return this.items.Count; }
        }

        internal bool Remove(DataAreaExchange item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            return this.items.Remove(item.Key);
        }

        internal bool Remove(DataAreaType key)
        {
            return this.items.Remove(key);
        }

        internal DataAreaExchange this[DataAreaType key]
        {
            // A missing area type throws KeyNotFoundException, so call Contains first when the
            // area may be absent.
            get { return this.items[key]; }
        }

        public IEnumerator<DataAreaExchange> GetEnumerator()
        {
            // Order follows the dictionary's values and is not promised to follow insertion order.
            foreach (DataAreaExchange item in items.Values)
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
