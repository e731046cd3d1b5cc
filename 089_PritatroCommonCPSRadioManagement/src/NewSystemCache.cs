/*
 * Shares one Guid-to-AstroSystem map across the process through Instance. Systems arrive in
 * batches through Add, are looked up singly by legacy Guid, and are removed all at once by Clear.
 * Each method locks the dictionary, so the merging loop and lookups cannot interleave.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class NewSystemCache
    {
        private static readonly NewSystemCache _instance = new NewSystemCache();
        private readonly Dictionary<Guid, AstroSystem> _systemCache = new Dictionary<Guid, AstroSystem>();

        private NewSystemCache() { }

        public static NewSystemCache Instance { get { return _instance; } }

        public AstroSystem GetCachedNewSystem(Guid legacyGuid)
        {
            lock (_systemCache)
            {
                // An absent Guid yields null rather than an exception.
                if (!_systemCache.ContainsKey(legacyGuid))
                    return null;
                return _systemCache[legacyGuid];
            }
        }

        public void Add(Dictionary<Guid, AstroSystem> list)
        {
            // A null batch leaves the cache untouched.
            if (list == null) return;
            lock (_systemCache)
            {
                foreach (var guid in list.Keys)
                {
                    // A batch entry replaces the cached system for the same Guid. Entries outside
                    // the batch survive, so repeated Adds accumulate.
                    if (_systemCache.ContainsKey(guid))
                        _systemCache[guid] = list[guid];
                    else
                        _systemCache.Add(guid, list[guid]);
                }
            }
        }

        public void Clear()
        {
            lock (_systemCache)
            {
                _systemCache.Clear();
            }
        }
    }
}
