using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.ItemsProvider;

namespace DataVirtualization
{
    /// <summary>
    /// Why a paged list was loaded again; the views restore or clear their selection by it.
    /// </summary>
    public enum DataRefreshReason
    {
        NormalRefresh,
        Sort,
        Deselect,
        FromPrevoius,
        SecondaryRefresh,
        PredicateType,
        Search,
        MenuClick
    }

    public class PageLoadedEventArgs : EventArgs
    {
        public PageLoadedEventArgs(DataRefreshReason pageLoadedReason)
        {
            PageLoadedReason = pageLoadedReason;
        }

        public DataRefreshReason PageLoadedReason { get; private set; }
    }

    /// <summary>
    /// A list of the older screens (131) whose rows stay on the server: a refresh asks the
    /// provider for the count, and a row is read with its page when it is first shown.
    /// </summary>
    public class PagedCollection<T> : IList<T>, IList, INotifyCollectionChanged, INotifyPropertyChanged where T : class
    {
        private readonly int pageSize;
        private readonly Dictionary<int, IList<T>> pages = new Dictionary<int, IList<T>>();
        private int count;

        public PagedCollection(IItemsProvider<T> itemsProvider, int pageSize)
        {
            ItemsProvider = itemsProvider;
            this.pageSize = pageSize;
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler<PageLoadedEventArgs> PageLoaded;

        public IItemsProvider<T> ItemsProvider { get; private set; }

        /// <summary>
        /// Whether a refresh or a page is being read.
        /// </summary>
        public bool IsBusy { get; private set; }

        public int Count
        {
            get { return count; }
        }

        /// <summary>
        /// Drops the pages read so far and reads the count again, under the provider's search and
        /// order; the pages are read again as they are shown.
        /// </summary>
        public void Refresh(DataRefreshReason reason)
        {
            IsBusy = true;
            try
            {
                pages.Clear();
                count = ItemsProvider.FetchCount();
            }
            finally
            {
                IsBusy = false;
            }
            OnReset();
            if (PageLoaded != null)
            {
                PageLoaded(this, new PageLoadedEventArgs(reason));
            }
        }

        public void Clear()
        {
            pages.Clear();
            count = 0;
            OnReset();
        }

        public T this[int index]
        {
            get
            {
                if (index < 0 || index >= count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                int pageIndex = index / pageSize;
                IList<T> page;
                if (!pages.TryGetValue(pageIndex, out page))
                {
                    IsBusy = true;
                    try
                    {
                        page = ItemsProvider.FetchRange(pageIndex, pageSize);
                    }
                    finally
                    {
                        IsBusy = false;
                    }
                    pages[pageIndex] = page;
                }
                int offset = index % pageSize;
                return offset < page.Count ? page[offset] : null;
            }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// The row of an item among the pages read, else as the provider finds it.
        /// </summary>
        public int IndexOf(T item)
        {
            foreach (KeyValuePair<int, IList<T>> page in pages)
            {
                int offset = page.Value.IndexOf(item);
                if (offset >= 0)
                {
                    return page.Key * pageSize + offset;
                }
            }
            return ItemsProvider.GetIndex(item);
        }

        public bool Contains(T item)
        {
            return IndexOf(item) >= 0;
        }

        public IEnumerator<T> GetEnumerator()
        {
            for (int i = 0; i < count; i++)
            {
                yield return this[i];
            }
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            for (int i = 0; i < count; i++)
            {
                array[arrayIndex + i] = this[i];
            }
        }

        private void OnReset()
        {
            if (CollectionChanged != null)
            {
                CollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("Count"));
            }
        }

        public bool IsReadOnly
        {
            get { return true; }
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        object ICollection.SyncRoot
        {
            get { return this; }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        object IList.this[int index]
        {
            get { return this[index]; }
            set { throw new NotSupportedException(); }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        int IList.IndexOf(object value)
        {
            return value is T ? IndexOf((T)value) : -1;
        }

        bool IList.Contains(object value)
        {
            return value is T && Contains((T)value);
        }

        void ICollection.CopyTo(Array array, int index)
        {
            for (int i = 0; i < count; i++)
            {
                array.SetValue(this[i], index + i);
            }
        }

        void ICollection<T>.Add(T item) { throw new NotSupportedException(); }
        bool ICollection<T>.Remove(T item) { throw new NotSupportedException(); }
        void IList<T>.Insert(int index, T item) { throw new NotSupportedException(); }
        void IList<T>.RemoveAt(int index) { throw new NotSupportedException(); }
        int IList.Add(object value) { throw new NotSupportedException(); }
        void IList.Insert(int index, object value) { throw new NotSupportedException(); }
        void IList.Remove(object value) { throw new NotSupportedException(); }
        void IList.RemoveAt(int index) { throw new NotSupportedException(); }
    }
}
