/*
 * Two contracts: something that can open a hidden menu, and an entry in it with a label, an
 * availability flag and its own open action.
 */
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Interfaces
{
	public interface IHiddenMenu
	{
		Task OpenHiddenMenuAsync();
	}

	public interface IHiddenMenuOption
	{
		string HiddenMenuOptionLabel { get; }

		bool HiddenMenuOptionAvailable { get; }

		Task OpenHiddenMenuOptionAsync();
	}
}
