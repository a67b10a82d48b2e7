/*
 * A picture page that takes its layout choice and loading behavior from MediaFragment.
 */
namespace RALNONO.FundRaising.Android.Views.Donation.PersonalAndTeam
{
  public class PersonalPhotoFragment : MediaFragment
  {
  }
}
