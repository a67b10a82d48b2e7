/*
 * Token cache holding the environment, version, access token, refresh token and expiry. It
 * processes authorization responses, saves them in the async variant, and reports whether the
 * token has expired.
 */
using System;
using System.Threading.Tasks;
using RALNONO.FundRaising.Models;
using Refit;

namespace RALNONO.FundRaising.Interfaces
{
    public interface ITokenCache : ICache
    {
        string Environment { get; set; }
        string Version { get; set; }
        string Token { get; set; }
        string RefreshToken { get; set; }
        DateTime? Expiration { get; set; }
        void ProcessResponse(ApiResponse<AuthorizationResponse> responseData);
        bool Expired();
        /// <summary>
        /// Returns a bool result, unlike the void ProcessResponse.
        /// </summary>
        Task<bool> ProcessAndSaveResponseAsync(ApiResponse<AuthorizationResponse> authApiResponse);
    }
}
