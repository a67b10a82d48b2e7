/*
 * Card payment fragment placed in the payment-method container of either a donation or an
 * event-registration payment host. OnCreateView puts an icon at the right end of the card number
 * entry and registers the fragment as that entry's touch listener. Lifting a finger over the icon
 * runs the view model's Scan command.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using RALNONO.FundRaising.Android.Controls;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Android.Views.Registration;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.Registration;
using System.Linq.Expressions;
using Java.Lang;

namespace RALNONO.FundRaising.Android.Views.Donation.Accept
{
	[MvxFragmentPresentation(null, Resource.Id.layoutPaymentMethodContainer, false, fragmentHostViewType: typeof(DonationFragment), popBackStackImmediateFlag: MvxPopBackStack.Inclusive)]
	[MvxFragmentPresentation(null, Resource.Id.layoutPaymentMethodContainer, false, fragmentHostViewType: typeof(EventRegistrationPaymentFragment), popBackStackImmediateFlag: MvxPopBackStack.Inclusive)]
	public class DonationPayByCardFragment : FragmentEntriesBase<PayByCardViewModel>, View.IOnTouchListener
	{
		private EditText _numberEntry;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var ret = base.OnCreateView(inflater, container, savedInstanceState);
			SetupCardNumber(ret);
			return ret;
		}

		private EditText SetupCardNumber(View view)
		{
			_numberEntry = FindEntry(view, Resource.Id.edtDonationPaymentCardNumber);
			// The icon goes in the right slot, index 2 of the compound drawables, which is the
			// slot OnTouch reads the width from.
			_numberEntry.SetCompoundDrawablesWithIntrinsicBounds(0, 0, Resource.Drawable.ic_hw_ios_icon, 0);
			_numberEntry.SetOnTouchListener(this);
			return _numberEntry;
		}
		protected override int Layout => Resource.Layout.fragment_donation_pay_by_card;

		public bool OnTouch(View v, MotionEvent e)
		{
			// A touch counts only on release and only inside the right drawable's width, measured
			// from the field's right edge. Both X and Width are in the field's own coordinates.
			var eventTrigger = e.Action == MotionEventActions.Up && e.GetX() >= (_numberEntry.Width - _numberEntry.GetCompoundDrawables()[2].Bounds.Width());
			// For a 600-pixel field with a 48-pixel icon, a release at X 552 or more starts the
			// scan.
			if (eventTrigger)
			{
				ViewModel.Scan.Command.Execute(null);
			}
			// Returning true consumes the touch. Every other touch returns false and reaches the
			// EditText's normal handling.
			return eventTrigger;
		}
	}
}
