/*
 * The "Team Page" tab of the profile host. It inherits the shared page behavior with a fixed count
 * of 1.
 */
using RALNONO.FundRaising.Android.Views.Home;
using RALNONO.FundRaising.ViewModels;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RALNONO.FundRaising.Android.Views.Donation.PersonalAndTeam
{
  [MvxTabLayoutPresentation(
    TabLayoutResourceId = Resource.Id.tabs,
    ViewPagerResourceId = Resource.Id.viewPager,
    Title = "Team Page",
    FragmentHostViewType = typeof(MyProfileFragment))]
  public class TeamPageFragment : PersonalTeamPageFragment<TeamPageViewModel>
  {
    /// <summary>
    /// A count of 1 gives the carousel 0 pages in AddIosStyleCarousel, so no indicator shows.
    /// </summary>
    protected override int Count => 1;
  }
}
