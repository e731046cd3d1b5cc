/*
 * Keeps one process-wide map from a device Guid to its Radio, reached through Instance. Radios are
 * stored singly with Add, fetched by device id, listed all together, or cleared. Every method
 * locks the same dictionary, so a listing never overlaps an insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class RadioCache
    {
        private static readonly RadioCache _instance = new RadioCache();

        private readonly Dictionary<Guid, Radio> _radioCache = new Dictionary<Guid, Radio>();

        private RadioCache() { }

        public static RadioCache Instance { get { return _instance; } }

        public Radio GetCachedRadio(Guid deviceId)
        {
            lock (_radioCache)
            {
                // An uncached device id returns null.
                if (!_radioCache.ContainsKey(deviceId))
                    return null;
                return _radioCache[deviceId];
            }
        }

        public void Add(Guid deviceId, Radio radio)
        {
            lock (_radioCache)
            {
                // Adding the same device id again replaces the stored radio instead of throwing as
                // Dictionary.Add would.
                if (_radioCache.ContainsKey(deviceId))
                {
                    _radioCache[deviceId] = radio;
                    return;
                }
                _radioCache.Add(deviceId, radio);
            }
        }

        public void Clear()
        {
            lock (_radioCache)
            {
                _radioCache.Clear();
            }
        }

        public List<Radio> GetRadioList()
        {
            lock (_radioCache)
            {
                // ToList builds a new list inside the lock, so callers may change the list without
                // touching the cache.
                return _radioCache.Values.ToList();
            }
        }
    }

}
