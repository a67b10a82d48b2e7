/*
 * Validation contract: error state and error list, a call that turns on display of errors, and
 * asynchronous server-side validation.
 */
using System.Threading.Tasks;
using RALNONO.FundRaising.ViewModels.Registration;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IValidation
    {
        bool NoValidationErrors { get; }
        ValidationErrors ValidationErrors { get; }
        void SetShowValidationErrors();
        Task ValidateOnServerAsync();
    }
}
