/*
 * Checks the text-entry view models one at a time: each test builds a field through the container,
 * types text, turns on ShowValidationError and reads either the error string or the parsed Entry.
 * Error maps a null error to an empty string, so that "no error" appears as "" in the inline data.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.ViewModels;
using Xunit;

namespace RALNONO.FundRaising.Tests
{
    /// <summary>The donation amount, email and phone fields of the donation and registration screens.</summary>
    public class EntryValidationTests : CoreHost
    {
        private static string Error(ILabelAndEntryViewModel entry) => entry.StatusAndError.Error ?? "";

        /// <summary>
        /// Text and ShowValidationError are set through dynamic, so they bind at run time to the
        /// concrete T's properties. A T without them throws a RuntimeBinderException.
        /// </summary>
        private T Field<T>(string text) where T : ILabelAndEntryViewModel
        {
            var field = Ioc.IoCConstruct<T>();
            ((dynamic)field).Text = text;
            ((dynamic)field).ShowValidationError = true;
            return field;
        }

        /// <summary>
        /// A 25001 amount fails for an individual but passes for a business, whose maximum is
        /// 200,000.
        /// </summary>
        [Theory]
        [InlineData("$0.50", DonorType.Individual, "Minimum donation amount: $1.00")]
        [InlineData("$25001", DonorType.Individual, "Maximum personal donation amount is $25,000")]
        [InlineData("$25001", DonorType.Business, "")]
        [InlineData("$200001", DonorType.Business, "Maximum business donation amount is $200,000")]
        public void DonationAmountMustLieWithinTheDonorsLimits(string typed, DonorType donor, string error)
        {
            var amount = Ioc.IoCConstruct<DonationAmountViewModel>();
            // The donor type is set before Text, so the typed amount is checked against this
            // type's limit from the start.
            amount.DonationDonorType = donor;
            amount.Text = typed;
            amount.ShowValidationError = true;

            Assert.Equal(error, Error(amount));
        }

        [Fact]
        public void SwitchingFromBusinessToIndividualDropsAnAmountOverTheNewLimit()
        {
            var amount = Field<DonationAmountViewModel>("$30000");
            amount.DonationDonorType = DonorType.Business;

            // 30000 is over the 25,000 personal maximum. The switch resets Entry to 0 instead of
            // keeping the amount with an error.
            amount.DonationDonorType = DonorType.Individual;

            Assert.Equal(0m, amount.Entry);
        }

        [Theory]
        [InlineData("$0070", "$70", 70)]
        [InlineData("$12.5.", "$12.5", 12.5)]
        public void AmountTextDropsLeadingZerosAndASecondDecimalPoint(string typed, string shown, decimal entry)
        {
            // The field first gets the text without its last character, then the full text, so the
            // last keystroke arrives as a change. "$007" then "$0070" shows "$70"; "$12.5" then
            // "$12.5." drops the second point and keeps 12.5.
            var amount = Field<DonationAmountViewModel>(typed.Substring(0, typed.Length - 1));
            amount.Text = typed;

            Assert.Equal((shown, entry), (amount.Text, amount.Entry));
        }

        [Theory]
        [InlineData(" ann@example.org\t", "")]
        [InlineData("ann@example", "Not valid")]
        [InlineData("", "Please fill in")]
        public void EmailIsTrimmedAndChecked(string typed, string error)
        {
            // Surrounding spaces and a tab are trimmed without error. The second row's address is
            // rejected as "Not valid", and empty text gives "Please fill in".
            Assert.Equal(error, Error(Field<EmailViewModel>(typed)));
        }

        [Theory]
        [InlineData("(201) 555-0123", "")]
        [InlineData("555-0123", "Invalid")]
        [InlineData("call me", "Invalid")]
        public void PhoneMustBeAValidNorthAmericanNumber(string typed, string error)
        {
            // A formatted ten-digit number passes; seven digits or plain words are "Invalid".
            Assert.Equal(error, Error(Field<PhoneViewModel>(typed)));
        }
    }
}
