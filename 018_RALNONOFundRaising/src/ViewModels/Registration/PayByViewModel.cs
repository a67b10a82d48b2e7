/*
 * Base for the payment methods in the donation flow. HandleScanResultAsync runs the subclass's
 * user check only after a successful scan. ShowDonationReviewAsync lets the subclass edit the
 * submit request and then opens the review screen with the subclass's Review data and the receipt
 * choices. Cancel sets a shared Cancelled flag that scan subclasses read, and the
 * DonationViewModel setter also makes the donation model this view model's Parent.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross;
using MvvmCross.ViewModels;
using Refit;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    public abstract class PayByViewModel: ParentAndChildViewModel
    {
        private DonationViewModelBase _donationViewModel;
        public abstract PayByReviewViewModel Review { get; }
        public abstract PaymentType PaymentType { get; }
        public bool Cancelled { get; set; }
        public PaymentRequestType PaymentRequestType { get; set; }
        public string Text => PaymentType.GetEnumDescription();
        public override void Prepare(IParameter param)
        {
            // The direct cast throws InvalidCastException when the parameter is not a
            // PaymentTypeParameter; IsRegistrationFee is set before the base Prepare runs.
            PaymentTypeParameter paramAsSpecific = (PaymentTypeParameter) param;
            IsRegistrationFee = paramAsSpecific.IsRegistrationFee;
            base.Prepare(param);
        }
        public bool IsRegistrationFee { get; set; }
        public abstract bool ByRequest { get; }
        public abstract IMvxViewModel<IParameter> ReviewType { get; }
        public abstract string ReceiptEmail { get; }
        public abstract string PaymentDetails { get; }
        /// <summary>
        /// Each instance gets its own random GUID, which Update copies onto the submit request's
        /// payment.
        /// </summary>
        public virtual string CorellationId { get; set; } = Guid.NewGuid().ToString();

        public async Task<bool> HandleScanResultAsync(DonationViewModelBase model, bool success)
        {
            if (success)
            {
                // The user check only runs after a successful scan, so a failed scan returns false
                // without prompting.
                success = await UserVerificationAsync(model);
            }

            return success;
        }

        protected abstract Task<bool> UserVerificationAsync(DonationViewModelBase model);

        public abstract void Prefill(string value);

        public virtual async Task<bool> DoScanAsync(DonationViewModelBase model)
        {
            // Payment types without a scan record the Accept phase as successful and report
            // success straight away.
            Instrument.TrackDonationEvent(DonationPhase.Accept, PaymentType, PaymentRequestType, true, null, null);
            return await Task.FromResult(true);
        }

        public async Task<ApiResponse<DonationSubmitResponse>> ShowDonationReviewAsync(DonationViewModelBase model, DonationSubmitRequest donationSubmitRequest)
        {
            try
            {
                // Subclasses add their data first. A null request then shows an error alert and
                // falls through to the forced error response, as does any exception, which is
                // reported rather than rethrown.
                UpdateDonationSubmitRequest(donationSubmitRequest);

                if (donationSubmitRequest != null)
                {
                    ReceiptViaReview receiptViaReview = GetReceiptReview(model);
                    return await model.ShowDonationReviewAsync(ReviewType, new ToReview(donationSubmitRequest, Review, receiptViaReview, model.CreditTo.Name, model.SelectedDonor.Donor.DonorType));
                }

                await AlertAsync("Error reviewing", "Error");
            }
            catch (Exception e)
            {
                Instrument.ReportHandled(e);
            }

            return ApiResponseExtensions.CreateForceError<DonationSubmitResponse>();
        }
        public virtual string PrimaryValue => string.Empty;

        public DonationViewModelBase DonationViewModel
        {
            get => _donationViewModel;
            set
            {
                _donationViewModel = value;
                Parent = value;
            }
        }

        protected virtual void UpdateDonationSubmitRequest(DonationSubmitRequest donationSubmitRequest)
        {
        }
        public virtual string ImageCorellationId => null;

        public virtual void Cancel()
        {
            Cancelled = true;
        }

        public virtual void Update(DonationSubmitRequest donationSubmitRequest)
        {
            donationSubmitRequest.Payment.CorellationId = CorellationId;
        }

        public override List<IValidation> ChildValidations => new List<IValidation>();

        public SelectedReceiptsVia ReceiptsVia { get; set; }
        public virtual void SetReceiptsVia(ReceiptViaViewModel receiptViaViewModel)
        {
        }

        private ReceiptViaReview GetReceiptReview(DonationViewModelBase model)
        {
            // Only a DonationViewModel combines mail and email choices; other models return their
            // own SelectedReceiptsVia review.
            var modelAsDonationViewModel = model as DonationViewModel;
            if (modelAsDonationViewModel != null)
            {
                ReceiptViaReview receiptViaReview = new ReceiptViaReview();
                if (modelAsDonationViewModel.MailSelected)
                {
                    ReceiptViaReview fromMail = modelAsDonationViewModel.ReceiptViaMail.GetReview();
                    receiptViaReview.Reviews = fromMail.Reviews;
                    receiptViaReview.Via = fromMail.Via;
                }

                if (modelAsDonationViewModel.EmailSelected)
                {
                    string entry = model.SelectedDonor.Donor.Email.Entry;
                    // With email only, Reviews is still null and a dedicated email review replaces
                    // the empty one. With mail as well, the Email flag is added to Via and the
                    // first review's Value is replaced with the donor's email entry.
                    if (receiptViaReview.Reviews == null)
                    {
                        receiptViaReview = new ReceiptViaEmailReview(entry);
                    }
                    else
                    {
                        receiptViaReview.Via |= Via.Email;
                        receiptViaReview.Reviews[0].Value = entry;
                    }
                }

                return receiptViaReview;
            }

            return model.SelectedReceiptsVia.Review;
        }
    }
}
