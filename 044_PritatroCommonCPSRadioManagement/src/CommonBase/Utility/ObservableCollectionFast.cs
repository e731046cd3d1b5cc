using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Threading;

namespace Pritatro.CommonCPS.RadioManagement.CommonBase.Utility
{
    /// <summary>
    /// An observable collection that takes many items at once and tells its views once, with a
    /// reset, instead of once per item.
    /// </summary>
    public class ObservableCollectionFast<T> : ObservableCollection<T>
    {
        public ObservableCollectionFast()
        {
        }

        public ObservableCollectionFast(IEnumerable<T> collection)
            : base(collection)
        {
        }

        public void AddRange(IEnumerable<T> items)
        {
            CheckReentrancy();
            foreach (T item in items)
            {
                Items.Add(item);
            }
            NotifyReset();
        }

        public void RemoveRange(IEnumerable<T> items)
        {
            CheckReentrancy();
            foreach (T item in new List<T>(items))
            {
                Items.Remove(item);
            }
            NotifyReset();
        }

        /// <summary>
        /// Replaces all items with the given ones.
        /// </summary>
        public void Reset(IEnumerable<T> items)
        {
            CheckReentrancy();
            Items.Clear();
            foreach (T item in items)
            {
                Items.Add(item);
            }
            NotifyReset();
        }

        /// <summary>
        /// Inserts the items at the index, in their order.
        /// </summary>
        public void InsertRange(int index, IEnumerable<T> items)
        {
            CheckReentrancy();
            foreach (T item in items)
            {
                Items.Insert(index++, item);
            }
            NotifyReset();
        }

        /// <summary>
        /// Replaces the count items from the index with the given ones.
        /// </summary>
        public void ResetRange(int index, int count, IEnumerable<T> items)
        {
            CheckReentrancy();
            for (int i = 0; i < count; i++)
            {
                Items.RemoveAt(index);
            }
            foreach (T item in items)
            {
                Items.Insert(index++, item);
            }
            NotifyReset();
        }

        /// <summary>
        /// Moves the count items from oldIndex as Move moves one: taken out, then put in at newIndex
        /// (at the end when the rest is shorter).
        /// </summary>
        public void MoveRange(int oldIndex, int newIndex, int count)
        {
            CheckReentrancy();
            List<T> moved = new List<T>();
            for (int i = 0; i < count; i++)
            {
                moved.Add(Items[oldIndex]);
                Items.RemoveAt(oldIndex);
            }
            newIndex = System.Math.Min(newIndex, Items.Count);
            foreach (T item in moved)
            {
                Items.Insert(newIndex++, item);
            }
            NotifyReset();
        }

        private void NotifyReset()
        {
            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }

    /// <summary>
    /// An observable collection that may be changed from any thread: each view is told on its own
    /// dispatcher's thread.
    /// </summary>
    public class ObservableCollectionMT<T> : ObservableCollectionFast<T>
    {
        public override event NotifyCollectionChangedEventHandler CollectionChanged;

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            using (BlockReentrancy())
            {
                NotifyCollectionChangedEventHandler eventHandler = CollectionChanged;
                if (eventHandler == null)
                {
                    return;
                }

                foreach (NotifyCollectionChangedEventHandler handler in eventHandler.GetInvocationList())
                {
                    DispatcherObject dispatcherObject = handler.Target as DispatcherObject;
                    if (dispatcherObject != null && !dispatcherObject.CheckAccess())
                    {
                        dispatcherObject.Dispatcher.Invoke(DispatcherPriority.DataBind, handler, this, e);
                    }
                    else
                    {
                        handler(this, e);
                    }
                }
            }
        }
    }
}
