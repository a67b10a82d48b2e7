/*
 * Validation base whose state comes from an abstract ValidationErrors collection.
 * NoValidationErrors follows that collection's Valid flag, and ShowValidationErrorsAsync turns the
 * errors into a single alert.
 */
using RALNONO.FundRaising.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RALNONO.FundRaising.ViewModels.Registration;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class ViewModelValidate : ViewModelBase, IValidation
    {
        public abstract void SetShowValidationErrors();

        
        
        public abstract ValidationErrors ValidationErrors { get; }
        
        
        public virtual bool NoValidationErrors => ValidationErrors.Valid;

        
        
        /// <summary>
        /// Always returns false. If any error is already shown on screen, a generic prompt to fix
        /// the red fields appears; otherwise all messages are joined one per line, tracked and
        /// shown. Either way NoValidationErrors is raised again so bindings refresh.
        /// </summary>
        public virtual async Task<bool> ShowValidationErrorsAsync()
        {
            if (ValidationErrors.Any(e => e.ShownOnScreen))
            {
                var otherTitle = GetErrorTitle(ValidationErrors);
                await AlertAsync("Please fix the errors shown in red.", otherTitle);
                await RaisePropertyChanged(() => NoValidationErrors);
                return false;
            }

            var displayErrors = ValidationErrors.Select(err => err.Message).ToList();
            var displayDescriptions = string.Join(Environment.NewLine, displayErrors);
            SendTrackingEventError(displayDescriptions);

            await AlertAsync(displayDescriptions, GetErrorTitle(ValidationErrors));
            await RaisePropertyChanged(() => NoValidationErrors);
            return false;
        }

        private static string GetErrorTitle(ICollection errors)
        {
            // Zero or one error gives Error; two or more give Errors.
            var title = errors.Count <= 1 ? "Error" : "Errors";
            return title;
        }

        
        public abstract Task ValidateOnServerAsync();
    }
}
