// Stand-in for the Xamarin.Facebook core binding (AccessToken, Profile, FacebookSdk, FacebookException,
// IFacebookCallback, ICallbackManager, CallbackManagerFactory). No Facebook app or service is reached from here:
// there is never a current access token or profile unless the app sets one, and every login or share started
// through the stand-in comes back through the callback manager as cancelled.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Xamarin.Facebook
{
	[Register ("com/facebook/AccessToken", DoNotGenerateAcw = true)]
	public partial class AccessToken : Java.Lang.Object
	{
		public AccessToken () { }

		protected AccessToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The token of the signed-in user; null until the app sets one (no sign-in succeeds here).</summary>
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
	/// activity result gives OnCancel, any other result OnError, since the stand-in screens never sign anyone in.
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
			else
				callback?.OnError (new FacebookException ("Facebook is not available on this host."));
			return true;
		}
	}

	/// <summary>
	/// The screen a Facebook login or share opens. Facebook is not reached from here, so as soon as it is shown it
	/// closes with a cancelled result, which the caller's callback manager turns into OnCancel.
	/// </summary>
	[global::Android.App.Activity (Label = "Facebook")]
	public partial class FacebookStandInActivity : global::Android.App.Activity
	{
		internal const int LoginRequestCode = 0xFB01;
		internal const int ShareRequestCode = 0xFB02;

		protected override void OnCreate (global::Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetResult (global::Android.App.Result.Canceled);
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			global::Android.App.ActivityManagerStandIn.Post (Finish);
		}

		internal static void Start (global::Android.App.Activity from, int requestCode)
		{
			if (from == null)
				throw new FacebookException ("No activity to start the Facebook screen from.");
			from.StartActivityForResult (new Intent (from, typeof (FacebookStandInActivity)), requestCode);
		}

		internal static StandInCallbackManager Manager (ICallbackManager callbackManager) =>
			callbackManager as StandInCallbackManager ?? throw new ArgumentException ("Use CallbackManagerFactory.Create()", nameof (callbackManager));
	}
}
