/*
 * Login and session contract: site or social login, checking for cached login info, storing the
 * constituent id, logout, clearing caches, linking a session to a constituent, fetching the
 * constituent summary and sending a password reset email.
 */
using System.Threading;
using System.Threading.Tasks;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using Refit;

namespace RALNONO.FundRaising.Repositories
{
    public interface ILoginRepository
    {
        string UserFullName { get; }

        string UserConstituentId { get; }

        Task<LoginResponse> LoginSiteAsync(string email, string password);

        Task<LoginResponse> LoginSocialAsync(LoginType loginType);

        void SaveConstituentId(string constituentId);

        bool LoginInfoCached();

        /// <summary>
        /// shouldLogoutFromServer defaults to true when omitted.
        /// </summary>
        Task LogoutAsync(bool shouldLogoutFromServer = true);

        Task ClearCachesAsync();

        /// <summary>
        /// token and cancellationToken are optional, and cancellationToken is a nullable
        /// CancellationToken that defaults to null.
        /// </summary>
        Task<ApiResponse<LanribexSessionResponse>> LinkGatewayToLanribexUserIdAsync(string constituentId, ILanribexSession lanribexSession, string token = null, CancellationToken? cancellationToken = default(CancellationToken?));

        Task<ApiResponse<LanribexSessionResponse>> GetConstituentSummaryAsync();

        Task<ApiResponse<PasswordResetResponse>> SendPasswordResetEmailAsync(string email);
    }
}
