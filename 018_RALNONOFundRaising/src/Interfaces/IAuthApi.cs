/*
 * Declares a Refit call that posts a URL-encoded AuthRequest to the configured token endpoint and
 * returns an ApiResponse wrapping the AuthorizationResponse.
 */
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Services;
using Refit;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IAuthApi
    {
        /// <summary>
        /// The auth method header defaults to the client-credentials value from StaticConfig.
        /// </summary>
        [Post(StaticConfig.TokenApiMethod.Url)]        
        [Headers(StaticConfig.TokenApiMethod.FormContentHeader)]        
        Task<ApiResponse<AuthorizationResponse>> FetchBearerTokenAsync(
            [Header(StaticConfig.TokenApiMethod.AuthMethod)] string authMethod = StaticConfig.TokenApiMethod.ClientCredentials,
            [Body(BodySerializationMethod.UrlEncoded)] AuthRequest authRequest = null,            
            string token = null);
    }
}
