/*
 * Collects the donor's email address or phone number for a payment that the donor approves by
 * request instead of on the device. Prepare reads the payment type and request type from the
 * navigation parameter and adds one matching entry to the form before calling base.Prepare. On
 * submit, UpdateDonationSubmitRequest copies that entry into the request's approval email or
 * approval phone field, then lets the base class add its own data. The same entry supplies
 * PrimaryValue and ReceiptEmail, and for email requests it also receives the receipt-via choice.
 */
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Theme;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross;
using System;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation(null, IsChild = true)]
    public class PayByRequestViewModel : Registration.PayByViewModel
    {
        /// <summary>
        /// Set only in Prepare and returned by the PaymentType override, so it is the default enum
        /// value until Prepare runs.
        /// </summary>
        PaymentType _paymentType;

        LabelAndStringEntryViewModel _payRequest;

        public LabelAndStringEntryViewModel PayRequest { get => _payRequest; set { _payRequest = value; RaisePropertyChanged(() => PayRequest); } }

        public override PayByReviewViewModel Review => new PaypalPayByReviewViewModel();

        public override PaymentType PaymentType => _paymentType;

        public override void Prepare(ParameterTypes.IParameter param)
        {
            // A parameter of any other type makes this cast throw InvalidCastException.
            var parameters = (PaymentTypeParameter)param;
            _paymentType = parameters.PaymentType;
            PaymentRequestType = parameters.PaymentRequestType;

            // Only Email and Text add an entry; for any other request type PayRequest stays null.
            switch (PaymentRequestType)
            {
                case PaymentRequestType.Email:
                    PayRequest = AddToEntries<EmailWithServerValidationViewModel>(nameof(PayRequest));
                    break;

                case PaymentRequestType.Text:
                    PayRequest = AddToEntries<PhoneNotOptionalViewModel>(nameof(PayRequest));
                    break;
            }

            base.Prepare(param);
        }

        public override void Clear()
        {
            // The null-conditional call lets Clear run before Prepare, or when no entry was added.
            PayRequest?.ClearEntry();
        }

        /// <summary>
        /// Always reports the user as verified, and completes synchronously without any real
        /// awaited work.
        /// </summary>
        override protected async Task<bool> UserVerificationAsync(DonationViewModelBase model)
        {
            return await Task.FromResult(true);
        }

        override public MvvmCross.ViewModels.IMvxViewModel<ViewModels.ParameterTypes.IParameter> ReviewType => Mvx.IoCProvider.IoCConstruct<Registration.DonationReviewPaypalViewModel>();

        public override string PrimaryValue => PayRequest.Entry;

        protected override void UpdateDonationSubmitRequest(DonationSubmitRequest donationSubmitRequest)
        {
            switch (PaymentRequestType)
            {
                case PaymentRequestType.Email:
                    {
                        // An email request writes the address to three places: the payment's
                        // approval email, the submitted donor email, and the selected donor's own
                        // email entry, so the donor form shows the same address.
                        var approvalEmailAddress = PayRequest.Entry;
                        donationSubmitRequest.Payment.ApprovalEmailAddress = approvalEmailAddress;
                        donationSubmitRequest.Donor.Email = approvalEmailAddress;
                        DonationViewModel.SelectedDonor.Donor.Email.Entry = approvalEmailAddress;
                    }
                    break;
                case PaymentRequestType.Text:
                    // A text request sets only the approval phone number and leaves the donor
                    // email untouched.
                    donationSubmitRequest.Payment.ApprovalPhoneNumber = PayRequest.Entry;
                    break;
            }
            // Runs after the payment fields are set, so the base class sees the approval address
            // or number.
            base.UpdateDonationSubmitRequest(donationSubmitRequest);
        }

        public override void SetReceiptsVia(ReceiptViaViewModel receiptViaViewModel)
        {
            if (PayRequest is EmailWithServerValidationViewModel emailWithServerValidation)
            {
                // The `as` cast gives null when the receipt-via model is not the email kind. Text
                // requests never enter this branch.
                emailWithServerValidation.ReceiptVia = receiptViaViewModel as ReceiptViaEmailViewModel;
            }
        }

        public override void Prefill(string value)
        {
            // Do nothing here...
        }

        public override string ReceiptEmail => PrimaryValue;

        public override string PaymentDetails

        {
            get
            {
                // Picks the heading shown above the payment details. Any payment type other than
                // these three throws ArgumentException.
                switch (PaymentType)
                {
                    case PaymentType.PayPal: return "DONOR PAYPAL INFORMATION";
                    case PaymentType.AndroidPay: return "DONOR GOOGLE PAY INFORMATION";
                    case PaymentType.ApplePay: return "DONOR APPLE PAY INFORMATION";
                    default: throw new ArgumentException("Payment Type");
                }
            }
        }
        public override bool ByRequest => true;
    }
}
