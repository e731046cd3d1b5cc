/*
 * Holds the composite and list layouts of one partition, keyed by the integer Value of their
 * types. Composite layouts sit in one map; each list layout is stored under its header value and,
 * when it has a listlet type, also under that value in a second map, so one list layout can occupy
 * two entries. Adding a layout stamps every IshType it declares with the owning partition, and Add
 * refuses a layout whose types already carry one; Remove clears them again. The class implements
 * ICollection and the find interface for three element types, so callers choose a view by casting
 * or through Composites and Lists, and the StructureLayout overloads dispatch on runtime type to
 * the typed ones. Enumeration, Count and predicate searches read composites and header entries
 * only, so each list layout is seen once.
 */
using System;
using System.Collections.Generic;
using Pritatro.Acp.PackUnpack.Ish.Layouts;

namespace Pritatro.Acp.PackUnpack.Ish.Collections
{
    public class StructureLayoutCollection : ICollection<StructureLayout>, IStructureLayoutCollectionFind<StructureLayout, IshType>,
        ICollection<CompositeLayout>, IStructureLayoutCollectionFind<CompositeLayout, CompositeType>,
        ICollection<ListLayout>, IStructureLayoutCollectionFind<ListLayout, ListHeaderType>, IStructureLayoutCollectionFind<ListLayout, ListListletType>
    {
        /// <summary>
        /// Owner written onto each type's Partition on add; set once by the constructor.
        /// </summary>
        Partition partition;
        /// <summary>
        /// Composite layouts keyed by CompositeType.Value.
        /// </summary>
        Dictionary<int, CompositeLayout> compositeLayouts;
        /// <summary>
        /// Every list layout, keyed by HeaderType.Value; enumeration, Count and predicate searches
        /// reach list layouts only through this map.
        /// </summary>
        Dictionary<int, ListLayout> headerListLayouts;
        /// <summary>
        /// Second index of list layouts that have a listlet type, keyed by ListletType.Value; each
        /// entry is also present in headerListLayouts.
        /// </summary>
        Dictionary<int, ListLayout> listletListLayouts;

        /// <summary>
        /// Requires a non-null partition and starts with all three maps empty.
        /// </summary>
        internal StructureLayoutCollection(Partition partition)
            {
            if (partition == null)
                throw new ArgumentNullException("partition");
            this.partition = partition;
            this.compositeLayouts = new Dictionary<int, CompositeLayout>();
            this.headerListLayouts = new Dictionary<int, ListLayout>();
            this.listletListLayouts = new Dictionary<int, ListLayout>();
            }

        /// <summary>
        /// Returns this same instance seen as ICollection&lt;CompositeLayout&gt;, so Add, Remove
        /// and enumeration bind to the composite overloads.
        /// </summary>
        internal ICollection<CompositeLayout> Composites
            {
            get { return this; }
            }

        /// <summary>
        /// Returns this same instance seen as ICollection&lt;ListLayout&gt;, so Add, Remove and
        /// enumeration bind to the list overloads.
        /// </summary>
        internal ICollection<ListLayout> Lists
            {
            get { return this; }
            }

        #region ICollection<StructureLayout> Members

        /// <summary>
        /// Dispatches on runtime type; because each cast has a typed static type, the call binds to
        /// the typed overload instead of recursing, and any other StructureLayout subclass throws
        /// InvalidCastException.
        /// </summary>
        public void Add(StructureLayout layout)
            {
            if (layout == null)
                throw new ArgumentNullException("layout");

            if (layout is CompositeLayout)
                this.Add(layout as CompositeLayout);
            else if (layout is ListLayout)
                this.Add(layout as ListLayout);
            else
                throw new InvalidCastException();
            }
        
        /// <summary>
        /// Unlike Remove, this does not reset the Partition of the stored layouts' types.
        /// </summary>
        public void Clear()
            {
            this.compositeLayouts.Clear();
            this.headerListLayouts.Clear();
            this.listletListLayouts.Clear();
            }
        
        /// <summary>
        /// Searches stored values rather than keys, a linear scan; a list layout is sought among
        /// header entries, which hold every list layout.
        /// </summary>
        public bool Contains(StructureLayout layout)
            {
            if (layout == null)
                throw new ArgumentNullException("layout");

            if (layout is CompositeLayout)
                return this.compositeLayouts.ContainsValue(layout as CompositeLayout);
            else if (layout is ListLayout)
                return this.headerListLayouts.ContainsValue(layout as ListLayout);
            else
                throw new InvalidCastException();
            }
        
        public void CopyTo(StructureLayout[] array, int arrayIndex)
            {
            throw new NotImplementedException();
            }
        
        /// <summary>
        /// The listlet map is left out because its layouts are already counted through their header
        /// entry: one composite plus one list layout with a listlet fills three map entries but
        /// gives Count 2.
        /// </summary>
        public int Count
            {
            get { return this.compositeLayouts.Count + this.headerListLayouts.Count; }
            }
        
        public bool IsReadOnly
            {
            get { return false; }
            }
        
        /// <summary>
        /// Dispatches by runtime type to the typed Remove, like Add.
        /// </summary>
        public bool Remove(StructureLayout layout)
            {
            if (layout == null)
                throw new ArgumentNullException("layout");

            if (layout is CompositeLayout)
                return this.Remove(layout as CompositeLayout);
            else if (layout is ListLayout)
                return this.Remove(layout as ListLayout);
            else
                throw new InvalidCastException();
            }
        
        /// <summary>
        /// Yields composites first, then list layouts from the header map, so a list layout with a
        /// listlet entry is still yielded once; order inside each group is the dictionary's.
        /// </summary>
        public IEnumerator<StructureLayout> GetEnumerator()
            {
            foreach (CompositeLayout layout in this.compositeLayouts.Values)
                yield return layout;

            foreach (ListLayout layout in this.headerListLayouts.Values)
                yield return layout;
            }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
            return this.GetEnumerator();
            }

