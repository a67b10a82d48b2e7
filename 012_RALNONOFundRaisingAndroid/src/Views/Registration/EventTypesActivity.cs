/*
 * Event type search screen with no entry fields; it supplies only its layout, all behaviour comes
 * from the no-entries registration base and its view model, and StateHidden keeps the keyboard
 * closed on opening.
 */
using Android.App;
using Android.Content.PM;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels.Registration;

namespace RALNONO.FundRaising.Android.Views.Registration
{
    [Activity(Label = "Search for an event",
           Theme = "@style/Theme.RALNONO.ActionBar.General",
           MainLauncher = false,
           ScreenOrientation = ScreenOrientation.Portrait,
           WindowSoftInputMode = global::Android.Views.SoftInput.StateHidden)]
    public class EventTypesActivity : RegistrationActivitiesNoEntriesBase<EventTypesViewModel>   
    {
        protected override int LayoutId => Resource.Layout.registration_event_types_activity;
    }
}
