/*
 * Child screen holding one age-group selection whose birth date entry is tied to an event date
 * supplied on preparation. The age group, and with it the only child validation, exists only once
 * Prepare has received a BirthDateParameter.
 */
using System.Collections.Generic;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using JetBrains.Annotations;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    [Navigation(null,IsChild = true)]
    public class AgeViewModel : ParentAndChildViewModel

    {
        public AgeViewModel()
        {
            
        }

        /// <summary>
        /// A new list is built on each read, holding whatever AgeGroup currently is.
        /// </summary>
        public override List<IValidation> ChildValidations => new List<IValidation>{AgeGroup};

        
        private SelectedAgeGroup _ageGroup;

        /// <summary>
        /// Any other parameter type, or null, leaves AgeGroup unchanged. The birth date entry is
        /// registered under the dotted name AgeGroup.BirthDate.
        /// </summary>
        public override void Prepare([CanBeNull] IParameter parameter)
        {
            BirthDateParameter birthDateParameter = parameter as BirthDateParameter;
            if (birthDateParameter != null)
            {
                
                AgeGroup = new SelectedAgeGroup();
                AgeGroup.BirthDate = AddToEntries<BirthDateViewModel>($"{nameof(AgeGroup)}.{nameof(AgeGroup.BirthDate)}");
                AgeGroup.BirthDate.EventDate = birthDateParameter.EventDate;
            }
        }

        /// <summary>
        /// Left empty, so clearing does not reset the age group or its birth date.
        /// </summary>
        public override void Clear()
        {
            
        }

        public SelectedAgeGroup AgeGroup
        {
            get => _ageGroup;
            set
            {
                _ageGroup = value;
                RaisePropertyChanged(() => AgeGroup);
            }
        }
    }
}
