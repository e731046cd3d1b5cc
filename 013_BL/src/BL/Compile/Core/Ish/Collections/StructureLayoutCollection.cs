/*
 * Stores composite and list layouts for one partition, indexed by integer type number, and binds
 * each layout's types to that partition while the layout is stored. Composite layouts are keyed by
 * their composite type's value. Each list layout is stored under its header type's value and, when
 * it has a listlet type, also under that value in a second map that points at the same object.
 * Adding checks every type and number first and only then binds types and fills the maps; removing
 * and clearing unbind them again. Composites and Lists return this same object under the narrower
 * interface, while the StructureLayout members search composites before lists.
 */
using System;
using System.Collections.Generic;
using BL.Compile.Core.Ish.Layouts;

namespace BL.Compile.Core.Ish.Collections
{
    /// <summary>
    /// Members typed as StructureLayout span both kinds, while members typed to one kind, several
    /// of them implemented explicitly, see only that kind's map.
    /// </summary>
    public class StructureLayoutCollection
        : ICollection<StructureLayout>,
        IStructureLayoutCollectionFind<StructureLayout, IshType>,
        ICollection<CompositeLayout>,
        IStructureLayoutCollectionFind<CompositeLayout, CompositeType>,
        ICollection<ListLayout>,
        IStructureLayoutCollectionFind<ListLayout, ListHeaderType>,
        IStructureLayoutCollectionFind<ListLayout, ListListletType>
    {
        /// <summary>
        /// Written into every type of a stored layout and reset to null when the layout leaves; a
        /// type whose partition is not null cannot be added again.
        /// </summary>
        private Partition partition;
        /// <summary>
        /// Composite layouts keyed by CompositeType.Value, so there is at most one entry per
        /// composite number.
        /// </summary>
        private Dictionary<int, CompositeLayout> compositeLayouts;
        /// <summary>
        /// Holds every stored list layout, keyed by HeaderType.Value; counting, enumerating and
        /// removing list layouts all go through this map.
        /// </summary>
        private Dictionary<int, ListLayout> headerListLayouts;
        /// <summary>
        /// Secondary index for list layouts that have a listlet type, keyed by ListletType.Value;
        /// its values are the same objects as in the header map, so it is never counted or
        /// enumerated on its own.
        /// </summary>
        private Dictionary<int, ListLayout> listletListLayouts;

        public StructureLayoutCollection(Partition partition)
        {
            if (partition == null)
            {
                throw new ArgumentNullException("partition");
            }
            this.partition = partition;

            this.compositeLayouts = new Dictionary<int, CompositeLayout>();
            this.headerListLayouts = new Dictionary<int, ListLayout>();
            this.listletListLayouts = new Dictionary<int, ListLayout>();
        }

        /// <summary>
        /// Returns this object typed as the composite view, so Add, Count, CopyTo and enumeration
        /// through it touch only the composite map; Composites.Count reads compositeLayouts.Count,
        /// while Count also adds the list layouts.
        /// </summary>
        public ICollection<CompositeLayout> Composites
        {
            get
            {
                return this;
            }
        }
        /// <summary>
        /// Returns this object as the list view; its members work on the header map, so a list
        /// layout with a listlet appears once.
        /// </summary>
        public ICollection<ListLayout> Lists
        {
            get
            {
                return this;
            }
        }

        #region ICollection<StructureLayout>

        /// <summary>
        /// The as-casts give the argument a static type that makes the compiler pick the
        /// kind-specific overload, so this does not call itself again; any other StructureLayout
        /// subclass raises InvalidCastException.
        /// </summary>
        public void Add(StructureLayout layout)
        {
            if (layout == null)
            {
                throw new ArgumentNullException("layout");
            }

            if (layout is CompositeLayout)
            {
                Add(layout as CompositeLayout);
            }
            else if (layout is ListLayout)
            {
                Add(layout as ListLayout);
            }
            else
            {
                throw new InvalidCastException();
            }
        }

        /// <summary>
        /// Types are unbound before the maps are emptied so that no type keeps this partition. The
        /// listlet map is not walked because its layouts are also in the header map and are unbound
        /// there.
        /// </summary>
        public void Clear()
        {
            foreach (CompositeLayout layout in this.compositeLayouts.Values)
            {
                foreach (IshType ishType in layout.IshTypes)
                {
                    ishType.Partition = null;
                }
            }
            foreach (ListLayout layout in this.headerListLayouts.Values)
            {
                foreach (IshType ishType in layout.IshTypes)
                {
                    ishType.Partition = null;
                }
            }
            this.compositeLayouts.Clear();
            this.headerListLayouts.Clear();
            this.listletListLayouts.Clear();
        }

        public bool Contains(StructureLayout layout)
        {
            if (layout == null)
            {
                throw new ArgumentNullException("layout");
            }

            if (layout is CompositeLayout)
            {
                // Matches stored values with a linear scan of the values, unlike
                // Contains(CompositeLayout), which only compares the composite number.
                return compositeLayouts.ContainsValue(layout as CompositeLayout);
            }
            else if (layout is ListLayout)
            {
                // List layouts are looked for among the header-map values, which hold every stored
                // list layout.
                return headerListLayouts.ContainsValue(layout as ListLayout);
            }
            else throw new InvalidCastException();
        }

        public void CopyTo(StructureLayout[] array, int arrayIndex)
        {
            if (array == null)
            {
                throw new ArgumentNullException("array");
            }

            // Uses the public enumerator, so composites are written first and then list layouts,
            // each once, starting at arrayIndex; an array that is too short throws
            // IndexOutOfRangeException after the earlier slots have been written.
            foreach (StructureLayout layout in this)
            {
                array[arrayIndex++] = layout;
            }
        }

        public int Count
        {
            // Each list layout is counted through the header map only: with 3 composites and 2
            // lists, one of them with a listlet, Count is 5 although the maps hold 6 entries.
            get { return compositeLayouts.Count + headerListLayouts.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(StructureLayout layout)
        {
            if (layout == null)
            {
                throw new ArgumentNullException("layout");
            }

            // As with Add, the casts select the kind-specific Remove, which also unbinds the
            // layout's types.
            if (layout is CompositeLayout)
            {
                return Remove(layout as CompositeLayout);
            }
            else if (layout is ListLayout)
            {
                return Remove(layout as ListLayout);
            }
            else throw new InvalidCastException();
        }

        /// <summary>
        /// Yields composites, then list layouts from the header map, with the order inside each
        /// kind following the Dictionary; changing the collection during iteration makes the
        /// Dictionary enumerator throw.
        /// </summary>
        public IEnumerator<StructureLayout> GetEnumerator()
        {
            foreach (CompositeLayout compositeLayout in this.compositeLayouts.Values)
            {
                StructureLayout layout = compositeLayout;
                yield return layout;
            }
            foreach (ListLayout list in this.headerListLayouts.Values)
            {
                StructureLayout layout = list;
                yield return layout;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion

        #region IStructureLayoutCollectionFind<StructureLayout, IshType>


        /// <summary>
        /// Tries the composite map, then the header map, then the listlet map and returns the first
        /// hit: if 7 is both a composite key and a header key, the composite layout comes back. A
        /// number absent from all three gives null.
        /// </summary>
        public StructureLayout Find(int type)
        {
            CompositeLayout compositeLayout;
            if (this.compositeLayouts.TryGetValue(type, out compositeLayout))
            {
                return compositeLayout;
            }
            ListLayout global;
            if (this.headerListLayouts.TryGetValue(type, out global))
            {
                return global;
            }
            else if (this.listletListLayouts.TryGetValue(type, out global))
            {
                return global;
            }
            return null;
        }


        /// <summary>
        /// Uses the same order as Find(int) but also reports the matched type, which is the
        /// composite type, the header type or the listlet type of the layout. A caller can
        /// therefore tell whether 7 hit a list by its header or by its listlet; on a miss both
        /// results are null.
        /// </summary>
        public StructureLayout Find(int type, out IshType ishType)
        {
            CompositeLayout compositeLayout;
            if (this.compositeLayouts.TryGetValue(type, out compositeLayout))
            {
                ishType = compositeLayout.CompositeType;
                return compositeLayout;
            }
            ListLayout global;
            if (this.headerListLayouts.TryGetValue(type, out global))
            {
                ishType = global.HeaderType;
                return global;
            }
            else if (this.listletListLayouts.TryGetValue(type, out global))
            {
                ishType = global.ListletType;
                return global;
            }
            else
            {
                ishType = null;
                return null;
            }
        }


        /// <summary>
        /// A null type or a type of another kind throws InvalidCastException, while a composite or
        /// list type with no entry returns null.
        /// </summary>
        public StructureLayout Find(IshType ishType)
        {
            if (ishType is CompositeType)
            {
                CompositeLayout composite;
                if (this.compositeLayouts.TryGetValue(ishType.Value, out composite))
                {
                    return composite;
                }
                return null;
            }
            else
            {
                // Each kind is looked up only in its own map, so a ListHeaderType with value 7
                // does not find a composite stored under 7.
                ListLayout global;
                if (ishType is ListHeaderType)
                {
                    if (this.headerListLayouts.TryGetValue(ishType.Value, out global))
                    {
                        return global;
                    }
                    return null;
                }
                if (ishType is ListListletType)
                {
                    if (this.listletListLayouts.TryGetValue(ishType.Value, out global))
                    {
                        return global;
                    }
                    return null;
                }
            }
            throw new InvalidCastException();
        }

        public bool Contains(IshType ishType)
        {
            if (ishType == null)
            {
                throw new ArgumentNullException("ishType");
            }

            // The kind of the type is ignored and its value is tested against all three maps, so a
            // CompositeType with value 7 gives true when only a list header numbered 7 is stored.
            return 
                this.compositeLayouts.ContainsKey(ishType.Value) ||
                this.headerListLayouts.ContainsKey(ishType.Value) ||
                this.listletListLayouts.ContainsKey(ishType.Value);
        }

        /// <summary>
        /// Returns the first layout the predicate accepts, testing composites before list layouts;
        /// gives null if none matches or the collection is empty.
        /// </summary>
        public StructureLayout Find(Predicate<StructureLayout> match)
        {
            if (match == null)
            {
                throw new ArgumentNullException("match");
            }

            foreach (CompositeLayout layout in this.compositeLayouts.Values)
            {
                if (match(layout))
                {
                    return layout;
                }
            }
            foreach (ListLayout layout in this.headerListLayouts.Values)
            {
                if (match(layout))
                {
                    return layout;
                }
            }
            return null;
        }

        public ICollection<StructureLayout> FindAll(Predicate<StructureLayout> match)
        {
            if (match == null)
            {
                throw new ArgumentNullException("match");
            }

            // A new list is built on each call in enumeration order; no match gives an empty list,
            // not null.
            List<StructureLayout> list = new List<StructureLayout>();
            foreach (StructureLayout layout in this)
            {
                if (match(layout))
                {
                    list.Add(layout);
                }
            }
            return list;
        }

        #endregion

        #region ICollection<CompositeLayout>

        public void Add(CompositeLayout layout)
        {
            if (layout == null)
            {
                throw new ArgumentNullException("layout");
            }

            // Every type and the composite value are checked before any type is bound to this
            // partition, so a failed add binds nothing.
            foreach (IshType ishType in layout.IshTypes)
            {
                // A type already bound to a partition, this one or another, is rejected.
                if (ishType.Partition != null)
                {
                    throw new ArgumentException("layout");
                }
            }

            // A second layout with the same composite number is rejected even when it is a
            // different object; nothing has been bound at this point.
            if (this.compositeLayouts.ContainsKey(layout.CompositeType.Value))
            {
                throw new ArgumentException("layout");
            }

            // Binding happens only after both checks pass, so the Dictionary.Add below meets no
            // duplicate key.
            foreach (IshType ishType in layout.IshTypes)
            {
                ishType.Partition = this.partition;
            }

            this.compositeLayouts.Add(layout.CompositeType.Value, layout);
        }

        public bool Contains(CompositeLayout layout)
        {
            if (layout == null)
            {
                throw new ArgumentNullException("layout");
            }

            // Membership is by number, so a different layout object sharing the composite number
            // is reported as contained.
            return this.compositeLayouts.ContainsKey(layout.CompositeType.Value);
        }

        public void CopyTo(CompositeLayout[] array, int arrayIndex)
        {
            // Copies composites only; the Dictionary's value collection checks the array and index
            // and throws if the array lacks room.
            this.compositeLayouts.Values.CopyTo(array, arrayIndex);
        }

        int ICollection<CompositeLayout>.Count
        {
            // Answers for the composite view only, as reached through Composites.
            get { return compositeLayouts.Count; }
        }

        public bool Remove(CompositeLayout layout)
        {
            if (layout == null)
            {
                throw new ArgumentNullException("layout");
            }

            // Removal is by number and returns false without side effects when the number is
            // absent. Only after a successful removal are the argument's types unbound, which lets
            // them be added to a partition again.
            if (!this.compositeLayouts.Remove(layout.CompositeType.Value))
            {
                return false;
            }

            foreach (IshType ishType in layout.IshTypes)
            {
                ishType.Partition = null;
            }

            return true;
        }

        IEnumerator<CompositeLayout> System.Collections.Generic.IEnumerable<CompositeLayout>.GetEnumerator()
        {
            // Enumerates composites only, when the object is used as ICollection<CompositeLayout>,
            // for example in a foreach over Composites.
            foreach (CompositeLayout layout in this.compositeLayouts.Values)
            {
                yield return layout;
            }
        }

        #endregion

        #region IStructureLayoutCollectionFind<CompositeLayout, CompositeType>

        CompositeLayout IStructureLayoutCollectionFind<CompositeLayout, CompositeType>.Find(int type)
        {
            CompositeLayout compositeLayout;
            // Searches the composite map only, so a number stored just as a list header gives null
            // here, though the untyped Find(int) would find it.
            if (this.compositeLayouts.TryGetValue(type, out compositeLayout))
            {
                return compositeLayout;
            }
            return null;
        }

        public CompositeLayout Find(CompositeType ishType)
        {
            // A null type throws ArgumentNullException here, whereas Find(IshType) throws
            // InvalidCastException for null.
            if (ishType == null)
            {
                throw new ArgumentNullException("ishType");
            }

            CompositeLayout composite;
            if (this.compositeLayouts.TryGetValue(ishType.Value, out composite))
            {
                return composite;
            }
            return null;
        }

        public CompositeLayout Find(Predicate<CompositeLayout> match)
        {
            if (match == null)
            {
                throw new ArgumentNullException("match");
            }

            // Returns the first composite the predicate accepts, in dictionary order, or null.
            foreach (CompositeLayout layout in this.compositeLayouts.Values)
            {
                if (match(layout))
                {
                    return layout;
                }
            }
            return null;
        }

        public ICollection<CompositeLayout> FindAll(Predicate<CompositeLayout> match)
        {
            if (match == null)
            {
                throw new ArgumentNullException("match");
            }

            // Returns a new list of matching composites, empty when none match.
            List<CompositeLayout> list = new List<CompositeLayout>();
            foreach (CompositeLayout layout in this.compositeLayouts.Values)
            {
                if (match(layout))
                {
                    list.Add(layout);
                }
            }
            return list;
        }

        #endregion

        #region ICollection<ListLayout>

        public void Add(ListLayout layout)
        {
            if (layout == null)
            {
                throw new ArgumentNullException("layout");
            }

            // Same binding rule as for composite layouts: a type already owned by any partition, or
            // a header or listlet number already present, is rejected before any type is bound or
            // map touched.
            foreach (IshType ishType in layout.IshTypes)
            {
                if (ishType.Partition != null)
                {
                    throw new ArgumentException("layout");
                }
            }

            // The header number is always checked; the listlet number only when the layout has a
            // listlet type, since layouts without one never enter the listlet map.
            if (this.headerListLayouts.ContainsKey(layout.HeaderType.Value) ||
                (layout.ListletType != null && this.listletListLayouts.ContainsKey(layout.ListletType.Value)))
            {
                throw new ArgumentException("layout");
            }

            foreach (IshType ishType in layout.IshTypes)
            {
                ishType.Partition = this.partition;
            }

            // A layout with header 10 and listlet 11 is stored under both numbers, so the untyped
            // Find(10) and Find(11) return the same layout.
            this.headerListLayouts.Add(layout.HeaderType.Value, layout);
            if (layout.ListletType != null)
            {
                this.listletListLayouts.Add(layout.ListletType.Value, layout);
            }
        }

        public bool Contains(ListLayout layout)
        {
            if (layout == null)
            {
                throw new ArgumentNullException("layout");
            }

            // Membership is tested by header number only.
            return this.headerListLayouts.ContainsKey(layout.HeaderType.Value);
        }

        public void CopyTo(ListLayout[] array, int arrayIndex)
        {
            // Copies each list layout once, taken from the header map.
            this.headerListLayouts.Values.CopyTo(array, arrayIndex);
        }

        int ICollection<ListLayout>.Count
        {
            // Counts list layouts through the header map, so a layout with a listlet still counts
            // once.
            get { return headerListLayouts.Count; }
        }

        public bool Remove(ListLayout layout)
        {
            if (layout == null)
            {
                throw new ArgumentNullException("layout");
            }

            // The header entry decides the result: if it is absent, false is returned and neither
            // the listlet map nor the types are touched.
            if (!this.headerListLayouts.Remove(layout.HeaderType.Value))
            {
                return false;
            }
            if (layout.ListletType != null)
            {
                // Drops the listlet entry under the argument's listlet number, so lookups by that
                // number stop returning the layout.
                this.listletListLayouts.Remove(layout.ListletType.Value);
            }

            foreach (IshType ishType in layout.IshTypes)
            {
                ishType.Partition = null;
            }

            return true;
        }

        IEnumerator<ListLayout> System.Collections.Generic.IEnumerable<ListLayout>.GetEnumerator()
        {
            // Enumerates list layouts from the header map, when the object is used through Lists.
            foreach (ListLayout list in this.headerListLayouts.Values)
            {
                yield return list;
            }
        }

        #endregion

        #region IStructureLayoutCollectionFind<ListLayout, ListHeaderType>

        ListLayout IStructureLayoutCollectionFind<ListLayout, ListHeaderType>.Find(int type)
        {
            ListLayout compositeLayout;
            // Searches the header map only; a number known only as a listlet number gives null.
            if (this.headerListLayouts.TryGetValue(type, out compositeLayout))
            {
                return compositeLayout;
            }
            return null;
        }

        public ListLayout Find(ListHeaderType ishType)
        {
            if (ishType == null)
            {
                throw new ArgumentNullException("ishType");
            }

            ListLayout composite;
            // After the null check, only the header map is searched by the type's value.
            if (this.headerListLayouts.TryGetValue(ishType.Value, out composite))
            {
                return composite;
            }
            return null;
        }

        #endregion

        #region IStructureLayoutCollectionFind<ListLayout, ListListletType>

        ListLayout IStructureLayoutCollectionFind<ListLayout, ListListletType>.Find(int type)
        {
            ListLayout listLayout;
            if (this.listletListLayouts.TryGetValue(type, out listLayout))
            {
                // Compares the stored layout's current listlet number with the key, so an entry
                // whose layout's listlet value no longer equals the number it was stored under
                // yields null.
                if (listLayout.ListletType.Value == type)
                {
                    return listLayout;
                }
            }
            return null;
        }

        public ListLayout Find(ListListletType ishType)
        {
            if (ishType == null)
            {
                throw new ArgumentNullException("ishType");
            }

            ListLayout composite;
            // Searches the listlet map directly, without the extra comparison made by the explicit
            // Find(int).
            if (this.listletListLayouts.TryGetValue(ishType.Value, out composite))
            {
                return composite;
            }
            return null;
        }

        public ListLayout Find(Predicate<ListLayout> match)
        {
            if (match == null)
            {
                throw new ArgumentNullException("match");
            }

            // Searches the header map, so every list layout is tested once, with or without a
            // listlet.
            foreach (ListLayout layout in this.headerListLayouts.Values)
            {
                if (match(layout))
                {
                    return layout;
                }
            }
            return null;
        }

        public ICollection<ListLayout> FindAll(Predicate<ListLayout> match)
        {
            if (match == null)
            {
                throw new ArgumentNullException("match");
            }

            List<ListLayout> list = new List<ListLayout>();
            // Collects matches from the header map into a new list, empty when none match.
            foreach (ListLayout layout in this.headerListLayouts.Values)
            {
                if (match(layout))
                {
                    list.Add(layout);
                }
            }
            return list;
        }

        #endregion
    }
}
