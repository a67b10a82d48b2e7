/*
 * Account registration form with first name, last name, email and password entries, whose done
 * action runs the view model's Next command. OnCreate hides the password policy text and shows it
 * only while the password field has focus; OnDestroy removes that focus handler. Back sends the
 * user to login through the view model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using RALNONO.FundRaising.Android.Controls;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels.Registration;
using MvvmCross.Commands;
using System;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Android.Views.Registration
{
    [Activity(Label = "Register", MainLauncher = false, Theme = "@style/Theme.RALNONO.ActionBar.General", WindowSoftInputMode = SoftInput.AdjustPan, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
    public class AccountRegistrationActivity : LoginActivityBase<AccountRegistrationViewModel>
    {
        EditText _password;
        TextView _policyText;
        protected override int LayoutId => Resource.Layout.registration_activity;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Runs after base.OnCreate because it needs the views that base lays out and the
            // password entry from the entry cache.
            ShowHidePasswordPolicy();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            _password.FocusChange -= Handle_FocusChange;
        }

        protected override IMvxCommand<int> DoneAction => ViewModel.NextCommand;

        /// <summary>
        /// The ids listed here are the entries the base class manages for this form.
        /// </summary>
        Entrys _entries = new Entrys(Resource.Id.FirstName, Resource.Id.LastName, Resource.Id.Email, Resource.Id.txtRegisterPassword);

        protected override Entrys Entries => _entries;

        void ShowHidePasswordPolicy()
        {
            // Show the policy text while the password field has focus
            _policyText = FindViewById<TextView>(Resource.Id.txtPasswordPolicy);
            // Stays hidden until the password field first gains focus.
            _policyText.Visibility = ViewStates.Gone;
            _password = FindEntryInCache(Resource.Id.txtRegisterPassword);
            _password.FocusChange += Handle_FocusChange;
        }

        public override void OnBackPressed()
        {
            //if the user clicks the back arrow, bring them back to the login page
            Task.Run(async () =>
            {
                await ViewModel.ShowLoginAsync();
            });
            
        }

        private void Handle_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            _policyText.Visibility = e.HasFocus ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
