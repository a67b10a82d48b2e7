/*
 * Provides the shared success screen for donations, with one layout for every payment kind. As an
 * INoBackNavigationFragment, it makes the home activity ignore the back button while it is
 * visible. The resend button is wired only for the PayPal view model, and OnDetach unwires it.
 */
using System;
using Android.Views;
using Android.OS;
using AndroidX.AppCompat.Widget;
using RALNONO.FundRaising.Android.Interfaces;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Android.Views.Donation.Success
{
    public abstract class DonationSuccessFragmentBase<TViewModel> : FragmentBase<TViewModel>, INoBackNavigationFragment where TViewModel : DonationSubmitViewModel
    {
        /// <summary>
        /// Stays null unless the view model is DonationSuccessPaypalViewModel, so OnDetach only
        /// unsubscribes when a handler was attached.
        /// </summary>
        private AppCompatButton _resendConfirmationLink;

        protected override int Layout => Resource.Layout.fragment_donation_success;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            if (ViewModel is DonationSuccessPaypalViewModel)
            {
                _resendConfirmationLink = view.FindViewById<AppCompatButton>(Resource.Id.resend_confirmation_link);
                _resendConfirmationLink.Click += ResendConfirmationLinkClick;
            }
            
            return view;
        }

        public override void OnDetach()
        {
            base.OnDetach();

            if (_resendConfirmationLink != null)
            {
                _resendConfirmationLink.Click -= ResendConfirmationLinkClick;
            }
        }

        /// <summary>
        /// Resending runs the view model's submit command again.
        /// </summary>
        private void ResendConfirmationLinkClick(object sender, EventArgs e)
        {
            ViewModel.SubmitDonationCommand.Execute();
        }
    }
}
