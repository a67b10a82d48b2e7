/*
 * Lets the user pick one of their registered events and closes the screen with that choice, or
 * with an EventNullViewModel when leaving without one. Prepare must run before ViewAppearing,
 * because ViewAppearing reads the stored parameter. If the parameter carries an already-fetched
 * response, that list is used; otherwise the events are fetched from the gateway, in both cases on
 * a background task. Fetched events become EventViewModels in Events, with the one matching
 * SelectedEvent marked current, and Lookup groups them by year. Every exit passes through
 * CloseAsync, which closes only once and may log out first.
 */
using Acr.UserDialogs;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.Theme;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Refit;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace RALNONO.FundRaising.ViewModels
{
	[Navigation("Select Your Event")]
	public class EventsViewModel : HasEventViewModel, IHasTopBarAction, ITrackingInfo
	{
		public string TrackingCategory => "Select Event";
		public string TrackingLabel => string.Empty;
		public string TrackingScreenName => "Select Your Event";

		/// <summary>
		/// Null until Prepare runs, and read by ViewAppearing, HandleEventsAsync and CloseAsync.
		/// </summary>
		private EventSelectionViewParameter _eventParameter;
		private readonly IList<IGrouping<string, EventViewModel>> _lookUp = new List<IGrouping<string, EventViewModel>>();
		private ObservableCollection<EventViewModel> _events = new ObservableCollection<EventViewModel>();
		private readonly ILoginRepository _loginRepository;
		private ICommand _itemSelectedCommand;
		private IMvxCommand _showFindEventsCommand;
        private IMvxCommand<bool> _actionBarCommand;
        private IMvxCommand _topBarActionCommand;
		public EventsViewModel(IEventRepository eventRepostory, ILoginRepository loginRepository) : base(eventRepostory)
		{
			_loginRepository = loginRepository;
		}

		public override void Prepare(IParameter param)
		{
			// The direct cast throws InvalidCastException if navigation passes any other
			// IParameter type.
			_eventParameter = (EventSelectionViewParameter)param;
			base.Prepare(param);

		}

		public override void ViewAppearing()
		{
			base.ViewAppearing();
			ResetToCurrentTheme();
			// A response handed in by the caller avoids a second server call, and the early return
			// keeps the fetch below from also running.
			if (_eventParameter.RegisteredEventsResponse != null)
			{
				// The task is not awaited, so ViewAppearing returns before the events are loaded.
				Task.Run(async () =>
				{
					await HandleFetchSuccessAsync(_eventParameter.RegisteredEventsResponse);
				});
				return;
			}
			Task.Run(async () =>
			{
				await LoadEventsFromServiceAsync();
			});
		}

		public ObservableCollection<EventViewModel> Events
		{
			get => _events;
			set
			{
                _events = value;
                // Lookup is derived from Events, so both bindings are refreshed whenever the
                // collection is replaced.
                RaisePropertyChanged(() => Events);
                RaisePropertyChanged(() => Lookup);
            }
		}

		private EventViewModel CreateEventViewModel(Event @event)
		{
			// Only the event whose id equals the selected event's id gets that event's team name
			// and the current flag.
			var currentTeam = SelectedEvent != null &&
							  SelectedEvent.EventId == @event.EventId;

			var eventVm = Mvx.IoCProvider.IoCConstruct<EventViewModel>();

			if (currentTeam)
			{
				CopyTeamInfo(eventVm, SelectedEvent.TeamName);
			}

			eventVm.Copy(@event);
			eventVm.IsCurrent = currentTeam;
			return eventVm;
		}

		public async Task LoadEventsFromServiceAsync()
		{
			try
			{
				// CallServerHandleErrorsAsync supplies the cancellation source whose token is
				// passed to the gateway request.
				var apiResponse = await CallServerHandleErrorsAsync(async cts => await GatewayApi.GetRegisteredEventsAsync(RequestHelper.GetSubmitRequest(), cts.Token), "Fetching Events", "Unable to Fetch Events");
				if (apiResponse.Success())
				{
					await HandleFetchSuccessAsync(apiResponse.Content);
					EndLoading(nameof(LoadEventsFromServiceAsync));
				}
				else
				{
					EndLoading(nameof(LoadEventsFromServiceAsync));
					await AlertAsync("We'll take you back without selecting an event", "Unable to Select Event");
					await CloseNullAsync();
				}
			}
			finally
			{
				EndLoading(nameof(LoadEventsFromServiceAsync));
			}
		}

		private async Task HandleFetchSuccessAsync(RegisteredEventsResponse response)
		{
			var hasConstituentInfo = response.Events;
			await HandleEventsAsync(hasConstituentInfo);
		}

		private async Task<bool> HandleEventsAsync(IReadOnlyCollection<Event> events)
		{
			// An empty list returns false without touching Events, so the previously bound
			// collection stays in place.
			var hasEvents = events.Any();
			if (hasEvents)
			{
				// Events with EventType NotSet are dropped, so hasEvents is recomputed on the
				// filtered list; for example, two events where one is NotSet leave a single item.
				Events = new ObservableCollection<EventViewModel>(
					events.Where(e => e.EventType != EventType.NotSet)
							.Select(CreateEventViewModel)
							.ToList());
				hasEvents = Events.Any();
				// Automatic selection happens only when the screen was not opened by the user and
				// exactly one event remains; the screen then closes at once with that event.
				if (hasEvents && !_eventParameter.UserInvoked && Events.Count == 1)
				{
					await SelectEventAsync(Events.First());
				}
			}
			return hasEvents;
		}

		private async Task AreYouSureYouWantToExitAsync(bool logout = false)
		{
			// A user who already has an event leaves without a prompt; otherwise a true logout
			// flag skips the confirmation, and answering No keeps the screen open.
			if (AlreadyHasEvent)
			{
				await CloseNullAsync();
			}
			else
			{
				var yes = logout;
				if (!yes)
				{
					yes = await ConfirmAsync("Are you sure you want to exit before selecting an event?", string.Empty, "Yes", "No");
				}

				if (yes)
				{
					await CloseNullAsync();
				}
			}
		}

		private async Task CloseNullAsync()
		{
			await CloseAsync(Mvx.IoCProvider.IoCConstruct<EventNullViewModel>());
		}

		public bool AlreadyHasEvent => SelectedEvent != null && !SelectedEvent.EventId.IsNullOrEmpty();

		public async Task SelectEventAsync(EventViewModel selectedEvent)
		{
			SendTrackingEvent($"Tapped {selectedEvent.Name} - Event", selectedEvent);
			// An item with an empty id is rejected just like a null one.
			if (selectedEvent == null || selectedEvent.EventId.IsNullOrEmpty())
			{
				throw new ArgumentNullException(nameof(selectedEvent), "one of the selected event rules was null");
			}
			// Every current flag is cleared before closing, so GetSelectedEvent returns null
			// afterwards.
			foreach (var eventViewModel in Events.Where(eventViewModel => eventViewModel.IsCurrent))
			{
				eventViewModel.IsCurrent = false;
			}
			await CloseAsync(selectedEvent);
		}

		private async Task CloseAsync(EventViewModel selectedEvent)
		{
			// Closing happens at most once, so a second tap or a late background load does
			// nothing.
			if (Closed) return;
			// Closing with nothing, or with a NotSet event, when the screen was not opened by the
			// user first logs out; the selection is still passed back as the close result.
			if ((selectedEvent == null || selectedEvent.EventType == EventType.NotSet) && !_eventParameter.UserInvoked)
			{
				await LogoutAsync(true);
			}
			await NavService.Close(this, selectedEvent);
			Closed = true;
		}

		private void CopyTeamInfo(EventViewModel selectedEvent, string teamName)
		{
			selectedEvent.TeamName = teamName;
			selectedEvent.IsCurrent = true;
		}

		/// <summary>
		/// Commands are created on first access and cached in their fields, so bindings always see
		/// the same instance.
		/// </summary>
		public ICommand ItemSelectedCommand => _itemSelectedCommand ?? (_itemSelectedCommand = new MvxAsyncCommand<EventViewModel>(SelectEventAsync));

		public IMvxCommand ShowFindEventsCommand =>
			_showFindEventsCommand ?? (_showFindEventsCommand = new MvxAsyncCommand(() => ShowFindEventsAsync()));

		public IMvxCommand<bool> ActionBarCommand =>
			_actionBarCommand ?? (_actionBarCommand = new MvxAsyncCommand<bool>(async (bool askAreYouSure) =>
			{
				// With no current item the exit may ask for confirmation; when an item is current,
				// the screen closes with an EventNullViewModel rather than that item.
				if (GetSelectedEvent() == null)
				{
					await AreYouSureYouWantToExitAsync(askAreYouSure);
				}
				else
				{
					await CloseNullAsync();
				}
			}));

		public EventViewModel GetSelectedEvent()
		{
			return Events.FirstOrDefault(e => e.IsCurrent);
		}


		/// <summary>
		/// Sorts the events newest first and groups them by Year in order of first appearance,
		/// building the list again on each read. For example, if the date-sorted items have Year
		/// values 2023, 2023, 2022, the groups are 2023 (two items) then 2022.
		/// </summary>
		public IList<IGrouping<string, EventViewModel>> Lookup
		{
			get
			{
				if (_lookUp.Any())
				{
					return _lookUp;
				}
				if (Events != null)
				{
					foreach (var e in Events.OrderBy(e => e.EventDate))
					{
						Log.LogTrace("Event: {0} year: {1}", e.Name, e.Year);
					}
					return Events.OrderByDescending(@event => @event.EventDate).GroupBy(@event => @event.Year).ToList();
				}
				return _lookUp;
			}
		}

		/// <summary>
		/// The top-bar Cancel passes true, so leaving from it never asks for confirmation.
		/// </summary>
		public IMvxCommand BackAction => _topBarActionCommand ?? (_topBarActionCommand = new MvxCommand(() => { ActionBarCommand.Execute(true); }));

		public ITopBarActionInfo TopBarAction => new TopBarActionInfo(BackAction, "Cancel");

		public bool Closed { get; private set; }

		public delegate void NoEventSelectedErrorEventHandler(object source, EventArgs e);

		private void ResetToCurrentTheme()
		{
			// A selected event whose type differs from the active theme switches the theme to that
			// type; with no selected event the undefined-event theme is applied, and each change
			// happens only when it differs from the current theme.
			if (SelectedEvent != null && SelectedEvent.EventType != ThemeHelper.CurrentEventType)
			{
				ThemeHelper.SetupTheme(SelectedEvent.EventType);
				return;
			}

			if (SelectedEvent == null && ThemeHelper.CurrentEventType != EventType.UndefinedEvent)
			{
				ThemeHelper.SetupTheme(EventType.UndefinedEvent);
			}
		}

		public async Task ShowFindEventsAsync()
		{
			// A fresh cancellation source is passed along with the other arguments; on failure
			// nothing further happens here.
			ApiResponse<LanribexSessionResponse> response = await CallServerHandleErrorsAsync(arg => _loginRepository.GetConstituentSummaryAsync(), "Fetching Constituent Information", "Failed to Fetch Constituent Information", "", null, true, false, null, new CancellationTokenSource());
			if (response.Success())
			{
				LanribexSessionResponse answer = response.Content;
				// On success the constituent summary goes to the registration event-type screen,
				// tagged with EventTypesBackTo.Events.
				await NavService.Navigate<Registration.EventTypesViewModel, IParameter>(new RegistrationParameter(answer, null, EventTypesBackTo.Events));
			}
		}
    }
}
