/*
 * Holds the donor's name and email entries and a Donor object that switches between individual and
 * business behaviour. SetType swaps that object and updates the last-name label, first-name
 * visibility and optionality, and the derived-property notifications.
 */
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.ViewModels
{
    public class DonorViewModel : ViewModelBaseEntries
    {
        public static readonly int MaxCharacters = 50;

        private Donor _donor;
        public DonorViewModel()
        {
            // Entries are registered under full binding paths that match where
            // DonationViewModelBase exposes this donor.
            FirstName = AddToEntries<FirstNameViewModel>("SelectedDonor.Donor.FirstName");
            LastName = AddToEntries<LastOrBusinessNameViewModel>("SelectedDonor.Donor.LastName");
            Email = AddToEntries<EmailWithServerValidationViewModel>("SelectedDonor.Donor.Email");
            _donor = new DonorIndividual();
            SetType(_donor.DonorType);
        }

        public void Clear()
        {
            FirstName.ClearEntry();
            LastName.ClearEntry();
            Email.ClearEntry();
        }

        public LastOrBusinessNameViewModel LastName { get; set; }
        public string FullName => _donor.GetFullName(FirstName.Entry, LastName.Entry);
        public FirstNameViewModel FirstName { get; set; }
        public EmailWithServerValidationViewModel Email { get; set; }
        public string ConstituentType => _donor.ConstituentType;
        /// <summary>
        /// Derived from the runtime type of _donor, not read from its DonorType property.
        /// </summary>
        public DonorType DonorType => _donor is DonorIndividual ? DonorType.Individual : DonorType.Business;
        public bool IsFirstNameVisible => _donor.IsFirstNameVisible;

        public void SetType(DonorType donorType)
        {
            // Any value other than Individual produces a business donor.
            _donor = donorType != DonorType.Individual ? (Donor)new DonorBusiness() : new DonorIndividual();
            LastName.SetLabel(_donor.Label);
            FirstName.Hidden = !IsFirstNameVisible;
            // A hidden first name is also made optional and its error state reset, so a business
            // donor is not blocked by an empty first name.
            FirstName.EntryOptional = !IsFirstNameVisible;
            FirstName.StatusAndError.Reset();
            FirstName.RaiseChanged();
            RaiseChanged();
        }

        private void RaiseChanged()
        {
            RaisePropertyChanged(() => FullName);
            RaisePropertyChanged(() => ConstituentType);
            RaisePropertyChanged(() => IsFirstNameVisible);
        }
    }
}
