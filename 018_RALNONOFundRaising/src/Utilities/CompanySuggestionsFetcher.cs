/*
 * Maps the company-name view model's suggestions for some typed text to a plain list of company
 * names, giving an empty list when there is no view model or no suggestions.
 */
using RALNONO.FundRaising.ViewModels;
using System.Collections.Generic;
using System.Linq;

namespace RALNONO.FundRaising.Utilities
{
    public class CompanySuggestionsFetcher
    {
        CompanyNameViewModel _companyNameViewModel;

        public CompanySuggestionsFetcher(CompanyNameViewModel companyNameViewModel)
        {
            _companyNameViewModel = companyNameViewModel;
        }

        public List<string> PerformFetch(string text)
        {
            var suggestions = _companyNameViewModel?.GetSuggestions(text);

            // Either null-conditional can yield null here, which is why the check below replaces
            // null.
            var suggestedNames = suggestions?.Select(s => s.CompanyName)?.ToList();
            if (suggestedNames == null)
                suggestedNames = new List<string>();  // requires an empty list!

            return suggestedNames;
        }
    }
}
