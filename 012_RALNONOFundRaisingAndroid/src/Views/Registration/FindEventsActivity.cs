/*
 * Event search screen built on SearchActivityBase with event result responses and event view model
 * records; it supplies the layout, which must hold the views the base finds by id.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.OS;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.Registration;

namespace RALNONO.FundRaising.Android.Views.Registration
{
    [Activity(Label = "Find an Event", MainLauncher = false,
               Theme = "@style/Theme.RALNONO.ActionBar.General",
      ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation,
      ScreenOrientation = ScreenOrientation.Portrait,
      WindowSoftInputMode = SoftInput.AdjustPan)]
    public class FindEventsActivity : SearchActivityBase<FindEventsViewModel, EventResultResponse, EventViewModel>
    {
        protected override int LayoutId => Resource.Layout.registration_find_event_activity;

        protected override void OnCreate(Bundle bundle)
        {
            // Only defers to the base, which does all the search setup.
            base.OnCreate(bundle);
        }
        
    }
}
