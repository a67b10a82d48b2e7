// Stand-in for the Java half of the sign-in SDK (com.lanribex.android.sdk, bound by part 014 IxdaZa.Android):
// the Java methods the app calls, played by the stand-in JVM, answering the app's login listener through its
// [Register] connectors on the main looper. Written from this repo's calls (012 Services/Lanribex.cs,
// LoginResponseListener, ApplicationEx).
// Accounts are kept in $FUNDRAISING_DATA_DIR/signin-accounts.json (the server in stubs/Backend reads it by UID):
// { "Accounts": [ { "UID", "Email", "Salt", "PasswordHash" (base64 SHA-256 of salt bytes + UTF-8 password),
//   "Providers": ["site", "google", ...], "Profile": { "email", "firstName", "lastName" } } ] }
// A social login opens a stand-in provider screen, where the person types the provider account's email or cancels.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;

namespace Android.Runtime
{
	/// <summary>
	/// Answers the app's sign-in calls through handlers that Define registers with StandInJvm,
	/// checking or adding accounts in the JSON store, which Accounts rereads on every lookup and
	/// rewrites whole after a change. Each callback stays in unanswered until Succeed, Fail or
	/// Cancel has called it, then is removed on the main looper. A signed-in account is handed over
	/// as the managed peer of the class given to getInstance(Class). A provider login whose email
	/// belongs to an account lacking that provider gets onConflictingAccounts; linking then adds
	/// the provider, saves, reports onError with LoginIdentifierExists and succeeds.
	/// </summary>
	internal static class LanribexJavaHalf
	{
		const string Sdk = "com/lanribex/android/sdk/Lanribex";
		const string Account = "com/lanribex/android/sdk/account/models/LanribexAccount";
		const string Profile = "com/lanribex/android/sdk/account/models/Profile";
		const string ResponseModel = "com/lanribex/android/sdk/network/LanribexResponseModel";
		const string Error = "com/lanribex/android/sdk/network/LanribexError";
		const string ApiResponse = "com/lanribex/android/sdk/api/LanribexApiResponse";
		const string Conflicting = "com/lanribex/android/sdk/interruption/link/models/ConflictingAccounts";
		const string Resolver = "com/lanribex/android/sdk/interruption/link/LinkAccountsResolver";
		const string Callback = "Lcom/lanribex/android/sdk/LanribexLoginCallback;";
		const string Site = "site";

		// Error codes the SDK answers with.
		const int ValidationError = 400009, UniqueIdentifierExists = 400003, InvalidLoginOrPassword = 403042, LoginIdentifierExists = 403043;

		static readonly JavaObject instance = new JavaObject (Sdk);
		static readonly object gate = new object ();
		/// <summary>Listeners not yet answered: Java holds them, so they stay alive until then.</summary>
		static readonly HashSet<Java.Lang.Object> unanswered = new HashSet<Java.Lang.Object> ();
		static string accountClass = Account;
		static string sessionUid;

