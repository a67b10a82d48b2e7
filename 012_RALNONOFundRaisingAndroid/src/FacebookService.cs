/*
 * Logs in with Facebook under a caller-chosen app id and returns the token.
 * LoginToFetchFacebookAppTokenAsync saves the SDK's app id, token and profile, logs out, switches
 * the app id and awaits LoginAsync, then restores everything in finally. LoginAsync starts a
 * publish-permission login on the current activity and returns a task. The MvvmCross intent-result
 * event forwards the activity result to the callback manager, which then calls OnSuccess, OnCancel
 * or OnError, and these complete that task.
 */
using System.Linq;
using System.Threading.Tasks;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using Android.Content;
using Android.Runtime;
using Java.Lang;
using MvvmCross;
using MvvmCross.Platforms.Android;
using Plugin.CurrentActivity;
using System;
using IxdaZa.Android;
using IxdaZa.Android.Providers.Providers;
using IxdaZa.Android.Providers;
using Xamarin.Facebook;
using Xamarin.Facebook.Login;
using AccessToken = Xamarin.Facebook.AccessToken;

namespace RALNONO.FundRaising.Android
{
    public class FacebookService : Java.Lang.Object, IFacebookService, IFacebookCallback
    {
        /// <summary>
        /// Only one login is pending at a time, because LoginAsync cancels the previous source
        /// before replacing it.
        /// </summary>
        TaskCompletionSource<AccessToken> _loginTCS = new TaskCompletionSource<AccessToken>();
        ICallbackManager _callbackManager;

        public string CurrentAccessTokenString =>
           AccessToken.CurrentAccessToken?.Token;

        /// <summary>
        /// A missing token counts as expired, so callers need no separate null check.
        /// </summary>
        public bool IsCurrentTokenExpired =>
            AccessToken.CurrentAccessToken == null || AccessToken.CurrentAccessToken.IsExpired;

        public async Task<AccessTokenShared> LoginToFetchFacebookAppTokenAsync(string facebookAppId, string[] permissions)
        {
            var currentFacebookAppId = FacebookSdk.ApplicationId;
            var currentToken = AccessToken.CurrentAccessToken;
            var currentProfile = Profile.CurrentProfile;
            SafeLogout();

            FacebookSdk.ApplicationId = facebookAppId;
            try
            {
                // If the login is cancelled or fails, the await throws, and finally still restores
                // the saved app id, token and profile.
                var accessTokenCopy = new AccessTokenCopy(await LoginAsync(permissions));
                return new AccessTokenShared(accessTokenCopy);
            }
            finally
            {
                LoginManager.Instance.LogOut();
                FacebookSdk.ApplicationId = currentFacebookAppId;
                AccessToken.CurrentAccessToken = currentToken;
                Profile.CurrentProfile = currentProfile;
            }
        }

        public bool HasGrantedPermission(string permission)
        {
            // Returns false rather than throwing when no user is logged in.
            return AccessToken.CurrentAccessToken?.Permissions.Contains(permission) ?? false;
        }

        Task<AccessToken> LoginAsync(string[] permissions)
        {
            // Releases any caller still awaiting an earlier login. TrySetCanceled does nothing if
            // that task has already completed.
            _loginTCS.TrySetCanceled();
            _loginTCS = new TaskCompletionSource<AccessToken>();

            _callbackManager = CallbackManagerFactory.Create();
            // The handler unsubscribes itself after the first result, so each login consumes
            // exactly one activity result.
            Mvx.IoCProvider.Resolve<IMvxIntentResultSource>().Result += HandleLoginManagerOnActivityResult;
            LoginManager.Instance.RegisterCallback(_callbackManager, this);
            LoginManager.Instance.LogInWithPublishPermissions(CrossCurrentActivity.Current.Activity, permissions);

            return _loginTCS.Task;
        }

        void HandleLoginManagerOnActivityResult(object sender, MvvmCross.Platforms.Android.Views.Base.MvxIntentResultEventArgs e)
        {
            Mvx.IoCProvider.Resolve<IMvxIntentResultSource>().Result -= HandleLoginManagerOnActivityResult;
            // Passing the result on lets the login manager call one of the IFacebookCallback
            // methods below, which completes the pending task.
            _callbackManager.OnActivityResult(e.RequestCode, (int)e.ResultCode, e.Data);
            LoginManager.Instance.UnregisterCallback(_callbackManager);
        }

        public void OnCancel()
        {
            this._loginTCS.TrySetCanceled();
        }

        public void OnError(FacebookException error)
        {
            this._loginTCS.TrySetException(error);
        }

        public void OnSuccess(Java.Lang.Object result)
        {
            // A success without a usable token string is treated as a cancellation, so callers
            // never receive an empty token.
            if (string.IsNullOrWhiteSpace(AccessToken.CurrentAccessToken?.Token))
            {
                this._loginTCS.TrySetCanceled();
                return;
            }

            this._loginTCS.TrySetResult(AccessToken.CurrentAccessToken);
        }


        /// <summary>
        /// Copy fills an AccessTokenShared from the SDK token. It converts the expiry, held by Java
        /// as milliseconds since the Unix epoch, into a UTC DateTime.
        /// </summary>
        public class AccessTokenCopy : IAccessTokenCopy
        {
            AccessToken _accessToken;

            public AccessTokenCopy(AccessToken accessToken)
            {
                this._accessToken = accessToken;
            }

            /// <summary>
            /// For example, 60000 gives one minute past midnight UTC on the epoch day.
            /// </summary>
            public DateTime FromUnixTime(long unixTimeMillis)
            {
                var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                return epoch.AddMilliseconds(unixTimeMillis);
            }

            public void Copy(AccessTokenShared accessTokenShared)
            {
                accessTokenShared.TokenString = _accessToken?.Token;
                accessTokenShared.ExpirationDate = FromUnixTime(_accessToken.Expires.Time);
                accessTokenShared.UserId = _accessToken?.UserId;
                accessTokenShared.Permissions = _accessToken?.Permissions.ToArray();
                accessTokenShared.AppId = _accessToken?.ApplicationId;
            }
        }

        /// <summary>
        /// Logs out through the Lanribex Facebook provider when one is in use; otherwise logs out
        /// through the Facebook LoginManager.
        /// </summary>
        void SafeLogout()
        {
            // Each lookup is null-conditional, so a missing container, a missing factory or no
            // facebook provider all fall through to the LoginManager logout.
            var lanribex = Lanribex.Container?.Get(Java.Lang.Class.FromType(typeof(IProviderFactory))) as IProviderFactory;
            var fb = lanribex?.UsedProviderFor("facebook");
            if (null != fb) {
                fb.Logout();
                return;
            }
            LoginManager.Instance.LogOut();
        }
    }
}
