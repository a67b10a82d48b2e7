/*
 * Base for top-level parent view models that validate in steps. Local checks run first, then
 * server checks, and only then the subclass's success handler. If validation fails, the subclass
 * decides whether the errors are shown to the user.
 */
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Models;
using Refit;
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class TopLevelParentViewModelBase : ParentViewModelBase
    {
        protected abstract bool ShowValidationErrors();

        /// <summary>
        /// If local errors exist, the server is never called. If both checks pass, the result is
        /// OnValidationSuccessAsync(what), or true when bypassOnValidationSuccess is set. If a
        /// check fails and ShowValidationErrors() returns true, the result is whatever
        /// ShowValidationErrorsAsync returns; otherwise it is false.
        /// </summary>
        public virtual async Task<bool> ValidateAsync(int what = 0, bool bypassOnValidationSuccess = false)
        {
            // Turns error display on before NoValidationErrors is read.
            SetShowValidationErrors();
            var valid = NoValidationErrors;
            if (valid)
            {
                await ValidateOnServerAsync();
                // Read again because the server checks may add errors.
                valid = NoValidationErrors;
            }

            if (valid)
            {
                if (!bypassOnValidationSuccess)
                {
                    valid = await OnValidationSuccessAsync(what);
                }
            }
            else if (ShowValidationErrors())
            {
                valid = await ShowValidationErrorsAsync();
            }

            return valid;
        }

        /// <summary>
        /// Treats the int as a LoginType value, the same value that ValidateAsync passes on as
        /// what.
        /// </summary>
        protected static bool IsSocial(int what)
        {
            return ((LoginType)what).IsSocial();
        }

        protected abstract Task<bool> OnValidationSuccessAsync(int what);
    }
}
