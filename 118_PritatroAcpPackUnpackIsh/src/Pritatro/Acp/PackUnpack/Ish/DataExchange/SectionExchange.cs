using System.Collections.Generic;

namespace Pritatro.Acp.PackUnpack.Ish.DataExchange
{
    /// <summary>
    /// Exchange object for a <see cref="Section"/>.
    /// </summary>
    public class SectionExchange : System.Collections.Generic.IEnumerable<FieldExchange>
    {
        /// <summary>
        /// Key. Part of the key from the container object.
        /// </summary>
        private int key;

        /// <summary>
        /// dictionary for the coordinated values of type <see cref="FieldExchange"/>
        /// </summary>
        private System.Collections.Generic.Dictionary<string, FieldExchange> items;

        /// <summary>
        /// Container object
        /// </summary>
        private RecsetExchange parent;

        /// <summary>
        /// A further container object which is added in case the current section is a field grid.
        /// </summary>
        private RecsetExchange recsetExchange;

        /// <summary>
        /// Initializes a new instance of the <see cref="SectionExchange"/> class.
        /// </summary>
        /// <param name="key">Part of the key from the container object</param>
        internal SectionExchange(int key)
        {
            this.key = key;

            // Fields are keyed by PropertyName with the default ordinal string comparison, so keys
            // differing only in case are distinct.
            this.items = new Dictionary<string, FieldExchange>();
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
        /// <param name="item"><see cref="FieldExchange"/> to be added</param>
        /// <exception cref="System.ArgumentNullException">if item is null</exception>
        internal void Add(FieldExchange item)
        {
            if (item == null)
            {
                throw new System.ArgumentNullException("item");
            }

            // The parent link is set before the insert, so a duplicate PropertyName throws with
            // the item already pointing at this section.
            item.Parent = this;

            // A null PropertyName throws ArgumentNullException and a duplicate throws
            // ArgumentException.
            this.items.Add(item.PropertyName, item);
        }

        /// <summary>
        /// Removes all elements in the dictonary.
        /// </summary>
        internal void Clear()
        {
            // Cleared fields keep their Parent link, and the nested record set is not touched.
            this.items.Clear();
        }

        /// <summary>
        /// Checks whether an value is part of the dictionary.
        /// </summary>
        /// <param name="item">instance of <see cref="FieldExchange"/></param>
        /// <returns>false if item is null, check result otherwise</returns>
        internal bool Contains(FieldExchange item)
        {
            if (item == null)
            {
                return false;
            }

            // Only the PropertyName is compared, so any field with the same name counts as
            // contained.
            return this.items.ContainsKey(item.PropertyName);
        }

        /// <summary>
        /// Checks whether the dictionary contains a specific key
        /// </summary>
        /// <param name="key">to be checked for its presence</param>
        /// <returns>check result</returns>
        internal bool Contains(string key)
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
        /// <param name="item"><see cref="FieldExchange"/> to be removed</param>
        /// <returns>false if element not removeable, other wise true</returns>
        /// <exception cref="System.ArgumentNullException">if argument is null</exception>
        internal bool Remove(FieldExchange item)
        {
            if (item == null)
            {
                throw new System.ArgumentNullException("item");
            }

            // Removal goes by PropertyName, so a different field sharing the name removes the
            // stored one while only the passed item is unlinked.
            if (!this.items.Remove(item.PropertyName))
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
        internal bool Remove(string key)
        {
            // A null key throws ArgumentNullException here rather than returning false.
            if (!this.items.ContainsKey(key))
            {
                return false;
            }

            // The stored field is unlinked before removal, while it is still reachable.
            this.items[key].Parent = null;

            this.items.Remove(key);

            return true;
        }

        /// <summary>
        /// Gets a special <see cref="FieldExchange"/>
        /// </summary>
        /// <exception cref="System.ArgumentNullException">if argument is null</exception>
        internal FieldExchange this[string key]
        {
            get
            {
                // An unknown key throws KeyNotFoundException and a null key throws
                // ArgumentNullException.
                return this.items[key];
            }
        }

        /// <summary>
        /// Gets the container.
        /// </summary>
        internal RecsetExchange Parent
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
        /// Gets or sets the recset exchange object.
        /// </summary>
        internal RecsetExchange RecsetExchange
        {
            get
            {
                return this.recsetExchange;
            }

            set
            {
                // A non-null record set is linked back to this section, making the section its
                // container for grid rows.
                if (value != null)
                {
                    // A record set that was already assigned here is replaced without its Parent
                    // being cleared, so it still points at this section.
                    value.Parent = this;
                    this.recsetExchange = value;
                }
                else
                {
                    // Setting null twice is harmless, because the unlink only runs while a record
                    // set is attached.
                    if (this.recsetExchange != null)
                    {
                        this.recsetExchange.Parent = null;
                        this.recsetExchange = null;
                    }
                }
            }
        }

        /// <summary>
        /// Get us the enumerator implementation to interate through the list.
        /// </summary>
        /// <returns>the enumerator implementation</returns>
        public IEnumerator<FieldExchange> GetEnumerator()
        {
            // Enumeration covers only the fields, not the sections in the nested record set.
            foreach (FieldExchange curr in this.items.Values)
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
            return this.GetEnumerator();
        }
    }
}
