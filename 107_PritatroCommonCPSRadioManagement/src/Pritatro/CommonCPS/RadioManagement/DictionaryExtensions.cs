/*
 * Adds a GetValueOrDefault extension to Dictionary that returns the value stored for a key, or
 * default(TValue) when the key is absent.
 */
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement
{
    /// <summary>Provides helper methods for <see cref="Dictionary{TKey,TValue}"/> class.</summary>
    public static class DictionaryExtensions
    {
        /// <summary>The retrieved value or the default value.</summary>
        /// <typeparam name="TKey">The type of the key.</typeparam>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <param name="dictionary">The dictionary.</param>
        /// <param name="key">The key.</param>
        /// <returns>The retrieved value or the default value.</returns>
        public static TValue GetValueOrDefault<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key)
        {
            TValue valueOrDefault;
            // A missing key yields default(TValue), which is null for reference types and 0 for
            // int. A stored default value looks the same to the caller.
            if (!dictionary.TryGetValue(key, out valueOrDefault))
            {
                return default(TValue);
            }

            return valueOrDefault;
        }
    }
}
