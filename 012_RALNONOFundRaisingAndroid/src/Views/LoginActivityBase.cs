/*
 * A shared base for login-style activities whose view model derives from LoginViewModelBase. After
 * base.OnCreate, it finds the password TextInputLayoutEx and turns on its visibility toggle with
 * the show_password icon. It then exposes the inner entry as Password for subclasses.
 */
using RALNONO.FundRaising.Android.Controls;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Android.Services;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Exceptions;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.ViewModels;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using MvvmCross.Commands;

namespace RALNONO.FundRaising.Android.Views;

public abstract class LoginActivityBase<TViewModel> : BaseActivityEntries<TViewModel>
       where TViewModel : LoginViewModelBase
{
       protected EditText Password { get; private set; }

       protected override void OnCreate(Bundle bundle)
       {
              base.OnCreate(bundle);

              var til = FindViewById<TextInputLayoutEx>(Resource.Id.Password);
              til.PasswordVisibilityToggleEnabled = true;
              til.SetPasswordVisibilityToggleDrawable(Resource.Drawable.show_password);
              Password = til.Entry;
       }
}
