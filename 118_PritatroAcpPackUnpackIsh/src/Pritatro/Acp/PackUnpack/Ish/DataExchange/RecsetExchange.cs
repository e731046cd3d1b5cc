using System;
using System.Collections.Generic;
using System.Linq;

namespace Pritatro.Acp.PackUnpack.Ish.DataExchange
{
    /// <summary>
    /// Exchange object for an <see cref="Recset"/>.
    /// </summary>
    public class RecsetExchange : System.Collections.Generic.IEnumerable<SectionExchange>
    {
        /// <summary>
        /// Key. Part of the key from the container object.
        /// </summary>
        private int key;

        /// <summary>
        /// Dictionary for the coordinated values of type <see cref="SectionExchange"/>
        /// </summary>
        private System.Collections.Generic.Dictionary<int, SectionExchange> items;

        /// <summary>
        /// Container object
        /// </summary>
        private SectionExchange parent;

        /// <summary>
        /// Initializes a new instance of the <see cref="RecsetExchange"/> class.
        /// </summary>
        /// <param name="key">Part of the key from the container object</param>
        internal RecsetExchange(int key)
        {
            this.key = key;

            // Sections are keyed by their own Key, so two sections with the same key cannot share
            // one record set.
            this.items = new Dictionary<int, SectionExchange>();
        }

        /// <summary>
        /// Gets the Key.
        /// </summary>
        internal int Key
        {
            get
            {
                return this.key;
            }
        }

        /// <summary>
        /// Adds an element to the dictonary.
        /// </summary>
        /// <param name="item"><see cref="SectionExchange"/> to be added</param>
        /// <exception cref="ArgumentNullException">if item is null</exception>
        internal void Add(SectionExchange item)
        {
            if (item == null)
            {
                throw new System.ArgumentNullException("item");
            }

            // The parent link is set before the insert, so a duplicate key throws from
            // Dictionary.Add with the item already pointing at this record set.
            item.Parent = this;

            // A duplicate section key throws ArgumentException and leaves the existing entry in
            // place.
            this.items.Add(item.Key, item);
        }

        /// <summary>
        /// Removes all elements in the dictonary.
        /// </summary>
        internal void Clear()
        {
            // Cleared sections keep their Parent link to this record set.
            this.items.Clear();
        }

        /// <summary>
        /// Checks whether an value is part of the dictionary.
        /// </summary>
        /// <param name="item">instance of <see cref="SectionExchange"/></param>
        /// <returns>false if item is null, check result otherwise</returns>
        internal bool Contains(SectionExchange item)
        {
            if (item == null)
            {
                return false;
            }

            // Only the key is compared, so a different section object with the same key also
            // counts as contained.
            return this.items.ContainsKey(item.Key);
        }

        /// <summary>
        /// Checks whether the dictionary contains a specific key
        /// </summary>
        /// <param name="key">to be checked for its presence</param>
        /// <returns>check result</returns>
        internal bool Contains(int key)
        {
            return this.items.ContainsKey(key);
        }

        /// <summary>
        /// Gets the number of Elements
        /// </summary>
        internal int Count
        {
            get
            {
                return this.items.Count;
            }
        }

        /// <summary>
        /// Removes a single element
        /// </summary>
        /// <param name="item"><see cref="SectionExchange"/> to be removed</param>
        /// <returns>false if element not removeable, other wise true</returns>
        /// <exception cref="ArgumentNullException">if argument is null</exception>
        internal bool Remove(SectionExchange item)
        {
            if (item == null)
            {
                throw new System.ArgumentNullException("item");
            }

            // Removal goes by key, so a different section object sharing the key removes the
            // stored one while only the passed item loses its parent link.
            if (!this.items.Remove(item.Key))
            {
                return false;
            }

            // Parent.
            item.Parent = null;

            return true;
        }

        /// <summary>
        /// Removes a single element
        /// </summary>
        /// <param name="key">of element to be removed</param>
        /// <returns>false if element not removeable, otherwise true</returns>
        internal bool Remove(int key)
        {
            // An unknown key returns false instead of throwing, unlike the indexer.
            if (!this.items.ContainsKey(key))
            {
                return false;
            }

            // The stored item is unlinked before removal, while it is still reachable through the
            // dictionary.
            this.items[key].Parent = null;

            this.items.Remove(key);

            return true;
        }

        /// <summary>
        /// Gets a special <see cref="SectionExchange"/>
        /// </summary>
        internal SectionExchange this[int key]
        {
            get
            {
                // An unknown key throws KeyNotFoundException.
                return this.items[key];
            }
        }

        /// <summary>
        /// Gets the container.
        /// </summary>
        internal SectionExchange Parent
        {
            get
            {
                return this.parent;
            }

            set
            {
                this.parent = value;
            }
        }

        /// <summary>
        /// Get us the enumerator implementation to interate through the list.
        /// </summary>
        /// <returns>the enumerator implementation</returns>
        public IEnumerator<SectionExchange> GetEnumerator()
        {
            // Order follows the dictionary's values and is not guaranteed to match insertion order
            // after removals.
            foreach (SectionExchange curr in this.items.Values)
            {
                yield return curr;
            }
        }

        /// <summary>
        /// Get the enumerator to iterate through the elements.
        /// </summary>
        /// <returns>The enumerator to iterate through the list.</returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // The generic enumerator already implements the non-generic interface, so this cast
            // cannot fail.
            return this.GetEnumerator();
        }
    }
}
