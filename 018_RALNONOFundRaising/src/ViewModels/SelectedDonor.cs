/*
 * Tracks the selected donor type and keeps one DonorViewModel whose fields are reused across
 * types. Before a change, PreChanged caches the old type's input: first and last name for
 * Individual, otherwise the business name held in LastName. After the change, OnChanged clears the
 * donor, sets the new type and restores that type's cached input, so switching back and forth
 * keeps what was typed.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.ViewModels.Registration;
using MvvmCross;
using MvvmCross.Base;
using Xamarin.Essentials;

namespace RALNONO.FundRaising.ViewModels
{
    public class SelectedDonor : SelectedEnumWithTracking<DonorType>
    {
        /// <summary>
        /// Built through the IoC container so that its dependencies are injected.
        /// </summary>
        private DonorViewModel _donor = Mvx.IoCProvider.IoCConstruct<DonorViewModel>();
        private string _cachedFirstName = string.Empty;
        private string _cachedLastName = string.Empty;
        private string _cachedBusinessName = string.Empty;

        public DonorViewModel Donor
        {
            get { return _donor; }
            set
            {
                _donor = value;
                RaisePropertyChanged(() => Donor);
            }
        }

        protected override void PreChanged(DonorType newValue, DonorType oldValue)
        {
            CacheDonorInput(oldValue);
        }

        protected override void OnChanged()
        {
            base.OnChanged();
            Donor.Clear();
            Donor.SetType(Selected);
            RestoreDonorInput(Selected);
        }

        public void Prefill()
        {
            // Puts a one-letter placeholder into the last name.
            _donor.LastName.Entry = "a";
        }

        public void Clear()
        {
            // Donor.Clear runs after the type reset, so the form ends up empty even if the reset
            // restored cached input.
            Selected = DonorType.Individual;
            Donor.Clear();
        }

        private void CacheDonorInput(DonorType oldValue)
        {
            if (oldValue == DonorType.Individual)
            {
                _cachedFirstName = Donor.FirstName.Entry;
                _cachedLastName = Donor.LastName.Entry;
            }
            else
            {
                // Every non-individual type uses LastName as the business-name field, so one cache
                // slot covers all of them.
                _cachedBusinessName = Donor.LastName.Entry;
            }
        }

        private void RestoreDonorInput(DonorType newDonorType)
        {
            if (newDonorType == DonorType.Individual)
            {
                Donor.FirstName.Entry = _cachedFirstName;
                Donor.LastName.Entry = _cachedLastName;
            }
            else
            {
                Donor.LastName.Entry = _cachedBusinessName;
            }
        }

        public override string TrackingAction
        {
            get { return "Donor"; }
        }
    }
}
