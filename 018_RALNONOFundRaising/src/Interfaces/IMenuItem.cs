/*
 * Menu entry with a Url, an enum option, a title and a hidden flag. Its settable async Command
 * receives the current view model and selected event, and its visibility is evaluated against that
 * event.
 */
using RALNONO.FundRaising.Services;
using RALNONO.FundRaising.ViewModels;
using System;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Interfaces
{
	public interface IMenuItem
	{
		string Url { get; }
		Enum MenuOption { get; }
		string Title { get; }
		bool Hidden { get; }
		Func<ViewModelBase, EventViewModel, Task<bool>> Command { get; set; }
		Task EvaluateVisiblityAsync(EventViewModel selectedEvent);
		bool EvaluateVisibility { get; }
	}
}
