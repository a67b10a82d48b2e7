/*
 * Payment step that shows the EventRegistration_NoPayment layout. It uses the fee host's
 * nav_registration_payment container, the same one as the paid payment view.
 */
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RALNONO.FundRaising.Android.Views.Registration
{
	[MvxFragmentPresentation(typeof(ViewModels.Registration.EventRegistrationFeeViewModel), Resource.Id.nav_registration_payment)]
	public class EventRegistrationPaymentNoneFragment : FragmentBase<ViewModels.EventRegistrationPaymentNoneViewModel>
	{
		protected override int Layout => Resource.Layout.EventRegistration_NoPayment;
	}
}
