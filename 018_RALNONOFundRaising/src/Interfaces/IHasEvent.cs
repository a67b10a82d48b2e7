/*
 * Lets a view model expose, read-only, the EventViewModel it works with.
 */
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Interfaces
{
	public interface IHasEvent
	{
		EventViewModel SelectedEvent { get; }
	}
}
