/*
 * Variant of IAuthApi for the identity service that declares one GET to /api/dummy returning an
 * AuthorizationResponse.
 */
using RALNONO.FundRaising.Models;
using Refit;

namespace RALNONO.FundRaising.Interfaces
{
	public interface IIdentityAuthApi : IAuthApi
	{
		[Get("/api/dummy")]
		System.Threading.Tasks.Task<ApiResponse<AuthorizationResponse>> DummyDontUse();
	}
}
