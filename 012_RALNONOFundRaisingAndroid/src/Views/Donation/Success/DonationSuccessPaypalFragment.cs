/*
 * Shows the PayPal donation success screen in the tabbed home's container and adds it to the back
 * stack; the base wires its resend button.
 */
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.Registration;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RALNONO.FundRaising.Android.Views.Donation.Success
{
    [MvxFragmentPresentation(typeof(TabbedHomeViewModel), Resource.Id.container_home, addToBackStack: true)]
    public class DonationSuccessPaypalFragment : DonationSuccessFragmentBase<DonationSuccessPaypalViewModel>
    {
    }
}
