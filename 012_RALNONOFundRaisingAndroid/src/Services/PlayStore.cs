/*
 * Provides store details for the installed package, namely its version, label and store name, and
 * opens its store listing from the current activity.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using MvvmCross;
using MvvmCross.Platforms.Android;
using RALNONO.FundRaising.Services;
using Plugin.CurrentActivity;

namespace RALNONO.FundRaising.Android.Services
{
    public class PlayStore : StoreBase
    {
        /// <summary>
        /// Version name of this package, read again from the package manager on each access.
        /// </summary>
        public override string LocalVersion => GetPackageInfo().VersionName;

        private static PackageInfo GetPackageInfo()
        {
            return Application.Context.PackageManager.GetPackageInfo(Application.Context.PackageName, 0);
        }

        public override string AppName
        {
            // Resolves the string resource that holds the app label, taken from the package's
            // application info.
            get { return Application.Context.GetString(GetPackageInfo().ApplicationInfo.LabelRes); }
        }

        public override void ShowAppInStore()
        {
            // Prefers the MvvmCross top activity and falls back to the current-activity plugin
            // when none is available.
            var context = Mvx.IoCProvider.Resolve<IMvxAndroidCurrentTopActivity>().Activity
                          ?? CrossCurrentActivity.Current.Activity;
            var packageName = global::Android.App.Application.Context.PackageName;

            try
            {
                // Tries the store app first; if no app handles that link, the store web page is
                // opened instead.
                context.StartActivity(new Intent(Intent.ActionView,
                    Uri.Parse("market://details?id=" + packageName)));
            }
            catch (ActivityNotFoundException)
            {
                context.StartActivity(new Intent(Intent.ActionView,
                    Uri.Parse("http://play.google.com/store/apps/details?id=" + packageName)));
            }
        }

        public override string StoreName => "Play Store";
    }
}
