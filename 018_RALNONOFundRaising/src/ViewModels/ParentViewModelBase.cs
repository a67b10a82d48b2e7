/*
 * Combines a view model's own validation with its children's, in ChildValidations order, for error
 * lists, server checks and turning on error display.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels.Registration;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class ParentViewModelBase:ViewModelBaseEntries, IValidationParent
    {
        public abstract List<IValidation> ChildValidations { get; }

        public override ValidationErrors ValidationErrors
        {
            get
            {
                // The list from the base is extended in place. Children's errors follow this view
                // model's own, child by child.
                var errors = base.ValidationErrors;
                foreach (var child in ChildValidations)
                {
                    errors.AddRange(child.ValidationErrors);
                }
                return errors;
            }
        }

        public override async Task ValidateOnServerAsync()
        {
            await base.ValidateOnServerAsync();
            // Children are checked one after another, each after the parent. A child that throws
            // stops the children after it.
            foreach (var child in ChildValidations)
            {
                await child.ValidateOnServerAsync();
            }
        }

        public override void SetShowValidationErrors()
        {
            base.SetShowValidationErrors();
            // The parent's own flag is set first, then each child's.
            foreach (var child in ChildValidations)
            {
                child.SetShowValidationErrors();
            }
        }
    }
}
