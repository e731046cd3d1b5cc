/*
 * Stores the items of a partition in five dictionaries keyed by the item's Name.Type: composites
 * and list headers each have a one-item store for single-instance types and a per-type list for
 * multi-instance types, while listlets are only kept in per-type lists. The class implements
 * ICollection and the find interface once for IshItem and once for each of the three item kinds.
 * The IshItem overloads check the runtime type and pass the call to the matching typed overload.
 * Enumeration, Count and the predicate searches walk the stores in a fixed order: single then
 * multi composites, single then multi list headers, then listlets. The ListItems collection is
 * attached separately through its setter; it only feeds SingleInstanceLists and
 * MultiInstanceLists, and Count and Clear do not include it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Pritatro.Acp.PackUnpack.Ish.Collections
{
    public class IshItemCollection :
        ICollection<IshItem>, IIshItemCollectionFind<IshItem, IshType>, 
        ICollection<CompositeItem>, IIshItemCollectionFind<CompositeItem, CompositeType>,
        ICollection<ListHeaderItem>, IIshItemCollectionFind<ListHeaderItem, ListHeaderType>,
        ICollection<ListListletItem>, IIshItemCollectionFind<ListListletItem, ListListletType>
    {
        /// <summary>
        /// One item per type value; Add uses Dictionary.Add, so a second item of the same
        /// single-instance type throws ArgumentException.
        /// </summary>
        Dictionary<int, CompositeItem> siComposites;
        /// <summary>
        /// Each type value maps to a list created on that type's first Add; Remove can leave an
        /// empty list in place.
        /// </summary>
        Dictionary<int, List<CompositeItem>> miComposites;

        Dictionary<int, ListHeaderItem> siListHeaders;
        Dictionary<int, List<ListHeaderItem>> miListHeaders;
        Dictionary<int, List<ListListletItem>> miListListlets;

        /// <summary>
        /// Stays null until the setter runs, so the two list-enumerating properties check for null
        /// and yield nothing until then.
        /// </summary>
        ListItemCollectionCollection listItems;

        Partition parent;

        internal IshItemCollection(Partition parent)
        {
            if (parent == null)
                throw new ArgumentNullException("parent");

            this.siComposites = new Dictionary<int, CompositeItem>();
            this.miComposites = new Dictionary<int, List<CompositeItem>>();

            this.siListHeaders = new Dictionary<int, ListHeaderItem>();
            this.miListHeaders = new Dictionary<int, List<ListHeaderItem>>();

            this.miListListlets = new Dictionary<int, List<ListListletItem>>();

            this.parent = parent;
        }

        internal ListItemCollectionCollection ListItems
        {
            get { return listItems; }
            set { listItems = value; }
        }

        /// <summary>
        /// Returns this typed as ICollection&lt;CompositeItem&gt;, so a foreach over it uses the
        /// explicit composite enumerator rather than the combined IshItem one; ListHeaders and
        /// ListListlets do the same for their kinds.
        /// </summary>
        internal ICollection<CompositeItem> Composites
        {
            get { return this; }
        }

        internal IEnumerable<CompositeItem> SingleInstanceComposites
        {
            get
            {
                foreach (CompositeItem composite in siComposites.Values)
                    yield return composite;
            }
        }

        internal IEnumerable<IList<CompositeItem>> MultiInstanceComposites
        {
            get
            {
                foreach (List<CompositeItem> gList in miComposites.Values)
                    yield return gList;
            }
        }

        internal IEnumerable<ListItemCollection> SingleInstanceLists
        {
            get
            {
                if (this.listItems != null)
                    foreach (ListItemCollection list in listItems.SingleInstanceLists)
                        yield return list;
            }
        }

        internal IEnumerable<IList<ListItemCollection>> MultiInstanceLists
        {
            get
            {
                if (this.listItems != null)
                    foreach (IList<ListItemCollection> gList in listItems.MultiInstanceLists)
                        yield return gList;
            }
        }

        internal ICollection<ListHeaderItem> ListHeaders
        {
            get { return this; }
        }

        internal ICollection<ListListletItem> ListListlets
        {
            get { return this; }
        }

        internal IIshItemCollectionFind<CompositeItem, CompositeType> CompositeFinder
        {
            get { return this; }
        }

        internal IIshItemCollectionFind<ListHeaderItem, ListHeaderType> ListHeaderFinder
        {
            get { return this; }
        }

        internal IIshItemCollectionFind<ListListletItem, ListListletType> ListListletFinder
        {
            get { return this; }
        }

        public void Add(IshItem item)
        {
            if( item == null)
                throw new ArgumentNullException("item");

            // A null item was rejected above, so any type other than these three reaches the
            // InvalidCastException.
            if (item is CompositeItem)
            {
                this.Add(item as CompositeItem);
            }
            else if (item is ListHeaderItem)
            {
                this.Add(item as ListHeaderItem);
            }
            else if (item is ListListletItem)
            {
                this.Add(item as ListListletItem);
            }
            else
            {
                throw new InvalidCastException();
            }

            return;
        }

        /// <summary>
        /// Empties all five item stores but leaves the ListItems reference unchanged.
        /// </summary>
        public void Clear()
        {
            this.siComposites.Clear();
            this.miComposites.Clear();

            this.siListHeaders.Clear();
            this.miListHeaders.Clear();

            this.miListListlets.Clear();
        }

        public bool Contains(IshItem item)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            if (item is CompositeItem)
            {
                return this.Contains(item as CompositeItem);
            }
            else if (item is ListHeaderItem)
            {
                return this.Contains(item as ListHeaderItem);
            }
            else if (item is ListListletItem)
            {
                return this.Contains(item as ListListletItem);
            }
            else
            {
                throw new InvalidCastException();
            }
        }

        public void CopyTo(IshItem[] array, int arrayIndex)
        {
            throw new NotImplementedException();
        }

        public int Count
        {
            get
            {
                // Multi-instance stores add one per item, so three items of one multi-instance
                // type add 3.
                return this.siComposites.Count + this.miComposites.Values.Sum(l => l.Count) +
                    this.siListHeaders.Count + this.miListHeaders.Values.Sum(l => l.Count) + this.miListListlets.Values.Sum(l => l.Count);
            }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(IshItem item)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            if (item is CompositeItem)
            {
                return this.Remove(item as CompositeItem);
            }
            else if (item is ListHeaderItem)
            {
                return this.Remove(item as ListHeaderItem);
            }
            else if (item is ListListletItem)
            {
                return this.Remove(item as ListListletItem);
            }

            throw new InvalidCastException();
        }

        public IEnumerator<IshItem> GetEnumerator()
        {
            foreach (IshItem item in this.siComposites.Values)
            {
                yield return item;
            }

            foreach (List<CompositeItem> list in this.miComposites.Values)
            {
                foreach (IshItem item in list)
                {
                    yield return item;
                }
            }

            foreach (IshItem item in this.siListHeaders.Values)
            {
                yield return item;
            }

            foreach (List<ListHeaderItem> list in this.miListHeaders.Values)
            {
                foreach (IshItem item in list)
                {
                    yield return item;
                }
            }

            foreach (List<ListListletItem> list in this.miListListlets.Values)
            {
                foreach (IshItem item in list)
                {
                    yield return item;
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        public void Add(CompositeItem item)
        {
            if( item == null)
                throw new ArgumentNullException("item");
            
            // Which store is used depends only on the item's type, so Contains, Remove and Find
            // must make the same IsSingleInstance test to look in the same place.
            if( item.Type.IsSingleInstance)
            {
                this.siComposites.Add(item.Name.Type, item);
            }
            else
            {
                List<CompositeItem> list;
                if (!this.miComposites.TryGetValue(item.Name.Type, out list))
                {
                    list = new List<CompositeItem>();
                    this.miComposites.Add(item.Name.Type, list);
                }
                list.Add(item);
            }

            return;
        }

        public bool Contains(CompositeItem item)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            // For a single-instance type only the type key is checked, so any composite of the
            // same type counts as contained, not just this instance.
            if (item.Type.IsSingleInstance)
            {
                return this.siComposites.ContainsKey(item.Name.Type);
            }
            else
            {
                List<CompositeItem> list;
                if (!this.miComposites.TryGetValue(item.Name.Type, out list))
                    return false;

                return list.Contains(item);
            }
        }

        public void CopyTo(CompositeItem[] array, int arrayIndex)
        {
            throw new NotImplementedException();
        }

        public bool Remove(CompositeItem item)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            if (item.Type.IsSingleInstance)
            {
                // Removes whatever composite is stored under this type key, even when it is a
                // different instance from the one passed.
                return this.siComposites.Remove(item.Name.Type);
            }
            else
            {
                List<CompositeItem> list;
                if (!this.miComposites.TryGetValue(item.Name.Type, out list))
                    return false;

                // List.Remove uses Equals, and the per-type list stays in the dictionary even when
                // it becomes empty.
                return list.Remove(item);
            }
        }

        /// <summary>
        /// Clears only the composite stores; list headers and listlets are kept.
        /// </summary>
        void ICollection<CompositeItem>.Clear()
        {
            this.siComposites.Clear();
            this.miComposites.Clear();
        }

        int ICollection<CompositeItem>.Count
        {
            // Counts items, as the combined Count does.
            get { return this.siComposites.Count + this.miComposites.Values.Sum(l => l.Count); }
        }

        IEnumerator<CompositeItem> IEnumerable<CompositeItem>.GetEnumerator()
        {
            foreach (CompositeItem item in this.siComposites.Values)
            {
                yield return item;
            }

            foreach (List<CompositeItem> list in this.miComposites.Values)
            {
                foreach (CompositeItem item in list)
                {
                    yield return item;
                }
            }
        }

        public void Add(ListHeaderItem item)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            if (item.Type.IsSingleInstance)
            {
                // As with composites, Dictionary.Add throws when a single-instance list header of
                // this type is already stored.
                this.siListHeaders.Add(item.Name.Type, item);
            }
            else
            {
                List<ListHeaderItem> list;
                if (!this.miListHeaders.TryGetValue(item.Name.Type, out list))
                {
                    list = new List<ListHeaderItem>();
                    this.miListHeaders.Add(item.Name.Type, list);
                }
                list.Add(item);
            }

            return;
        }

        public bool Contains(ListHeaderItem item)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            if (item.Type.IsSingleInstance)
            {
                // Matches on the type key alone, as for single-instance composites.
                return this.siListHeaders.ContainsKey(item.Name.Type);
            }
            else
            {
                List<ListHeaderItem> list;
                if (!this.miListHeaders.TryGetValue(item.Name.Type, out list))
                    return false;

                return list.Contains(item);
            }
        }

        public void CopyTo(ListHeaderItem[] array, int arrayIndex)
        {
            throw new NotImplementedException();
        }

        public bool Remove(ListHeaderItem item)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            if (item.Type.IsSingleInstance)
            {
                return this.siListHeaders.Remove(item.Name.Type);
            }
            else
            {
                List<ListHeaderItem> list;
                if (!this.miListHeaders.TryGetValue(item.Name.Type, out list))
                    return false;

                return list.Remove(item);
            }
        }

        /// <summary>
        /// Clears only the list-header stores.
        /// </summary>
        void ICollection<ListHeaderItem>.Clear()
        {
            this.siListHeaders.Clear();
            this.miListHeaders.Clear();
        }

        int ICollection<ListHeaderItem>.Count
        {
            get { return this.siListHeaders.Count + this.miListHeaders.Values.Sum(l => l.Count); }
        }

        IEnumerator<ListHeaderItem> IEnumerable<ListHeaderItem>.GetEnumerator()
        {
            foreach (ListHeaderItem item in this.siListHeaders.Values)
            {
                yield return item;
            }

            foreach (List<ListHeaderItem> list in this.miListHeaders.Values)
            {
                foreach (ListHeaderItem item in list)
                {
                    yield return item;
                }
            }
        }

        /// <summary>
        /// Listlets have no single-instance store, so every listlet is appended to the list for its
        /// type value whatever its type reports.
        /// </summary>
        public void Add(ListListletItem item)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            List<ListListletItem> list;
            if (!this.miListListlets.TryGetValue(item.Name.Type, out list))
            {
                list = new List<ListListletItem>();
                this.miListListlets.Add(item.Name.Type, list);
            }
            list.Add(item);

            return;
        }

        public bool Contains(ListListletItem item)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            List<ListListletItem> list;
            if (!this.miListListlets.TryGetValue(item.Name.Type, out list))
                return false;

            return list.Contains(item);
        }

        public void CopyTo(ListListletItem[] array, int arrayIndex)
        {
            throw new NotImplementedException();
        }

        public bool Remove(ListListletItem item)
        {
            if (item == null)
                throw new ArgumentNullException("item");


            List<ListListletItem> list;
            if (!this.miListListlets.TryGetValue(item.Name.Type, out list))
                return false;

            return list.Remove(item);
        }

        void ICollection<ListListletItem>.Clear()
        {
            // Removes all listlet lists, so listlets of every type are dropped.
            this.miListListlets.Clear();
        }

        int ICollection<ListListletItem>.Count
        {
            // Counts listlets, not listlet type keys.
            get { return this.miListListlets.Values.Sum(l => l.Count); }
        }

        IEnumerator<ListListletItem> IEnumerable<ListListletItem>.GetEnumerator()
        {
            foreach (List<ListListletItem> list in this.miListListlets.Values)
            {
                foreach (ListListletItem item in list)
                {
                    yield return item;
                }
            }
        }

        public IshItem Find(int type, int id)
        {
            return this.Find(new IshItemName(type, id));
        }

        /// <summary>
        /// Searches composites, then list headers, then listlets, and returns the first match, so a
        /// name present in more than one store resolves to the composite first.
        /// </summary>
        public IshItem Find(IshItemName name)
        {
            IshItem item = ((IIshItemCollectionFind<CompositeItem, CompositeType>)this).Find(name);
            if (item != null)
                return item;

            item = ((IIshItemCollectionFind<ListHeaderItem, ListHeaderType>)this).Find(name);
            if (item != null)
                return item;

            item = ((IIshItemCollectionFind<ListListletItem, ListListletType>)this).Find(name);
            if (item != null)
                return item;

            return null;
        }

        /// <summary>
        /// Chooses the typed Find by the runtime kind of ishType; a null ishType fails every type
        /// test and returns null instead of throwing.
        /// </summary>
        public IshItem Find(IshType ishType, int id)
        {
            if (ishType is CompositeType)
                return ((IIshItemCollectionFind<CompositeItem, CompositeType>)this).Find(ishType as CompositeType, id);

            if (ishType is ListHeaderType)
                return ((IIshItemCollectionFind<ListHeaderItem, ListHeaderType>)this).Find(ishType as ListHeaderType, id);

            if (ishType is ListListletType)
                return ((IIshItemCollectionFind<ListListletItem, ListListletType>)this).Find(ishType as ListListletType, id);

            return null;
        }

        public ICollection<IshItem> FindAll(IshType ishType)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Goes through the typed views, so items come in the combined enumeration order and the
        /// first item that satisfies the predicate is returned.
        /// </summary>
        public IshItem Find(Predicate<IshItem> match)
        {
            if (match == null)
                throw new ArgumentNullException("match");

            foreach (IshItem o in this.Composites)
                if (match(o))
                    return o;


            foreach (IshItem o in this.ListHeaders)
                if (match(o))
                    return o;


            foreach (IshItem o in this.ListListlets)
                if (match(o))
                    return o;

            return null;
        }

        public ICollection<IshItem> FindAll(Predicate<IshItem> match)
        {
            throw new NotImplementedException();
        }

        CompositeItem IIshItemCollectionFind<CompositeItem, CompositeType>.Find(int type, int id)
        {
            IshItemName name = new IshItemName(type, id);
            return ((IIshItemCollectionFind<CompositeItem, CompositeType>)this).Find(name);
        }

        /// <summary>
        /// The multi-instance list for the type is searched by Id first; only when that finds
        /// nothing is the single-instance store tried, using the int conversion of the whole name
        /// as the key.
        /// </summary>
        CompositeItem IIshItemCollectionFind<CompositeItem, CompositeType>.Find(IshItemName name)
        {
            List<CompositeItem> list;
            if (this.miComposites.TryGetValue(name.Type, out list))
            {
                foreach (CompositeItem o in list)
                    if (o.Id == name.Id)
                        return o;
            }

            CompositeItem si;
            if (this.siComposites.TryGetValue((int)name, out si))
                return si;

            return null;
        }

        public CompositeItem Find(CompositeType ishType, int id)
        {
            if (ishType == null)
                throw new ArgumentNullException("ishType");

            CompositeItem rv = null;
            // For a single-instance type the id argument is not used: the one composite stored
            // under the type value is returned whatever its Id.
            if (ishType.IsSingleInstance)
            {
                this.siComposites.TryGetValue(ishType.Value, out rv);
            }
            else
            {
                List<CompositeItem> list;
                if (this.miComposites.TryGetValue(ishType.Value, out list))
                    foreach (CompositeItem o in list)
                        if (o.Id == id)
                        {
                            rv = o;
                            break;
                        }
            }

            return rv;
        }

        public ICollection<CompositeItem> FindAll(CompositeType ishType)
        {
            if (ishType == null)
                throw new ArgumentNullException("ishType");

            // For a single-instance type a new collection holding the one item of this type is
            // returned.
            if (ishType.IsSingleInstance)
            {
                if (this.siComposites.ContainsKey(ishType.Value))
                    return new List<CompositeItem> { this.siComposites[ishType.Value] };
            }
            else
            {
                List<CompositeItem> list;
                // Returns the internal list itself, so changes made through it change this
                // collection, and an emptied type gives an empty list rather than null.
                if (this.miComposites.TryGetValue(ishType.Value, out list))
                    return list;
            }

            // Null, not an empty collection, when no item of the type is stored.
            return null;
        }

        public CompositeItem Find(Predicate<CompositeItem> match)
        {
            if (match == null)
                throw new ArgumentNullException("match");


            // Single-instance composites are tested before multi-instance ones, so the first match
            // follows that order.
            foreach (CompositeItem o in this.Composites)
                if (match(o))
                    return o;

            return null;
        }

        /// <summary>
        /// Always returns a new list, empty when nothing matches, unlike FindAll by type, which
        /// returns null.
        /// </summary>
        public ICollection<CompositeItem> FindAll(Predicate<CompositeItem> match)
        {
            if (match == null)
                throw new ArgumentNullException("match");

            List<CompositeItem> rv = new List<CompositeItem>();            

            foreach (CompositeItem o in this.Composites)
                if (match(o))
                    rv.Add(o);

            return rv;
        }

        ListHeaderItem IIshItemCollectionFind<ListHeaderItem, ListHeaderType>.Find(int type, int id)
        {
            IshItemName name = new IshItemName(type, id);
            return ((IIshItemCollectionFind<ListHeaderItem, ListHeaderType>)this).Find(name);
        }

        /// <summary>
        /// As for composites, the per-type list is searched by Id first and the single-instance
        /// store is then read with the int conversion of the name as key.
        /// </summary>
        ListHeaderItem IIshItemCollectionFind<ListHeaderItem, ListHeaderType>.Find(IshItemName name)
        {
            List<ListHeaderItem> list;
            if (this.miListHeaders.TryGetValue(name.Type, out list))
            {
                foreach (ListHeaderItem o in list)
                    if (o.Id == name.Id)
                        return o;
            }

            ListHeaderItem si;
            if (this.siListHeaders.TryGetValue((int)name, out si))
                return si;

            return null;
        }

        public ListHeaderItem Find(ListHeaderType ishType, int id)
        {
            if (ishType == null)
                throw new ArgumentNullException("ishType");

            // Unlike the composite version, the single-instance lookup keys on the int conversion
            // of a name built from the type value and id, not on the type value alone.
            if (ishType.IsSingleInstance)
            {
                IshItemName name = new IshItemName(ishType.Value, id);
                ListHeaderItem item;
                if (this.siListHeaders.TryGetValue((int)name, out item))
                    return item;
            }
            else
            {
                List<ListHeaderItem> list;
                if (this.miListHeaders.TryGetValue(ishType.Value, out list))
                    foreach (ListHeaderItem o in list)
                        if (o.Id == id)
                            return o;
            }

            return null;
        }

        public ICollection<ListHeaderItem> FindAll(ListHeaderType ishType)
        {
            if (ishType == null)
                throw new ArgumentNullException("ishType");

            if (ishType.IsSingleInstance)
            {
                // As with composites, returns the one list header of this type when the type is
                // present.
                if (this.siListHeaders.ContainsKey(ishType.Value))
                    return new List<ListHeaderItem> { this.siListHeaders[ishType.Value] };
            }
            else
            {
                List<ListHeaderItem> list;
                // Returns the internal list, so callers share and can change it.
                if (this.miListHeaders.TryGetValue(ishType.Value, out list))
                    return list;
            }

            return null;
        }

        public ListHeaderItem Find(Predicate<ListHeaderItem> match)
        {
            if (match == null)
                throw new ArgumentNullException("match");


            foreach (ListHeaderItem o in this.ListHeaders)
                if (match(o))
                    return o;

            return null;
        }

        public ICollection<ListHeaderItem> FindAll(Predicate<ListHeaderItem> match)
        {
            if (match == null)
                throw new ArgumentNullException("match");

            List<ListHeaderItem> rv = new List<ListHeaderItem>();            
            foreach (ListHeaderItem o in this.ListHeaders)
                if (match(o))
                    rv.Add(o);

            return rv;
        }

        ListListletItem IIshItemCollectionFind<ListListletItem, ListListletType>.Find(int type, int id)
        {
            IshItemName name = new IshItemName(type, id);
            return ((IIshItemCollectionFind<ListListletItem, ListListletType>)this).Find(name);
        }

        /// <summary>
        /// Only the per-type lists are searched, since listlets have no single-instance store.
        /// </summary>
        ListListletItem IIshItemCollectionFind<ListListletItem, ListListletType>.Find(IshItemName name)
        {
            List<ListListletItem> list;
            if (this.miListListlets.TryGetValue(name.Type, out list))
            {
                foreach (ListListletItem o in list)
                    if (o.Id == name.Id)
                        return o;
            }

            return null;

        }

        public ListListletItem Find(ListListletType ishType, int id)
        {
            if (ishType == null)
                throw new ArgumentNullException("ishType");

            List<ListListletItem> list;
            if (this.miListListlets.TryGetValue(ishType.Value, out list))
                foreach (ListListletItem o in list)
                    if (o.Id == id)
                        return o;

            return null;
        }

        public ICollection<ListListletItem> FindAll(ListListletType ishType)
        {
            if (ishType == null)
                throw new ArgumentNullException("ishType");

            List<ListListletItem> list;
            // Wraps the internal list in a read-only view, so callers cannot change it but will
            // see later Adds and Removes.
            if (this.miListListlets.TryGetValue(ishType.Value, out list))
                return list.AsReadOnly();

            return null;
        }

        /// <summary>
        /// Enumerates listlets list by list in the order of the type keys in the dictionary.
        /// </summary>
        public ListListletItem Find(Predicate<ListListletItem> match)
        {
            if (match == null)
                throw new ArgumentNullException("match");


            foreach (ListListletItem o in this.ListListlets)
                if (match(o))
                    return o;

            return null;
        }

        /// <summary>
        /// Returns a new list, empty when nothing matches.
        /// </summary>
        public ICollection<ListListletItem> FindAll(Predicate<ListListletItem> match)
        {
            if (match == null)
                throw new ArgumentNullException("match");

            List<ListListletItem> rv = new List<ListListletItem>();            

            foreach (ListListletItem o in this.ListListlets)
                if (match(o))
                    rv.Add(o);

            return rv;
        }

    }
}
