/*
 * Takes over every link navigation in a WebView: tel: links open the dialer, mailto: links go to a
 * handling app through ActionView, and anything else loads in the same view. Every branch returns
 * true, so the WebView never carries out the navigation itself.
 */
using System;
using Android.Content;
using Android.Webkit;
using WebView = Android.Webkit.WebView;

namespace RALNONO.FundRaising.Android.Views;

public class MyWebViewClient : WebViewClient
{
       public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
       {
              string urlString = request.Url.ToString();
              if (urlString.StartsWith("tel:", StringComparison.OrdinalIgnoreCase))
              {
                     StartActivity(view.Context, request, Intent.ActionDial);
              }
              else if (urlString.StartsWith("mailto:", StringComparison.OrdinalIgnoreCase))
              {
                     StartActivity(view.Context, request, Intent.ActionView);
              }
              else
              {
                     if (!urlString.Contains("https"))
                            urlString = urlString.Replace("http", "https");

                     view.LoadUrl(urlString);
              }

              return true;
       }

       static void StartActivity(Context context, IWebResourceRequest request, string action)
       {
              // The intent carries the request's URI, so the target app receives the number or
              // address.
              Intent intent = new(action, request.Url);
              try
              {
                     context.StartActivity(intent);
              }
              catch (ActivityNotFoundException)
              {
                     // No installed app can handle this link; leave the page as it is.
              }
       }
}
