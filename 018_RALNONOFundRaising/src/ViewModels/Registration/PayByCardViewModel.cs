/*
 * Collects card number, expiry, CVV and billing ZIP for a payment, either typed in or filled from
 * a card scan. The constructor registers four entry view models with the base and shares one
 * CreditCardHelper among the number, expiry and CVV entries. It also listens for
 * CardScannedMessage to fill the fields. The entries are combined into a SecureCardInfo for the
 * review screen and the donation request. A successful tokenization stores ProfileToken and
 * CorellationId, and Update then writes the token into the request.
 */
using System.Threading.Tasks;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Messages;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Utilities;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Refit;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    [Navigation(null, IsChild = true)]
    public class PayByCardViewModel : PayByScanViewModel<TokenizedResponse>
    {
        private readonly IMvxMessenger _messenger;
        private readonly ICreditCardScanFacade _creditCardScanFacade;
        private MvxSubscriptionToken _keepTokenCardScanned;
        private CardScanViewModel _cardScan;
        public CreditCardNumberViewModel NumberEntry { get; set; }
        public CreditCardExpirationViewModel ExpirationEntry { get; set; }
        public CreditCardCvvViewModel CvvEntry{ get; set; }
        public BillingZipViewModel ZipEntry { get; set; }

        public PayByCardViewModel(IMvxMessenger messenger, ICreditCardScanFacade creditCardScanFacade)
        {
            _messenger = messenger;
            _creditCardScanFacade = creditCardScanFacade;
            var helper = new CreditCardHelper(this);
            NumberEntry = AddToEntries<CreditCardNumberViewModel>(nameof(NumberEntry));
            NumberEntry.Helper = helper;
            ExpirationEntry = AddToEntries<CreditCardExpirationViewModel>(nameof(ExpirationEntry));
            ExpirationEntry.Helper = helper;
            CvvEntry = AddToEntries<CreditCardCvvViewModel>(nameof(CvvEntry));
            CvvEntry.Helper = helper;
            ZipEntry = AddToEntries<BillingZipViewModel>(nameof(ZipEntry));

            NumberEntry.CvvEntry = CvvEntry;

            // Token kept in a field so the subscription stays in place; a scanned card replaces
            // number, CVV and expiry through Update.
            _keepTokenCardScanned =
                _messenger.Subscribe<CardScannedMessage>(msg => { Update(msg.CardInfo); });
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            // Starts fetching the card scan provider once base initialization is done; the Scan
            // view model itself is created separately on first access.
            _creditCardScanFacade.BeginFetchCardScanProvider(null);
        }

        public string Number => NumberEntry.Entry;
        public string Expiration => ExpirationEntry.Entry;
        public string Cvv => CvvEntry.Entry;
        public string Zip => ZipEntry.Entry;


        public override void Clear()
        {
            NumberEntry.Entry = string.Empty;
            CvvEntry.Entry = string.Empty;
            ExpirationEntry.Entry = string.Empty;
            ZipEntry.Entry = string.Empty;
        }

        public SecureCardInfo CreateSecureCardInfo()
        {
            // The expiration is passed as its entry view model rather than as text, while the
            // other three values are the entries' strings.
            return new SecureCardInfo(Number, Cvv, ExpirationEntry, Zip);
        }
        /// <summary>
        /// A null card clears all four fields; otherwise number, CVV and expiry are replaced and
        /// the billing ZIP is kept as entered.
        /// </summary>
        public void Update(SecureCardInfo secureCardInfo)
        {
            if (secureCardInfo == null)
            {
                Clear();
            }
            else
            {
                NumberEntry.Entry = secureCardInfo.CardNumber;
                CvvEntry.Entry = secureCardInfo.Cvv2;
                ExpirationEntry.Entry = secureCardInfo.Expiration; 
            }
        }

        /// <summary>
        /// Created once on first access and reused, which is also what GetScan returns.
        /// </summary>
        public CardScanViewModel Scan => _cardScan ?? (_cardScan = CreateCardScanViewModel());

        private CardScanViewModel CreateCardScanViewModel()
        {
            return Mvx.IoCProvider.IoCConstruct<CardScanViewModel>();
        }

        public override ScanViewModel<TokenizedResponse> GetScan() => Scan;

        /// <summary>
        /// Builds a fresh review model from the current entries on each read, with the expiry shown
        /// as month and year joined by a slash.
        /// </summary>
        public override PayByReviewViewModel Review
        {
            get
            {
                var secureCardInfo = CreateSecureCardInfo();
                return new CardPayByReviewViewModel()
                {
                    CardExpiryDate = $"{secureCardInfo.ExpiryMonth}/{secureCardInfo.ExpiryYear}",
                    MaskedCreditCardNumber = secureCardInfo.MaskedCreditCardNumber,
                    CardType = secureCardInfo.CardTypeName,
                    BillingZipCode = secureCardInfo.BillingZipCode
                };
            }
        }

        public override PaymentType PaymentType => PaymentType.CreditCard;

        public string ProfileToken { get; set; }
        
        public override IMvxViewModel<IParameter> ReviewType => Mvx.IoCProvider.IoCConstruct<DonationReviewCardViewModel>();

        /// <summary>
        /// Card payments pass this check without any prompt to the user.
        /// </summary>
        protected override async Task<bool> UserVerificationAsync(DonationViewModelBase model)
        {
            return await Task.FromResult(true);
        }
        /// <summary>
        /// Must run before Update, which copies ProfileToken into the submit request; otherwise the
        /// request gets whatever ProfileToken holds, null by default.
        /// </summary>
        protected override void OnSuccess(ApiResponse<TokenizedResponse> result)
        {
            var tokenizedResponse = result.Content;
            ProfileToken = tokenizedResponse.ProfileToken;
            CorellationId = tokenizedResponse.CorellationId;
        }

        /// <summary>
        /// Puts the given value in the number field and fixed values in the other three.
        /// </summary>
        public override void Prefill(string value)
        {
            NumberEntry.Entry = value;
            CvvEntry.Entry = "123";
            ExpirationEntry.Entry = "04/22";
            ZipEntry.Entry = "94501";
        }

        public override string ReceiptEmail => string.Empty;

        public override string PaymentDetails => "CARD DETAILS";

        /// <summary>
        /// After the base fills the request, the current card details and the stored ProfileToken
        /// are added.
        /// </summary>
        public override void Update(DonationSubmitRequest donationSubmitRequest)
        {
            base.Update(donationSubmitRequest);
            donationSubmitRequest.SecureCardInfo = CreateSecureCardInfo();
            donationSubmitRequest.Payment.ProfileToken = ProfileToken;
        }
    }
}
