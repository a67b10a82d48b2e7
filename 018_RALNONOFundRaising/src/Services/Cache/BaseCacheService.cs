/*
 * Caches the result of a subclass's Convert for each key in a private MemoryCache, so a key is
 * converted on first request and reused until its entry expires.
 */
using System;
using Microsoft.Extensions.Caching.Memory;

namespace RALNONO.FundRaising.Services.Cache
{
    public abstract class BaseCacheService<TKey, TValue> : ICacheService<TKey, TValue>
    {
        private readonly MemoryCache _cache;
        private readonly TimeSpan _expireTimeSpan;

        protected BaseCacheService()
        {
            _cache = new MemoryCache(new MemoryCacheOptions());
            // Each entry expires ten minutes after it is set, even if it is read in between.
            _expireTimeSpan = TimeSpan.FromMinutes(10);
        }

        protected BaseCacheService(TimeSpan expireTimeSpan)
        {
            _cache = new MemoryCache(new MemoryCacheOptions());
            _expireTimeSpan = expireTimeSpan;
        }

        public TValue GetOrCreate(TKey key)
        {
            if (!_cache.TryGetValue(key, out TValue result))
            {
                // Set returns the value it stores, so the new value goes straight back to the
                // caller.
                return _cache.Set(key, Convert(key), _expireTimeSpan);
            }

            return result;
        }

        public bool TryGetValue(TKey key)
        {
            // Only checks whether the key is present and never calls Convert.
            return _cache.TryGetValue(key, out TValue _);
        }

        protected abstract TValue Convert(TKey key);
    }
}
