using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.ItemsProvider
{
    /// <summary>
    /// Reads the rows of a paged list of the older screens from the server, under one search
    /// text and order.
    /// </summary>
    public interface IItemsProvider<T>
    {
        string SearchString { get; set; }

        OrderByOption[] OrderByOptions { get; set; }

        List<object> ExtraParameters { get; set; }

        int FetchCount();

        IList<T> FetchRange(int pageIndex, int pageSize);

        int GetIndex(T item);
    }

    public abstract class ProviderBase<T> : IItemsProvider<T>
    {
        protected string searchString;
        protected OrderByOption[] orderByOptions;

        public string SearchString
        {
            get { return searchString; }
            set { searchString = value; }
        }

        public OrderByOption[] OrderByOptions
        {
            get { return orderByOptions; }
            set { orderByOptions = value; }
        }

        public abstract List<object> ExtraParameters { get; set; }

        public int FetchCount()
        {
            return DoFetchCount();
        }

        protected abstract int DoFetchCount();

        public abstract IList<T> FetchRange(int pageIndex, int pageSize);

        public abstract int GetIndex(T item);
    }
}
