using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BL.Compile.Interface;

namespace BL.Compile.Core.Ish.Collections
{
    /// <summary>
    /// Holds composites, list headers and listlets of one partition. Single-instance types map
    /// Name.Type to one item; multi-instance types map Name.Type to a list. Listlets are always
    /// kept in lists. Each kind has its own explicit Clear, Count and GetEnumerator, so what a call
    /// does depends on the interface it is made through.
    /// </summary>
    public class IshItemCollection :
        ICollection<IshItem>,
        IIshItemCollectionFind<IshItem, IshType>,

        ICollection<CompositeItem>,
        IIshItemCollectionFind<CompositeItem, CompositeType>,

        ICollection<ListHeaderItem>,
        IIshItemCollectionFind<ListHeaderItem, ListHeaderType>,

        ICollection<ListListletItem>,
        IIshItemCollectionFind<ListListletItem, ListListletType>
    {
        #region Constructor

        /// <summary>
        /// Every store starts empty. ListItems is not set here and stays null until assigned
        /// through the property.
        /// </summary>
        public IshItemCollection(Partition parent)
        {
            // A null partition is rejected at construction.
            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }

            this.siComposites = new Dictionary<int, CompositeItem>();
            this.miComposites = new Dictionary<int, List<CompositeItem>>();

            this.siListHeaders = new Dictionary<int, ListHeaderItem>();
            this.miListHeaders = new Dictionary<int, List<ListHeaderItem>>();

            this.miListListlets = new Dictionary<int, List<ListListletItem>>();

            this.parent = parent;
        }

        #endregion

        #region Private Field

        /// <summary>
        /// Keyed by Name.Type; one item per single-instance composite type.
        /// </summary>
        private Dictionary<int, CompositeItem> siComposites;
        /// <summary>
        /// Keyed by Name.Type; each list holds every item of one multi-instance composite type in
        /// insertion order.
        /// </summary>
        private Dictionary<int, List<CompositeItem>> miComposites;

        private Dictionary<int, ListHeaderItem> siListHeaders;
        private Dictionary<int, List<ListHeaderItem>> miListHeaders;

        /// <summary>
        /// Listlets are always stored here, whatever their type says.
        /// </summary>
        private Dictionary<int, List<ListListletItem>> miListListlets;

        private ListItemCollectionCollection listItems;

        #endregion 
        #region Internal Property

        internal ListItemCollectionCollection ListItems
        {
            get { return this.listItems; }
            set { this.listItems = value; }
        }

        #endregion
 
        #region Private Field

        private Partition parent;

        #endregion


        #region Public Property

        /// <summary>
        /// Returns this collection typed as ICollection&lt;CompositeItem&gt;. Add, Remove, Clear
        /// and enumeration through it affect composites only, while the object is shared with the
        /// other views.
        /// </summary>
        public ICollection<CompositeItem> Composites
        {
            get { return this; }
        }

        /// <summary>
        /// A lazy view of the single-instance dictionary; enumerating it while composites are added
        /// or removed throws.
        /// </summary>
        public IEnumerable<CompositeItem> SingleInstanceComposites
        {
            get 
            {
                foreach (CompositeItem composite in this.siComposites.Values) 
                {
                    yield return composite;
                }
            }
        }

        /// <summary>
        /// Yields the stored lists themselves, typed as IList, so changing one changes this
        /// collection.
        /// </summary>
        public IEnumerable<IList<CompositeItem>> MultiInstanceComposites
        {
            get
            {
                foreach (List<CompositeItem> composites in this.miComposites.Values)
                {
                    yield return composites;
                }
            }
        }


        /// <summary>
        /// The iterator reads listItems when enumeration starts, not when the property is read, so
        /// it yields nothing while ListItems is unset.
        /// </summary>
        public IEnumerable<ListItemCollection> SingleInstanceLists
        {
            get
            {
                if (this.listItems != null)
                {
                    foreach (var list in this.listItems.SingleInstanceLists)
                    {
                        yield return list;
                    }
                }
            }
        }

