/*
 * Team creation form with team name and company entries, where an empty company field shows a
 * placeholder text. Each start focuses the team name and adds a focus handler to the company
 * field, and each stop removes it, so the handler is attached once while the screen is visible.
 */
using Android.App;
using Android.Content.PM;
using AndroidX.Core.Widget;
using RALNONO.FundRaising.Android.Controls;
using Android.Views;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels.Registration;

namespace RALNONO.FundRaising.Android.Views.Registration
{
    /// <summary>
    /// StateVisible opens the keyboard when the screen appears.
    /// </summary>
    [Activity(Label = "Start a Team", MainLauncher = false, Theme = "@style/Theme.RALNONO.ActionBar.General", WindowSoftInputMode = SoftInput.StateVisible | SoftInput.AdjustPan, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
    public class StartATeamActivity : RegistrationActivityEntriesBase<StartATeamViewModel>
    {
        global::Android.Widget.EditText _txtCompany;
        public override NestedScrollView ScrollView => null;
        protected override int LayoutId => Resource.Layout.registration_start_a_team_activity;

        protected override void OnStart()
        {
            base.OnStart();

            var editText = FindViewById<TextInputLayoutEx>(Resource.Id.NewTeamName);
            _txtCompany = FindViewById<TextInputLayoutEx>(Resource.Id.TeamCompany).EditText;
            _txtCompany.FocusChange += TextCompany_FocusChange;
            editText.RequestFocus();
        }
        
        protected override void OnStop()
        {
            base.OnStop();
            _txtCompany.FocusChange -= TextCompany_FocusChange;
        }

        private void TextCompany_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            // Gaining focus with the placeholder (any letter case) clears it; every other case,
            // including gaining focus on an empty field or losing focus, puts the placeholder into
            // an empty field and leaves typed text alone.
            if (e.HasFocus && _txtCompany.Text.Equals("No Company Affiliation", System.StringComparison.OrdinalIgnoreCase))
            {
                _txtCompany.Text = "";
            }
            else 
            {
                if (FundRaising.Extensions.StringUtilities.IsNullOrEmpty(_txtCompany.Text))
                    _txtCompany.Text = "No Company Affiliation";
            }
        }

        Entrys _entries = new Entrys(Resource.Id.NewTeamName, Resource.Id.TeamCompany);
        protected override Entrys Entries => _entries;

    }
}
