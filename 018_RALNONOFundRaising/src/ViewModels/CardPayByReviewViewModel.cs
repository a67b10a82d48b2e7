/*
 * Holds the card details shown on the payment review: expiry, masked number, card type and billing
 * ZIP, all as strings.
 */
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.ViewModels
{
    public class CardPayByReviewViewModel : PayByReviewViewModel
    {
        public string CardExpiryDate { get; set; }

        public string MaskedCreditCardNumber { get; set; }

        public string CardType { get; set; }

        public string BillingZipCode { get; set; }
    }
}
