/*
 * Optional company name entry with autocomplete over a company list. The "No Company Affiliation"
 * record is kept in Companies and added to every suggestion list. Typed text that does not match a
 * suggestion exactly becomes CurrentTextHint, whose setter writes Text and recomputes Suggestions
 * with the trie sorter. Choosing an item sets SelectedObject, which writes the company name into
 * Entry. On submit, the entry is valid when empty or equal to a known company name.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using System.Collections.Generic;
using System.Linq;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Utilities;
using System.Collections.ObjectModel;
using System.Linq.Expressions;

namespace RALNONO.FundRaising.ViewModels
{
    public class CompanyNameViewModel : NameLimitViewModel, IAutoSuggest<CompanySummaryRecord>
    {
        public const string DefaultCompanyName = "No Company Affiliation";
        /// <summary>
        /// The default name minus its last character. Seeing it in Text means a backspace was
        /// pressed on the default, and that clears the field.
        /// </summary>
        public readonly string BackspacedDefaultCompanyName;

        private List<CompanySummaryRecord> _companies;
        private object _selectedObject;
        private string _currentTextHint;
        private readonly SimpleSortingTrieAlgorithm _trieAlgorithm;
        private ObservableCollection<CompanySummaryRecord> _suggestions;
        private readonly CompanySummaryRecord _companyDefaultNoAffiliation;

        public override string Tag => "Company name";
        public override string AccessId => "companyName";
        public override string Hint => Tag + " (optional)";
        public override bool EntryOptional => true;

        public CompanyNameViewModel() 
        {
            BackspacedDefaultCompanyName = DefaultCompanyName.Substring(0, DefaultCompanyName.Length - 1);
            _trieAlgorithm = new SimpleSortingTrieAlgorithmCompanyDefault();
            _companyDefaultNoAffiliation = new CompanySummaryRecord(string.Empty, DefaultCompanyName);
            _companies = new List<CompanySummaryRecord>
            {
                _companyDefaultNoAffiliation
            };
            // Goes through the setter, so Entry starts out as the default company name.
            SelectedObject = _companyDefaultNoAffiliation;
        }

        public List<CompanySummaryRecord> Companies
        {
            get => _companies;
            set
            {
                // A null list becomes empty. The default record is appended to the given list
                // itself when no item already has its name.
                var c = value ?? new List<CompanySummaryRecord>();

                if (!c.Any(c2 => c2.CompanyName == _companyDefaultNoAffiliation.CompanyName))
                {
                    c.Add(_companyDefaultNoAffiliation);
                }

                _companies = c;
                RaisePropertyChanged(() => Companies);
                RaisePropertyChanged(() => Enabled);
            }
        }

        /// <summary>
        /// After the constructor or the Companies setter the list holds at least the default
        /// record, so this is true.
        /// </summary>
        public override bool Enabled => Companies != null && Companies.Any();

        protected override void OnEntryReallyChanged()
        {
            base.OnEntryReallyChanged();

            // Example: Text "No Company Affiliatio" is reset to an empty string.
            if (Text == BackspacedDefaultCompanyName)
            {
                Text = string.Empty;
            }
            else if (Suggestions == null || !Suggestions.Any(s => s.CompanyName == Text))
            {
                CurrentTextHint = Text;
            }
        }

        public string CurrentTextHint
        {
            get => _currentTextHint;
            set
            {
                _currentTextHint = value;
                RaisePropertyChanged(() => CurrentTextHint);
                Text = value;
                Suggestions = GetSuggestions(value);
            }
        }

        public ObservableCollection<CompanySummaryRecord> GetSuggestions(string searchText)
        {
            // Empty search text, a null list or a disabled field yields a new empty collection,
            // which is also stored in Suggestions. Otherwise, records with empty names are dropped
            // before sorting.
            var suggestions = searchText.IsNullOrEmpty() || Companies == null || !Enabled ? 
                (Suggestions = new ObservableCollection<CompanySummaryRecord>()) :
                _trieAlgorithm.DoSort(searchText, Companies.Where(c => !c.CompanyName.IsNullOrEmpty()).ToList());      

            // default should always be an option
            if (!suggestions.Contains(_companyDefaultNoAffiliation)) 
            {
                suggestions.Add(_companyDefaultNoAffiliation);
            }

            return suggestions;
        }

        public object SelectedObject
        {
            get => _selectedObject;
            set
            {
                _selectedObject = value;
                RaisePropertyChanged(() => SelectedObject);
                // The value must be a CompanySummaryRecord, because its name is read through
                // SelectedCompany.
                Entry = SelectedCompany.CompanyName;
            }
        }

        public ObservableCollection<CompanySummaryRecord> Suggestions
        {
            get => _suggestions;
            set
            {
                _suggestions = value;
                RaisePropertyChanged(() => Suggestions);
            }
        }

        public override StatusAndError StatusAndErrorSubmitted
        {
            get
            {
                // An empty entry passes because the field is optional.
                if (Entry.IsNullOrEmpty())
                {
                    return StatusAndErrorNone;
                }

                if (Companies.Any(c => c.CompanyName == Entry))
                {
                    return StatusAndErrorNone;
                }

                return new StatusAndError("Select company from list"); 
            }
        }

        public CompanySummaryRecord SelectedCompany => SelectedObject as CompanySummaryRecord;
        /// <summary>
        /// Empty when nothing is selected; the default record also has an empty id.
        /// </summary>
        public string CompanyId => SelectedCompany == null ? string.Empty : SelectedCompany.CompanyId;
    }
}
