/*
 * A team photo page that takes all of its behavior from MediaFragment.
 */
namespace RALNONO.FundRaising.Android.Views.Donation.PersonalAndTeam
{
  public class TeamPhotoFragment : MediaFragment
  {
  }
}
