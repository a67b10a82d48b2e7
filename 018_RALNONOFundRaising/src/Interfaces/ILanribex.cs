/*
 * Login contract: site username and password, social login with a helper for account conflicts,
 * site registration, and logout. Every login path returns a LoginResponse.
 */
using RALNONO.FundRaising.Models;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Interfaces
{
	public interface ILanribex
	{
		Task<LoginResponse> LoginToSiteAsync(string username, string password);

		Task<LoginResponse> LoginViaSocialAsync(LoginType loginType, ILanribexInterruptionHelper interruptionHelper);

		Task<LoginResponse> SiteRegisterAsync(string firstName, string lastName, string email, string password);

		Task LogoutAsync();
	}
}
