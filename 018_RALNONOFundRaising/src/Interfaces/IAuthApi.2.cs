/*
 * Refit interface that posts a URL-encoded AuthRequest to /api/{authMethod}/token with an optional
 * Authorization header; ApiResponse lets callers read the status instead of catching an exception.
 */
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Services;
using Refit;
using System.Net.Http;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IAuthApi
    {
        [Post("/api/{authMethod}/token")]
        Task<ApiResponse<AuthorizationResponse>> FetchBearerTokenAsync([AliasAs("authMethod")] string authMethod, [Body(BodySerializationMethod.UrlEncoded)] AuthRequest authRequest, [Header("Authorization")] string token = null);
    }
}
