/*
 * An edit screen for a personal page, shown in the TabbedHomeViewModel host's content frame and
 * added to the back stack. All editor behavior is inherited.
 */
using RALNONO.FundRaising.ViewModels;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RALNONO.FundRaising.Android.Views.Donation.PersonalAndTeam
{
  [MvxFragmentPresentation(typeof(TabbedHomeViewModel), Resource.Id.content_frame, true)]
  public class PersonalPageEditFragment : PersonalTeamPageEditFragment<PersonalPageEditViewModel>
  {
  }
}
