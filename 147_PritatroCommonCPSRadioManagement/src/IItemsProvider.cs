using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.ViewCache
{
    /// <summary>
    /// Represents a class which can provide indexed access to a data source.
    /// </summary>
    /// <typeparam name="T">The type of item to fetch.</typeparam>
    public interface IItemsProvider<T>
    {
        /// <summary>
        /// Fetchs the range.
        /// </summary>
        /// <param name="startIndex">The start index.</param>
        /// <param name="length">The length.</param>
        /// <param name="milliseconds">The milliseconds for probing network throughput.</param>
        /// <returns></returns>
        IList<T> FetchRange(int startIndex, int length, out int milliseconds);

        /// <summary>
        /// Gets the total count.
        /// </summary>
        /// <returns></returns>
        int GetTotalCount();

        /// <summary>
        /// Validate the specified item.
        /// </summary>
        /// <param name="item"></param>
        void SetValidator(T item);
    }
}
