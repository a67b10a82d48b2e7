/*
 * Activity that shows web content from WebViewModel, loading its Url if one is set or else its
 * Html string. The back button is mapped to the view model's ActionBarCommand.
 */
using Android.App;
using Android.OS;
using Android.Webkit;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Android.Views
{
    [Activity(Label = "WebViewActivity", Theme = "@style/Theme.RALNONO.ActionBar.General")]
    public class WebViewActivity : NavigationActivityBase<WebViewModel>
    {
        protected override int LayoutId => Resource.Layout.WebViewLayout;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Load();
        }

        protected void Load()
        {
            // The view model is marked as loading before anything loads. ChromeClient receives the
            // same view model.
            ViewModel.StartLoading();

            WebView webView = FindViewById<WebView>(Resource.Id.webView_login);
            webView.Settings.JavaScriptEnabled = true;
            webView.Settings.JavaScriptCanOpenWindowsAutomatically = true;
            webView.Settings.DomStorageEnabled = true;

            webView.SetWebViewClient(new MyWebViewClient());
            webView.SetWebChromeClient(new ChromeClient(this.ViewModel));

            string url = this.ViewModel.Url;
            if (url.IsNullOrEmpty())
            {
                // With a null base URL the HTML is loaded as text/html in UTF-8, with no page
                // origin for resolving relative links.
                webView.LoadDataWithBaseURL(null, this.ViewModel.Html, "text/html", "utf-8", null);
            }
            else
            {
                webView.LoadUrl(url);
            }
        }

        public override void OnBackPressed()
        {
            // Back runs ActionBarCommand instead of the default back handling.
            ViewModel.ActionBarCommand.Execute();
        }
    }
}
