/*
 * Builds a fixed observable list of two event-type choices. Each is an EventTypeViewModel resolved
 * through the MvvmCross IoC container and then filled with a title, an EventType value and an icon
 * name. Every item shares the same black background from ThemeHelper.
 */
using RALNONO.FundRaising.Enums;
using MvvmCross;
using System.Collections.ObjectModel;
using System.Drawing;

namespace RALNONO.FundRaising.ViewModels
{
	public class EventTypes:ObservableCollection<EventTypeViewModel>
	{
		public EventTypes()
		{
			Add(Create("Relay For Life", EventType.RelayForLife, "rfl_logo"));
			Add(Create("Making Strides Against Breast Cancer", EventType.MakingStrides, "strides_logo"));
		}

		private EventTypeViewModel Create(string title, EventType eventType, string iconName)
		{
			// Constructing through the container lets the view model's own dependencies be
			// injected, and the properties are set afterwards.
			var eventTypeViewModel = Mvx.IoCProvider.IoCConstruct<EventTypeViewModel>();
			eventTypeViewModel.Title = title;
			eventTypeViewModel.EventType = eventType;
			eventTypeViewModel.IconName = iconName;
			return eventTypeViewModel;
		}
	}

	public class EventTypeViewModel :ViewModelBase
	{
		public string Title { get; set; }
		public EventType EventType { get; set; }
		public string IconName { get; set; }
		public Color BackgroundColor => ThemeHelper.BlackColor;
	}
}