        #endregion

        #region IStructureLayoutCollectionFind<StructureLayout,IshType> Members

        /// <summary>
        /// Tries the composite, header and listlet maps in that order and returns the first hit, so
        /// if one integer is a key in several maps the composite wins, then the header; null when
        /// none has it.
        /// </summary>
        public StructureLayout Find(int type)
            {
            CompositeLayout compositeLayout;
            if (this.compositeLayouts.TryGetValue(type, out compositeLayout))
                return compositeLayout;

            ListLayout headerListLayout;
            if (this.headerListLayouts.TryGetValue(type, out headerListLayout))
                return headerListLayout;
            if (this.listletListLayouts.TryGetValue(type, out headerListLayout))
                return headerListLayout;

            return null;
            }

        /// <summary>
        /// Same search order, also reporting which type matched: for a list layout with header 5
        /// and listlet 6, Find(6, out t) returns that layout with t set to its ListletType. Both
        /// results are null when absent.
        /// </summary>
        public StructureLayout Find(int type, out IshType ishType)
            {
            CompositeLayout compositeLayout;
            if (this.compositeLayouts.TryGetValue(type, out compositeLayout))
                {
                ishType = compositeLayout.CompositeType;
                return compositeLayout;
                }
                
            ListLayout headerListLayout;
            if (this.headerListLayouts.TryGetValue(type, out headerListLayout))
                {
                ishType = headerListLayout.HeaderType;
                return headerListLayout;
                }
            if (this.listletListLayouts.TryGetValue(type, out headerListLayout))
                {
                ishType = headerListLayout.ListletType;
                return headerListLayout;
                }

            ishType = null;
            return null;
            }

        /// <summary>
        /// Picks the map from the argument's runtime type; a null argument or another IshType
        /// subclass fails every test and throws InvalidCastException, while a known kind with no
        /// entry returns null.
        /// </summary>
        public StructureLayout Find(IshType ishType)
            {
            if (ishType is CompositeType)
                {
                CompositeLayout compositeLayout;
                if (this.compositeLayouts.TryGetValue(ishType.Value, out compositeLayout))
                    return compositeLayout;
                }
            else if (ishType is ListHeaderType)
                {
                ListLayout headerListLayout;
                if (this.headerListLayouts.TryGetValue(ishType.Value, out headerListLayout))
                    return headerListLayout;
                }
            else if (ishType is ListListletType)
                {
                ListLayout headerListLayout;
                if (this.listletListLayouts.TryGetValue(ishType.Value, out headerListLayout))
                    return headerListLayout;
                }
            else
                throw new InvalidCastException();

            return null;
            }

        /// <summary>
        /// Matches on Value alone across all three maps, whatever the argument's subclass, so a
        /// composite type reports true when a list header shares its value.
        /// </summary>
        internal bool Contains(IshType ishType)
            {
            if (ishType == null)
                throw new ArgumentNullException("ishType");

            return this.compositeLayouts.ContainsKey(ishType.Value) || this.headerListLayouts.ContainsKey(ishType.Value)
                || this.listletListLayouts.ContainsKey(ishType.Value);
            }

        /// <summary>
        /// Returns the first match in enumeration order, composites before lists; list layouts are
        /// visited through the header map only, so each reaches the predicate once.
        /// </summary>
        public StructureLayout Find(Predicate<StructureLayout> match)
            {
            if (match == null)
                throw new ArgumentNullException("match");

            foreach (CompositeLayout layout in this.compositeLayouts.Values)
                {
                if (match(layout))
                    return layout;
                }

            foreach (ListLayout layout in this.headerListLayouts.Values)
                {
                if (match(layout))
                    return layout;
                }

            return null;
            }

