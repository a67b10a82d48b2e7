/*
 * Receipt-by-email fragment that the MvvmCross presenter places in the receipt container of a
 * DonationFragment host, popping the back stack inclusively. All behaviour comes from the receipt
 * fragment base; this class supplies only its layout.
 */
using Android.OS;
using Android.Views;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.ViewModels;
using System.Linq.Expressions;
using System.Reactive.Linq;

namespace RALNONO.FundRaising.Android.Views.Donation.Accept
{
	[MvxFragmentPresentation(null, Resource.Id.layoutPaymentReceiptContainer, false, fragmentHostViewType: typeof(DonationFragment), popBackStackImmediateFlag: MvxPopBackStack.Inclusive)]
	public class DonationAcceptReceiptViaEmailFragment : DonationAcceptReceiptFragmentBase<ReceiptViaEmailViewModel>
	{
		protected override int Layout => Resource.Layout.fragment_donation_accept_receipt_email;
	}
}
