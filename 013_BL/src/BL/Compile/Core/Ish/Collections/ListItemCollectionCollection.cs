/*
 * Stores list item collections, each identified by the ListHeaderItem in its first slot. Every
 * added collection goes into an ordered list that backs Count, CopyTo, enumeration and the Find
 * methods. It is also filed under its header type value: a single-instance type maps to one
 * collection, and any other type maps to a list of collections. Add, Remove and Clear keep the
 * ordered list and both indexes in step. Contains checks by header type, not by instance.
 */
using System;
using System.Collections.Generic;

namespace BL.Compile.Core.Ish.Collections {

  public class ListItemCollectionCollection : ICollection<ListItemCollection>,
    IListItemCollectionCollectionFind, ICollectionFind<ListItemCollection> {

    /// <summary>
    /// All collections in the order they were added; the source for Count, enumeration and every
    /// Find.
    /// </summary>
    List<ListItemCollection>                        items;
    /// <summary>
    /// Holds one collection per single-instance type value; Dictionary.Add throws if a second one
    /// with the same value is added.
    /// </summary>
    Dictionary<int, ListItemCollection>             siLists;
    /// <summary>
    /// Holds the collections of each multi-instance type value in the order they were added; Remove
    /// drops a key once its list empties.
    /// </summary>
    Dictionary<int, List<ListItemCollection>>       miLists;

    public ListItemCollectionCollection() {
      this.items      = new List<ListItemCollection>();
      this.siLists    = new Dictionary<int, ListItemCollection>();
      this.miLists    = new Dictionary<int, List<ListItemCollection>>();
    }// public ListItemCollectionCollection()

    // Collection
    public void Add(ListItemCollection item) {
      if (item == null)
        throw new ArgumentNullException("item");

      this.items.Add(item);

      // The first element must be a ListHeaderItem, or the cast throws InvalidCastException.
      ListHeaderType          type = ((ListHeaderItem)item[0]).Type;
      if (type.IsSingleInstance)
        this.siLists.Add(type.Value, item);
      else {
        List<ListItemCollection>                        q;
        // Creates the bucket the first time a type value is seen.
        if (!this.miLists.TryGetValue(type.Value, out q)) {
          q = new List<ListItemCollection>();
          this.miLists.Add(type.Value, q);
        }//if
        q.Add(item);
      }//if
    }//public void Add(ListItemCollection item)

    public void Clear() {
      this.items.Clear();
      this.siLists.Clear();
      this.miLists.Clear();
    }//public void Clear()

    public bool Contains(ListItemCollection item) {
      if (item == null)
        throw new ArgumentNullException("item");

      // Returns true when any stored collection has the same header type value, even if it is a
      // different instance from item.
      ListHeaderType          type = ((ListHeaderItem)item[0]).Type;
      if (type.IsSingleInstance)
        return this.siLists.ContainsKey(type.Value);
      else
        return this.miLists.ContainsKey(type.Value);
    }//public bool Contains(ListItemCollection item)

    public void CopyTo(ListItemCollection[] array, int arrayIndex) {
      this.items.CopyTo(array, arrayIndex);
    }//public void CopyTo(ListItemCollection[] array, int arrayIndex)

    public int Count {
      get { return this.items.Count; }
    }//public int Count {

    public bool IsReadOnly {
      get { return false; }
    }//public bool IsReadOnly {

    public bool Remove(ListItemCollection item) {
      if (item == null)
        throw new ArgumentNullException("item");

      // The indexes are updated only when the ordered list really held the item.
      bool                    removed = this.items.Remove(item);
      if (removed) {
        ListHeaderType          type = ((ListHeaderItem)item[0]).Type;
        ListItemCollection      single;
        List<ListItemCollection>                        q;
        if (type.IsSingleInstance) {
          // Clears the single-instance slot only when it holds this exact instance, so another
          // collection filed under the same value stays indexed.
          if (this.siLists.TryGetValue(type.Value, out single) && (single == item))
            this.siLists.Remove(type.Value);
        } else if (this.miLists.TryGetValue(type.Value, out q)) {
          q.Remove(item);
          // Dropping the empty bucket makes Contains report false for that type value afterwards.
          if (q.Count == 0)
            this.miLists.Remove(type.Value);
        }//if
      }//if

      return removed;
    }//public bool Remove(ListItemCollection item)

    // Enumerable
    public IEnumerator<ListItemCollection> GetEnumerator() {
      // Runs over the live list, so adding or removing during enumeration makes the List
      // enumerator throw.
      foreach (ListItemCollection item in this.items)
        yield return item;
   }//public IEnumerator<ListItemCollection> GetEnumerator()

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      foreach (ListItemCollection item in this.items)
        yield return item;
    }//IEnumerator System.Collections.IEnumerable.GetEnumerator()

    public IEnumerable<ListItemCollection> SingleInstanceLists {
      get {
        // Yields dictionary values, so the order need not match the order of adding.
        foreach (ListItemCollection item in this.siLists.Values)
          yield return item;
      }//get
    }//public IEnumerable<ListItemCollection> SingleInstanceLists {

    public IEnumerable<IList<ListItemCollection>> MultiInstanceLists {
      get {
        foreach (List<ListItemCollection> item in this.miLists.Values)
          yield return item;
      }//get
    }//public IEnumerable<IList<ListItemCollection>> MultiInstanceLists {

    // Indexed
    public ListItemCollection this[int index] {
      // Positional access always throws InvalidOperationException; reach items through enumeration
      // or Find instead.
      get { throw new System.InvalidOperationException(); }
    }//public ListItemCollection this[int index] {

    // Find
    public ListItemCollection Find(ListHeaderType ishType, int id) {
      if (ishType == null)
        throw new ArgumentNullException("ishType");

      foreach (ListItemCollection item in this.items) {
        // `as` yields null when the first element is not a ListHeaderItem, and the next line would
        // then throw NullReferenceException.
        ListHeaderItem          lhi = item[0] as ListHeaderItem;

        // Returns the earliest added collection that matches both type and id.
        if ((lhi.Type == ishType) && (lhi.Id == id))
          return item;
      }//foreach

      return null;
    }//public ListItemCollection Find(ListHeaderType ishType, int id)

    public ListItemCollectionCollection Find(ListHeaderType ishType) {
      if (ishType == null)
        throw new ArgumentNullException("ishType");

      // The result is a new collection, and its Add builds the indexes again for the matching
      // items.
      ListItemCollectionCollection          result =
        new ListItemCollectionCollection();
      foreach (ListItemCollection item in this.items) {
        ListHeaderItem          lhi = item[0] as ListHeaderItem;

        if (lhi.Type == ishType)
          result.Add(item);
      }//foreach

      return result;
    }//public ListItemCollectionCollection Find(ListHeaderType ishType)

    public ListItemCollection Find(Predicate<ListItemCollection> match) {
      if (match == null)
        throw new ArgumentNullException("match");

      foreach (ListItemCollection item in this.items) {
        if (match(item))
          return item;
      }//foreach

      return null;
    }//public ListItemCollection Find(Predicate<ListItemCollection> match)

    public ICollection<ListItemCollection> FindAll(Predicate<ListItemCollection> match) {
      if (match == null)
        throw new ArgumentNullException("match");

      // List.FindAll returns a new List, so changing it does not change this collection.
      return this.items.FindAll(match);
    }//public ICollection<ListItemCollection> FindAll(Predicate<ListItemCollection> match)

  }//public class ListItemCollectionCollection

}//namespace BL.Compile.Core.Ish.Collections
