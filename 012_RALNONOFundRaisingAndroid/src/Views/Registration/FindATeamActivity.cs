/*
 * Team search screen: SearchActivityBase does the searching with team history responses and
 * records, and this class supplies only the layout, which must contain the search view, list and
 * no-results text the base looks up.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.Registration;

namespace RALNONO.FundRaising.Android.Views.Registration
{
    [Activity(Label = "Find a Team", MainLauncher = false,
               Theme = "@style/Theme.RALNONO.ActionBar.General",
      ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation,
      ScreenOrientation = ScreenOrientation.Portrait,
      WindowSoftInputMode = SoftInput.AdjustPan)]
    public class FindATeamActivity : SearchActivityBase<FindATeamViewModel, AllTeamsHistoriesResponse, AllTeamsHistoryViewModel>
    {
        protected override int LayoutId => Resource.Layout.registration_find_a_team_activity;
    }
}
