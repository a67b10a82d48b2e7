/*
 * Base repository that fetches a bearer token with the client-credentials grant. Subclasses supply
 * the URL, the auth method name, and the client id and secret that make up the Basic header.
 */
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using Refit;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Services
{
    public abstract class AuthenticationRepository : IAuthenticationRepository
    {
        public IAuthApi NetworkApi { get; }

        public AuthenticationRepository(IAuthApi networkApi)
        {
            NetworkApi = networkApi;
        }

        public abstract string Url { get; }

        public abstract string AuthMethodName { get; }

        public abstract string ClientId { get; }

        public abstract string SecretKey { get; }

        /// <summary>
        /// Passes "ClientId:SecretKey" through Base64Encode; a client id a and a secret b, for
        /// example, send "Basic " followed by the encoding of "a:b".
        /// </summary>
        public async Task<ApiResponse<AuthorizationResponse>> FetchBearerTokenAsync()
        {
            var credentials = StringUtilities.Base64Encode($"{ClientId}:{SecretKey}");
            var basicAuthHeader = $"Basic {credentials}";
            return await NetworkApi.FetchBearerTokenAsync(AuthMethodName, new AuthRequest(), basicAuthHeader);
        }
    }

    /// <summary>
    /// Refit sends these values under the names grant_type and scope; both values are fixed.
    /// </summary>
    public class AuthRequest
    {
        [AliasAs("grant_type")]
        public string GrantType { get; } = "client_credentials";

        [AliasAs("scope")]
        public string Scope { get; } = "anonymous roles offline_access";
    }
}
