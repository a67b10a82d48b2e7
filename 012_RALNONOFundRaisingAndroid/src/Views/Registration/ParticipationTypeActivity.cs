/*
 * Participation type selection screen with no entry fields; it supplies only its layout, locks
 * portrait and handles size and orientation changes itself instead of being recreated.
 */
using Android.App;
using Android.Content.PM;
using RALNONO.FundRaising.ViewModels.Registration;

namespace RALNONO.FundRaising.Android.Views.Registration
{
    [Activity(
          Label = "Select Participation Type",
          MainLauncher = false,
          Theme = "@style/Theme.RALNONO.ActionBar.General",
          ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation,
          ScreenOrientation = ScreenOrientation.Portrait,
          WindowSoftInputMode = global::Android.Views.SoftInput.AdjustPan)]
    public class ParticipationTypeActivity : RegistrationActivitiesNoEntriesBase<ParticipationTypeViewModel>
    {
        protected override int LayoutId => Resource.Layout.registration_participation_type_activity;
    }
}
