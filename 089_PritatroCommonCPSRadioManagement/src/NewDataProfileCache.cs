/*
 * Caches AstroDataProfile objects by legacy Guid in a single shared instance. Add merges a
 * dictionary of profiles into the store, GetCachedNewSystem fetches one profile by key, and Clear
 * empties the store. Each of these holds the dictionary's lock, so the key check and the read that
 * follows see the same state.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class NewDataProfileCache
    {
        private static readonly NewDataProfileCache _instance = new NewDataProfileCache();
        private readonly Dictionary<Guid, AstroDataProfile> _dataprofileCache = new Dictionary<Guid, AstroDataProfile>();

        private NewDataProfileCache() { }

        public static NewDataProfileCache Instance { get { return _instance; } }

        public AstroDataProfile GetCachedNewSystem(Guid legacyGuid)
        {
            lock (_dataprofileCache)
            {
                // A key that was never added gives null, which callers must check for.
                if (!_dataprofileCache.ContainsKey(legacyGuid))
                    return null;
                return _dataprofileCache[legacyGuid];
            }
        }

        public void Add(Dictionary<Guid, AstroDataProfile> list)
        {
            // A null dictionary returns before the lock is taken, so nothing is cached.
            if (list == null) return;
            lock (_dataprofileCache)
            {
                foreach (var guid in list.Keys)
                {
                    // Keys already present take the incoming profile. Keys not in the incoming
                    // dictionary are left as they were.
                    if (_dataprofileCache.ContainsKey(guid))
                        _dataprofileCache[guid] = list[guid];
                    else
                        _dataprofileCache.Add(guid, list[guid]);
                }
            }
        }

        public void Clear()
        {
            lock (_dataprofileCache)
            {
                _dataprofileCache.Clear();
            }
        }
    }
}
