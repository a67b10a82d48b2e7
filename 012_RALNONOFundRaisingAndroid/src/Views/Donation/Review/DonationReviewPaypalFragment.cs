using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.Registration;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RALNONO.FundRaising.Android.Views.Donation.Review;

/// <summary>
/// Donation review
/// </summary>
[MvxFragmentPresentation(typeof(TabbedHomeViewModel), Resource.Id.home_container, AddToBackStack = true)]
public class DonationReviewPaypalFragment : DonationReviewFragmentBase<DonationReviewPaypalViewModel> {
}