        /// <summary>
        /// Yields nothing while ListItems is unset; the check runs at enumeration time.
        /// </summary>
        public IEnumerable<IList<ListItemCollection>> MultiInstanceLists
        {
            get
            {
                if (this.listItems != null)
                {
                    foreach (var list in this.listItems.MultiInstanceLists)
                    {
                        yield return list;
                    }
                }
            }
        }

        /// <summary>
        /// A list-header view of this same object; Clear through it leaves composites and listlets
        /// untouched.
        /// </summary>
        public ICollection<ListHeaderItem> ListHeaders
        {
            get { return this; }
        }
       
        /// <summary>
        /// A listlet view of this same object.
        /// </summary>
        public ICollection<ListListletItem> ListListlets
        {
            get { return this; }
        }

        /// <summary>
        /// Composite lookups run through this instance; the by-name members are explicit and are
        /// reached only through this interface.
        /// </summary>
        public IIshItemCollectionFind<CompositeItem, CompositeType> CompositeFinder
        {
            get { return this; }
        }

        public IIshItemCollectionFind<ListHeaderItem, ListHeaderType> ListHeaderFinder
        {
            get { return this; }
        }

        public IIshItemCollectionFind<ListListletItem, ListListletType> ListListletFinder
        {
            get { return this; }
        }

        #endregion
        #region Public Method
        #region ICollection<IshItem>

        public void Add(IshItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            // Only the three known item kinds are accepted; any other IshItem subtype throws
            // InvalidCastException.
            if (item is CompositeItem)
            {
                // The casts choose the typed overloads; passing item uncast would bind back to
                // this method and recurse without end.
                Add(item as CompositeItem);
            }
            else if (item is ListHeaderItem)
            {
                Add(item as ListHeaderItem);
            }
            else if (item is ListListletItem)
            {
                Add(item as ListListletItem);
            }
            else
            {
                throw new InvalidCastException();
            }
        }

        /// <summary>
        /// Empties every item store; the ListItems reference is left as it is.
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
            {
                throw new ArgumentNullException("item");
            }

