/*
 * Decides whether the Facebook fundraiser feature can be offered for an event, opens Messenger for
 * a fundraiser, and asks the gateway to create and link a fundraiser. Creation needs a Facebook
 * token that carries the manage_fundraisers permission. A token cached as JSON in secured storage
 * is reused when it is unexpired and the gateway confirms its scopes. Otherwise the user logs in
 * through IFacebookService and the new token is cached. Every gateway call starts from a fresh
 * IRequestHelper submit request.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;
using Newtonsoft.Json;
using Refit;
using Xamarin.Essentials;

namespace RALNONO.FundRaising.Repositories
{
    public class FacebookFundraiserRepository : IFacebookFundraiserRepository
    {
        /// <summary>
        /// string.Format fills this with the constituent id, the fundraiser id and the app id, in
        /// that order.
        /// </summary>
        private const string FacebookMessengerUrlTemplate = "https://m.me/ExampleCharity?ref=strides--{0}--{1}--{2}";
        private const string FacebookFundraisersAppId = "YOUR_FACEBOOK_APP_ID";
        private const string FacebookManageFundraisersPermission = "manage_fundraisers";

        private readonly IGatewayApi _gatewayApi;
        private readonly IFacebookService _facebookService;
        private readonly IRequestHelper _requestHelper;
        private readonly IInstrument _instrument;
        private readonly ISecuredStorage _securedStorage;
        private readonly ICurrentUser _currentUser;

        public FacebookFundraiserRepository(IGatewayApi gatewayApi, IFacebookService facebookService, IRequestHelper requestHelper, IInstrument instrument,
            ISecuredStorage securedStorage, ICurrentUser currentUser)
        {
            _gatewayApi = gatewayApi;
            _facebookService = facebookService;
            _requestHelper = requestHelper;
            _instrument = instrument;
            _securedStorage = securedStorage;
            _currentUser = currentUser;
        }

        public async Task<bool> CanShowFacebookFundraiserAsync(EventViewModel selectedEvent)
        {
            try
            {
                ApiResponse<EventHasFacebookFundraiserEnabledResponse> eventEnabled = await EventHasFacebookFundraiserEnabledAsync(selectedEvent.EventId);
                // The fundraiser info call is made only when the event has the feature enabled and
                // its date is still ahead; any failure, including a null event, yields false.
                if (eventEnabled?.Content?.Enabled == true && selectedEvent.EventDate > DateTime.Now)
                {
                    // A newly constructed CancellationToken can never be cancelled, so this call
                    // runs until the gateway answers or throws.
                    ApiResponse<FacebookFundraiserInfoResponse> accountEnabled = await GetFacebookFundraiserInfo(selectedEvent.EventId, _currentUser.ConstituentId, new CancellationToken());
                    // Shown whether or not a fundraiser is linked yet: the screen offers to create
                    // one (Active false) or to open it (Active true).
                    return accountEnabled?.Content?.FacebookFundraiserInfo != null;
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        public Task OpenMessengerAsync(string fundraiserId)
        {
            // A null constituent id is formatted as an empty segment instead of throwing.
            return Launcher.OpenAsync(string.Format(FacebookMessengerUrlTemplate, _currentUser.ConstituentId, fundraiserId, FacebookFundraisersAppId));
        }

        public Task<ApiResponse<EventHasFacebookFundraiserEnabledResponse>> EventHasFacebookFundraiserEnabledAsync(string eventId)
        {
            return _gatewayApi.EventHasFacebookFundraiserEnabledAsync(_requestHelper.GetSubmitRequest(), eventId);
        }

        public Task<ApiResponse<FacebookFundraiserInfoResponse>> GetFacebookFundraiserInfo(string eventId, string constituentId, CancellationToken cancellationToken)
        {
            return _gatewayApi.GetFacebookFundraiserInfo(_requestHelper.GetSubmitRequest(), eventId, constituentId, cancellationToken);
        }

        public async Task<ApiResponse<FacebookFundraiserInfoResponse>> CreateAndLinkFacebookFundraiserAsync(string eventId, string constituentId,
            CancellationToken cancellationToken)
        {
            // Getting the token can show a Facebook login and can throw TaskCanceledException when
            // the permission is refused; in that case the gateway is never called.
            string token = await GetFacebookTokenAsync();
            return await _gatewayApi.CreateAndLinkFacebookFundraiserAsync(_requestHelper.GetSubmitRequest(), eventId, constituentId, token, cancellationToken);
        }

        private async Task<string> GetFacebookTokenAsync()
        {
            // token stays null unless the cached token passes both checks below.
            string token = null, json = await GetFromCacheAsync();
            if (!json.IsNullOrEmpty())
            {
                AccessTokenShared facebookFundraiserToken = JsonConvert.DeserializeObject<AccessTokenShared>(json);
                // Only an unexpired token is checked with the gateway; an expired one leaves token
                // null and falls through to a new login.
                if (!facebookFundraiserToken.IsExpired)
                {
                    bool hasPermissions = await ValidTokenHasManageFundraiserPermissionsAsync(facebookFundraiserToken);
                    // A cached token without the permission is dropped, which forces the login
                    // below.
                    token = hasPermissions ? facebookFundraiserToken.TokenString : null;
                }
            }

            if (token.IsNullOrEmpty())
            {
                AccessTokenShared facebookFundraiserToken =
                    await _facebookService.LoginToFetchFacebookAppTokenAsync(FacebookFundraisersAppId, new[] {FacebookManageFundraisersPermission});
                // This method caches a token only when Facebook granted manage_fundraisers, so the
                // cache is never filled here with a token that failed this check.
                if (facebookFundraiserToken.Permissions.Contains(FacebookManageFundraisersPermission))
                {
                    await PutInCacheAsync(facebookFundraiserToken);
                    token = facebookFundraiserToken.TokenString;
                }
                else
                {
                    // A refused permission ends the create flow with TaskCanceledException instead
                    // of returning a token.
                    throw new TaskCanceledException("Missing manage_fundraisers permission");
                }
            }

            return token;
        }

        private async Task<bool> ValidTokenHasManageFundraiserPermissionsAsync(AccessTokenShared facebookFundraiserToken)
        {
            try
            {
                ApiResponse<FacebookUserTokenResponse> response = await _gatewayApi.GetFacebookUserTokenAsync(_requestHelper.GetSubmitRequest(), facebookFundraiserToken.TokenString);
                // The method needs both a success status and a scope list that contains
                // manage_fundraisers; a null Content or null Scopes yields false.
                return response.IsSuccessStatusCode && response.Content?.Scopes?.Contains(FacebookManageFundraisersPermission) == true;
            }
            catch (Exception e)
            {
                // Network or parsing errors are reported as handled and treated as a missing
                // permission, which leads GetFacebookTokenAsync into a new login.
                _instrument.ReportHandled(e);
                return false;
            }
        }

        private async Task PutInCacheAsync(AccessTokenShared accessTokenShared)
        {
            // The whole AccessTokenShared is stored as JSON, and GetFacebookTokenAsync
            // deserializes it back.
            await _securedStorage.SetAsync(StorageKeysSecure.FacebookFundraiserAccessToken, JsonConvert.SerializeObject(accessTokenShared));
        }

        /// <summary>
        /// GetFacebookTokenAsync treats a null or empty result as an empty cache.
        /// </summary>
        public async Task<string> GetFromCacheAsync()
        {
            string val = await _securedStorage.GetStringAsync(StorageKeysSecure.FacebookFundraiserAccessToken);
            return val;
        }
    }
}
