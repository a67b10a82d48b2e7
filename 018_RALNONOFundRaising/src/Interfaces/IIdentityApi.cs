/*
 * Refit contract for the identity service's account provisioning call. It form-url-encodes the
 * request, puts the caller's token string in the Authorization header, and can be cancelled.
 */
using RALNONO.FundRaising.Services;
using System.Threading.Tasks;
using System.Threading;
using Refit;
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.Interfaces
{
	public interface IIdentityApi
	{
		[Post("/api/account/provisionaccount")]
		Task<ApiResponse<ProvisionAccountResponse>> ProvisionAccountAsync(
			[Body(BodySerializationMethod.UrlEncoded)]ProvisionAccountRequest provisionAccountRequest,
			[Header("Authorization")]string token,
			CancellationToken cancellationToken);
	}
}
