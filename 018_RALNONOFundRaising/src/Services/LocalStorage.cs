/*
 * Reads and writes app settings in Xamarin.Essentials Preferences, using each StorageKeysLocal
 * member's name as the key. The typed getters fall back to a fixed default when the key is
 * missing. Logout removes only a short list of keys, while RemoveKeys wipes every preference.
 */
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Interfaces;

using System;

using Xamarin.Essentials;

namespace RALNONO.FundRaising.Services
{
    public class LocalStorage : ILocalStorage
	{
		public void RemoveKeys()
		{
			Preferences.Clear();
		}

		public void RemoveKeysOnLogout()
		{
			var arry = KeysToRemoveOnLogout;
			foreach (var item in arry)
			{
				Remove(item);
			}
		}

		protected StorageKeysLocal[] KeysToRemoveOnLogout => new[]
					{
						StorageKeysLocal.LastGoesTo,
						StorageKeysLocal.NewDonationsStart,
						StorageKeysLocal.NewDonationsEnd
					};

		/// <summary>
		/// A missing key and a stored empty string both read as empty, just as GetBool and GetInt
		/// return false and 0 for missing keys; use Exists to tell them apart.
		/// </summary>
		public string GetString(StorageKeysLocal key) => Preferences.Get(key.ToString(), string.Empty);

        public bool GetBool(StorageKeysLocal key) => Preferences.Get(key.ToString(), false);

        public DateTime? GetDateTime(StorageKeysLocal key)
		{
			try
			{
				// Checking Exists first makes a missing key return null instead of
				// DateTime.MinValue; any exception while reading also yields null.
				return Exists(key) ? Preferences.Get(key.ToString(), DateTime.MinValue) : null as DateTime?;
			}
			catch
			{
			}
			return null;
		}

		public int GetInt(StorageKeysLocal key) => Preferences.Get(key.ToString(), 0);

        public bool Exists(StorageKeysLocal key) => Preferences.ContainsKey(key.ToString());

        public T GetEnum<T>(StorageKeysLocal key, T defaultValue) where T : struct
        {
            // A missing key reads as empty, which fails to parse and returns defaultValue; a
            // stored name that is not a member of T does the same.
            return Enum.TryParse(GetString(key), out T val) ? val : defaultValue;
        }

        public void Set(StorageKeysLocal key, string val)
        {
			Preferences.Set(key.ToString(), val);
        }

        public void Set(StorageKeysLocal key, bool val)
        {
			Preferences.Set(key.ToString(), val);
        }

        public void Set(StorageKeysLocal key, DateTime? dateTime)
        {
            // Null removes the key, so Exists turns false and GetDateTime later returns null,
            // keeping the round trip.
            if (dateTime == null)
            {
                Remove(key);
                return;
            }
			Preferences.Set(key.ToString(), dateTime.Value);
        }

		#region private
		private void Remove(StorageKeysLocal key)
        {
			Preferences.Remove(key.ToString());
        }

        public void SetEnum<T>(StorageKeysLocal key, T val) where T : struct
        {
            // The enum is stored by name, which GetEnum parses back.
            Set(key, val.ToString());
        }
		#endregion private
	}
}