		internal static void Define ()
		{
			StandInJvm.Define (Sdk, "getInstance.()Lcom/lanribex/android/sdk/Lanribex;", (self, a) => instance);
			StandInJvm.Define (Sdk, "getInstance.(Ljava/lang/Class;)Lcom/lanribex/android/sdk/Lanribex;", (self, a) => {
				// Answers come as the account class the app registered.
				if (a [0] is StandInJvm.ClassRef c)
					accountClass = c.Name;
				return instance;
			});
			StandInJvm.Define (Sdk, "login.(Ljava/util/Map;" + Callback + ")V", (self, a) => {
				LoginToSite (Parameters (a [0]), Hold (a [1]));
				return null;
			});
			StandInJvm.Define (Sdk, "login.(Ljava/lang/String;Ljava/util/Map;" + Callback + ")V", (self, a) => {
				var provider = (string) a [0];
				var callback = Hold (a [2]);
				ProviderScreen.Open (provider, email => LoginWithProvider (provider, email, callback));
				return null;
			});
			StandInJvm.Define (Sdk, "register.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;" + Callback + ")V", (self, a) => {
				Register ((string) a [0], (string) a [1], Parameters (a [2]), Hold (a [3]));
				return null;
			});
			StandInJvm.Define (Sdk, "logout.()V", (self, a) => {
				sessionUid = null;
				return null;
			});

			Getter (Account, "getUID.()Ljava/lang/String;", "UID");
			Getter (Account, "getUIDSignature.()Ljava/lang/String;", "UIDSignature");
			Getter (Account, "getSignatureTimestamp.()Ljava/lang/Long;", "SignatureTimestamp");
			Getter (Account, "getProfile.()Lcom/lanribex/android/sdk/account/models/Profile;", "Profile");
			foreach (var key in new [] { "email", "firstName", "lastName", "address", "city", "state", "zip", "country", "gender" })
				Getter (Profile, "get" + char.ToUpperInvariant (key [0]) + key.Substring (1) + ".()Ljava/lang/String;", key);
			Getter (ResponseModel, "getErrorCode.()I", "ErrorCode");
			Getter (Error, "getLocalizedMessage.()Ljava/lang/String;", "LocalizedMessage");
			Getter (Error, "getData.()Ljava/lang/String;", "Data");
			Getter (Conflicting, "getLoginID.()Ljava/lang/String;", "LoginID");
			Getter (Conflicting, "getLoginProviders.()Ljava/util/ArrayList;", "LoginProviders");
			Getter (Resolver, "getConflictingAccounts.()L" + Conflicting + ";", "ConflictingAccounts");
			StandInJvm.Define (Resolver, "linkToSite.(Ljava/lang/String;Ljava/lang/String;)V", (self, a) => {
				var link = (Link) ((JavaObject) StandInJvm.Load (self)) ["Link"];
				var account = Find ((string) a [0]);
				if (account == null || !PasswordMatches (account, (string) a [1]))
					Fail (link.Callback, InvalidLoginOrPassword, "Invalid login or password");
				else
					Linked (link, account);
				return null;
			});
			StandInJvm.Define (Resolver, "linkToSocial.(Ljava/lang/String;)V", (self, a) => {
				var link = (Link) ((JavaObject) StandInJvm.Load (self)) ["Link"];
				var provider = (string) a [0];
				ProviderScreen.Open (provider, email => {
					var account = Find (email);
					if (email == null)
						Cancel (link.Callback);
					else if (account == null || !Same (account.Email, link.LoginId) || !account.Providers.Contains (provider))
						Fail (link.Callback, InvalidLoginOrPassword, "That " + provider + " account is not the one being linked");
					else
						Linked (link, account);
				});
				return null;
			});
		}

		static void Getter (string jniClass, string member, string field) =>
			StandInJvm.Define (jniClass, member, (self, a) => (StandInJvm.Load (self) as JavaObject)? [field]);

		// ------------------------------------------------------------------ the jobs

		static void LoginToSite (Dictionary<string, string> parameters, Java.Lang.Object callback)
		{
			parameters.TryGetValue ("loginID", out var email);
			parameters.TryGetValue ("password", out var password);
			var account = Find (email);
			if (account == null || !PasswordMatches (account, password))
				Fail (callback, InvalidLoginOrPassword, "Invalid login or password");
			else
				Succeed (callback, account);
		}

		static void Register (string email, string password, Dictionary<string, string> parameters, Java.Lang.Object callback)
		{
			if (Find (email) != null) {
				var message = "Email already exists";
				Fail (callback, ValidationError, "Validation error", JsonSerializer.Serialize (new {
					errorMessage = "Validation error",
					validationErrors = new [] { new { errorCode = UniqueIdentifierExists, fieldName = "email", message } },
				}));
				return;
			}
			var profile = new Dictionary<string, string> { ["email"] = email };
			if (parameters.TryGetValue ("profile", out var json) && !string.IsNullOrEmpty (json))
				foreach (var p in JsonDocument.Parse (json).RootElement.EnumerateObject ())
					profile [p.Name] = p.Value.ValueKind == JsonValueKind.String ? p.Value.GetString () : p.Value.GetRawText ();
			var account = new StoredAccount { UID = NewUid (), Email = email, Providers = { Site }, Profile = profile };
			SetPassword (account, password);
			Accounts.Add (account);
			Succeed (callback, account);
		}

		static void LoginWithProvider (string provider, string email, Java.Lang.Object callback)
		{
			if (email == null) {
				Cancel (callback);
				return;
			}
			var account = Find (email);
			if (account == null) {
				account = new StoredAccount { UID = NewUid (), Email = email, Providers = { provider }, Profile = { ["email"] = email } };
				Accounts.Add (account);
				Succeed (callback, account);
			} else if (account.Providers.Contains (provider))
				Succeed (callback, account);
			else {
				// The email belongs to an account not linked to this provider: the app is asked how to link.
				var conflicting = new JavaObject (Conflicting) {
					["LoginID"] = account.Email,
					["LoginProviders"] = new List<string> (account.Providers),
				};
				var resolver = new JavaObject (Resolver) {
					["ConflictingAccounts"] = conflicting,
					["Link"] = new Link { Callback = callback, Provider = provider, LoginId = account.Email },
				};
				StandInJvm.CallBack (callback, "onConflictingAccounts",
					"(L" + ApiResponse + ";Lcom/lanribex/android/sdk/interruption/link/ILinkAccountsResolver;)V",
					new JavaObject (ApiResponse), resolver);
			}
		}

