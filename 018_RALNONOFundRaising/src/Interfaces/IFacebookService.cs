/*
 * Reports the current token string, whether it has expired and which permissions are granted, and
 * logs in with an app id and permissions to return an AccessTokenShared.
 */
using RALNONO.FundRaising.Repositories;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IFacebookService
    {
        string CurrentAccessTokenString { get; }
        bool IsCurrentTokenExpired { get; }
        bool HasGrantedPermission(string permission);

        Task<AccessTokenShared> LoginToFetchFacebookAppTokenAsync(string facebookAppId, string[] permissions);
    }
}
