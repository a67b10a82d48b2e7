/*
 * Email entry that puts a remote verification result ahead of the local format check at submit
 * time, and copies each real edit into a linked receipt email field.
 */
using System.Threading.Tasks;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Helpers;
using RALNONO.FundRaising.Interfaces;
using Xamarin.Essentials;

namespace RALNONO.FundRaising.ViewModels
{
    public class EmailWithServerValidationViewModel : EmailViewModel
    {
        private readonly IBrightVerifyApi _brightVerifyApi;
        private readonly IApiKey _apiKey;

        public EmailWithServerValidationViewModel(IBrightVerifyApi brightVerifyApi, IApiKey apiKey)
        {
            _brightVerifyApi = brightVerifyApi;
            _apiKey = apiKey;
        }

        public override StatusAndError StatusAndErrorSubmitted
        {
            get
            {
                // A non-null server status result takes precedence; otherwise the local format
                // check decides.
                var summaryErrorStatus = CheckServerValidationStatus();
                return summaryErrorStatus ?? base.StatusAndErrorSubmitted;
            }
        }

        public ReceiptViaEmailViewModel ReceiptVia { get; set; }

        protected override void OnEntryReallyChanged()
        {
            // The receipt email is updated before the base marks the field as changed.
            if (ReceiptVia != null)
            {
                ReceiptVia.Email.Entry = Entry;
            }
            base.OnEntryReallyChanged();
        }

        public override async Task ValidateOnServerAsync()
        {
            ServerValidationStatus = await VerifyEmailAsync(Entry);
        }

        public async Task<ServerValidationStatus> VerifyEmailAsync(string email)
        {
            // Blank or whitespace input is reported as Invalid without calling the API.
            if (string.IsNullOrWhiteSpace(email))
            {
                return ServerValidationStatus.Invalid;
            }

            try
            {
                // ConfigureAwait(false) lets the continuation run off the captured context, so
                // ValidateOnServerAsync may assign ServerValidationStatus on a background thread.
                return (await _brightVerifyApi.VerifyEmail(email, _apiKey.BriteVerify).ConfigureAwait(false))
                    .IsValid
                    ? ServerValidationStatus.Valid
                    : ServerValidationStatus.Invalid;
            }
            catch (System.Exception exception)
            {
                // Any exception is reported and mapped to Failure, kept apart from Invalid so a
                // service error is not treated as a bad address.
                Tracking.SendException(exception);
                return ServerValidationStatus.Failure;
            }
        }
    }
}