        public ICollection<StructureLayout> FindAll(Predicate<StructureLayout> match)
            {
            throw new NotImplementedException();
            }

        #endregion

        #region ICollection<CompositeLayout> Members

        /// <summary>
        /// Registers the layout under CompositeType.Value and claims every one of its types for
        /// this partition.
        /// </summary>
        public void Add(CompositeLayout layout)
            {
            if (layout == null)
                throw new ArgumentNullException("layout");

            // Every type is checked before any is given this partition, so a failed add claims
            // nothing.
            foreach (IshType ishType in layout.IshTypes)
                {
                // A type already owned, even by this same partition, is rejected, so adding a
                // layout a second time throws here, before the duplicate check.
                if (ishType.Partition != null)
                    throw new ArgumentException("layout");
                }

            // A duplicate composite value throws here, before the types are claimed.
            if (this.compositeLayouts.ContainsKey(layout.CompositeType.Value))
                throw new ArgumentException("layout");

            // Reached only after both checks pass, so the dictionary Add below cannot meet an
            // existing key.
            foreach (IshType ishType in layout.IshTypes)
                ishType.Partition = this.partition;

            this.compositeLayouts.Add(layout.CompositeType.Value, layout);
            }

        /// <summary>
        /// Compares by key only: any layout whose CompositeType has the same Value counts as
        /// contained, even a different object.
        /// </summary>
        public bool Contains(CompositeLayout layout)
            {
            if (layout == null)
                throw new ArgumentNullException("layout");

            return this.compositeLayouts.ContainsKey(layout.CompositeType.Value);
            }

        public void CopyTo(CompositeLayout[] array, int arrayIndex)
            {
            throw new NotImplementedException();
            }

        /// <summary>
        /// Removal is by CompositeType.Value; when that value is absent it returns false and leaves
        /// the types' Partition untouched.
        /// </summary>
        public bool Remove(CompositeLayout layout)
            {
            if (layout == null)
                throw new ArgumentNullException("layout");

            if (!this.compositeLayouts.Remove(layout.CompositeType.Value))
                return false;

            // Released types have no partition again, so their layout passes the ownership check
            // on a later Add.
            foreach (IshType ishType in layout.IshTypes)
                ishType.Partition = null;

            return true;
            }

        /// <summary>
        /// Composite-only enumeration, used when this instance is seen as
        /// ICollection&lt;CompositeLayout&gt;, for example through Composites.
        /// </summary>
        IEnumerator<CompositeLayout> IEnumerable<CompositeLayout>.GetEnumerator()
            {
            foreach (CompositeLayout layout in this.compositeLayouts.Values)
                yield return layout;
            }

        #endregion

        #region IStructureLayoutCollectionFind<CompositeLayout,CompositeType> Members

        /// <summary>
        /// Searches the composite map only, unlike the public Find(int), which also tries the list
        /// maps.
        /// </summary>
        CompositeLayout IStructureLayoutCollectionFind<CompositeLayout, CompositeType>.Find(int type)
            {
            CompositeLayout layout;
            if (this.compositeLayouts.TryGetValue(type, out layout))
                return layout;

            return null;
            }

        /// <summary>
        /// A null type throws; otherwise looks up by its Value and returns null when absent.
        /// </summary>
        public CompositeLayout Find(CompositeType ishType)
            {
            if (ishType == null)
                throw new ArgumentNullException("ishType");

            CompositeLayout layout;
            if (this.compositeLayouts.TryGetValue(ishType.Value, out layout))
                return layout;
            else
                return null;
            }

        /// <summary>
        /// First composite, in dictionary order, that satisfies match; null if none does.
        /// </summary>
        public CompositeLayout Find(Predicate<CompositeLayout> match)
            {
            if (match == null)
                throw new ArgumentNullException("match");

            foreach (CompositeLayout layout in this.compositeLayouts.Values)
                {
                if (match(layout))
                    return layout;
                }

            return null;
            }

        public ICollection<CompositeLayout> FindAll(Predicate<CompositeLayout> match)
            {
            throw new NotImplementedException();
            }

        #endregion

        #region ICollection<ListLayout> Members

        /// <summary>
        /// A list layout always needs a HeaderType and is stored under its value; ListletType is
        /// optional and adds a second entry.
        /// </summary>
        public void Add(ListLayout layout)
            {
            if (layout == null)
                throw new ArgumentNullException("layout");

            // Every type is checked before any is given this partition, so a failed add claims
            // nothing.
            foreach (IshType ishType in layout.IshTypes)
                {
                if (ishType.Partition != null)
                    throw new ArgumentException("layout");
                }

            // A duplicate header or listlet value throws here, before any type is claimed or map
            // touched.
            if (this.headerListLayouts.ContainsKey(layout.HeaderType.Value) ||
                (layout.ListletType != null && this.listletListLayouts.ContainsKey(layout.ListletType.Value)))
                throw new ArgumentException("layout");

            // Types are claimed only after the ownership and duplicate checks, so neither map Add
            // below meets an existing key.
            foreach (IshType ishType in layout.IshTypes)
                ishType.Partition = this.partition;

            this.headerListLayouts.Add(layout.HeaderType.Value, layout);

            // Only layouts with a listlet type enter the second map, so a listlet lookup never
            // finds the others.
            if (layout.ListletType != null)
                this.listletListLayouts.Add(layout.ListletType.Value, layout);
            }

