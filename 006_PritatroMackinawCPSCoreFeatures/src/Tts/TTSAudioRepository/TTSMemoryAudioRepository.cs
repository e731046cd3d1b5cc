/*
 * A single shared in-memory cache of synthesized clips, keyed by their text. GetInstance creates
 * the instance on its first call and passes the requested speaker to SetDefaultSpeaker on every
 * call; that method empties the cache when the speaker changes. Every cache operation takes the
 * same lock. Lookup and removal turn exceptions into null or false.
 */
using System;
using System.Runtime.Caching;

namespace Pritatro.MackinawCPS.CoreFeatures.Tts.TTSAudioRepository
{
    public class TTSMemoryAudioRepository : ITTSAudioRepository<AudioSampleModel>, IDisposable
    {
        private static TTSMemoryAudioRepository? _instance;

        private readonly MemoryCache _cache;
        private CacheItemPolicy defaultItemPolicy;
        private readonly object cacheLock = new object();

        /// <summary>
        /// Static speaker the current entries were stored under; null until the first GetInstance
        /// call.
        /// </summary>
        private static string? _cacheDefaultSpeaker;

        #region Constructors
        private TTSMemoryAudioRepository()
        {
            _cache = new("Pritatro.MackinawCPS.CoreFeatures.NonGUITTSList.TTSVoiceAnnouncementList.TTSMemoryAudioRepository");
            // A default policy sets no expiration, so entries stay until they are replaced,
            // removed or trimmed by MemoryCache.
            defaultItemPolicy = new CacheItemPolicy();
            _cacheDefaultSpeaker = null;
        }

        public static TTSMemoryAudioRepository GetInstance(string speaker)
        {
            if (_instance == null)
            {
                _instance = new TTSMemoryAudioRepository();
            }

            _instance.SetDefaultSpeaker(speaker);
            return _instance;
        }
        #endregion

        public void AddOrReplaceAudio(string tts, AudioSampleModel audioSample)
        {
            lock (cacheLock)
            {
                // Set overwrites any existing entry with the same text key.
                _cache.Set(tts, audioSample, defaultItemPolicy);
            }
        }

        public AudioSampleModel? GetAudio(string tts)
        {
            lock (cacheLock)
            {
                try
                {
                    CacheItem tryCache = _cache.GetCacheItem(tts);
                    return tryCache == null ? null : tryCache.Value as AudioSampleModel;
                } catch(Exception)
                {
                    return null;
                }
            }
        }

        public bool RemoveAudio(string tts)
        {
            lock (cacheLock)
            {
                try
                {
                    // MemoryCache.Remove returns the removed value, so a non-null result means an
                    // entry existed.
                    return _cache.Remove(tts) != null;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public long GetCount()
        {
            lock(cacheLock)
            {
                return _cache.GetCount();
            }
        }

        public void Dispose()
        {
            lock(cacheLock)
            {
                _cache.Dispose();
            }
        }

        private void SetDefaultSpeaker(string speaker)
        {
            lock (cacheLock)
            {
                // This is the only case where the default speaker needs to be refreshed
                if (!string.IsNullOrEmpty(_cacheDefaultSpeaker) && _cacheDefaultSpeaker != speaker)
                {
                    // Example: speaker A is set and the text "Zone 1" is cached; GetInstance("B")
                    // removes "Zone 1" before B is stored. The first call, with no earlier
                    // speaker, clears nothing.
                    foreach (var cache in _cache)
                    {
                        _cache.Remove(cache.Key);
                    }
                }

                _cacheDefaultSpeaker = speaker;
            }
        }

    }
}
