// Stand-in for the Xamarin.Facebook.Login binding (LoginManager). A login opens the stand-in Facebook screen, where
// the person logs in (the callback gets OnSuccess with the current token) or cancels (OnCancel).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Xamarin.Facebook.Login
{
	[Register ("com/facebook/login/LoginManager", DoNotGenerateAcw = true)]
	public partial class LoginManager : Java.Lang.Object
	{
		static readonly Lazy<LoginManager> instance = new Lazy<LoginManager> (() => new LoginManager ());

		protected LoginManager () { }

		protected LoginManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static LoginManager Instance => instance.Value;

		public virtual void RegisterCallback (ICallbackManager callbackManager, IFacebookCallback callback) =>
			FacebookStandInActivity.Manager (callbackManager).Register (FacebookStandInActivity.LoginRequestCode, callback);

		public virtual void UnregisterCallback (ICallbackManager callbackManager) =>
			FacebookStandInActivity.Manager (callbackManager).Unregister (FacebookStandInActivity.LoginRequestCode);

		public virtual void LogInWithPublishPermissions (global::Android.App.Activity activity, ICollection<string> permissions) =>
			FacebookStandInActivity.Start (activity, FacebookStandInActivity.LoginRequestCode, new global::Android.Content.Intent ()
				.PutExtra (FacebookStandInActivity.ExtraPermissions, new List<string> (permissions ?? new string [0]).ToArray ())
				.PutExtra (FacebookStandInActivity.ExtraApplicationId, FacebookSdk.ApplicationId));

		/// <summary>Signs out: the current token and profile are cleared.</summary>
		public virtual void LogOut ()
		{
			AccessToken.CurrentAccessToken = null;
			Profile.CurrentProfile = null;
		}
	}
}
