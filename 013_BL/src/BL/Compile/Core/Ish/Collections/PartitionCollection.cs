/*
 * Holds the partitions of one Codeplug in a dictionary keyed by PartitionType, so the collection
 * holds at most one partition of each type. Adding a partition sets its Parent to the owning
 * Codeplug, and Clear and Remove set it back to null, so Parent works as the membership marker
 * that Add checks. Type lookups go straight to the dictionary, while predicate searches scan its
 * values in enumeration order.
 */
using System;
using System.Collections.Generic;

using BL.Compile.Interface;

namespace BL.Compile.Core.Ish.Collections
{
    public class PartitionCollection : ICollection<Partition>, IPartitionCollectionFind, ICollectionFind<Partition>
    {
        private Dictionary<PartitionType, Partition> items;

        private Codeplug parent;

        public PartitionCollection(Codeplug parent)
        {
            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }

            this.items = new Dictionary<PartitionType, Partition>();

            this.parent = parent;
        }

        public Codeplug Parent
        {
            get { return this.parent; }
        }

        #region ICollection

        public void Add(Partition item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            // A non-null Parent means the partition is already owned by some Codeplug, so it
            // cannot be added again without first being removed.
            if (item.Parent != null)
            {
                throw new ArgumentException("Partition already has a parent.");
            }

            item.Parent = this.parent;
            // Dictionary.Add throws ArgumentException when a partition of the same PartitionType
            // is already stored.
            this.items.Add(item.PartitionType, item);
        }

        public void Clear()
        {
            // Each partition is detached before the dictionary is emptied, so it can pass the
            // Parent check in a later Add.
            foreach (Partition item in this.items.Values)
            {
                item.Parent = null;
            }

            this.items.Clear();
        }

        public int Count
        {
            get { return this.items.Count; }
        }

        public bool Contains(Partition item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            // Matching is by type only, so a different Partition object with the same
            // PartitionType counts as contained.
            return this.items.ContainsKey(item.PartitionType);
        }

        public void CopyTo(Partition[] array, int arrayIndex)
        {
            this.items.Values.CopyTo(array, arrayIndex);
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(Partition item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            item.Parent = null;
            // Removal is keyed by PartitionType, not by object identity, and the result reports
            // whether an entry of that type existed.
            return this.items.Remove(item.PartitionType);
        }

        public IEnumerator<Partition> GetEnumerator()
        {
            foreach (Partition item in this.items.Values)
            {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion

        #region IPartitionCollectionFind

        /// <summary>
        /// Returns null instead of throwing when no partition of that type is held.
        /// </summary>
        public Partition Find(PartitionType type)
        {
            Partition item;
            if (this.items.TryGetValue(type, out item))
            {
                return item;
            }

            return null;
        }

        #endregion

        #region ICollectionFind

        public Partition Find(Predicate<Partition> match)
        {
            if (match == null)
            {
                throw new ArgumentNullException("match");
            }

            // Returns the first match in dictionary enumeration order, or null if none match.
            foreach (Partition item in this.items.Values)
            {
                if (match(item))
                {
                    return item;
                }
            }

            return null;
        }

        public ICollection<Partition> FindAll(Predicate<Partition> match)
        {
            if (match == null)
            {
                throw new ArgumentNullException("match");
            }

            // A new list is built on each call, so changing it does not change this collection.
            List<Partition> result = new List<Partition>();
            foreach (Partition item in this.items.Values)
            {
                if (match(item))
                {
                    result.Add(item);
                }
            }

            return result;
        }

        #endregion
    }
}
