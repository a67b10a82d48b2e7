// Stand-in for the Xamarin.Facebook.Share bindings (Share.Model.ShareLinkContent, Share.Widget.ShareDialog).
// Showing the dialog opens the stand-in Facebook screen with the quote and link; the person posts (the registered
// callback gets OnSuccess) or cancels (OnCancel). Nothing leaves this machine.
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Share
{
	// 012 imports this namespace (Sharing/FacebookShare.cs) but names no type of it.
	static class NamespaceHolder
	{
	}
}

namespace Xamarin.Facebook.Share.Model
{
	[Register ("com/facebook/share/model/ShareLinkContent", DoNotGenerateAcw = true)]
	public sealed partial class ShareLinkContent : Java.Lang.Object
	{
		ShareLinkContent (Builder builder)
		{
			Quote = builder.StandInQuote;
			ContentUrl = builder.StandInContentUrl;
		}

		public string Quote { get; }

		public global::Android.Net.Uri ContentUrl { get; }

		public sealed partial class Builder : Java.Lang.Object
		{
			internal string StandInQuote;
			internal global::Android.Net.Uri StandInContentUrl;

			public Builder () { }

			public Builder SetQuote (string quote)
			{
				StandInQuote = quote;
				return this;
			}

			public Builder SetContentUrl (global::Android.Net.Uri contentUrl)
			{
				StandInContentUrl = contentUrl;
				return this;
			}

			public ShareLinkContent Build () => new ShareLinkContent (this);
		}
	}
}

namespace Xamarin.Facebook.Share.Widget
{
	[Register ("com/facebook/share/widget/ShareDialog", DoNotGenerateAcw = true)]
	public partial class ShareDialog : Java.Lang.Object
	{
		readonly global::Android.App.Activity activity;

		public ShareDialog (global::Android.App.Activity activity)
		{
			this.activity = activity;
		}

		protected ShareDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void RegisterCallback (ICallbackManager callbackManager, IFacebookCallback callback) =>
			FacebookStandInActivity.Manager (callbackManager).Register (FacebookStandInActivity.ShareRequestCode, callback);

		public virtual void Show (Java.Lang.Object content)
		{
			var link = content as Model.ShareLinkContent;
			FacebookStandInActivity.Start (activity, FacebookStandInActivity.ShareRequestCode, new global::Android.Content.Intent ()
				.PutExtra (FacebookStandInActivity.ExtraQuote, link?.Quote)
				.PutExtra (FacebookStandInActivity.ExtraLink, link?.ContentUrl?.ToString ()));
		}
	}
}
