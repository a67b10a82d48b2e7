/*
 * Credit-card version of the donation review screen. The generic base is given the card success
 * screen and the card pay-by review types, and the pay-by section is hidden. The review list gets
 * the masked card number, card type, expiry date and billing zip from the pay-by review. Tracking
 * values, the Appboy event and the success message all mark the flow as a card payment.
 */
using RALNONO.FundRaising.Repositories;
using MvvmCross.Navigation;
using MvvmCross.Plugin.PhoneCall;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    public class DonationReviewCardViewModel : DonationReviewViewModel<DonationSuccessCardViewModel, CardPayByReviewViewModel>
    {
        public DonationReviewCardViewModel(IMvxPhoneCallTask phoneCallTask, IEventRepository eventRepostory,
            IMvxNavigationService navService, IAppBoy appBoy, IDeviceRepository deviceRepo,
            ICurrentUser currentUser) : base(phoneCallTask, eventRepostory, navService, appBoy, deviceRepo,
            currentUser)
        {
            
        }

        public override bool PayByVisible => false;

        protected override void AddPaymentDetailsToReviews()
        {
            // The cast throws if PayByReview holds anything other than a CardPayByReviewViewModel.
            CardPayByReviewViewModel payByReview = (CardPayByReviewViewModel) PayByReview;
            Items.Add(new ReviewDetails("Credit Card:", payByReview.MaskedCreditCardNumber));
            Items.Add(new ReviewDetails("Card Type:", payByReview.CardType));
            Items.Add(new ReviewDetails("Expiration:", payByReview.CardExpiryDate));
            Items.Add(new ReviewDetails("Billing Zip:", payByReview.BillingZipCode));
        }

        public override string TrackingCategory => "PaymentType";

        public override string TrackingLabel => "Credit Card Donation Review";

        public override AppboyEvent AppboyEvent => AppboyEvent.CardRequest;
        
        protected override string SuccessEventMessage => "SuccessTransact - CreditCard";
    }
}
