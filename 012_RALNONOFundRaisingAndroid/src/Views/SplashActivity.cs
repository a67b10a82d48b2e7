/*
 * Launcher splash activity that starts the MvvmCross app start. It restarts the app start when
 * launched as task root after the app start has already run.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using MvvmCross;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Android.Views
{
    [Activity(
        Name = "com.example.fundraising.SplashActivity",
        Icon = "@drawable/ic_launcher",
        Theme = "@style/Theme.RALNONO.ActionBar.General.Main.Splash",
        MainLauncher = true,
        NoHistory = true,
        LaunchMode = LaunchMode.SingleTask)]
    [MvxActivityPresentation]
    public class SplashActivity : MvxSplashScreenActivity
    {
        public SplashActivity() : base(Resource.Layout.SplashScreen) { }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // A splash opened into an existing task closes at once and leaves the running task as
            // it was.
            if(!IsTaskRoot)
            {
                Finish();
                return;
            }
        }

        protected override async Task RunAppStartAsync(Bundle bundle)
        {
            // If no IMvxAppStart is registered, nothing is started.
            if (Mvx.IoCProvider.TryResolve(out IMvxAppStart startup))
            {
                if (!startup.IsStarted)
                {
                    await startup.StartAsync(GetAppStartHint(bundle));
                }
                else if(IsTaskRoot)
                {
                    // An app start that already ran is reset and run again only when this splash
                    // is the task root; otherwise nothing starts.
                    startup.ResetStart();
                    await startup.StartAsync(GetAppStartHint(bundle));
                }
            }
        }
    }
}
