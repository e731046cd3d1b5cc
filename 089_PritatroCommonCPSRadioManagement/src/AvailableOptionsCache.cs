/*
 * Keeps one process-wide map from a condition string to an OptionsCollection, reached only through
 * the Instance singleton. Callers look a condition up, store a collection under it, or empty the
 * map. Every access locks the dictionary, so threads never see it half-updated.
 */
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class AvailableOptionsCache
    {
        private static readonly AvailableOptionsCache _instance = new AvailableOptionsCache();

        private readonly Dictionary<string, OptionsCollection> _optionsCache = new Dictionary<string, OptionsCollection>();

        private AvailableOptionsCache() { }

        public static AvailableOptionsCache Instance { get { return _instance; } }

        public OptionsCollection GetCachedOptions(string condition)
        {
            lock (_optionsCache)
            {
                // A missing key gives null, so an absent condition looks the same as one stored
                // with a null collection. A null condition makes ContainsKey throw
                // ArgumentNullException.
                if (!_optionsCache.ContainsKey(condition))
                    return null;
                return _optionsCache[condition];
            }
        }

        public void Add(string condition, OptionsCollection options)
        {
            lock (_optionsCache)
            {
                // A repeated condition overwrites the earlier entry, so the latest collection
                // stored for it wins.
                if (_optionsCache.ContainsKey(condition))
                {
                    _optionsCache[condition] = options;
                    return;
                }
                _optionsCache.Add(condition, options);
            }
        }

        public void Clear()
        {
            lock (_optionsCache)
            {
                _optionsCache.Clear();
            }
        }
    }

}
