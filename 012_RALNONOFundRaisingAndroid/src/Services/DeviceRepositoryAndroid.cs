/*
 * Android side of the device repository: it reports the platform API level as a version, builds
 * the app version string, decides which Java network exceptions count as cancellations, and opens
 * this app's system notification settings. The storage dependencies are only passed through to the
 * base class.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Util;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using Java.Net;
using Xamarin.Essentials;

namespace RALNONO.FundRaising.Android.Services
{
    public sealed class DeviceRepositoryAndroid : DeviceRepository
    {
        /// <summary>
        /// The major part is the SDK API level and the minor part is always 0, so API level 33
        /// gives 33.0.
        /// </summary>
        public override Version OSVersion { get; } = new ((int)Build.VERSION.SdkInt, 0);

        public DeviceRepositoryAndroid(IMigrateStorage migrateStorage, ISecuredStorage securedStorage, ILocalStorage localStorage)
            : base(migrateStorage, securedStorage, localStorage)
        {
        }

        public override bool IsIos => false;

        public override string AppVersion
        {
            get
            {
                try
                {
                    return $"{VersionTracking.CurrentVersion}.{VersionTracking.CurrentBuild}";
                }
                catch
                {
                    return "Unknown";
                }
            }
        }

        public override bool IsCancelled(Exception ex)
        {
            // True for a Java IOException other than UnknownHostException, or for a
            // SocketException whose message is exactly "Socket closed". Everything else, including
            // host lookup failures, is false.
            return ex is not UnknownHostException && ex is Java.IO.IOException or Java.Net.SocketException { Message: "Socket closed" };
        }

        public override void ShowSystemNotificationSetting()
        {
            // NewTask is needed because the activity is started from the application context
            // rather than from an activity. The package extra picks this app's settings page.
            var intent = new Intent("android.settings.APP_NOTIFICATION_SETTINGS")
                .AddFlags(ActivityFlags.NewTask)
                .PutExtra("android.provider.extra.APP_PACKAGE", global::Android.App.Application.Context.PackageName);
            global::Android.App.Application.Context.StartActivity(intent);
        }
    }
}
