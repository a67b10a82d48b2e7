/*
 * Shares the link and body through the Facebook share dialog and turns its outcome into the base
 * class's Shared call. Send subscribes to MvvmCross's activity result source before showing the
 * dialog. The result that comes back to the activity is then forwarded once to the Facebook
 * callback manager, which dispatches it to FacebookCallback.
 */
using Android.App;
using Android.Net;
using Android.Util;
using Android.Widget;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using Xamarin.Facebook;
using Xamarin.Facebook.Share;
using Xamarin.Facebook.Share.Model;
using Xamarin.Facebook.Share.Widget;

namespace RALNONO.FundRaising.Android.Sharing
{
    public class FacebookShare : Share
    {
        private ICallbackManager _callbackManager;
        private FacebookCallback _facebookCallback;

        public FacebookShare(MessageTemplateDetail messageTemplateDetail) : base(messageTemplateDetail)
        {
        }

        public override void Send(global::Android.App.Activity activity)
        {
            // The body becomes the quote and the link becomes the content URL of the shared post.
            var builder = new ShareLinkContent.Builder().SetQuote(Body);
            builder.SetContentUrl(global::Android.Net.Uri.Parse(Link));
            var content = builder.Build();

            _callbackManager = CallbackManagerFactory.Create();
            // Subscribed before the dialog opens so that its activity result is caught; the
            // handler removes itself on the first result.
            MvvmCross.Mvx.IoCProvider.Resolve<MvvmCross.Platforms.Android.IMvxIntentResultSource>().Result += HandleCallbackManagerOnActivityResult;
            _facebookCallback = new FacebookCallback(this);

            var shareDialog = new ShareDialog(activity);
            shareDialog.RegisterCallback(_callbackManager, new FacebookCallback(this));
            shareDialog.Show(content);
        }

        private void HandleCallbackManagerOnActivityResult(object sender, MvvmCross.Platforms.Android.Views.Base.MvxIntentResultEventArgs e)
        {
            // Unsubscribing first makes this a one-shot handler per Send, whatever request code
            // arrives.
            MvvmCross.Mvx.IoCProvider.Resolve<MvvmCross.Platforms.Android.IMvxIntentResultSource>().Result -= HandleCallbackManagerOnActivityResult;
            // Hands the result to the callback manager registered with the dialog, which calls
            // OnSuccess, OnCancel or OnError. Both fields are cleared afterwards.
            _callbackManager.OnActivityResult(e.RequestCode, (int)e.ResultCode, e.Data);
            _callbackManager = null;
            _facebookCallback = null;
        }

        protected override AppboyEvent TrackingEvent => AppboyEvent.ShareViaFacebook;
    }

    /// <summary>
    /// Receives the dialog outcome. Only success reports the share; cancel and error are only
    /// logged, and only when an instrument was resolved at construction.
    /// </summary>
    public class FacebookCallback : Java.Lang.Object, IFacebookCallback
    {
        private readonly RALNONO.FundRaising.Sharing.ShareBase _shareBase;
        private readonly IInstrument _instrument = MvvmCross.Mvx.IoCProvider.Resolve<IInstrument>();

        public FacebookCallback(RALNONO.FundRaising.Sharing.ShareBase shareBase)
        {
            _shareBase = shareBase;
        }

        public void OnCancel()
        {
            _instrument?.Log("[FacebookCallback] Share Cancelled");
        }

        public void OnError(FacebookException p0)
        {
            _instrument?.Log("[FacebookCallback] Share Exception: " + p0.Message + "\n Stacktrace: " + p0.StackTrace);
        }

        public void OnSuccess(Java.Lang.Object p0)
        {
            _shareBase.Shared();
            _instrument?.Log("[FacebookCallback] Share Success");
        }
    }
}
