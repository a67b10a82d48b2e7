/*
 * Signs a user in to ILanribex with site credentials or a social provider, and links the resulting
 * session to a gateway constituent id kept on ICurrentUser. LoginInfoCached treats that id as the
 * sign-in marker. Logout ends the ILanribex session and, if asked, the server session. It then
 * clears secured and local storage, the token cache, the current user, and the event and history
 * caches, in that order. AskForSitePasswordOrProviderAsync opens AccountLinkingViewModel and
 * returns the user's choice, or throws when no valid choice comes back.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.LinkProfile;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Navigation;
using Refit;

namespace RALNONO.FundRaising.Repositories
{
    /// <summary>
    /// Signs users in through the ILanribex client, answers its account-linking interruptions via
    /// ILanribexInterruptionHelper, and clears app state on logout.
    /// </summary>
    public class LoginRepository : ILoginRepository, ILanribexInterruptionHelper
    {
        private readonly ICurrentUser _currentUser;
        private readonly ILanribex _lanribex;
        private readonly ILocalStorage _localStorage;
        private readonly ISecuredStorage _securedStorage;
        private readonly IInstrument _instrument;
        private readonly IEventCache _eventCache;
        private readonly IHistoryCache _historyCache;
        private readonly IGatewayApi _gatewayApi;
        private readonly IRequestHelper _requestHelper;
        private readonly IMvxNavigationService _navigationService;
        private readonly ILogger<LoginRepository> _log;
        private readonly ITokenCache _tokenCache;

        public string UserFullName => _currentUser.FullName;
        public string UserConstituentId => _currentUser.ConstituentId;

        public LoginRepository(ICurrentUser currentUser, ILanribex lanribex, ILocalStorage localStorage, ISecuredStorage securedStorage, 
            IInstrument instrument, IEventCache eventCache, IHistoryCache historyCache, IGatewayApi gatewayApi, IRequestHelper requestHelper, 
            IMvxNavigationService navigationService, ILogger<LoginRepository> log, ITokenCache tokenCache)
        {
            _currentUser = currentUser;
            _lanribex = lanribex;
            _localStorage = localStorage;
            _securedStorage = securedStorage;
            _instrument = instrument;
            _eventCache = eventCache;
            _historyCache = historyCache;
            _gatewayApi = gatewayApi;
            _requestHelper = requestHelper;
            _navigationService = navigationService;
            _log = log;
            _tokenCache = tokenCache;
        }

        /// <summary>
        /// A signed-in user is inferred only from a non-empty constituent id; any exception while
        /// reading it counts as not signed in.
        /// </summary>
        public bool LoginInfoCached()
        {
            try
            {
                return !_currentUser.ConstituentId.IsNullOrEmpty();
            }
            catch
            {
                return false;
            }
        }

        public void SaveConstituentId(string constituentId)
        {
            _currentUser.ConstituentId = constituentId;
        }

        public async Task<LoginResponse> LoginSiteAsync(string email, string password)
        {
            // Any earlier ILanribex session is ended before the new login starts.
            await _lanribex.LogoutAsync();
            _instrument.Log("Site login started for user: {0}", email);
            return await _lanribex.LoginToSiteAsync(email, password);
        }

        public async Task<LoginResponse> LoginSocialAsync(LoginType loginType)
        {
            await _lanribex.LogoutAsync();
            _instrument.Log("Social login started with login type: {0}", loginType);
            // This instance is passed so ILanribex can call back into
            // AskForSitePasswordOrProviderAsync when accounts conflict.
            return await _lanribex.LoginViaSocialAsync(loginType, this);
        }

        /// <summary>
        /// Passing false skips the gateway logout; the ILanribex logout and the local clearing
        /// still run.
        /// </summary>
        public async Task LogoutAsync(bool shouldLogoutFromServer = true)
        {
            try
            {
                await _lanribex.LogoutAsync();
                if (shouldLogoutFromServer)
                {
                    await LogoutServerAsync();
                }
            }
            catch (Exception e)
            {
                // Failures are reported, not rethrown, so callers see logout finish even when a
                // remote step failed.
                _instrument.ReportHandled(e);
            }
            finally
            {
                // Local state is cleared in finally, so the app always ends signed out even when
                // the server or ILanribex logout throws.
                await LogoutAppAsync();
            }
        }

        private async Task LogoutAppAsync()
        {
            // Storage keys are removed first. The token cache and the current user are then
            // cleared and saved, and the event and history caches are cleared last.
            ClearLocalAndSecureStorage();
            await _tokenCache.ClearAndSaveAsync();
            await _currentUser.ClearAndSaveAsync();
            await ClearCachesAsync();
        }

        private void ClearLocalAndSecureStorage()
        {
            _securedStorage.RemoveKeys();
            _localStorage.RemoveKeysOnLogout();
        }

        private async Task LogoutServerAsync()
        {
            SubmitRequest req = _requestHelper.GetSubmitRequest();
            // Only the device id, platform and API version from the submit request are sent. An
            // unsuccessful response is only logged, so the logout goes on.
            ApiResponse<SelectEventResponse> resp = await _gatewayApi.LogoutAsync(req.DeviceId, req.FundraisingPlatform, req.ApiVersion);
            if (!resp.Success())
            {
                _instrument.Log("Logout returned false");
            }
        }

        public async Task ClearCachesAsync()
        {
            await _eventCache.ClearAsync();
            await _historyCache.ClearAsync();
        }

        public async Task<IAccountLinkingOption> AskForSitePasswordOrProviderAsync(string username, IList<LoginType> conflictingProviders)
        {
            // Waits for the account-linking screen to return a result; the conflicting providers
            // and the username are passed to it as its parameter.
            IReturnType rtn = await _navigationService.Navigate<AccountLinkingViewModel, IParameter, IReturnType>(
                new AccountLinkingParameter(conflictingProviders, username));
            if (rtn is AccountLinkingResult result)
            {
                return result;
            }

            // Any result that is not an AccountLinkingResult, including null, comes out as
            // TaskCanceledException.
            throw new TaskCanceledException();
        }

        public async Task<ApiResponse<LanribexSessionResponse>> LinkGatewayToLanribexUserIdAsync(string constituentId, ILanribexSession lanribexSession,
            string token = null, CancellationToken? cancellationToken = null)
        {
            // The body is built through the IoC container, so its own dependencies are injected
            // before the session and constituent id are set.
            LanribexSessionRequest body = Mvx.IoCProvider.IoCConstruct<LanribexSessionRequest>();
            body.SetLanribexSession(lanribexSession);
            body.ConsId = constituentId;


            ApiResponse<LanribexSessionResponse> resp = await _gatewayApi.NotifyfundraiserLoginAsync(body,
                token.IsNullOrEmpty() ? null : "Bearer " + token);
            _log.LogTrace("notifyfundraiserlogin: request: {0} response: {1}", body, resp);

            // A successful 206 Partial Content response is returned without touching the stored
            // id; any other success stores the constituent id from the response body.
            if (resp.Success() && resp.StatusCode != System.Net.HttpStatusCode.PartialContent)
            {
                LanribexSessionResponse result = resp.Content;
                UpdateConstituentId(result);
            }

            return resp;
        }

        private void UpdateConstituentId(LanribexSessionResponse responseData)
        {
            string constituentId = responseData.ConstituentId;
            _currentUser.ConstituentId = constituentId;
            // The id is also passed to the ILoginRepository resolved from the container; when that
            // is this class, this repeats the assignment above.
            Mvx.IoCProvider.Resolve<ILoginRepository>().SaveConstituentId(constituentId);
        }

        public async Task<ApiResponse<LanribexSessionResponse>> GetConstituentSummaryAsync()
        {
            return await _gatewayApi.GetConstituentSummaryAsync();
        }

        public async Task<ApiResponse<PasswordResetResponse>> SendPasswordResetEmailAsync(string email)
        {
            return await _gatewayApi.SendPasswordResetEmailAsync(email);
        }
    }
}
