/*
 * After a registration donation is submitted, sends a donation transaction to tracking. This
 * happens only when the payment is not a soft payment and the donation has a kickstart. The
 * transaction carries the tax-deductible amount as a double and the registration fee view model.
 */
using System.Threading.Tasks;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    public class DonationRegistrationSubmitViewModel : DonationSubmitViewModel
    {
        public EventRegistrationFeeViewModel EventRegistrationFeeViewModel { get; internal set; }

        public DonationRegistrationSubmitViewModel(Repositories.IEventRepository eventRepostory) : base(eventRepostory)
        {
        }

        public override async Task HandleSubmitSuccessAsync()
        {
            if (DonationSubmitRequest.Payment.PaymentType.IsSoftPayment() == false
                && DonationSubmitRequest.Donation.HasKickstart)
            {
                Tracking.SendDonationTransaction(DonationSubmitRequest.Payment,
                    (double) DonationSubmitRequest.Donation.TaxDeductibleAmount, EventRegistrationFeeViewModel);
            }

            // Nothing is awaited above, so this completed task only satisfies the async signature.
            await Task.FromResult(0);
        }
    }
}
