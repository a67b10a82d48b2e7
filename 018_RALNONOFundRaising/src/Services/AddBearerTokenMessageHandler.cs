using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using Microsoft.Extensions.Logging;
using Polly;
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Services
{
    /// <summary>
    /// Fetches gateway bearer token via <see cref="IAuthenticationRepositoryGateway"/> then adds token as Auth-Header on <see cref="HttpClient"/> requests
    /// flow:
    /// 1) if no bearer token retrieved from storage then fetch bearer token from  <see cref="IAuthenticationRepositoryGateway"/> and cache it incl. refresh token
    /// 2) if bearer-token have expired then attempt to use refresh token to refetch bearer token
    /// 3) if refresh token is no longer valid then fetch bearer token via <see cref="IAuthenticationRepositoryGateway"/> and store it incl. refresh token
    /// </summary>
    public class AddBearerTokenMessageHandler : MessageHandlerBase
    {
        public AddBearerTokenMessageHandler(IAuthenticationRepositoryGateway authRepo, HttpMessageHandler innerHandler, 
                                            IInstrument instrument, ILogger<AddBearerTokenMessageHandler> log,
                                            ITokenCache tokenCache)
                                            : base(innerHandler, instrument, log)
        {
            AuthRepo = authRepo;
            _tokenCache = tokenCache;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage req, CancellationToken cancellationToken)
        {
            // The retry callback receives this context. A count above zero flags the send as a
            // retry.
            var context = new Context { { "RetryCount", 0 } };

            // Retries only on status codes in the retry list: at most 2 retries, 1 second apart,
            // so 3 attempts in all. Exceptions are not handled by this policy and propagate at
            // once.
            return await Policy
                .HandleResult<HttpResponseMessage>(r => _httpStatusCodesWorthRetrying.Contains(r.StatusCode))
                .WaitAndRetryAsync(2, retryAttempt => TimeSpan.FromSeconds(1), Retry)
                .ExecuteAsync(async (ctx, ct) =>
                    {
                        HttpResponseMessage response = null;

                        var stopWatch = Stopwatch.StartNew();
                        try
                        {
                            _instrument.Log("SendAsync Method - Invoking : {0} ", req.RequestUri);

                            // Stops a second token fetch when a token fetched in this same attempt
                            // is rejected.
                            var fetchedToken = false;

                            string token;
                            if (GatewayBearerTokenExistsAndHasNotExpired)
                            {
                                token = GetTokenFromCache();
                            }
                            else
                            {
                                fetchedToken = true;

                                var authResponseHolder = await FetchAndCacheTokenAsync(req);
                                token = authResponseHolder.Token;

                                // An empty token means the auth step failed. Its error response is
                                // returned without sending the request, and the policy retries it
                                // only if its status is in the list.
                                if (String.IsNullOrWhiteSpace(token))
                                {
                                    return authResponseHolder.HttpErrorResponseMessage;
                                }
                            }

                            UpdateAuthorizationHeader(req, token);
                            response = await SendAndLogAsync(req, ct, (int)ctx["RetryCount"] > 0);

                            // A cached token rejected with 401 is replaced once by a fresh fetch.
                            // The resend is always flagged as a retry.
                            if (!fetchedToken && (!response.IsSuccessStatusCode && response.StatusCode == HttpStatusCode.Unauthorized))
                            {
                                var authResponseHolder = await FetchAndCacheTokenAsync(req);
                                token = authResponseHolder.Token;
                                if (String.IsNullOrWhiteSpace(token))
                                {
                                    return authResponseHolder.HttpErrorResponseMessage;
                                }

                                UpdateAuthorizationHeader(req, token);
                                response = await SendAndLogAsync(req, ct,true);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Logs and records the failure, then rethrows.
                            _instrument.Log($"SendAsync Method - A general occurred during service call: {req.RequestUri} : Message : {ex.Message} : StackTrace : {ex.StackTrace} ");
                            await InstrumentNetworkRequestAndResponseAsync(req, null, stopWatch, ex);
                            throw;
                        }

                        return response;
                    }, context, cancellationToken);
        }

        /// <summary>
        /// The result holds either a token or an error response. A failed auth call becomes an
        /// error response, with 400 turned into 401.
        /// </summary>
        private async Task<AuthResponseHolder> FetchAndCacheTokenAsync(HttpRequestMessage req)
        {
            var authApiResponse = await FetchOrRefreshTokenAsync(req);

            if (!authApiResponse.IsSuccessStatusCode)
            {
                var convertedStatusCode = ConvertBadRequestToUnauthorized(authApiResponse);
                var httpResponseMessage = new HttpResponseMessage(convertedStatusCode) { RequestMessage = req };

                return new AuthResponseHolder(httpResponseMessage);
            }

            var token = authApiResponse.Content.AccessToken;

            if (string.IsNullOrWhiteSpace(token))
            {
                return new AuthResponseHolder(new HttpResponseMessage(HttpStatusCode.Unauthorized) { RequestMessage = req });
            }

            // A token is used only once it has been cached. If the save fails, a 401 is returned
            // instead.
            var cachedTokenSuccess = await _tokenCache.ProcessAndSaveResponseAsync(authApiResponse);
            return cachedTokenSuccess
                     ? new AuthResponseHolder(token)
                     : new AuthResponseHolder(new HttpResponseMessage(HttpStatusCode.Unauthorized) { RequestMessage = req });
        }

        /// <summary>
        /// For example, a refresh rejected with 400 reaches the caller as 401. Every other code
        /// passes through unchanged, and a call that got no response at all counts as 401.
        /// </summary>
        private static HttpStatusCode ConvertBadRequestToUnauthorized(Refit.ApiResponse<AuthorizationResponse> authApiResponse)
        {
            return authApiResponse.StatusCode == HttpStatusCode.BadRequest ? HttpStatusCode.Unauthorized : authApiResponse.StatusCode ?? HttpStatusCode.Unauthorized;
        }

        public string GetTokenFromCache() {
            return _tokenCache.Token;
        }

        /// <summary>
        /// - flag if no token, or if it is no longer valid result in a refresh
        /// flag if token exists without expiry set, expect server to return it revoked!
        /// </summary>
        public bool GatewayBearerTokenExistsAndHasNotExpired
        {
            // Both must hold; an invalid or expired cache leads to a fetch before sending.
            get
            {
                return _tokenCache.IsValid() && !_tokenCache.Expired();
            }
        }

        /// <summary>
        /// Repo for Auth calls to Gateway
        /// </summary>
        public IAuthenticationRepositoryGateway AuthRepo { get; }

        private readonly ITokenCache _tokenCache;

        /// <summary>
        /// Attempt to refetch token using refresh token or if no refresh token or if refresh token is revoked /
        /// then do a fresh fetch of bearer token via client credentials 
        /// </summary>
        private async Task<Refit.ApiResponse<AuthorizationResponse>> FetchOrRefreshTokenAsync(HttpRequestMessage req)
        {
            _log.LogTrace($"FetchOrRefreshTokenAndCacheItAsync for: {req?.RequestUri}");

            var refreshToken = GetRefreshTokenFromCache();

            Refit.ApiResponse<AuthorizationResponse> response = null;

            // A refresh token takes precedence. A failed refresh is returned as is, with no
            // client-credential fallback in this call.
            if (!string.IsNullOrWhiteSpace(refreshToken))
            {
                response = await FetchRefreshTokenAsync(refreshToken);
            }
            else
            {
                response = await AuthRepo.FetchBearerTokenAsync();
            }

            return response;
        }

        private async Task<Refit.ApiResponse<AuthorizationResponse>> FetchRefreshTokenAsync(string refreshToken)
        {
            var response = await AuthRepo.FetchRefreshTokenAsync(refreshToken);

            if (!response.IsSuccessStatusCode)
            {
                // Only 401 or 400 clear the cache, so the next fetch uses client credentials.
                // Other failures keep the refresh token.
                if (response.StatusCode == HttpStatusCode.Unauthorized || response.StatusCode == HttpStatusCode.BadRequest)
                {
                    await _tokenCache.ClearAndSaveAsync();
                }
            }

            return response;
        }

        public string GetRefreshTokenFromCache()
        {
            return _tokenCache.RefreshToken; 
        }

        private void UpdateAuthorizationHeader(HttpRequestMessage req, string token)
        {
            // The same request object is reused across attempts, so this replaces any header set
            // earlier.
            var bearer = new TokenWrapperBearer(token);
            req.Headers.Authorization = new AuthenticationHeaderValue(bearer.AuthType, bearer.Token);
        }
    }

    /// <summary>
    /// Exactly one property is set by each constructor; the other stays null.
    /// </summary>
    internal class AuthResponseHolder
    {
        public AuthResponseHolder(HttpResponseMessage httpErrorResponseMessage)
        {
            HttpErrorResponseMessage = httpErrorResponseMessage;
        }

        public AuthResponseHolder(string token)
        {
            Token = token;
        }

        public string Token { get; }
        public HttpResponseMessage HttpErrorResponseMessage { get; }
    }
}
