// Stand-in for the Xamarin.Facebook core binding (AccessToken, Profile, FacebookSdk, FacebookException,
// IFacebookCallback, ICallbackManager, CallbackManagerFactory). No Facebook app or service is reached from here: a
// login or share opens the stand-in Facebook screen, where the person at the launcher logs in or posts, or cancels.
// A login issues an access token for the permissions the app asked and keeps it in
// $FUNDRAISING_DATA_DIR/facebook-tokens.json, where the gateway stand-in (stubs/Backend) looks tokens up.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Nodes;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Xamarin.Facebook
{
	[Register ("com/facebook/AccessToken", DoNotGenerateAcw = true)]
	public partial class AccessToken : Java.Lang.Object
	{
		public AccessToken () { }

		protected AccessToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal AccessToken (string token, string applicationId, string userId, ICollection<string> permissions, Java.Util.Date expires)
		{
			Token = token;
			ApplicationId = applicationId;
			UserId = userId;
			Permissions = permissions;
			Expires = expires;
		}

		/// <summary>The token of the signed-in user; set by a login on the stand-in screen, cleared by LogOut.</summary>
		public static AccessToken CurrentAccessToken { get; set; }

		public virtual string Token { get; protected set; }

		public virtual string ApplicationId { get; protected set; }

		public virtual string UserId { get; protected set; }

		public virtual ICollection<string> Permissions { get; protected set; } = new List<string> ();

		public virtual Java.Util.Date Expires { get; protected set; } = new Java.Util.Date (0);

		public virtual bool IsExpired => Expires == null || Expires.Time <= DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
	}

	[Register ("com/facebook/Profile", DoNotGenerateAcw = true)]
	public partial class Profile : Java.Lang.Object
	{
		public Profile () { }

		protected Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The signed-in user's profile; null until the app sets one.</summary>
		public static Profile CurrentProfile { get; set; }
	}

	/// <summary>The SDK's process-wide settings; they are kept as set.</summary>
	[Register ("com/facebook/FacebookSdk", DoNotGenerateAcw = true)]
	public sealed partial class FacebookSdk : Java.Lang.Object
	{
		public static string ApplicationId { get; set; }

		public static string ApplicationName { get; set; }
	}

	[Register ("com/facebook/FacebookException", DoNotGenerateAcw = true)]
	public partial class FacebookException : Java.Lang.RuntimeException
	{
		public FacebookException () { }

		public FacebookException (string message) : base (message) { }

		public FacebookException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>The outcome of a login or share: exactly one of the three is called.</summary>
	[Register ("com/facebook/FacebookCallback", DoNotGenerateAcw = true)]
	public partial interface IFacebookCallback : IJavaObject
	{
		void OnCancel ();

		void OnError (FacebookException error);

		void OnSuccess (Java.Lang.Object result);
	}

	/// <summary>Routes an activity result to the login or share callback registered for its request code.</summary>
	[Register ("com/facebook/CallbackManager", DoNotGenerateAcw = true)]
	public partial interface ICallbackManager : IJavaObject
	{
		bool OnActivityResult (int requestCode, int resultCode, Intent data);
	}

	public static partial class CallbackManagerFactory
	{
		public static ICallbackManager Create () => new StandInCallbackManager ();
	}

	/// <summary>
	/// Keeps one callback per request code (login, share). A result for a registered code calls it: a cancelled
	/// activity result gives OnCancel; a login makes the issued token the current one and gives OnSuccess with it;
	/// a post gives OnSuccess.
	/// </summary>
	sealed class StandInCallbackManager : Java.Lang.Object, ICallbackManager
	{
		readonly Dictionary<int, IFacebookCallback> callbacks = new Dictionary<int, IFacebookCallback> ();

		internal void Register (int requestCode, IFacebookCallback callback)
		{
			lock (callbacks)
				callbacks [requestCode] = callback;
		}

		internal void Unregister (int requestCode)
		{
			lock (callbacks)
				callbacks.Remove (requestCode);
		}

		public bool OnActivityResult (int requestCode, int resultCode, Intent data)
		{
			IFacebookCallback callback;
			lock (callbacks)
				if (!callbacks.TryGetValue (requestCode, out callback))
					return false;
			if (resultCode == (int) global::Android.App.Result.Canceled)
				callback?.OnCancel ();
			else if (requestCode == FacebookStandInActivity.LoginRequestCode) {
				AccessToken.CurrentAccessToken = FacebookStandInActivity.TokenFrom (data);
				callback?.OnSuccess (AccessToken.CurrentAccessToken);
			} else
				callback?.OnSuccess (null);
			return true;
		}
	}

	/// <summary>
	/// The screen a Facebook login or share opens, for the person at the launcher. Login: it names the permissions the
	/// app asked; "Log in" (@id/facebook_login) issues a token for them, "Cancel" (@id/facebook_cancel) or Back
	/// closes cancelled. Share: it shows the quote and link to be posted; "Post" (@id/facebook_post) or "Cancel".
	/// </summary>
	[global::Android.App.Activity (Label = "Facebook")]
	public partial class FacebookStandInActivity : global::Android.App.Activity
	{
		internal const int LoginRequestCode = 0xFB01;
		internal const int ShareRequestCode = 0xFB02;
		internal const string ExtraPermissions = "facebook.permissions";
		internal const string ExtraApplicationId = "facebook.applicationId";
		internal const string ExtraQuote = "facebook.quote";
		internal const string ExtraLink = "facebook.link";
		const string ExtraToken = "facebook.token";
		const string ExtraUserId = "facebook.userId";
		const string ExtraExpires = "facebook.expires";

		/// <summary>The file of issued tokens in the data folder, shared with the gateway stand-in.</summary>
		public static string TokensFile => Path.Combine (Environment.GetEnvironmentVariable ("FUNDRAISING_DATA_DIR") ?? ".", "facebook-tokens.json");

		static int Id (string name) => global::Android.Content.Res.ResourceTables.ResolveReference ("@+id/" + name);

		protected override void OnCreate (global::Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetResult (global::Android.App.Result.Canceled);

			var root = new LinearLayout (this) { Orientation = Orientation.Vertical };
			var permissions = Intent?.GetStringArrayExtra (ExtraPermissions);
			if (permissions != null) {
				root.AddView (new TextView (this) { Text = "Log in to Facebook. The app asks for: " + string.Join (", ", permissions) });
				AddButton (root, "Log in", "facebook_login", () => LogIn (permissions));
			} else {
				root.AddView (new TextView (this) { Text = "Share on Facebook" });
				root.AddView (new TextView (this) { Text = Intent?.GetStringExtra (ExtraQuote) ?? "" });
				root.AddView (new TextView (this) { Text = Intent?.GetStringExtra (ExtraLink) ?? "" });
				AddButton (root, "Post", "facebook_post", () => Close (new Intent ()));
			}
			AddButton (root, "Cancel", "facebook_cancel", Finish);
			SetContentView (root);
		}

		void AddButton (LinearLayout root, string text, string id, Action click)
		{
			var button = new Button (this) { Text = text, Id = Id (id) };
			button.Click += (s, e) => click ();
			root.AddView (button);
		}

		void Close (Intent data)
		{
			SetResult (global::Android.App.Result.Ok, data);
			Finish ();
		}

		/// <summary>Issues a token for the asked permissions, valid 60 days, and adds it to the tokens file.</summary>
		void LogIn (string [] permissions)
		{
			var token = Convert.ToHexString (RandomNumberGenerator.GetBytes (24)).ToLowerInvariant ();
			var userId = RandomNumberGenerator.GetInt32 (100000000, int.MaxValue).ToString ();
			var applicationId = Intent?.GetStringExtra (ExtraApplicationId);
			var expires = DateTimeOffset.UtcNow.AddDays (60);
			lock (typeof (FacebookStandInActivity)) {
				var file = TokensFile;
				var root = File.Exists (file) ? JsonNode.Parse (File.ReadAllText (file)).AsObject () : new JsonObject { ["Tokens"] = new JsonArray () };
				root ["Tokens"].AsArray ().Add (new JsonObject {
					["Token"] = token, ["UserId"] = userId, ["ApplicationId"] = applicationId,
					["Permissions"] = new JsonArray (permissions.Select (p => (JsonNode) p).ToArray ()), ["Expires"] = expires,
				});
				File.WriteAllText (file + ".tmp", root.ToJsonString (new JsonSerializerOptions { WriteIndented = true }));
				File.Move (file + ".tmp", file, true);
			}
			var data = new Intent ();
			data.PutExtra (ExtraToken, token);
			data.PutExtra (ExtraUserId, userId);
			data.PutExtra (ExtraApplicationId, applicationId);
			data.PutExtra (ExtraPermissions, permissions);
			data.PutExtra (ExtraExpires, expires.ToUnixTimeMilliseconds ().ToString ());
			Close (data);
		}

		internal static AccessToken TokenFrom (Intent data) =>
			new AccessToken (data.GetStringExtra (ExtraToken), data.GetStringExtra (ExtraApplicationId), data.GetStringExtra (ExtraUserId),
				data.GetStringArrayExtra (ExtraPermissions).ToList (), new Java.Util.Date (long.Parse (data.GetStringExtra (ExtraExpires))));

		internal static void Start (global::Android.App.Activity from, int requestCode, Intent intent)
		{
			if (from == null)
				throw new FacebookException ("No activity to start the Facebook screen from.");
			from.StartActivityForResult (intent.SetClass (from, typeof (FacebookStandInActivity)), requestCode);
		}

		internal static StandInCallbackManager Manager (ICallbackManager callbackManager) =>
			callbackManager as StandInCallbackManager ?? throw new ArgumentException ("Use CallbackManagerFactory.Create()", nameof (callbackManager));
	}
}
