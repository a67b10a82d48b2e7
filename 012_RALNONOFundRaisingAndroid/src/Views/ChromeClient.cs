/*
 * Passes a WebView's loading progress to the view model and calls EndLoading once progress reaches
 * 100, so the loading state ends when the page finishes.
 */
using Android.Webkit;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Android.Views;

public class ChromeClient : WebChromeClient
{
       private readonly WebViewModel _viewModel;

       public ChromeClient(WebViewModel viewModel)
       {
              _viewModel = viewModel;
       }

       public override void OnProgressChanged(WebView view, int newProgress)
       {
              base.OnProgressChanged(view, newProgress);
              if (newProgress >= 100)
                     _viewModel.EndLoading(nameof(OnProgressChanged));
       }
}
