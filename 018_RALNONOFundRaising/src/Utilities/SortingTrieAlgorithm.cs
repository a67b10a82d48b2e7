/*
 * Orders candidates by matching them against the user's input with a Trie. Every candidate is
 * added, the trie's completion list gives the order, and each completion is mapped back to the
 * original item by a case-insensitive comparison. Subclasses decide whether a default string is
 * forced to the end of string results.
 */
namespace RALNONO.FundRaising.Utilities
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using RALNONO.FundRaising.Interfaces;
    using RALNONO.FundRaising.Services;

    public abstract class SimpleSortingTrieAlgorithm
    {
        protected abstract string DefaultValue { get; }

        public ICollection<string> DoSort(string userInput, ICollection<string> inputStrings)
        {
            var trie = new Trie(false);

            foreach (var item in inputStrings)
            {
                trie.Add(item);
            }

            // Each completion is looked up in a fresh list copy; Find returns the first item that
            // matches ignoring case, so the result keeps the original spelling.
            var result = trie.GetCompletionList(userInput).Select(item =>
                            inputStrings.ToList().Find(i => i.Equals(item, System.StringComparison.OrdinalIgnoreCase))).ToList();

            // Removing then appending puts the default exactly once, last, even when it did not
            // match the input; for the company subclass "No Company Affiliation" always ends the
            // list.
            if (DefaultValue != null)
            {
                if (result.Contains(DefaultValue))
                {
                    result.Remove(DefaultValue);
                }

                result.Add(DefaultValue);
            }

            return result;
        }

        public ObservableCollection<CompanySummaryRecord> DoSort(string userInput, ICollection<CompanySummaryRecord> companies)
        {
            var trie = new Trie(false);

            foreach (var item in companies)
            {
                trie.Add(item.CompanyName);
            }

            var result = trie.GetCompletionList(userInput);

            // With no completions an empty collection comes back; otherwise names that find no
            // company are dropped, and of duplicate names only the first company is used.
            if (!result.Any())
            {
                return new ObservableCollection<CompanySummaryRecord>();
            }

            return new ObservableCollection<CompanySummaryRecord>(
                result.Select(
                    item => companies.ToList().Find(
                        i => i.CompanyName.Equals(item, System.StringComparison.OrdinalIgnoreCase)))
                .Where(item => item != null));
        }

        /// <summary>
        /// Same flow as the company overload, keyed on each state's Abbreviation.
        /// </summary>
        public ObservableCollection<State> DoSort(string userInput, ICollection<State> states)
        {
            var trie = new Trie(false);

            foreach (var item in states)
            {
                trie.Add(item.Abbreviation);
            }

            var result = trie.GetCompletionList(userInput);

            if (!result.Any())
            {
                return new ObservableCollection<State>();
            }

            return new ObservableCollection<State>(
                result.Select(
                    item => states.ToList().Find(
                        i => i.Abbreviation.Equals(item, System.StringComparison.OrdinalIgnoreCase))));
        }
    }

    public class SimpleSortingTrieAlgorithmCompanyDefault : SimpleSortingTrieAlgorithm
    {
        protected override string DefaultValue => "No Company Affiliation";
    }

    public class SimpleSortingTrieAlgorithmNoDefault : SimpleSortingTrieAlgorithm
    {
        protected override string DefaultValue => null;
    }
}
