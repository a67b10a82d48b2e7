/*
 * Employer entry that autocompletes against a company search API; typed text counts only once a
 * company is picked from the suggestions. Setting CurrentTextHint copies the text into Entry and
 * starts a search whose results replace Suggestions. Picking a suggestion sets SelectedObject,
 * which sets SelectedCompany and copies its name into Text. A later text change that no longer
 * matches that name clears the selection. The chosen company's minimum matched amount is compared
 * with CurrentDonationAmount, which the donation form updates when its amount changes, to decide
 * whether to show the minimum-gift prompt.
 */
using System.Threading.Tasks;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models.DoubleTheDonation;

namespace RALNONO.FundRaising.ViewModels
{
    public class EmployerMatchingCompanyViewModel : NameLimitViewModel, IAutoSuggest<DTDCompany>
    {
        private readonly IDTDApi _dtdApi;
        private decimal _currentDonationAmount;
        private string _currentTextHint;
        private System.Collections.ObjectModel.ObservableCollection<DTDCompany> _suggestions;
        private object _selectedObject;
        private DTDCompany _selectedCompany;

        public override int? MaxCharacters => 250;
        /// <summary>
        /// True for non-blank text with no company chosen, which is the only case where this entry
        /// adds its own submit error.
        /// </summary>
        private bool CompanyNameEnteredButNotSelectedFromList => SelectedCompany == null && !string.IsNullOrWhiteSpace(Text);

        public override string Tag => "Employer";
        public override string Hint => "Employer";
        public string EmployerMatchingTitle => "Double Your Donation!";
        public string EmployerMatchingDescription => "To double your gift through an employer match, please enter your employer name below.";

        public override StatusAndError StatusAndErrorSubmitted =>
            CompanyNameEnteredButNotSelectedFromList
                ? new StatusAndError("Please select from dropdown list")
                : base.StatusAndErrorSubmitted;

        public EmployerMatchingCompanyViewModel(IDTDApi dtdApi)
        {
            // Subscribed in the constructor for the object's whole lifetime, so selection clearing
            // also applies while no view is shown.
            Changed += TextChanged;
            _dtdApi = dtdApi;
        }

        private void TextChanged(object sender, System.EventArgs e)
        {
            // Setting a selection writes its name into Text, which matches and keeps the
            // selection. If "Alpha Co" is selected and the text is edited to "Alpha", the
            // selection is cleared.
            if (Text != SelectedCompany?.Name)
            {
                SelectedCompany = null;
            }
        }

        public DTDCompany SelectedCompany
        {
            get
            {
                return _selectedCompany;
            }

            set
            {
                _selectedCompany = value;
                // Setting null leaves the current Text alone; only a real company overwrites it.
                if (SelectedCompany != null)
                {
                    Text = SelectedCompany.Name;
                }
                // Raises the three minimum-match properties because they all depend on the
                // selected company.
                RaisePropertyChanged(() => MinMatchingAmount);
                RaisePropertyChanged(() => ShowMinMatchingAmount);
                RaisePropertyChanged(() => MinMatchingAmountDescription);
            }
        }

        public decimal CurrentDonationAmount
        {
            get
            {
                return _currentDonationAmount;
            }

            set
            {
                _currentDonationAmount = value;
                RaisePropertyChanged(() => MinMatchingAmount);
                RaisePropertyChanged(() => ShowMinMatchingAmount);
                RaisePropertyChanged(() => MinMatchingAmountDescription);
            }
        }

        public int MinMatchingAmount
        {
            get
            {
                // Zero when no company is selected or the company has no minimum.
                return SelectedCompany?.MinimumMatchedAmount ?? 0;
            }
        }

        public bool ShowMinMatchingAmount
        {
            get
            {
                // With a minimum of 100, a donation of 50 gives true and 100 gives false; a
                // minimum of 0 always gives false.
                return MinMatchingAmount > 0 && CurrentDonationAmount < MinMatchingAmount;
            }
        }

        public string MinMatchingAmountDescription
        {
            get
            {
                // The first "$" is literal text before the interpolated amount, so a minimum of
                // 100 reads "$100".
                return $"This employer requires a minimum gift of ${MinMatchingAmount} in order to match. Consider increasing your donation to double your impact.";
            }
        }

        /// <summary>
        /// Must stay an exact substring of MinMatchingAmountDescription for the highlight to match.
        /// </summary>
        public string HighlightedPartOfMinMatchingAmountDescription => $"minimum gift of ${MinMatchingAmount}";

        public string CurrentTextHint
        {
            get => _currentTextHint;
            set
            {
                _currentTextHint = value;
                Entry = value;
                // The search task is not awaited, so results arrive later through Suggestions.
                SearchCompaniesAsync(CurrentTextHint);
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<DTDCompany> Suggestions
        {
            get => _suggestions;
            set
            {
                _suggestions = value;
                RaisePropertyChanged(() => Suggestions);
            }
        }
        public object SelectedObject
        {
            get => _selectedObject;
            set
            {
                _selectedObject = value;
                RaisePropertyChanged(() => SelectedObject);
                // The as-cast turns any non-company object, including null, into a cleared
                // selection.
                SelectedCompany = SelectedObject as DTDCompany;
            }
        }

        public async Task SearchCompaniesAsync(string text)
        {
            var suggestions = await _dtdApi.SearchCompanies(text);
            // Null or empty results become an empty collection, so bound lists never receive null;
            // each search replaces the whole collection.
            Suggestions = suggestions == null || suggestions.Count == 0 ?
                new System.Collections.ObjectModel.ObservableCollection<DTDCompany>() :
                new System.Collections.ObjectModel.ObservableCollection<DTDCompany>(suggestions);
        }
    }
}
