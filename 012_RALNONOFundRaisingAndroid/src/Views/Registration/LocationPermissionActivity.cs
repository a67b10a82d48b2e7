/*
 * Location permission screen with no entry fields, shown on the splash theme; NoHistory drops it
 * from the back stack once the user leaves it.
 */
using Android.App;
using Android.Content.PM;
using RALNONO.FundRaising.ViewModels.Registration;

namespace RALNONO.FundRaising.Android.Views.Registration
{
    [Activity(WindowSoftInputMode = global::Android.Views.SoftInput.StateHidden, NoHistory = true, Theme = "@style/Theme.RALNONOSplash", ScreenOrientation = ScreenOrientation.Portrait)]
    public class LocationPermissionActivity : RegistrationActivitiesNoEntriesBase<LocationPermissionViewModel>
    {
        protected override int LayoutId => Resource.Layout.registration_location_activity;
    }
}
