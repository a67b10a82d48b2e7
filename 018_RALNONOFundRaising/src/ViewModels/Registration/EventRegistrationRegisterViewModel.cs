/*
 * Base for registration steps that submit SimpleRegistration to the gateway. PreValidate copies
 * the session's constituent id into SimpleRegistration before validation. RegisterAsync wraps
 * SimpleRegistration in a container-built request and records the returned TeamId on success. On
 * failure it shows the server errors in an alert and returns false.
 */
using System.Threading.Tasks;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Models;
using Microsoft.Extensions.Logging;

namespace RALNONO.FundRaising.ViewModels.Registration
{

    public abstract class EventRegistrationRegisterViewModel<TNextViewModel> : RegistrationNextViewModelBase<TNextViewModel>
        where TNextViewModel : ViewModelBaseLazy
    {
        protected virtual async Task<bool> RegisterAsync()
        {
            // Logs the whole registration object, at trace level only.
            Log.LogTrace("Register call SimpleRegistration: {0}", SimpleRegistration);

            SimpleRegistrationRequest request = MvvmCross.Mvx.IoCProvider.IoCConstruct<SimpleRegistrationRequest>();
            request.Details = SimpleRegistration;

            var registerResponse = await CallServerHandleErrorsAsync(
                (cts) =>
                {
                    return GatewayApi.RegisterAsync(request);
                });

            bool success = registerResponse.Success();

            if (success)
            {
                // The completion step later reads SimpleRegistration.TeamId when selecting the
                // event and team.
                SimpleRegistration.TeamId = registerResponse.Content.TeamId;
            }
            else
            {
                await AlertAsync(registerResponse.ErrorsWithLineBreaks(), "Error");
            }

            return success;
        }

        protected override void PreValidate(int what)
        {
            SimpleRegistration.ConsId = LanribexSessionResponse.ConstituentId;
        }


    }
}
