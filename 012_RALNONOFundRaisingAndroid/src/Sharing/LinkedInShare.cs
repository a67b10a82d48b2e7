/*
 * Shares to LinkedIn. It first sends plain text straight to an installed app whose package name
 * contains "linkedin". If that fails, it opens a share URL built by UrlProvider in a viewer.
 * Shared is reported only when one of the two launches succeeds.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using Java.Lang;
using Java.Net;

namespace RALNONO.FundRaising.Android.Sharing
{
    public class LinkedInShare : Share
    {
        public IUrlProvider UrlProvider { get; set; }

        public LinkedInShare(MessageTemplateDetail messageTemplateDetail, IUrlProvider urlProvider) : base(messageTemplateDetail)
        {
            UrlProvider = urlProvider;
        }

        public override void Send(global::Android.App.Activity activity)
        {
            var shared = FindAndShareViaIntentToNativeLinkedInApp(activity);
            if (!shared)
            {
                shared = ShareViaUrl(activity);
            }

            if (shared)
            {
                Shared();
            }
        }

        private bool ShareViaUrl(global::Android.App.Activity activity)
        {
            // Without a provider there is no URL to open, so the fallback reports failure.
            if (UrlProvider == null)
            {
                return false;
            }

            // Title and body are URL-encoded here; the link is passed as is.
            string url = UrlProvider.GetUrl(Link, Encode(Title), Encode(Body));
            return StartActivity(activity, new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(url)));
        }

        private string Encode(string value)
        {
            // Form encoding in UTF-8, so "Help us" becomes "Help+us" and "&" becomes "%26".
            return URLEncoder.Encode(value, "utf-8");
        }

        private bool FindAndShareViaIntentToNativeLinkedInApp(Context activity)
        {
            var shared = false;
            var intent = new Intent(Intent.ActionSend);
            intent.SetType("text/plain");
            // Lists every activity that accepts a plain-text send, with no query flags.
            var matches = activity.PackageManager.QueryIntentActivities(intent, 0);

            foreach (var ri in matches)
            {
                var packageName = ri.ActivityInfo.PackageName;
                // Case-insensitive substring match on the package name. The loop stops at the
                // first matching activity that launches.
                if (packageName.ToLowerInvariant().Contains("linkedin"))
                {
                    shared = Share(activity, packageName,ri);
                    if (shared)
                    {
                        break;
                    }
                }
            }

            return shared;
        }

        private bool Share(Context activity, string packageName, ResolveInfo ri)
        {
            var intent = new Intent();
            // An explicit component skips the chooser and targets that activity directly.
            intent.SetComponent(new ComponentName(packageName, ri.ActivityInfo.Name));
            intent.SetAction(Intent.ActionSend);
            intent.SetType("text/plain");
            // The text is the link, a platform newline, then the body.
            intent.PutExtra(Intent.ExtraText, Link + System.Environment.NewLine + Body);
            return StartActivity(activity, intent);
        }

        protected override AppboyEvent TrackingEvent => AppboyEvent.ShareViaLinkedIn;
    }
}