        /// <summary>
        /// Decides by header value only, so another layout with the same header value counts as
        /// contained.
        /// </summary>
        public bool Contains(ListLayout layout)
            {
            if (layout == null)
                throw new ArgumentNullException("layout");

            return this.headerListLayouts.ContainsKey(layout.HeaderType.Value);
            }

        public void CopyTo(ListLayout[] array, int arrayIndex)
            {
            throw new NotImplementedException();
            }

        /// <summary>
        /// The header key decides removal; for a layout with header 5 and listlet 6, keys 5 and 6
        /// are both dropped and its types released, while an absent header value returns false with
        /// nothing changed.
        /// </summary>
        public bool Remove(ListLayout layout)
            {
            if (layout == null)
                throw new ArgumentNullException("layout");

            if (!this.headerListLayouts.Remove(layout.HeaderType.Value))
                return false;

            if (layout.ListletType != null)
                this.listletListLayouts.Remove(layout.ListletType.Value);

            foreach (IshType ishType in layout.IshTypes)
                ishType.Partition = null;

            return true;
            }

        /// <summary>
        /// List-only enumeration from the header map, used when this instance is seen as
        /// ICollection&lt;ListLayout&gt;, for example through Lists.
        /// </summary>
        IEnumerator<ListLayout> IEnumerable<ListLayout>.GetEnumerator()
            {
            foreach (ListLayout layout in this.headerListLayouts.Values)
                yield return layout;
            }
        
        #endregion
        
        #region IStructureLayoutCollectionFind<ListLayout,ListHeaderType> Members
        
        /// <summary>
        /// Header map only; a listlet value is not found here.
        /// </summary>
        ListLayout IStructureLayoutCollectionFind<ListLayout, ListHeaderType>.Find(int type)
            {
            ListLayout layout;
            if (this.headerListLayouts.TryGetValue(type, out layout))
                return layout;

            return null;
            }

        public ListLayout Find(ListHeaderType ishType)
            {
            if (ishType == null)
                throw new ArgumentNullException("ishType");

            ListLayout layout;
            if (this.headerListLayouts.TryGetValue(ishType.Value, out layout))
                return layout;
            else
                return null;
            }
        
        #endregion
        
        #region IStructureLayoutCollectionFind<ListLayout,ListListletType> Members
        
        /// <summary>
        /// Returns a layout only when one is stored under this listlet value and its own
        /// ListletType.Value equals it; otherwise null.
        /// </summary>
        ListLayout IStructureLayoutCollectionFind<ListLayout, ListListletType>.Find(int type)
            {
            ListLayout layout;
            if (this.listletListLayouts.TryGetValue(type, out layout) && layout.ListletType.Value == type)
                return layout;

            return null;
            }
        
        /// <summary>
        /// A null type throws; otherwise looks up the listlet map by its Value and returns null
        /// when absent.
        /// </summary>
        public ListLayout Find(ListListletType ishType)
            {
            if (ishType == null)
                throw new ArgumentNullException("ishType");

            ListLayout layout;
            if (this.listletListLayouts.TryGetValue(ishType.Value, out layout))
                return layout;
            else
                return null;
            }
        
        #endregion
                
        #region ICollectionFind<ListLayout> Members
        
        /// <summary>
        /// Walks the header map, so each list layout is tested once, and returns the first match or
        /// null.
        /// </summary>
        public ListLayout Find(Predicate<ListLayout> match)
            {
            if (match == null)
                throw new ArgumentNullException("match");

            foreach (ListLayout layout in this.headerListLayouts.Values)
                {
                if (match(layout))
                    return layout;
                }
            
            return null;
            }
        
        /// <summary>
        /// Collects matches in dictionary order into a new list, which is empty rather than null
        /// when nothing matches.
        /// </summary>
        public ICollection<ListLayout> FindAll(Predicate<ListLayout> match)
            {
            if (match == null)
                throw new ArgumentNullException("match");

            List<ListLayout> matches = new List<ListLayout>();

            foreach (ListLayout layout in this.headerListLayouts.Values)
                {
                if (match(layout))
                    matches.Add(layout);
                }
            
            return matches;
            }

        #endregion
        }
    }
