/*
 * The login screen activity, portrait-only and kept out of recent apps; keyboard and orientation
 * changes are handled without recreating it. It gives LoginActivityBase the email and password
 * field ids, the login layout, and the view model's NextCommand as the keyboard done action.
 */
using RALNONO.FundRaising.Android.Attributes;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.Registration;
using Android.App;
using Android.Content.PM;
using Android.Views;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RALNONO.FundRaising.Android.Views;

[Activity(
       Label = "Login",
       Theme = "@style/Theme.RALNONO.ActionBar.General",
       MainLauncher = false,
       ExcludeFromRecents = true,
       WindowSoftInputMode = SoftInput.AdjustPan,
       ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation,
       ScreenOrientation = ScreenOrientation.Portrait)]
[MvxActivityPresentation]
public class LoginActivity : LoginActivityBase<LoginViewModel>
{
       #region properties

       protected override Entrys Entries { get; } = new Entrys(Resource.Id.Email, Resource.Id.Password);

       protected override int LayoutId => Resource.Layout.activity_login;

       protected override IMvxCommand<int> DoneAction => ViewModel.NextCommand;
       #endregion

       #region methods

       public override void OnBackPressed()
       {
              // Back cancels a load in progress instead of leaving the screen; it navigates back
              // only when nothing is loading.
              if (ViewModel.LoadingParams.IsLoading)
                     ViewModel.LoadingParams.CancelCommand.Execute();
              else
                     base.OnBackPressed();
       }
       #endregion
}
