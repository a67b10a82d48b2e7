/*
 * Exposes one top bar action description for a screen.
 */
namespace RALNONO.FundRaising.Interfaces
{
	public interface IHasTopBarAction
	{
		ITopBarActionInfo TopBarAction { get; }
	}
}
