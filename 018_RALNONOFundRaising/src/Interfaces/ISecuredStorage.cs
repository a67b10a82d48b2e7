/*
 * Secure key-value storage keyed by StorageKeysSecure. It offers async string and DateTime get and
 * set, existence checks, removal of keys and typed cache reads.
 */
using System;
using System.Threading.Tasks;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Services;

namespace RALNONO.FundRaising.Interfaces
{
    public interface ISecuredStorage
    {
        Task SetAsync(StorageKeysSecure key, string value);
        Task<bool> ExistsAsync(StorageKeysSecure key);
        Task<string> GetStringAsync(StorageKeysSecure guid);
        void RemoveKeys();
        Task<DateTime?> GetDateTimeAsync(StorageKeysSecure key);
        Task SetDateTimeAsync(StorageKeysSecure key, DateTime dateTime);
        /// <summary>
        /// T must derive from SecureCacheBase and have a public parameterless constructor.
        /// </summary>
        Task<T> GetCachedAsync<T>(StorageKeysSecure key) where T : SecureCacheBase, new();
    }
}