		/// <summary>The account is proved: the provider that asked is linked to it, the link is announced, then the login succeeds.</summary>
		static void Linked (Link link, StoredAccount account)
		{
			if (!account.Providers.Contains (link.Provider))
				account.Providers.Add (link.Provider);
			Accounts.Save ();
			StandInJvm.CallBack (link.Callback, "onError", "(L" + Error + ";)V",
				ErrorObject (LoginIdentifierExists, "Login identifier exists; the accounts are linked", null));
			Succeed (link.Callback, account);
		}

		// ------------------------------------------------------------------ answers

		static Java.Lang.Object Hold (object callback)
		{
			var peer = (Java.Lang.Object) callback;
			lock (gate)
				unanswered.Add (peer);
			return peer;
		}

		static void Answered (Java.Lang.Object callback)
		{
			Android.App.ActivityManagerStandIn.Post (() => {
				lock (gate)
					unanswered.Remove (callback);
			});
		}

		static void Succeed (Java.Lang.Object callback, StoredAccount account)
		{
			sessionUid = account.UID;
			var timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds ();
			var made = new JavaObject (accountClass) {
				["UID"] = account.UID,
				["UIDSignature"] = Signature (account.UID, timestamp),
				["SignatureTimestamp"] = new Java.Lang.Long (timestamp),
				["Profile"] = ProfileObject (account.Profile),
			};
			// The account comes as a managed peer of the registered account class, as Java would hand it over.
			var handle = StandInJvm.Store (made);
			var type = StandInJvm.ManagedType (accountClass) ?? typeof (Java.Lang.Object);
			var peer = Java.Lang.Object.GetObject (handle, JniHandleOwnership.DoNotTransfer, type);
			StandInJvm.CallBack (callback, "onSuccess", "(Ljava/lang/Object;)V", peer);
			Answered (callback);
		}

		static void Fail (Java.Lang.Object callback, int code, string message, string data = null)
		{
			StandInJvm.CallBack (callback, "onError", "(L" + Error + ";)V", ErrorObject (code, message, data));
			Answered (callback);
		}

		static void Cancel (Java.Lang.Object callback)
		{
			StandInJvm.CallBack (callback, "onOperationCanceled", "()V");
			Answered (callback);
		}

		static JavaObject ErrorObject (int code, string message, string data) =>
			new JavaObject (Error) { ["ErrorCode"] = code, ["LocalizedMessage"] = message, ["Data"] = data };

		static JavaObject ProfileObject (Dictionary<string, string> profile)
		{
			var made = new JavaObject (Profile);
			foreach (var kv in profile)
				made [kv.Key] = kv.Value;
			return made;
		}

		/// <summary>The parameter map as strings, copied before the caller deletes its handle.</summary>
		static Dictionary<string, string> Parameters (object map)
		{
			var copy = new Dictionary<string, string> ();
			if (map is IDictionary d)
				foreach (DictionaryEntry e in d)
					copy [e.Key.ToString ()] = e.Value?.ToString ();
			return copy;
		}

		// ------------------------------------------------------------------ accounts

		static StoredAccount Find (string email)
		{
			if (string.IsNullOrWhiteSpace (email))
				return null;
			return Accounts.Load ().FirstOrDefault (a => Same (a.Email, email.Trim ()));
		}

		static bool Same (string a, string b) => string.Equals (a, b, StringComparison.OrdinalIgnoreCase);

		static string NewUid () => Guid.NewGuid ().ToString ("N");

		static void SetPassword (StoredAccount account, string password)
		{
			var salt = RandomNumberGenerator.GetBytes (16);
			account.Salt = Convert.ToBase64String (salt);
			account.PasswordHash = Hash (salt, password);
		}

		static bool PasswordMatches (StoredAccount account, string password) =>
			account.Providers.Contains (Site) && account.Salt != null && account.PasswordHash == Hash (Convert.FromBase64String (account.Salt), password ?? "");

		static string Hash (byte [] salt, string password) =>
			Convert.ToBase64String (SHA256.HashData (salt.Concat (Encoding.UTF8.GetBytes (password)).ToArray ()));

		/// <summary>The SDK signs UID and timestamp; nobody here checks it, so a plain hash of both stands for it.</summary>
		static string Signature (string uid, long timestamp) =>
			Convert.ToBase64String (SHA256.HashData (Encoding.UTF8.GetBytes (timestamp + "_" + uid)));

		sealed class Link
		{
			public Java.Lang.Object Callback;
			public string Provider;
			public string LoginId;
		}

