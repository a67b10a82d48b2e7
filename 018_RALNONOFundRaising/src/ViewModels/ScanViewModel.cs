/*
 * Base for scan screens that hold a Refit response and derive their state from it. HaveResult
 * needs a non-null, successful response. Submitted also needs Content.Submitted, and SubmitErrors
 * shows errors only once submitted. The default ScanAsync stores a forced-success response without
 * calling the server, and subclasses supply the command, validation errors and clearing.
 */
using System;
using System.Threading.Tasks;
using RALNONO.FundRaising.ViewModels.Registration;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using Newtonsoft.Json;
using Refit;
using System.Windows.Input;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class ScanViewModel<TResponse>:
        ViewModelBase, 
        IValidation
        where TResponse: ResponseSubmitted, new()
    {
        public const string ErrorProperty = "Scan";

        protected Refit.ApiResponse<TResponse> Response { get; set; }

        /// <summary>
        /// Any exception while formatting the errors gives an empty string, so this getter never
        /// throws.
        /// </summary>
        public string SubmitErrors
        {
            get
            {
                try
                {
                    return Submitted ? Response.ErrorsWithLineBreaks() : "";
                }
                catch (Exception)
                {
                    return "";
                }
            }
        }

        public bool Submitted
        {
            // The check short-circuits, so Response.Content is read only after HaveResult has
            // confirmed a non-null, successful response.
            get { return HaveResult && Response.Content.Submitted; }
        }

        public bool HaveResult
        {
            get { return (Response != null && Response.Success()); }
        }

        [JsonIgnore]
        public abstract ICommand Command { get;}

        public abstract bool HasError { get; }

        public abstract void Clear();

        public string CorrelationId { get; set; }

        public void Cancel()
        {
        }

        public virtual async Task<ApiResponse<TResponse>> ScanAsync(DonationViewModelBase donationViewModel, string dialogFailedTitle)
        {
            Response = await Task.FromResult(ApiResponseExtensions.CreateForceSuccess<TResponse>());
            return Response;
        }

        /// <summary>
        /// Reads the abstract ValidationErrors, so a subclass must return a non-null value before
        /// this is read.
        /// </summary>
        public bool NoValidationErrors => ValidationErrors.Valid;

        public void SetShowValidationErrors()
        {
        }

        public abstract ValidationErrors ValidationErrors { get; }

        public Task ValidateOnServerAsync()
        {
            return Task.FromResult(0);
        }
    }
}
