/*
 * Check payment fragment that adds nothing beyond its layout. Its two presentation attributes let
 * the presenter place it in the payment-method container of either a DonationFragment or an
 * EventRegistrationPaymentFragment host, popping the back stack inclusively.
 */
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using Google.Android.Material.TextField;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using RALNONO.FundRaising.Android.Views.Registration;
using RALNONO.FundRaising.ViewModels.Registration;

namespace RALNONO.FundRaising.Android.Views.Donation.Accept
{
	[MvxFragmentPresentation(null, Resource.Id.layoutPaymentMethodContainer, false, fragmentHostViewType: typeof(DonationFragment), popBackStackImmediateFlag: MvxPopBackStack.Inclusive)]
	[MvxFragmentPresentation(null, Resource.Id.layoutPaymentMethodContainer, false, fragmentHostViewType: typeof(EventRegistrationPaymentFragment), popBackStackImmediateFlag: MvxPopBackStack.Inclusive)]
	public class DonationPayByCheckFragment : FragmentBase<PayByCheckViewModel>
	{
		protected override int Layout => Resource.Layout.fragment_donation_pay_by_check;
	}
}
