// Part of the Prism 4 stand-in: the collection helper the Radio Management controls call.
using System.Collections.Generic;

namespace Microsoft.Practices.Prism
{
    public static class CollectionExtensions
    {
        /// <summary>
        /// Adds the items to the collection, in order; returns the collection.
        /// </summary>
        public static ICollection<T> AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                collection.Add(item);
            }
            return collection;
        }
    }
}
