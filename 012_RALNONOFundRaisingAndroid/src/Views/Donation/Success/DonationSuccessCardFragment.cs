/*
 * Shows the card donation success screen in the tabbed home's container and adds it to the back
 * stack; all behavior comes from the shared success base.
 */
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.Registration;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RALNONO.FundRaising.Android.Views.Donation.Success
{
    [MvxFragmentPresentation(typeof(TabbedHomeViewModel), Resource.Id.container_home, addToBackStack: true)]
    public class DonationSuccessCardFragment : DonationSuccessFragmentBase<DonationSuccessCardViewModel>
    {
    }
}
