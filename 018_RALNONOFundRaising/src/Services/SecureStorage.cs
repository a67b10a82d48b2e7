/*
 * Stores strings in the platform secure store through Xamarin.Essentials, keyed by the name of a
 * StorageKeysSecure value. Typed reads, existence checks and cached objects are built on top of
 * those strings. RemoveKeysOnLogout clears every entry, not only token entries.
 */
using System;
using System.Threading.Tasks;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Helper;
using RALNONO.FundRaising.Interfaces;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace RALNONO.FundRaising.Services
{
    public class SecureStorage : ISecuredStorage
    {
        public void RemoveKeys()
        {
            Xamarin.Essentials.SecureStorage.RemoveAll();
        }

        public void RemoveKeysOnLogout()
        {
            RemoveKeys();
        }

        public async Task<string> GetStringAsync(StorageKeysSecure key)
        {
            var value = await Xamarin.Essentials.SecureStorage.GetAsync(key.ToString());

            return value;
        }

        public async Task<bool> GetBoolAsync(StorageKeysSecure key)
        {
            return (await GetStringAsync(key)).ToBool();
        }

        public async Task<bool> ExistsAsync(StorageKeysSecure key)
        {
            var value = await GetStringAsync(key);

            // A key set with a null value holds an empty string, because SetAsync stores "" for
            // null, so it counts as existing.
            return value != null;
        }

        public async Task<DateTime?> GetDateTimeAsync(StorageKeysSecure key)
        {
            return (await GetStringAsync(key)).ToDateTime();
        }

        public async Task<T> GetEnumAsync<T>(StorageKeysSecure key, T defaultValue) where T : struct
        {
            var value = await GetStringAsync(key);

            // A missing key gives null, which TryParse rejects, so the default is returned. Text
            // that does not parse as T also gives the default.
            return Enum.TryParse(value, out T parsed) ? parsed : defaultValue;
        }

        public async Task SetAsync(StorageKeysSecure key, string value)
        {
            await Xamarin.Essentials.SecureStorage.SetAsync(key.ToString(), value ?? "");
        }

        public async Task SetDateTimeAsync(StorageKeysSecure key, DateTime dateTime)
        {
            // Round-trip "O" format, which ToDateTime reads back whatever the device culture.
            await SetAsync(key, dateTime.ToString("O"));
        }

        /// <summary>
        /// Deserializing calls T's public parameterless constructor, which in SecureCacheBase
        /// already loads from this same key before the JSON is applied again. When nothing is
        /// stored, a new T is built and saved.
        /// </summary>
        public async Task<T> GetCachedAsync<T>(StorageKeysSecure key) where T : SecureCacheBase, new()
        {
            var cached = await GetStringAsync(key);
            if (cached != null)
            {
                var obj = JsonConvert.DeserializeObject<T>(cached);

                return obj;
            }

            // The constructor already migrates or initialises the values, which are then stored.
            var newObj = new T();

            // On creation, Initialize the obj to stored -- since it had nothing beforehand
            await newObj.SaveAsync();

            return await Task.FromResult(newObj);
        }

        protected string ServiceName => "RALNONOFundRaising";
    }
}
