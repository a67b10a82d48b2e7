/*
 * Forgot-password screen that gives its layout and single entry field to the base entries
 * activity. The keyboard's done action taps the find-profile button. Pressing back logs out and
 * returns to login instead of closing the screen.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using MvvmCross.Commands;
using RALNONO.FundRaising.ViewModels.LinkProfile;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Android.Views.Login
{
	[Activity(Label = "Forgot Password", Theme = "@style/Theme.RALNONO.ActionBar.General", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, MainLauncher = false, WindowSoftInputMode = SoftInput.AdjustPan, ScreenOrientation = ScreenOrientation.Portrait)]
	public class ForgotPasswordActivity : BaseActivityEntries<ForgotPasswordViewModel>
	{
		private Button _button;

		protected override int LayoutId
		{
			get
			{
				return Resource.Layout.LinkProfile_ForgotPassword;
			}
		}

		protected override void OnCreate(global::Android.OS.Bundle bundle)
		{
			base.OnCreate(bundle);

			_button = FindViewById<Button>(Resource.Id.findProfileButton);
		}

		public override void OnBackPressed()
		{
			// Base OnBackPressed is not called. The async logout is started on a thread-pool task
			// and is not awaited here.
			Task.Run(async () =>
			{
				await ViewModel.LogoutAndShowLogin();
			});
		}

		protected override Entrys Entries { get; } = new Entrys(Resource.Id.forgotPasswordEntry);

		/// <summary>
		/// _button is only assigned in OnCreate, so this action must not run before OnCreate has
		/// finished.
		/// </summary>
		protected override IMvxCommand<int> DoneAction => new MvxCommand<int>(o => _button.PerformClick());
	}

}
