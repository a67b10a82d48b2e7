/*
 * Reads values saved by the previous storage through a Xamarin.Auth account registered for
 * ServiceName, and lets the caller delete that account once the values are migrated. Values are
 * looked up by the storage key's enum name in the account properties. A missing account or a
 * missing key yields an empty string.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Xamarin.Auth;
using Constants = RALNONO.FundRaising.Constants;
using Shared.Services;

namespace RALNONO.FundRaising.Android.Services
{
	/// <summary>
	/// Migrate from the old storage into the new storage
	/// </summary>
	public class MigrateStorage : MigrateStorageBase
	{
		public string Username => ServiceName + "User";

		/// <summary>
		/// Reads a value from the pre-production KeyStore.
		/// </summary>
		/// <param name="key">Key.</param>
		public override string Migrate(Constants.StorageKeys key)
		{
			return GetString(key);
		}

		protected override string GetString(Constants.StorageKeys key)
		{
			var account = GetAccount();

			if (account == null)
			{
				return string.Empty;
			}

			Dictionary<string, string> properties = account.Properties;
			return Get(key, properties);
		}

		private string Get(Constants.StorageKeys key, Dictionary<string, string> properties)
		{
			var keyString = key.ToString();
			if (properties.ContainsKey(keyString))
			{
				return properties[keyString];
			}

			return string.Empty;
		}

		/// <summary>
		/// A new account store is created on each access.
		/// </summary>
		private AccountStore AccountStoreInstance => AccountStore.Create(Application.Context);

		private IEnumerable<Account> FindAccounts() =>
			AccountStoreInstance.FindAccountsForService(ServiceName);

		private Account GetAccount()
		{
			var accounts = FindAccounts();

			if (accounts != null)
			{
				var listAccounts = accounts.ToList();

				var count = listAccounts.Count;

				if (count == 0)
				{
					return null;
				}

				// When several accounts exist, all but the first are deleted, walking from the end
				// down to index 1, so reads settle on a single account.
				if (count > 1)
				{
					for (var i = count - 1; i > 0; i--)
					{
						var currentAccount = listAccounts[i];
						AccountStoreInstance.Delete(currentAccount, ServiceName);
					}
				}

				return listAccounts.First();
			}

			return null;
		}

		/// <summary>
		/// Removes only the first account; GetAccount has already deleted any extras.
		/// </summary>
		public override void Delete()
		{
			var account = GetAccount();

			if (account != null)
			{
				AccountStoreInstance.Delete(account, ServiceName);
			}
		}
	}
}
