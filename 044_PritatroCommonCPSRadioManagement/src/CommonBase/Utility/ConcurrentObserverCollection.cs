using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.CommonBase.Utility
{
    /// <summary>
    /// An observable collection that threads change one at a time: each change is made under the
    /// lock of the object it was given.
    /// </summary>
    public class ConcurrentObserverCollection<T> : ObservableCollection<T>
    {
        private readonly object syncRoot;

        public ConcurrentObserverCollection(object syncRoot, IEnumerable<T> collection)
            : base(collection)
        {
            this.syncRoot = syncRoot;
        }

        protected override void InsertItem(int index, T item)
        {
            lock (this.syncRoot)
            {
                base.InsertItem(index, item);
            }
        }

        protected override void RemoveItem(int index)
        {
            lock (this.syncRoot)
            {
                base.RemoveItem(index);
            }
        }

        protected override void SetItem(int index, T item)
        {
            lock (this.syncRoot)
            {
                base.SetItem(index, item);
            }
        }

        protected override void MoveItem(int oldIndex, int newIndex)
        {
            lock (this.syncRoot)
            {
                base.MoveItem(oldIndex, newIndex);
            }
        }

        protected override void ClearItems()
        {
            lock (this.syncRoot)
            {
                base.ClearItems();
            }
        }
    }
}
