/*
 * Exercises the card form through a PayByCardViewModel built by the container. Each test types
 * into the number, CVV and expiry entries and reads each entry's error once validation errors are
 * shown. The brand found from the number decides the CVV length, so the number is typed before the
 * CVV. CreditCardHelper and CardTypeHelper are also called directly, for the expiry cut-off and
 * for the brand found from a prefix.
 */
using System;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Helper;
using RALNONO.FundRaising.Utilities;
using RALNONO.FundRaising.ViewModels.Registration;
using Xunit;

namespace RALNONO.FundRaising.Tests
{
    /// <summary>The card form of a donation: brand from the number, accepted brands, length, Luhn, CVV and expiry.</summary>
    public class CardEntryTests : CoreHost
    {
        private readonly PayByCardViewModel _card;

        public CardEntryTests()
        {
            _card = Ioc.IoCConstruct<PayByCardViewModel>();
        }

        /// <summary>
        /// Validation errors are read only after ShowValidationError is set. A missing error
        /// becomes an empty string, so several entries can be joined and compared with one empty
        /// string.
        /// </summary>
        private string Error(RALNONO.FundRaising.ViewModels.CreditCardViewModelBase entry)
        {
            entry.ShowValidationError = true;
            return entry.StatusAndError.Error ?? "";
        }

        [Fact]
        public void ValidCardPassesEveryField()
        {
            // Two digits of next year, so the typed MMYY expiry lies in the future when the test
            // runs.
            var nextYear = (DateTime.Now.Year + 1) % 100;
            _card.NumberEntry.Text = "4111111111111111";
            _card.CvvEntry.Text = "123";
            // Typed without a slash; Expiration is then expected to hold it as MM/YY.
            _card.ExpirationEntry.Text = $"07{nextYear:00}";

            Assert.Equal("", Error(_card.NumberEntry) + Error(_card.CvvEntry) + Error(_card.ExpirationEntry));
            Assert.Equal($"07/{nextYear:00}", _card.Expiration);
            // The mask keeps the last four of the sixteen digits and stars the other twelve.
            Assert.Equal("************1111", _card.CreateSecureCardInfo().MaskedCreditCardNumber);
        }

        /// <summary>
        /// A number can fail on its checksum (last digit changed), on length for its brand (12
        /// digits), or because its brand is refused. The 15-digit row passes with no error.
        /// </summary>
        [Theory]
        [InlineData("4111111111111112", "Provide a valid card number")] // fails Luhn
        [InlineData("411111111111", "Provide a valid card number")]     // Visa too short
        [InlineData("3530111333300000", "JCB not accepted")]            // brand refused
        [InlineData("378282246310005", "")]                             // AmEx, 15 digits
        public void CardNumberIsCheckedForBrandLengthAndChecksum(string number, string error)
        {
            _card.NumberEntry.Text = number;

            Assert.Equal(error, Error(_card.NumberEntry));
        }

        [Theory]
        [InlineData("378282246310005", "", 4)]
        [InlineData("378282246310005", "Invalid", 3)]
        public void CvvLengthFollowsTheCardBrand(string number, string error, int digits)
        {
            _card.NumberEntry.Text = number;
            // Takes the first digits of 1234: four digits give 1234, three give 123. The 15-digit
            // number accepts four and rejects three.
            _card.CvvEntry.Text = "1234".Substring(0, digits);

            Assert.Equal(error, Error(_card.CvvEntry));
        }

        /// <summary>
        /// Month 13 fails the format check; a well-formed month already past fails the future-date
        /// check instead.
        /// </summary>
        [Theory]
        [InlineData("1320", "Invalid format")]
        [InlineData("0120", "Expiry must be future date")]
        public void ExpiryMustBeAFutureMonth(string typed, string error)
        {
            _card.ExpirationEntry.Text = typed;

            Assert.Equal(error, Error(_card.ExpirationEntry));
        }

        [Fact]
        public void CardStaysValidThroughTheLastDayOfItsMonth()
        {
            // The helper is asked about fixed instants, so the cut-off is tested without depending
            // on the clock.
            var helper = new CreditCardHelper(_card);

            // ExpiryIsPastNow is expected to return true at midday on the last day of the expiry
            // month and false one second into the next month.
            Assert.True(helper.ExpiryIsPastNow(new DateTime(2026, 12, 31, 12, 0, 0), "12/26"));
            Assert.False(helper.ExpiryIsPastNow(new DateTime(2027, 1, 1, 0, 0, 1), "12/26"));
        }

        /// <summary>
        /// A lone 3 begins several brands, so it gives INSUFFICIENT_DIGITS. The prefix 30 fits one
        /// brand. A 7 begins none and gives UNKNOWN.
        /// </summary>
        [Theory]
        [InlineData("30", CardType.DINERSCLUB)]
        [InlineData("3", CardType.INSUFFICIENT_DIGITS)]
        [InlineData("7", CardType.UNKNOWN)]
        public void BrandIsKnownOnceThePrefixFitsOnlyOne(string number, CardType expected)
        {
            Assert.Equal(expected, new CardTypeHelper().GetCardType(number));
        }
    }
}
