/*
 * Shows the registration-complete screen as a portrait-locked activity bound to
 * EventRegistrationCompleteViewModel. NavigationActivityBase does the work; this subclass supplies
 * only the layout and the activity attributes.
 */
using Android.App;
using RALNONO.FundRaising.Android.Views;
using RALNONO.FundRaising.ViewModels.Registration;
using Android.Content.PM;
using Android.Views;

namespace RALNONO.FundRaising.Android
{
    /// <summary>
    /// Listing orientation and screen-size changes lets the activity handle them without being
    /// recreated.
    /// </summary>
    [Activity(Label = "Registration Complete", Theme = "@style/Theme.RALNONO.ActionBar.General", MainLauncher = false, WindowSoftInputMode = SoftInput.AdjustPan, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Portrait)]
    public class EventRegistrationCompleteActivity : NavigationActivityBase<EventRegistrationCompleteViewModel>
    {
        protected override int LayoutId => Resource.Layout.activity_event_registration_complete;
    }
}
