/*
 * Activity that shows the upgrade version screen for UpgradeVersionViewModel, with the back button
 * disabled.
 */
using Android.App;
using RALNONO.FundRaising.ViewModels;
using Android.OS;

namespace RALNONO.FundRaising.Android.Views
{
    [Activity(Label = "Upgrade Version")]
    public class UpgradeVersionActivity : BaseActivity<UpgradeVersionViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.SetContentView(Resource.Layout.UpgradeVersionActivity);
        }

        public override void OnBackPressed()
        {
            // Back is swallowed, so the user cannot leave this screen with the back key.
            return;
        }
    }
}
