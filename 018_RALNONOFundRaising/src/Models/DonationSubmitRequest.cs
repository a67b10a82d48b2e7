/*
 * Builds the full donation submission payload. Each nested object is created the first time its
 * getter is read, so Create can fill them in without null checks. Fundraiser stays in the app and
 * is not serialized. Create reads a donation view model, logs the payment type, and then fills in
 * donation, donor, context and payment in turn. The CreditTo and PayBy parts of the view model
 * write their own fields into the request, with PayBy going last.
 */
using RALNONO.FundRaising.Helper;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels;
using MvvmCross;
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models
{
    public class DonationSubmitRequest : SubmitRequestBase
    {
        private Donation _donation;
        private PaymentRecord _payment;
        private Constituent _donor;
        private Constituent _fundraiser;
        private SecureCardInfo _secureCardInfo;
        private EventContext _context;

        public DonationSubmitRequest(IStore store, IDeviceRepository deviceRepo) : base(store, deviceRepo)
        {
        }

        public EventContext Context
        {
            // The serializer also reads through these getters, so an unset section goes out as an
            // empty object rather than null.
            get => _context ?? (_context = new EventContext());
            set => _context = value;
        }

        public Donation Donation
        {
            get => _donation ?? (_donation = new Donation());
            set => _donation = value;
        }

        public PaymentRecord Payment
        {
            get => _payment ?? (_payment = new PaymentRecord());
            set => _payment = value;
        }

        public Constituent Donor
        {
            get => _donor ?? (_donor = new Constituent());
            set => _donor = value;
        }

        [JsonIgnore]
        public Constituent Fundraiser
        {
            get => _fundraiser ?? (_fundraiser = new Constituent());
            set => _fundraiser = value;
        }

        public string ImageCorellationId { get; set; }
        public bool ConfirmDuplicate { get; set; }
        public bool IsRegistrationFee { get; set; }

        public int EmployerMatchingCompanyId { get; set; }

        public SecureCardInfo SecureCardInfo
        {
            get => _secureCardInfo ?? (_secureCardInfo = new SecureCardInfo());
            set => _secureCardInfo = value;
        }

        public static DonationSubmitRequest Create(DonationViewModelBase viewModel)
        {
            // The event is sent before the request is built, so it is logged even if a later step
            // throws. Any payment type other than Check is labelled "Card".
            Mvx.IoCProvider.Resolve<ITracking>().SendEvent("PaymentType", "Tap - " + (viewModel.PaymentTypeParameter.PaymentType == Enums.PaymentType.Check ? "Check" : "Card"), "Donation", 0);

            // The IoC container supplies the IStore and IDeviceRepository that the constructor
            // needs.
            var request = Mvx.IoCProvider.IoCConstruct<DonationSubmitRequest>();
            var fromDonor = viewModel.SelectedDonor.Donor;
            var fromCreditTo = viewModel.CreditTo;
            var fromReceiptsVia = viewModel.SelectedReceiptsVia;

            var donation = request.Donation;
            donation.DisplayDonorName = true;
            // Payment.Amount is set from the same Amount.Entry further down, so the gift amount
            // and the charged amount match.
            donation.GiftAmount = viewModel.Amount.Entry; 
            donation.TaxDeductibleAmount = viewModel.TaxDeductibleAmount;
            // DateTime.Today is the local date at midnight.
            donation.GiftDate = System.DateTime.Today;
            fromCreditTo.Update(request);
            donation.Anonymous = viewModel.Anonymous;
            request.IsRegistrationFee = viewModel.IsRegistrationFee;
            var donor = request.Donor;
            // Only the plain DonationViewModel takes its receipt settings from the mail and email
            // choices. Any other view model uses SelectedReceiptsVia.
            if (viewModel is DonationViewModel)
            {
                var donationViewModel = viewModel as DonationViewModel;
                if (donationViewModel?.MailSelected == true)
                    donor.PrimaryAddress = donationViewModel.ReceiptViaMail.PrimaryAddress;
                donor.Email = donationViewModel?.SelectedDonor.Donor.Email.Entry;
                // Here donationViewModel is known to be non-null, so this works out to the
                // opposite of EmailSelected. Choosing email gives false, meaning a receipt is
                // sent.
                donation.DoNotReceipt = !donationViewModel?.EmailSelected ?? true;

            }
            else
            {
                donation.DoNotReceipt  = fromReceiptsVia.DoNotReceipt;
                donation.ReceiptType = fromReceiptsVia.ReceiptType;

                // Lets the chosen receipt method write its contact details into the donor.
                fromReceiptsVia.Via.Update(donor);
            }
            // The names are assigned after the receipt branch, so they replace any names that
            // Via.Update may have written.
            donor.FirstName = fromDonor.FirstName.Entry;
            donor.LastNameBusiness = fromDonor.LastName.Entry;
            donor.ConstituentType = fromDonor.ConstituentType;

            var context = request.Context;
            // The view model writes its registration fee details into the event context.
            viewModel.UpdateRegistrationFee(context);
            var payment = request.Payment;
            payment.PaymentType = viewModel.PaymentTypeParameter.PaymentType;
            payment.Amount = viewModel.Amount.Entry;
            // No selected company gives 0.
            request.EmployerMatchingCompanyId = viewModel.EmployerMatchingCompany.SelectedCompany?.ID ?? 0;

            // PayBy runs last, so anything it writes overrides the earlier assignments.
            viewModel.PayBy.Update(request);
            return request;
        }
    }
}
