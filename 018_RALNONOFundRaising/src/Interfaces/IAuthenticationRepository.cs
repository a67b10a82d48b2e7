/*
 * Exposes the URL, auth method name, client id and secret key for a token endpoint, plus a
 * parameterless call that fetches a bearer token.
 */
using RALNONO.FundRaising.Models;
using Refit;
using System.Net.Http;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IAuthenticationRepository
    {
        string Url { get; }
        string AuthMethodName { get; }

        string ClientId { get; }

        string SecretKey { get; }

        Task<ApiResponse<AuthorizationResponse>> FetchBearerTokenAsync();
    }
}
