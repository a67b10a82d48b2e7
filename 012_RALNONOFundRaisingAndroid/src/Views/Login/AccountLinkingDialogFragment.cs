/*
 * A non-cancelable MvvmCross dialog for account linking. It applies the app's current theme,
 * inflates the Login_Dialog layout with data binding, and on resume widens the dialog window to
 * the full screen width.
 */
using Android.Views;
using MvvmCross;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using RALNONO.FundRaising.ViewModels.LinkProfile;

namespace RALNONO.FundRaising.Android.Views.Login
{
	[MvxDialogFragmentPresentation(Cancelable = false)]
	public class AccountLinkingDialogFragment : LifecycleLoggingDialogFragment<AccountLinkingViewModel>
	{
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, global::Android.OS.Bundle savedInstanceState)
		{
			this.Context.SetTheme(Mvx.IoCProvider.Resolve<Theme.IThemeHelper>().ThemeId);
			
			base.OnCreateView(inflater, container, savedInstanceState);

			return this.BindingInflate(Resource.Layout.Login_Dialog, null);
		}

		public override void OnResume()
		{
			base.OnResume();
			// This runs after base.OnResume, when the dialog's window exists. The width matches
			// the parent, and the height still follows the content.
			this.Dialog.Window.SetLayout(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
		}
	}
}
