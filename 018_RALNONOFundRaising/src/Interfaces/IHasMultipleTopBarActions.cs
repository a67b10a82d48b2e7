/*
 * Exposes a list of top bar actions, for screens that need more than the single action of
 * IHasTopBarAction.
 */
using System.Collections.Generic;

namespace RALNONO.FundRaising.Interfaces
{

	public interface IHasMultipleTopBarActions
	{
		IList<ITopBarActionInfo> TopBarActions { get; }
	}
}
