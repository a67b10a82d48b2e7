using RALNONO.FundRaising.Repositories;
using MvvmCross.Navigation;
using MvvmCross.Plugin.PhoneCall;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    /// <summary>
    /// Bank-check version of the donation review screen, built on the check success screen and
    /// check pay-by review types, with the pay-by section shown. The review list adds the masked
    /// account and routing numbers. Tracking, the Appboy cheque event and the success message mark
    /// the flow as a check payment.
    /// </summary>
    public class DonationReviewCheckViewModel : DonationReviewViewModel<DonationSuccessCheckViewModel, CheckPayByReviewViewModel>
    {
        public DonationReviewCheckViewModel(IMvxPhoneCallTask phoneCallTask, IEventRepository eventRepostory,
            IMvxNavigationService navService, IAppBoy appBoy, IDeviceRepository deviceRepo,
            ICurrentUser currentUser) : base(phoneCallTask, eventRepostory, navService, appBoy, deviceRepo,
            currentUser)
        {
            
        }

        public override bool PayByVisible => true;

        protected override void AddPaymentDetailsToReviews()
        {
            // The cast throws if PayByReview is not a CheckPayByReviewViewModel.
            CheckPayByReviewViewModel payByReview = (CheckPayByReviewViewModel) PayByReview;
            Items.Add(new ReviewDetails("Acct No:", payByReview.MaskedAccountNumber));
            Items.Add(new ReviewDetails("Routing No:", payByReview.MaskedRoutingNumber));
        }

        public override string TrackingCategory => "PaymentType";
        
        public override string TrackingLabel => "Check Donation Review";

        public override AppboyEvent AppboyEvent => AppboyEvent.ChequeRequest;
        
        protected override string SuccessEventMessage => "SuccessTransact - Check";
    }
}
