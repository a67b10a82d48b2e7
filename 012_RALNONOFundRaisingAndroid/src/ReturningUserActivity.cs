/*
 * Shows the returning-user registration screen as a portrait activity bound to
 * ReturningUserViewModel. RegistrationActivitiesNoEntriesBase supplies the behaviour; this class
 * names only the layout and activity attributes.
 */
using Android.App;
using RALNONO.FundRaising.Android.Views;
using RALNONO.FundRaising.Android.Views.Registration;
using RALNONO.FundRaising.ViewModels.Registration;
using Android.Content.PM;
using Android.Views;

namespace RALNONO.FundRaising.Android
{
    /// <summary>
    /// AdjustPan pans the window so the focused field stays above the soft keyboard, instead of
    /// resizing the layout.
    /// </summary>
    [Activity(Label = "Event Registration", Theme = "@style/Theme.RALNONO.ActionBar.General", MainLauncher = false, WindowSoftInputMode = SoftInput.AdjustPan, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Portrait)]
    public class ReturningUserActivity : RegistrationActivitiesNoEntriesBase<ReturningUserViewModel>
    {
        protected override int LayoutId => Resource.Layout.activity_registration_returning_user;
    }
}
