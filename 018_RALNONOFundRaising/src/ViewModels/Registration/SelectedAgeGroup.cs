/*
 * Tracks the chosen age group; selecting Minor makes the birth date required. Each change clears
 * the birth date entry, notifies IsUnderEighteen and Required, and copies Required to BirthDate,
 * so BirthDate must be set before Selected changes.
 */
namespace RALNONO.FundRaising.ViewModels.Registration
{
    public  class SelectedAgeGroup : SelectedEnum<AgeGroup>
    {
        public bool IsUnderEighteen => Selected == AgeGroup.Minor;

        protected override void OnChanged()
        {
            base.OnChanged();
            BirthDate.ClearEntry();
            RaisePropertyChanged(()=>IsUnderEighteen);
            RaisePropertyChanged(()=>Required);
            BirthDate.Required = Required;
        }

        public bool Required => IsUnderEighteen;

        private BirthDateViewModel _birthDate;
        public BirthDateViewModel BirthDate
        {
            get => _birthDate;
            set { _birthDate = value; RaisePropertyChanged(()=>BirthDate); }
        }
    }

}
