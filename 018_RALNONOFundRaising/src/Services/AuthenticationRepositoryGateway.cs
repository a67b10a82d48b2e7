/*
 * Gateway auth repositories for each platform. The Android and iOS subclasses only pick their
 * client id and secret from constants, while the shared base fixes the gateway URL and the "auth"
 * method and adds a refresh-token call. The bearer token handler calls FetchBearerTokenAsync for a
 * new token and FetchRefreshTokenAsync when a refresh token is cached.
 */
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using Refit;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Services
{
    public class AuthenticationRepositoryGatewayDroid : AuthenticationRepositoryGateway
    {
        public AuthenticationRepositoryGatewayDroid(IGatewayAuthApi gatewayAuthApi) : base(gatewayAuthApi) { }

        public override string ClientId => Constants.ClientCredentialFlow.Droid.ClientId;

        public override string SecretKey => Constants.ClientCredentialFlow.Droid.SecretKey;
    }

    public class AuthenticationRepositoryGatewayIos : AuthenticationRepositoryGateway
    {
        public AuthenticationRepositoryGatewayIos(IGatewayAuthApi gatewayAuthApi) : base(gatewayAuthApi) { }

        public override string ClientId => Constants.ClientCredentialFlow.Ios.ClientId;

        public override string SecretKey => Constants.ClientCredentialFlow.Ios.SecretKey;
    }


    public abstract class AuthenticationRepositoryGateway : AuthenticationRepository, IAuthenticationRepositoryGateway
    {
        /// <summary>
        /// The same object is passed to the base as NetworkApi; it is kept here under its gateway
        /// type so the refresh call can be reached.
        /// </summary>
        public IGatewayAuthApi GatewayAuthApi { get; }

        public AuthenticationRepositoryGateway(IGatewayAuthApi gatewayAuthApi) : base(gatewayAuthApi)
        {
            GatewayAuthApi = gatewayAuthApi;
        }

        public override string Url => Constants.Urls.Gateway;

        public override string AuthMethodName => "auth";

        /// <summary>
        /// Sends the refresh token together with the current subclass's client id and secret.
        /// Failures come back inside the ApiResponse, and the handler clears the cache on 401 or
        /// 400.
        /// </summary>
        public async Task<ApiResponse<AuthorizationResponse>> FetchRefreshTokenAsync(string refreshToken)
        {
            return await GatewayAuthApi.RefreshTokenAsync(new RefreshTokenRequest { RefreshToken = refreshToken, ClientId = ClientId, ClientSecret = SecretKey });
        }
    }
}
