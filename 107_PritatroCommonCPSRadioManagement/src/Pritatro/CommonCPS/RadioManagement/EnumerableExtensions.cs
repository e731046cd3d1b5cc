/*
 * Adds an extension that checks whether a selector gives the same value for every item of a
 * sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement
{
    /// <summary>Provides helper methods for <see cref="IEnumerable{T}"/> class.</summary>
    public static class EnumerableExtensions
    {
        /// <summary>Determines whether all the items in a sequence result are equal according to the equality comparer.</summary>
        /// <typeparam name="T">Type of items in the sequence.</typeparam>
        /// <typeparam name="TResult">Type of result to apply the default equility comparer to.</typeparam>
        /// <param name="items">The sequence of objects to determine whether all the result of a selector function are equal.</param>
        /// <param name="selector">A transform function to apply to an item in the sequences.</param>
        /// <returns>Returns <c>True</c> if all the results of the transform function is equal; otherwise <c>False</c>.</returns>
        public static bool IsEqualInAll<T, TResult>(this IEnumerable<T> items, Func<T, TResult> selector)
        {
            // An empty sequence has no first value to compare against, so it throws instead of
            // returning true.
            if (!items.Any())
            {
                throw new InvalidOperationException("Sequence contains no elements");
            }

            var firstItem = items.First();
            var firstItemValue = selector(firstItem);

            // The static object.Equals is used, so two null results count as equal. The sequence
            // is enumerated up to three times (Any, First, All). Example: for items 1, 2, 3 with x
            // => x % 2, the first value is 1, the item 2 gives 0, and the result is false.
            return items.All(x => Equals(firstItemValue, selector(x)));
        }
    }
}
