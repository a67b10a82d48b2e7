/*
 * The navigation parameter for the donation review step. It carries the donation request from
 * ToSuccess plus the chosen payment method, the receipt option, the name the gift is credited to
 * and the donor type.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.ViewModels
{
    public class ToReview : ToSuccess
    {
        public PayByReviewViewModel PayByReview { get; set; }
        public ReceiptViaReview ReceiptVia { get; set; }
        public string CreditToName { get; set; }
        public DonorType DonorType { get; set; }

        public ToReview(DonationSubmitRequest donationSubmitRequest, PayByReviewViewModel payByReview, ReceiptViaReview receiptVia, string creditToName, DonorType donorType) : base(donationSubmitRequest)
        {
            PayByReview = payByReview;
            ReceiptVia = receiptVia;
            CreditToName = creditToName;
            DonorType = donorType;
        }

        /// <summary>
        /// Leaves every property at its default; the public setters let each one be filled after
        /// construction.
        /// </summary>
        public ToReview()
        {
        }
    }
}
