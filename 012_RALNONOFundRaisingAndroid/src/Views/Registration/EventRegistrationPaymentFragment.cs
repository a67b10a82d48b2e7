using Android.Views;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Android.OS;
using Java.Lang;
using RALNONO.FundRaising.Android.Controls;

namespace RALNONO.FundRaising.Android.Views.Registration
{
	/// <summary>
	/// Takes the same payment slot as the no-payment fragment.
	/// </summary>
	[MvxFragmentPresentation(typeof(ViewModels.Registration.EventRegistrationFeeViewModel), Resource.Id.nav_registration_payment)]
	public class EventRegistrationPaymentFragment : FragmentBase<ViewModels.EventRegistrationPaymentViewModel>
	{
		protected override int Layout => Resource.Layout.EventRegistration_Payment;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, global::Android.OS.Bundle savedInstanceState)
		{
			var view = base.OnCreateView(inflater, container, savedInstanceState);
			// Lays the payment type radio buttons out again so each gets its proper width.
			view.FindViewById<ViewGroup>(Resource.Id.rePaymentType).KludgeReLayoutRadioButtonsWithProperWidth(global::Android.Widget.Orientation.Horizontal);
			runnableCode = new Runnable(KludgeShowPaymentTypeOnceVisible);
			// Posted instead of run directly, because the fragment is not yet visible while its
			// view is being created.
			_handler.Post(runnableCode);
			return view;
		}

		public override void OnDestroyView()
		{
			_handler.RemoveCallbacks(runnableCode);
			base.OnDestroyView();
		}

		/// <remarks>
		/// Xamarin does not show the selected card until the area is made visible. This kludge checks every second until
		/// the fragment is visible, and then performs the logic to display the payment type.
		/// </remarks>
		private void KludgeShowPaymentTypeOnceVisible ()
		{
			// It polls once a second until the fragment is visible, then shows the payment type
			// once and stops.
			if (IsVisible)
			{
				ViewModel.ShowPaymentType();
				_handler.RemoveCallbacks(runnableCode);
			}
			else
			{
				_handler.PostDelayed(runnableCode, 1000);
			}
		}

		Handler _handler = new Handler();
		private Runnable runnableCode;
	}
}
