// Stand-in for Xamarin.Auth's Account and AccountStore (Android). 012 reads values an older build of the app kept in
// this store (Services/MigrateStorage.cs); no such older store exists on this host, so the store is empty: it finds
// no accounts, and deleting is a no-op.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Xamarin.Auth
{
	/// <summary>A stored account: its user name and its saved values.</summary>
	public partial class Account
	{
		public Account () : this ("", null) { }

		public Account (string username, IDictionary<string, string> properties)
		{
			Username = username;
			Properties = properties == null ? new Dictionary<string, string> () : new Dictionary<string, string> (properties);
		}

		public string Username { get; set; }

		public Dictionary<string, string> Properties { get; }
	}

	public abstract partial class AccountStore
	{
		public static AccountStore Create (Context context) => new EmptyAccountStore ();

		public abstract IEnumerable<Account> FindAccountsForService (string serviceId);

		public abstract void Delete (Account account, string serviceId);
	}

	/// <summary>The store of this host: no old accounts exist.</summary>
	sealed class EmptyAccountStore : AccountStore
	{
		public override IEnumerable<Account> FindAccountsForService (string serviceId) => Enumerable.Empty<Account> ();

		public override void Delete (Account account, string serviceId)
		{
		}
	}
}
