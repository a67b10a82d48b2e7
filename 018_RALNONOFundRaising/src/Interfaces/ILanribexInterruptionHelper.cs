/*
 * Given a username and the providers it conflicts with, asks for either the site password or a
 * provider to link.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Interfaces
{
	public interface ILanribexInterruptionHelper
	{
		Task<IAccountLinkingOption> AskForSitePasswordOrProviderAsync(string username, IList<LoginType> conflictingProviders);
	}
}
