/*
 * Holds the card number, CVV, expiry and billing ZIP for a payment, and derives masked, typed and
 * formatted views of them. Each constructor resolves the card type helper from the IoC container,
 * and the card-type properties depend on it. The JsonIgnore members are derived values kept out of
 * serialized output. The full constructors join the ZIP and ZIP+4, while Update changes only the
 * number, CVV and expiry.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Utilities;
using RALNONO.FundRaising.ViewModels;
using MvvmCross;
using Newtonsoft.Json;
using System;
using Card = RALNONO.FundRaising.Utilities.CreditCardHelper;

namespace RALNONO.FundRaising.Models
{
    public class SecureCardInfo
    {
        private ICardTypeHelper _cardTypeHelper;

        public SecureCardInfo()
        {
            _cardTypeHelper = Mvx.IoCProvider.Resolve<ICardTypeHelper>();
        }

        public int ExpiryMonth { get; set; }

        public int ExpiryYear { get; set; }

        public SecureCardInfo(string number, string cvv, int expiryMonth, int expiryYear, string billingZipCode, string zipPlusFour)
        {
            _cardTypeHelper = Mvx.IoCProvider.Resolve<ICardTypeHelper>();
            CardNumber = number;
            Cvv2 = cvv;
            ExpiryMonth = expiryMonth;
            ExpiryYear = expiryYear;
            BillingZipCode = CreateZipCode(billingZipCode, zipPlusFour);
        }

        private string CreateZipCode(string billingZipCode, string zipPlusFour)
        {
            // ZIP 12345 with extension 6789 gives 12345-6789; an empty extension leaves the ZIP
            // unchanged.
            return zipPlusFour.IsNullOrEmpty() ? billingZipCode : $"{billingZipCode}-{zipPlusFour}";
        }

        public SecureCardInfo(string number, string cvv, CreditCardExpirationViewModel creditCardExpirationViewModel, string billingZipCode, string zipPlusFour = null)
        {
            _cardTypeHelper = Mvx.IoCProvider.Resolve<ICardTypeHelper>();
            CardNumber = number;
            Cvv2 = cvv;
            // The expiration view model must not be null; its month and year are copied, not
            // linked.
            ExpiryMonth = creditCardExpirationViewModel.Month;
            ExpiryYear = creditCardExpirationViewModel.Year;
            BillingZipCode = CreateZipCode(billingZipCode, zipPlusFour);
        }

        public string CardNumber { get; set; }
        public string Cvv2 { get; set; }
        public string BillingZipCode { get; set; }
        /// <summary>
        /// Takes the first two digits of the current year as the century and appends ExpiryYear, so
        /// month 3 with a two-digit year of 27 gives "03-" followed by the century digits and 27.
        /// </summary>
        [JsonIgnore]
        public string ExpiryCybersource => ExpiryMonth.ToString("00") + "-" + DateTime.Now.Year.ToString().Substring(0, 2) + ExpiryYear;

        /// <summary>
        /// A zero or negative month or year gives an empty string instead of calling the helper.
        /// </summary>
        [JsonIgnore]
        public string Expiration => (ExpiryMonth <= 0 || ExpiryYear <= 0) ? "" : Card.GetExpiryMMYY($"{ExpiryMonth}/{ExpiryYear}");

        internal void Update(string cardNumber, string cvv, int expiryMonth, int expiryYear)
        {
            CardNumber = cardNumber;
            ExpiryMonth = expiryMonth;
            ExpiryYear = expiryYear;
            Cvv2 = cvv;
        }


        [JsonIgnore]
        public string CardTypeName => _cardTypeHelper.GetCardTypeName(CardNumber);

        [JsonIgnore]
        public CardType CardType => _cardTypeHelper.GetCardType(CardNumber);

        /// <summary>
        /// The card type's description text, taken from GetEnumDescriptionOther.
        /// </summary>
        [JsonIgnore]
        public string CardTypeCyberSource => _cardTypeHelper.GetCardType(CardNumber).GetEnumDescriptionOther();

        [JsonIgnore]
        public string MaskedCreditCardNumber => Mask(CardNumber, 4);

        /// <summary>
        /// Keeps the last characters visible, so 12345678 with 4 kept gives ****5678. Blank input,
        /// or input no longer than the kept count, gives an empty string, so a value that short is
        /// not shown at all.
        /// </summary>
        public static string Mask(string valueToMask, int numberCharactersNotMasked)
        {
            if (string.IsNullOrWhiteSpace(valueToMask))
                return string.Empty;

            var numberToMask = valueToMask.Length;

            if (numberToMask <= numberCharactersNotMasked)
                return string.Empty;

            var numberMaskedChars = numberToMask - numberCharactersNotMasked;

            return new string('*', numberMaskedChars) + valueToMask.Substring(numberMaskedChars);
        }
    }
}
