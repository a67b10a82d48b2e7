// Stand-in for the Firebase Android bindings: Firebase.FirebaseApp (core), Firebase.Analytics.FirebaseAnalytics and
// Firebase.Messaging.FirebaseMessaging. Analytics calls are no-ops; there is no push service on this host, so asking
// for a messaging token gives a failed task.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Firebase
{
	[Register ("com/google/firebase/FirebaseApp", DoNotGenerateAcw = true)]
	public partial class FirebaseApp : Java.Lang.Object
	{
		static FirebaseApp instance;

		protected FirebaseApp () { }

		protected FirebaseApp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Creates the (one) app object; nothing is contacted.</summary>
		public static FirebaseApp InitializeApp (Context context) => instance ??= new FirebaseApp ();
	}
}

namespace Firebase.Analytics
{
	[Register ("com/google/firebase/analytics/FirebaseAnalytics", DoNotGenerateAcw = true)]
	public sealed partial class FirebaseAnalytics : Java.Lang.Object
	{
		static FirebaseAnalytics instance;

		FirebaseAnalytics () { }

		public static FirebaseAnalytics GetInstance (Context context) => instance ??= new FirebaseAnalytics ();

		/// <summary>No-op.</summary>
		public void LogEvent (string name, Bundle parameters)
		{
		}

		/// <summary>No-op.</summary>
		public void SetUserProperty (string name, string value)
		{
		}

		/// <summary>No-op.</summary>
		public void SetUserId (string id)
		{
		}

		/// <summary>No-op.</summary>
		public void SetDefaultEventParameters (Bundle parameters)
		{
		}
	}
}

namespace Firebase.Messaging
{
	[Register ("com/google/firebase/messaging/FirebaseMessaging", DoNotGenerateAcw = true)]
	public partial class FirebaseMessaging : Java.Lang.Object
	{
		static readonly Lazy<FirebaseMessaging> instance = new Lazy<FirebaseMessaging> (() => new FirebaseMessaging ());

		protected FirebaseMessaging () { }

		protected FirebaseMessaging (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static FirebaseMessaging Instance => instance.Value;

		/// <summary>No push service runs here: the task fails, and no token is issued.</summary>
		public virtual Android.Gms.Tasks.Task GetToken () =>
			Android.Gms.Tasks.Tasks.ForException (new Java.Lang.Exception ("Firebase messaging is not available on this host."));
	}
}