            if (item is CompositeItem)
            {
                return Contains(item as CompositeItem);
            }
            else if (item is ListHeaderItem) 
            {
                return Contains(item as ListHeaderItem);
            }
            else if (item is ListListletItem)
            {
                return Contains(item as ListListletItem);
            }
            else throw new InvalidCastException();
        }


        public void CopyTo(IshItem[] array, int arrayIndex)
        {
            if (array == null)
            {
                throw new ArgumentNullException("array");
            }

            foreach (IshItem item in this)
            {
                // Items are written in enumeration order from arrayIndex on. If the array is too
                // short, an IndexOutOfRangeException is thrown after the slots before it are
                // filled.
                array[arrayIndex++] = item;
            }
        }

        public int Count
        {
            get
            {
                return 
                    this.siComposites.Count + 
                    this.miComposites.Values.Sum(l => l.Count) + 
                    this.siListHeaders.Count + 
                    this.miListHeaders.Values.Sum(l => l.Count) + 
                    this.miListListlets.Values.Sum(l => l.Count);
            }
        }

        /// <summary>
        /// Items can always be added and removed; nothing makes the collection read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(IshItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            if (item is CompositeItem)
            {
                return Remove(item as CompositeItem);
            }
            else if (item is ListHeaderItem)
            {
                return Remove(item as ListHeaderItem);
            }
            else if (item is ListListletItem)
            {
                return Remove(item as ListListletItem);
            }
            else throw new InvalidCastException();
        }

        /// <summary>
        /// Order is single-instance composites, multi-instance composites, single-instance headers,
        /// multi-instance headers, then listlets. Order within each dictionary is what Dictionary
        /// gives. The iterator is lazy, and adding or removing items while it runs makes the
        /// underlying enumerator throw InvalidOperationException.
        /// </summary>
        public IEnumerator<IshItem> GetEnumerator()
        {
            foreach (CompositeItem composite in this.siComposites.Values)
            {
                yield return composite;
            }

            foreach (List<CompositeItem> composites in this.miComposites.Values)
            {
                foreach (CompositeItem compositeItem in composites)
                {
                    yield return compositeItem;
                }
            }

            foreach (ListHeaderItem listHeader in this.siListHeaders.Values)
            {
                yield return listHeader;
            }

            foreach (List<ListHeaderItem> listHeaders in this.miListHeaders.Values)
            {
                foreach (ListHeaderItem listHeader in listHeaders)
                {
                    yield return listHeader;
                }
            }

            foreach (List<ListListletItem> listListlets in this.miListListlets.Values)
            {
                foreach (ListListletItem listListlet in listListlets)
                {
                    yield return listListlet;
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion
        #region ICollection<CompositeItem>

        public void Add(CompositeItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            if (item.Type.IsSingleInstance)
            {
                // Dictionary.Add throws ArgumentException if an item with the same Name.Type is
                // already stored, so a single-instance type holds at most one item.
                this.siComposites.Add(item.Name.Type, item);
            }
            else
            {
                List<CompositeItem> composites;
                // The first multi-instance item of a type creates its list; later ones are
                // appended, and the same item can be added twice.
                if (!this.miComposites.TryGetValue(item.Name.Type, out composites))
                {
                    composites = new List<CompositeItem>();
                    this.miComposites.Add(item.Name.Type, composites);
                }

                composites.Add(item);
            }
        }

        public bool Contains(CompositeItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            // Single-instance membership is checked by Name.Type alone, so a different item object
            // with the same type key also reports true.
            if (item.Type.IsSingleInstance)
            {
                return this.siComposites.ContainsKey(item.Name.Type);
            }
            else
            {
                List<CompositeItem> composites;
                if (!this.miComposites.TryGetValue(item.Name.Type, out composites))
                {
                    return false;
                }

                return composites.Contains(item);
            }
        }


        public void CopyTo(CompositeItem[] array, int arrayIndex)
        {
            if (array == null)
            {
                throw new ArgumentNullException("array");
            }

            // Composites resolves to the composite-only enumerator, not the IshItem one, so only
            // composites are copied.
            foreach (CompositeItem composite in this.Composites)
            {
                array[arrayIndex++] = composite;
            }
        }

        public bool Remove(CompositeItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            // Removes whatever item is stored under the type key, whether or not it is the
            // instance passed in.
            if (item.Type.IsSingleInstance)
            {
                return this.siComposites.Remove(item.Name.Type);
            }
            else
            {
                List<CompositeItem> composites;
                if (!this.miComposites.TryGetValue(item.Name.Type, out composites))
                {
                    return false;
                }

                // Multi-instance removal goes through the item's Equals and removes only the first
                // match.
                return composites.Remove(item);
            }
        }

        /// <summary>
        /// Through this interface only composites are cleared; list headers and listlets stay.
        /// </summary>
        void ICollection<CompositeItem>.Clear()
        {
            this.siComposites.Clear();
            this.miComposites.Clear();
        }

        int ICollection<CompositeItem>.Count
        {
            get
            {
                return this.siComposites.Count + this.miComposites.Values.Sum(l => l.Count);
            }
        }

        IEnumerator<CompositeItem> IEnumerable<CompositeItem>.GetEnumerator()
        {
            foreach (CompositeItem composite in this.siComposites.Values) 
            {
                yield return composite;
            }

            foreach (List<CompositeItem> composites in this.miComposites.Values)
            {
                foreach (CompositeItem compositeItem in composites)
                {
                    yield return compositeItem;
                }
            }
        }

        #endregion

        #region ICollection<ListHeaderItem>

        public void Add(ListHeaderItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            if (item.Type.IsSingleInstance)
            {
                this.siListHeaders.Add(item.Name.Type, item);
            }
            else
            {
                List<ListHeaderItem> listHeaders;
                if (!this.miListHeaders.TryGetValue(item.Name.Type, out listHeaders))
                {
                    listHeaders = new List<ListHeaderItem>();
                    this.miListHeaders.Add(item.Name.Type, listHeaders);
                }

                listHeaders.Add(item);
            }
        }

        public bool Contains(ListHeaderItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            if (item.Type.IsSingleInstance)
            {
                return this.siListHeaders.ContainsKey(item.Name.Type);
            }
            else
            {
                List<ListHeaderItem> listHeaders;
                if (!this.miListHeaders.TryGetValue(item.Name.Type, out listHeaders))
                {
                    return false;
                }

                return listHeaders.Contains(item);
            }
        }


        public void CopyTo(ListHeaderItem[] array, int arrayIndex)
        {
            if (array == null)
            {
                throw new ArgumentNullException("array");
            }

            foreach (ListHeaderItem listHeader in this.ListHeaders)
            {
                array[arrayIndex++] = listHeader;
            }
        }

        public bool Remove(ListHeaderItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            if (item.Type.IsSingleInstance)
            {
                return this.siListHeaders.Remove(item.Name.Type);
            }
            else
            {
                List<ListHeaderItem> listHeaders;
                if (!this.miListHeaders.TryGetValue(item.Name.Type, out listHeaders))
                {
                    return false;
                }

                return listHeaders.Remove(item);
            }
        }

        /// <summary>
        /// Through this interface only list headers are cleared.
        /// </summary>
        void ICollection<ListHeaderItem>.Clear()
        {
            this.siListHeaders.Clear();
            this.miListHeaders.Clear();
        }

        int ICollection<ListHeaderItem>.Count
        {
            get
            {
                return this.siListHeaders.Count + this.miListHeaders.Values.Sum(l => l.Count);
            }
        }

        IEnumerator<ListHeaderItem> IEnumerable<ListHeaderItem>.GetEnumerator()
        {
            foreach (ListHeaderItem listHeader in this.siListHeaders.Values)
            {
                yield return listHeader;
            }

            foreach (List<ListHeaderItem> listHeaders in this.miListHeaders.Values)
            {
                foreach (ListHeaderItem listHeader in listHeaders)
                {
                    yield return listHeader;
                }
            }
        }

        #endregion

        #region ICollection<ListListletItem>

        public void Add(ListListletItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            // Listlets have no single-instance store: every listlet goes into the list for its
            // Name.Type whatever its type says.
            List<ListListletItem> listListlets;
            if (!this.miListListlets.TryGetValue(item.Name.Type, out listListlets))
            {
                listListlets = new List<ListListletItem>();
                this.miListListlets.Add(item.Name.Type, listListlets);
            }
            listListlets.Add(item);
        }

        public bool Contains(ListListletItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            List<ListListletItem> listListlets;
            if (!this.miListListlets.TryGetValue(item.Name.Type, out listListlets))
            {
                return false;
            }
            
            return listListlets.Contains(item);
        }


        public void CopyTo(ListListletItem[] array, int arrayIndex)
        {
            if (array == null)
            {
                throw new ArgumentNullException("array");
            }

            foreach (ListListletItem listListlet in this.ListListlets)
            {
                array[arrayIndex++] = listListlet;
            }
        }

        public bool Remove(ListListletItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            List<ListListletItem> listListlets;
            if (!this.miListListlets.TryGetValue(item.Name.Type, out listListlets))
            {
                return false;
            }
            
            return listListlets.Remove(item);
        }

        void ICollection<ListListletItem>.Clear()
        {
            this.miListListlets.Clear();
        }

        int ICollection<ListListletItem>.Count
        {
            get
            {
                return this.miListListlets.Values.Sum(l => l.Count);
            }
        }

        IEnumerator<ListListletItem> IEnumerable<ListListletItem>.GetEnumerator()
        {
            foreach (List<ListListletItem> listListlets in this.miListListlets.Values)
            {
                foreach (ListListletItem listListlet in listListlets)
                {
                    yield return listListlet;
                }
            }
        }

        #endregion
        #region IIshItemCollectionFind<IshItem, IshType>

        /// <summary>
        /// The type and id are wrapped into an IshItemName and looked up across all three kinds.
        /// </summary>
        public IshItem Find(int type, int id)
        {
           return Find(new IshItemName(type, id));
        }

        public IshItem Find(IshItemName name)
        {
            // Kinds are searched as composites, then list headers, then listlets, and the first
            // hit wins, so a composite is returned when a name is stored under several kinds.
            IshItem result = ((IIshItemCollectionFind<CompositeItem, CompositeType>)this).Find(name);
            if (result != null)
            {
                return result;
            }

            result = ((IIshItemCollectionFind<ListHeaderItem, ListHeaderType>)this).Find(name);
            if (result != null)
            {
                return result;
            }

            result = ((IIshItemCollectionFind<ListListletItem, ListListletType>)this).Find(name);
            if (result != null)
            {
                return result;
            }

            return null;
        }

        public IshItem Find(IshType ishType, int id)
        {
            if (ishType is CompositeType)
            {
                // The typed overloads are called through their interfaces so the cast ishType
                // picks the kind-specific lookup.
                return ((IIshItemCollectionFind<CompositeItem, CompositeType>)this).Find(ishType as CompositeType, id);
            }
            else if (ishType is ListHeaderType)
            {
                return ((IIshItemCollectionFind<ListHeaderItem, ListHeaderType>)this).Find(ishType as ListHeaderType, id);
            }
            else if (ishType is ListListletType)
            {
                return ((IIshItemCollectionFind<ListListletItem, ListListletType>)this).Find(ishType as ListListletType, id);
            }
            else return null;
        }

        public ICollection<IshItem> FindAll(IshType ishType)
        {
            IEnumerable<IshItem> items = null;

            if (ishType is CompositeType)
            {
                items = FindAll(ishType as CompositeType);
            }
            else if (ishType is ListHeaderType)
            {
                items = FindAll(ishType as ListHeaderType);
            }
            else if (ishType is ListListletType)
            {
                items = FindAll(ishType as ListListletType);
            }

            // A null or unrecognised ishType, or a type with no stored items, gives null rather
            // than an empty collection.
            if (items == null)
            {
                return null;
            }

            // Typed results are copied into a new list, so the caller gets a snapshot it can
            // change freely.
            return new List<IshItem>(items);
        }

        /// <summary>
        /// Kinds are searched in the same order as GetEnumerator, so the first match is the first
        /// item that FindAll would return.
        /// </summary>
        public IshItem Find(Predicate<IshItem> match)
        {
            if (match == null)
            {
                throw new ArgumentNullException("match");
            }

            IshItem result;
            // Execute consistently with Count, GetEnumerator implementation 

            // Composites
            foreach (var composite in this.Composites)
            {
                result = composite;
                if (match(result))
                {
                    return result;
                }
            }

            // ListHeaders
            foreach (var listHeader in this.ListHeaders)
            {
                result = listHeader;
                if (match(result))
                {
                    return result;
                }
            }

            // ListListlets
            foreach (var listListlet in this.ListListlets)
            {
                result = listListlet;
                if (match(result))
                {
                    return result;
                }
            }

            return null;
        }

        /// <summary>
        /// An empty result is an empty list, never null.
        /// </summary>
        public ICollection<IshItem> FindAll(Predicate<IshItem> match)
        {
            if (match == null)
            {
                throw new ArgumentNullException("match");
            }

            List<IshItem> results = new List<IshItem>();
            // Enumerates through the IshItem enumerator, so results keep its kind order.
            foreach (IshItem item in this)
            {
                if (match(item))
                {
                    results.Add(item);
                }
            }

            return results;
        }

        #endregion
        #region IIshItemCollectionFind<CompositeItem, CompositeType>

        CompositeItem IIshItemCollectionFind<CompositeItem, CompositeType>.Find(int type, int id)
        {
            IshItemName name = new IshItemName(type, id);
            return ((IIshItemCollectionFind<CompositeItem, CompositeType>)this).Find(name);
        }

        CompositeItem IIshItemCollectionFind<CompositeItem, CompositeType>.Find(IshItemName name)
        {
            List<CompositeItem> composites;
            // The multi-instance list is searched first; the single-instance dictionary is tried
            // only when no id there matches.
            if (this.miComposites.TryGetValue(name.Type, out composites))
            {
                foreach (CompositeItem composite in composites)
                {
                    if (composite.Id == name.Id)
                    {
                        return composite;
                    }
                }
            }

            CompositeItem si;
            if (this.siComposites.TryGetValue((int)name, out si))
            {
                return si;
            }

            return null;
        }

        public CompositeItem Find(CompositeType ishType, int id)
        {
            if (ishType == null)
            {
                throw new ArgumentNullException("ishType");
            }

            CompositeItem result = null;

            // For a single-instance type the id is not compared: the one item stored under the
            // type is returned whatever its Id.
            if (ishType.IsSingleInstance)
            {

                this.siComposites.TryGetValue(ishType.Value, out result);

            }
            else
            {
                List<CompositeItem> composites;
                // Multi-instance lookup scans the list in insertion order and returns the first
                // item whose Id matches.
                if (this.miComposites.TryGetValue(ishType.Value, out composites))
                {
                    foreach (CompositeItem composite in composites)
                    {
                        if (composite.Id == id)
                        {
                            result = composite;
                            break;
                        }
                    }
                }
            }

            return result;
        }

        public ICollection<CompositeItem> FindAll(CompositeType ishType)
        {
            if (ishType == null)
            {
                throw new ArgumentNullException("ishType");
            }

            if (ishType.IsSingleInstance)
            {
                if (this.siComposites.ContainsKey(ishType.Value))
                {
                    // A new list holding the one item stored under the type is returned.
                    return new List<CompositeItem> { this.siComposites[ishType.Value] };
                }
            }
            else
            {
                List<CompositeItem> composites;
                if (this.miComposites.TryGetValue(ishType.Value, out composites))
                {
                    // The stored list itself is returned, not a copy; adding to or removing from
                    // it changes this collection.
                    return composites;
                }
            }

            return null;
        }

        public CompositeItem Find(Predicate<CompositeItem> match)
        {
            if (match == null)
            {
                throw new ArgumentNullException("match");
            }

            foreach (CompositeItem composite in this.Composites)
            {
                if (match(composite))
                {
                    return composite;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns a new list; an empty list when nothing matches.
        /// </summary>
        public ICollection<CompositeItem> FindAll(Predicate<CompositeItem> match)
        {
            if (match == null)
            {
                throw new ArgumentNullException("match");
            }

            List<CompositeItem> results = new List<CompositeItem>();
            foreach (CompositeItem composite in this.Composites)
            {
                if (match(composite))
                {
                    results.Add(composite);
                }
            }

            return results;
        }

        #endregion
        #region IIshItemCollectionFind<ListHeaderItem, ListHeaderType>

        ListHeaderItem IIshItemCollectionFind<ListHeaderItem, ListHeaderType>.Find(int type, int id)
        {
            IshItemName name = new IshItemName(type, id);
            return ((IIshItemCollectionFind<ListHeaderItem, ListHeaderType>)this).Find(name);
        }

        ListHeaderItem IIshItemCollectionFind<ListHeaderItem, ListHeaderType>.Find(IshItemName name)
        {
            List<ListHeaderItem> listHeaders;
            if (this.miListHeaders.TryGetValue(name.Type, out listHeaders))
            {
                foreach (ListHeaderItem listHeader in listHeaders)
                {
                    if (listHeader.Id == name.Id)
                    {
                        return listHeader;
                    }
                }
            }

            ListHeaderItem si;
            if (this.siListHeaders.TryGetValue((int)name, out si))
            {
                return si;
            }

            return null;
        }

        public ListHeaderItem Find(ListHeaderType ishType, int id)
        {
            if (ishType == null)
            {
                throw new ArgumentNullException("ishType");
            }

            if (ishType.IsSingleInstance)
            {

                // The single-instance lookup builds a name from the type and id before reading the
                // dictionary.
                IshItemName name = new IshItemName(ishType.Value, id);
                ListHeaderItem listHeader;
                if (this.siListHeaders.TryGetValue((int)name, out listHeader))
                {
                    return listHeader;
                }

            }
            else
            {
                List<ListHeaderItem> listHeaders;
                if (this.miListHeaders.TryGetValue(ishType.Value, out listHeaders))
                {
                    foreach (ListHeaderItem listHeader in listHeaders)
                    {
                        if (listHeader.Id == id)
                        {
                            return listHeader;
                        }
                    }
                }
            }

            return null;
        }

        public ICollection<ListHeaderItem> FindAll(ListHeaderType ishType)
        {
            if (ishType == null)
            {
                throw new ArgumentNullException("ishType");
            }

            if (ishType.IsSingleInstance)
            {
                if (this.siListHeaders.ContainsKey(ishType.Value))
                {
                    return new List<ListHeaderItem> { this.siListHeaders[ishType.Value] };
                }
            }
            else
            {
                List<ListHeaderItem> listHeaders;
                if (this.miListHeaders.TryGetValue(ishType.Value, out listHeaders))
                {
                    return listHeaders;
                }
            }

            return null;
        }

        public ListHeaderItem Find(Predicate<ListHeaderItem> match)
        {
            if (match == null)
            {
                throw new ArgumentNullException("match");
            }

            // Enumerates only list headers through the ListHeaderItem view of this object.
            foreach (ListHeaderItem listHeader in this.ListHeaders)
            {
                if (match(listHeader))
                {
                    return listHeader;
                }
            }

            return null;
        }

        public ICollection<ListHeaderItem> FindAll(Predicate<ListHeaderItem> match)
        {
            if (match == null)
            {
                throw new ArgumentNullException("match");
            }

            List<ListHeaderItem> results = new List<ListHeaderItem>();
            foreach (ListHeaderItem listHeader in this.ListHeaders)
            {
                if (match(listHeader))
                {
                    results.Add(listHeader);
                }
            }

            return results;
        }

        #endregion
        #region IIshItemCollectionFind<ListListletItem, ListListletType>

        ListListletItem IIshItemCollectionFind<ListListletItem, ListListletType>.Find(int type, int id)
        {
            IshItemName name = new IshItemName(type, id);
            return ((IIshItemCollectionFind<ListListletItem, ListListletType>)this).Find(name);
        }

        /// <summary>
        /// Listlets have no single-instance store, so only the list for name.Type is scanned, and a
        /// miss there is final.
        /// </summary>
        ListListletItem IIshItemCollectionFind<ListListletItem, ListListletType>.Find(IshItemName name)
        {
            List<ListListletItem> listListlets;
            if (this.miListListlets.TryGetValue(name.Type, out listListlets))
            {
                foreach (ListListletItem listListlet in listListlets)
                {
                    if (listListlet.Id == name.Id)
                    {
                        return listListlet;
                    }
                }
            }
            return null;
        }

        public ListListletItem Find(ListListletType ishType, int id)
        {
            if (ishType == null)
            {
                throw new ArgumentNullException("ishType");
            }

            List<ListListletItem> listListlets;
            // Returns the first listlet in insertion order whose Id equals id.
            if (this.miListListlets.TryGetValue(ishType.Value, out listListlets))
            {
                foreach (ListListletItem listListlet in listListlets)
                {
                    if (listListlet.Id == id)
                    {
                        return listListlet;
                    }
                }
            }

            return null;
        }

        public ICollection<ListListletItem> FindAll(ListListletType ishType)
        {
            if (ishType == null)
            {
                throw new ArgumentNullException("ishType");
            }

            List<ListListletItem> listListlets;
            if (this.miListListlets.TryGetValue(ishType.Value, out listListlets))
            {
                // The read-only wrapper shows later changes to the stored list but cannot be used
                // to change it.
                return listListlets.AsReadOnly();
            }

            return null;
        }

        public ListListletItem Find(Predicate<ListListletItem> match)
        {
            if (match == null)
            {
                throw new ArgumentNullException("match");
            }

            // Enumerates only listlets through the ListListletItem view of this object.
            foreach (ListListletItem listListlet in this.ListListlets)
            {
                if (match(listListlet))
                {
                    return listListlet;
                }
            }

            return null;
        }

        public ICollection<ListListletItem> FindAll(Predicate<ListListletItem> match)
        {
            if (match == null)
            {
                throw new ArgumentNullException("match");
            }

            List<ListListletItem> results = new List<ListListletItem>();
            foreach (ListListletItem listListlet in this.ListListlets)
            {
                if (match(listListlet))
                {
                    results.Add(listListlet);
                }
            }

            return results;
        }

        #endregion

        #endregion
    }
}
