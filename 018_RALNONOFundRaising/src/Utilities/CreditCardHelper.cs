/*
 * Validates the card details held on a PayByCardViewModel: number length and Luhn checksum, CVV
 * length and expiry. The card-type rules come from an ICardTypeHelper resolved from the MvvmCross
 * container, so that helper must be registered before this class is constructed. PayByCard is read
 * on each call, so the checks always see its current Number, Cvv and Expiration.
 * GetExpirationError first checks the format and then the date, giving a message string, with
 * empty meaning no error.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels.Registration;
using MvvmCross;
using System;
using System.Globalization;


namespace RALNONO.FundRaising.Utilities
{
    public class CreditCardHelper
    {
        private readonly ICardTypeHelper _cardTypeHelper;  

        public CreditCardHelper(
            PayByCardViewModel payByCard)
        {
            _cardTypeHelper = Mvx.IoCProvider.Resolve<ICardTypeHelper>();
            PayByCard = payByCard;
        }

        public PayByCardViewModel PayByCard { get; set; }

        public bool IsCardTypeAccepted(out CardType cardType)
        {
            return _cardTypeHelper.IsCardTypeAccepted(PayByCard.Number, out cardType);
        }

        public int CvvMaxLength(string ccNumber)
        {
            if (ccNumber.IsNullOrEmpty()) return 4; // allow fallback on max

            // A number starting with '3' allows a 4-digit CVV; any other first digit allows 3,
            // e.g. "4111…" gives 3.
            return ccNumber[0] == '3' ? 4 : 3;
        }

        /// <summary>
        /// Never null in practice; a null or empty Number falls back to 4.
        /// </summary>
        public int? CvvMaxCharacters => CvvMaxLength(PayByCard.Number);

        public bool NumberIsValid()
        {
            var number = PayByCard.Number;
            return !string.IsNullOrEmpty(number) && _cardTypeHelper.HasFullLength(number)
                && PassesLuhnChecksum(number);
        }

        /// <summary>
        /// Walks from the rightmost digit; even steps add the digit and odd steps add its doubled
        /// digit sum from the second row, e.g. 7 adds 14 → 1+4 = 5. "79927398713" totals 70 and
        /// passes. Any non-digit, spaces included, fails. An empty string sums to 0 and passes, so
        /// NumberIsValid rules out empty input first.
        /// </summary>
        public bool PassesLuhnChecksum(string number)
        {
            int step = 0;
            int checksum = 0;
            int[,] multipliers = { { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 }, { 0, 2, 4, 6, 8, 1, 3, 5, 7, 9 } };

            for (int i = number.Length - 1; i >= 0; i--)
            {
                char ch = number[i];
                if (!Char.IsDigit(ch)) return false;

                int digit = ch - '0';
                checksum += multipliers[step++ & 1, digit];
            }
            return (checksum % 10) == 0;
        }

        /// <summary>
        /// Returns true while the expiry month's last day is today or later. "MM/YY" takes the year
        /// as 2000 + YY. A month outside 1–12 returns false. Input without '/' or with non-numbers
        /// throws, so GetExpirationError checks the format first.
        /// </summary>
        public bool ExpiryIsPastNow(DateTime now, string mmyy)
        {
            string[] myArr = mmyy.Split('/');
            var year = int.Parse(myArr[1]);
            year += 2000;
            var month = int.Parse(myArr[0]);
            if (month < 1 || month > 12) return false;

            var begOfMonth = new DateTime(year, month, 1);
            // Last day of the expiry month, e.g. "02/24" gives 29 Feb 2024; the card counts as
            // current through that day.
            var lastOfMonth = begOfMonth.AddMonths(1).Subtract(new TimeSpan(1, 0, 0, 0, 0));

            return lastOfMonth.Date.CompareTo(now.Date) >= 0;
        }

        /// <summary>
        /// Accepts a one- or two-digit month and a year of two or more digits, keeping the year's
        /// last two, e.g. "3/2027" gives "0327".
        /// </summary>
        public static string GetExpiryMMYY(string cardExpiryDateWithSlash)
        {
            string[] expiry = cardExpiryDateWithSlash.Split('/');
            short month = Convert.ToInt16(expiry[0]);
            var year = expiry[1];
            var len = year.Length;
            short shortYear = Convert.ToInt16(year.Substring(len - 2));
            var mmyy = $"{month:00}{shortYear:00}";
            return mmyy;
        }

        public bool IsCardCvvValid()
        {
            var cvv = PayByCard.Cvv;
            var cardNumber = PayByCard.Number;

            // The CVV must be exactly the maximum length for the card's first digit, not just
            // within it.
            return !string.IsNullOrWhiteSpace(cvv) && cvv.Length == CvvMaxLength(cardNumber);
        }

        public string GetExpirationError()
        {
            string expiration = PayByCard.Expiration;
            DateTime parsedDate;
            // "MM/yy" needs a two-digit month and year, e.g. "03/27"; "3/27" is rejected as a bad
            // format.
            bool isValid = DateTime.TryParseExact(expiration, "MM/yy", 
                    CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDate);
            if (!isValid) return "Invalid format";

            if (!ExpiryIsPastNow(DateTime.Now, expiration)) return "Expiry must be future date";
            return string.Empty;
        }
    }
}
