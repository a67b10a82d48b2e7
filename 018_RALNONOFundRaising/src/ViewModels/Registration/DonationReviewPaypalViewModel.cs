/*
 * Review screen for payments the donor confirms through a link, with the pay-by section shown. The
 * review list shows where the confirmation link goes, and MoreInit copies that address into the
 * pay-by review. The submit button says the link will be sent to the donor. The tracking label and
 * success message use the payment type's description. The Appboy event is chosen per payment type
 * and throws for any type but PayPal, AndroidPay or ApplePay.
 */
using System;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using MvvmCross.Navigation;
using MvvmCross.Plugin.PhoneCall;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    public class DonationReviewPaypalViewModel : DonationReviewViewModel<DonationSuccessPaypalViewModel, PaypalPayByReviewViewModel>
    {
        public DonationReviewPaypalViewModel(IMvxPhoneCallTask phoneCallTask, IEventRepository eventRepostory,
            IMvxNavigationService navService, IAppBoy appBoy, IDeviceRepository deviceRepo,
            ICurrentUser currentUser) : base(phoneCallTask, eventRepostory, navService, appBoy, deviceRepo,
            currentUser)
        {
            
        }

        /// <summary>
        /// Read straight from the submitted payment on each access, so the review list and the
        /// pay-by review show the same value.
        /// </summary>
        public string SendConfirmationLinkTo => DonationSubmitRequest.Payment.SendConfirmationLinkTo;

        protected override void AddPaymentDetailsToReviews()
        {
            Items.Add(new ReviewDetails("Confirmation link to send to:", SendConfirmationLinkTo));
        }

        /// <summary>
        /// Assumes PayByReview is a PaypalPayByReviewViewModel; any other type makes the cast
        /// throw.
        /// </summary>
        protected override void MoreInit()
        {
            ((PaypalPayByReviewViewModel)PayByReview).SendConfirmationLinkTo = SendConfirmationLinkTo;
        }

        public override bool PayByVisible => true;

        public override string SubmitButtonText => "SEND LINK TO DONOR TO CONFIRM";

        public override string TrackingCategory => "PaymentType";

        public override string TrackingLabel => PaymentType.GetDesc() + " Donation Review";

        public override AppboyEvent AppboyEvent => GetAppboyEventType();


        /// <summary>
        /// Runs on every read of AppboyEvent. Example: with PaymentType set to PayPal it returns
        /// PaypalRequest; with an unlisted type the read throws.
        /// </summary>
        private AppboyEvent GetAppboyEventType()
        {
            switch (PaymentType)
            {
                case Enums.PaymentType.PayPal:
                    return AppboyEvent.PaypalRequest;
                case Enums.PaymentType.AndroidPay:
                    return AppboyEvent.GooglePayRequest;
                case Enums.PaymentType.ApplePay:
                    return AppboyEvent.ApplePayRequest;
                default:
                    throw new Exception("Invalid PaymentType,");
            }
        }

        protected override string SuccessEventMessage => "SuccessRequest - " + PaymentType.GetDesc();
    }
}
