/*
 * Shows the first screen, optionally driven by a UrlParameter; the token defaults to
 * CancellationToken.None.
 */
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using System.Threading;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Interfaces
{
	public interface IHost
	{
		 Task ShowFirstAsync(UrlParameter param = null, CancellationToken ct = new CancellationToken());
	}
}
