// Stand-in for the Android.Webkit members (Mono.Android) that the sign-in SDK binding (part 014,
// IxdaZa.Android) calls or overrides. The web view belongs to the Android host, so the base
// behaviour is the plain default.
using System;

namespace Android.Webkit
{
	public partial class WebChromeClient
	{
		/// <summary>Overridden by the SDK's file chooser; the base shows no chooser and answers false.</summary>
		public virtual bool OnShowFileChooser (WebView webView, IValueCallback filePathCallback, FileChooserParams fileChooserParams)
		{
			return false;
		}
	}
}