		sealed class StoredAccount
		{
			public string UID { get; set; }
			public string Email { get; set; }
			[JsonIgnore (Condition = JsonIgnoreCondition.WhenWritingNull)]
			public string Salt { get; set; }
			[JsonIgnore (Condition = JsonIgnoreCondition.WhenWritingNull)]
			public string PasswordHash { get; set; }
			public List<string> Providers { get; set; } = new List<string> ();
			public Dictionary<string, string> Profile { get; set; } = new Dictionary<string, string> ();
		}

		/// <summary>The accounts file: read on each use, written whole after each change.</summary>
		static class Accounts
		{
			sealed class File
			{
				public List<StoredAccount> Accounts { get; set; } = new List<StoredAccount> ();
			}

			static List<StoredAccount> current = new List<StoredAccount> ();

			static string PathName => Path.Combine (Environment.GetEnvironmentVariable ("FUNDRAISING_DATA_DIR") ?? ".", "signin-accounts.json");

			internal static List<StoredAccount> Load ()
			{
				lock (gate) {
					current = System.IO.File.Exists (PathName)
						? JsonSerializer.Deserialize<File> (System.IO.File.ReadAllText (PathName))?.Accounts ?? new List<StoredAccount> ()
						: new List<StoredAccount> ();
					return current;
				}
			}

			internal static void Add (StoredAccount account)
			{
				lock (gate) {
					Load ().Add (account);
					Save ();
				}
			}

			/// <summary>Writes the accounts last loaded (with their changes) to a temporary file, then moves it over.</summary>
			internal static void Save ()
			{
				lock (gate) {
					Directory.CreateDirectory (Path.GetDirectoryName (Path.GetFullPath (PathName)));
					var temp = PathName + ".tmp";
					System.IO.File.WriteAllText (temp, JsonSerializer.Serialize (new File { Accounts = current }, new JsonSerializerOptions { WriteIndented = true, Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping }));
					System.IO.File.Move (temp, PathName, true);
				}
			}
		}

		// ------------------------------------------------------------------ the provider's screen

		/// <summary>
		/// The screen a social provider shows. Its sign-in is not reached from here, so the person types the email
		/// of the provider account (@id/signin_provider_email) and taps Continue, or Cancel / Back.
		/// </summary>
		[Activity (Label = "Sign in")]
		internal sealed class ProviderScreen : Activity
		{
			static Action<string> next;
			Action<string> answer;
			EditText email;

			internal static void Open (string provider, Action<string> answer)
			{
				ActivityManagerStandIn.Post (() => {
					next = answer;
					var from = ActivityManagerStandIn.CurrentContext;
					ActivityManagerStandIn.StartActivity (new Intent (from, typeof (ProviderScreen)).PutExtra ("provider", provider), from as Activity);
				});
			}

			static int Id (string name) => Android.Content.Res.ResourceTables.ResolveReference ("@+id/" + name);

			protected internal override void OnCreate (Bundle savedInstanceState)
			{
				base.OnCreate (savedInstanceState);
				answer = Interlocked.Exchange (ref next, null);
				var provider = Intent?.GetStringExtra ("provider") ?? "";
				var name = provider.Length == 0 ? provider : char.ToUpperInvariant (provider [0]) + provider.Substring (1);
				Title = "Continue with " + name;

				var root = new LinearLayout (this) { Orientation = Orientation.Vertical };
				root.AddView (new TextView (this) { Text = name + " is not reached from here: type the email of your " + name + " account." });
				email = new EditText (this) { Id = Id ("signin_provider_email"), Hint = name + " email" };
				root.AddView (email);
				var go = new Button (this) { Text = "Continue", Id = Id ("signin_provider_continue") };
				go.Click += (s, e) => Continue ();
				root.AddView (go);
				var cancel = new Button (this) { Text = "Cancel", Id = Id ("signin_provider_cancel") };
				cancel.Click += (s, e) => Close (null);
				root.AddView (cancel);
				SetContentView (root);
			}

			void Continue ()
			{
				var typed = (email.Text ?? "").Trim ();
				var at = typed.IndexOf ('@');
				if (at <= 0 || at == typed.Length - 1) {
					email.Error = "Enter the email of the account.";
					return;
				}
				Close (typed);
			}

			void Close (string typed)
			{
				var a = answer;
				answer = null;
				Finish ();
				a?.Invoke (typed);
			}

			public override void OnBackPressed () => Close (null);

			/// <summary>Closed without an answer (finished from outside): the sign-in is cancelled.</summary>
			protected internal override void OnDestroy ()
			{
				base.OnDestroy ();
				var a = answer;
				answer = null;
				a?.Invoke (null);
			}
		}
	}
}
