/*
 * Payment-request fragment shown in the donation screen's request container. After the base
 * inflates the view, it tags the fee entry with the request type and picks that entry's keyboard
 * by type.
 */
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.Registration;

namespace RALNONO.FundRaising.Android.Views.Donation.Accept
{
	[MvxFragmentPresentation(null, Resource.Id.layoutPaymentRequestContainer, false, fragmentHostViewType: typeof(DonationFragment), popBackStackImmediateFlag: MvxPopBackStack.Inclusive)]
	public class DonationPayByRequestFragment : FragmentEntriesBase<PayByRequestViewModel>
	{
		protected override int Layout => Resource.Layout.fragment_donation_pay_by_request;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = base.OnCreateView(inflater, container, savedInstanceState);
			SetupPayRequestType(view);
			return view;
		}
		private void SetupPayRequestType(View view)
		{
			var feeEntry = FindEntry(view, Resource.Id.edtRegistrationFee);
			// The tag holds the enum name as a string, for example "PayByRequest".
			feeEntry.Tag = ViewModel.PaymentRequestType.ToString();
			// Pay-by-request gets an email keyboard and corporate digital pay a phone keypad. Any
			// other type keeps the layout's input type.
			switch (ViewModel.PaymentRequestType)
			{
				case PaymentRequestType.PayByRequest:
					feeEntry.InputType = InputTypes.ClassText | InputTypes.TextVariationEmailAddress;
					break;
				case PaymentRequestType.CorporateDigitalPay:
					feeEntry.InputType = InputTypes.ClassPhone;
					break;
			}
		}
	}
}
