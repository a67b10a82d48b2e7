/*
 * Extends IAuthenticationRepository with a call that takes a refresh token and returns an
 * AuthorizationResponse wrapped in ApiResponse.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Refit;
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IAuthenticationRepositoryGateway : IAuthenticationRepository
    {
        Task<ApiResponse<AuthorizationResponse>> FetchRefreshTokenAsync(string refreshToken);
    }
}
