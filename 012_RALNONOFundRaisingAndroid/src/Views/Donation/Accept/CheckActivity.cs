/*
 * Landscape-only activity that shows CheckViewModel through the navigation base, supplies its
 * layout, keeps the soft keyboard hidden on entry and sets the base's PreventScreenshots flag.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Android.Views.Donation.Accept
{
	[Activity(Label = "Accept Donation", MainLauncher = false, Theme = "@style/Theme.RALNONO.ActionBar.General", WindowSoftInputMode = SoftInput.StateHidden, ScreenOrientation = ScreenOrientation.Landscape)]
	public class CheckActivity : NavigationActivityBase<CheckViewModel>
	{
		protected override int LayoutId => Resource.Layout.activity_donation_accept_check;
		public override bool PreventScreenshots => true;
	}
}
