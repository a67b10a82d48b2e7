/*
 * Supplies the check branch of the scan-based payment flow: the shared base runs the scan through
 * the CheckScanViewModel returned by GetScan, and on a successful response OnSuccess copies the
 * correlation id, amount read and MICR details into that scan. Later steps read those values back:
 * UserVerificationAsync checks the scanned amount with the donation model, Review builds masked
 * account and routing numbers, and UpdateDonationSubmitRequest stamps the image correlation id on
 * the submit request.
 */
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Utilities;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross;
using MvvmCross.ViewModels;
using Refit;
using System.Threading.Tasks;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    [Navigation(IsChild = true)]
    public class PayByCheckViewModel : PayByScanViewModel<ImageSubmitResponse>
    {
        public CheckScanViewModel Scan { get; set; } = Mvx.IoCProvider.IoCConstruct<CheckScanViewModel>();

        public override void Clear()
        {
            Scan.Clear();
        }

        public override ScanViewModel<ImageSubmitResponse> GetScan()
        {
            return Scan;
        }

        /// <summary>
        /// A new review object is built on each read, using Scan.Micr, which OnSuccess sets after a
        /// successful scan.
        /// </summary>
        public override PayByReviewViewModel Review => new CheckPayByReviewViewModel
        {
            MaskedAccountNumber = Scan.Micr.MaskedAccountNumber,
            MaskedRoutingNumber = Scan.Micr.MaskedRoutingNumber
        };

        public override PaymentType PaymentType => PaymentType.Check;

        protected override async Task<bool> UserVerificationAsync(DonationViewModelBase model)
        {
            return await model.VerifyDonationAmountAsync(Scan.AmountRead);
        }

        protected override void OnSuccess(ApiResponse<ImageSubmitResponse> result)
        {
            var content = result.Content;
            // Success() is tested first, so Content is only read on a successful response; a
            // response without a correlation id leaves the scan values unchanged.
            if (result.Success() && content.CorellationId != null)
            {
                Scan.CorrelationId = content.CorellationId;
                Scan.AmountRead = content.AmountRead;
                Scan.Micr = new MicrUtility(content);
            }
        }

        public override IMvxViewModel<IParameter> ReviewType => Mvx.IoCProvider.IoCConstruct<DonationReviewCheckViewModel>();

        protected override void UpdateDonationSubmitRequest(DonationSubmitRequest donationSubmitRequest)
        {
            base.UpdateDonationSubmitRequest(donationSubmitRequest);
            if (donationSubmitRequest != null)
            {
                donationSubmitRequest.ImageCorellationId = Scan.CorrelationId;
            }
        }

        public override string ImageCorellationId => Scan.CorrelationId;
        public override void Prefill(string value)
        {
        }

        public override string ReceiptEmail => string.Empty;
        public override string PaymentDetails => "CHECK DETAILS";
    }
}
