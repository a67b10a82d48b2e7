/*
 * Portrait-only activity for CreditToViewModel that supplies its layout to the navigation base. It
 * handles orientation and screen-size changes itself instead of being recreated, and NoHistory
 * drops it from the back stack once the user leaves.
 */
using Android.App;
using Android.Content.PM;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Android.Views.Donation.Accept
{
	[Activity(Label = "Donation Credit", MainLauncher = false, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Portrait, NoHistory = true, Theme = "@style/Theme.RALNONO.ActionBar.General")]
	public class CreditToActivity : NavigationActivityBase<CreditToViewModel>
	{
		protected override int LayoutId => Resource.Layout.activity_credit_to;
	}
}
