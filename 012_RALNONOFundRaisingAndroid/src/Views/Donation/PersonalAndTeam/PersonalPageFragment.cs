/*
 * The "My Page" tab of the profile host. It sizes the media carousel from the MediaType enum and
 * inherits everything else.
 */
using System;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.ViewModels;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RALNONO.FundRaising.Android.Views.Donation.PersonalAndTeam
{
  [MvxTabLayoutPresentation(
    TabLayoutResourceId = Resource.Id.tabs,
    ViewPagerResourceId = Resource.Id.viewPager,
    Title = "My Page",
    FragmentHostViewType = typeof(Home.MyProfileFragment))]
  public class PersonalPageFragment : PersonalTeamPageFragment<PersonalPageViewModel>
  {
    /// <summary>
    /// One less than the number of MediaType names. If MediaType had three names, Count would be 2,
    /// and since that is more than 1 the carousel would show two indicators.
    /// </summary>
    protected override int Count => Enum.GetNames(typeof(MediaType)).Length - 1;
  }
}
