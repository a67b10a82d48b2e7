/*
 * Tests employer name completion and password strength on view models built by the container.
 * Company gives a CompanyNameViewModel three listed companies, which both the suggestion fetcher
 * and the entry's validation read.
 */
using System.Collections.Generic;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Utilities;
using RALNONO.FundRaising.ViewModels;
using Xunit;

namespace RALNONO.FundRaising.Tests
{
    /// <summary>Employer name completion (trie) and password strength on the registration screens.</summary>
    public class CompletionAndStrengthTests : CoreHost
    {
        private CompanyNameViewModel Company()
        {
            var company = Ioc.IoCConstruct<CompanyNameViewModel>();
            company.Companies = new List<CompanySummaryRecord>
            {
                new CompanySummaryRecord("1", "acme labs"), new CompanySummaryRecord("2", "Acme Corp"), new CompanySummaryRecord("3", "Beta")
            };
            return company;
        }

        [Fact]
        public void CompanySuggestionsMatchThePrefixInAnyCaseAndAlwaysOfferNoAffiliation()
        {
            // The prefix AC matches both names starting with acme, whatever their case. Acme Corp
            // is expected before acme labs, and the no-affiliation choice comes last.
            var names = new CompanySuggestionsFetcher(Company()).PerformFetch("AC");

            Assert.Equal(new[] { "Acme Corp", "acme labs", "No Company Affiliation" }, names);
        }

        /// <summary>
        /// A listed name is kept with no error, while an unlisted name is kept with an error. Text
        /// one character short of the no-affiliation choice clears the field.
        /// </summary>
        [Theory]
        [InlineData("Beta", "Beta", "")]
        [InlineData("Zeta", "Zeta", "Select company from list")]
        [InlineData("No Company Affiliatio", "", "")] // backspace on the default clears the field
        public void CompanyEntryMustBeAListedCompany(string typed, string shown, string error)
        {
            var company = Company();

            company.Text = typed;
            company.ShowValidationError = true;

            Assert.Equal((shown, error), (company.Text, company.StatusAndError.Error ?? ""));
        }

        /// <summary>
        /// Each row adds a character class. Lowercase only is Invalid; adding digits is Weak;
        /// adding an uppercase letter is Good, as a warning. Adding a symbol gives no status and no
        /// text.
        /// </summary>
        [Theory]
        [InlineData("abcdef", LabelAndEntryStatus.Error, "Invalid")]
        [InlineData("abc123", LabelAndEntryStatus.Error, "Weak")]
        [InlineData("Abc123", LabelAndEntryStatus.Warn, "Good")]
        [InlineData("Abc12!", LabelAndEntryStatus.None, "")]
        public void PasswordStrengthCountsCharacterClasses(string password, LabelAndEntryStatus status, string text)
        {
            var entry = Ioc.IoCConstruct<PasswordStrengthViewModel>();
            entry.Text = password;
            entry.ShowValidationError = true;

            Assert.Equal((status, text), (entry.StatusAndError.Status, entry.StatusAndError.Error));
        }
    }
}
