/*
 * Drives the "search for an event" step of registration, where choosing an event type decides the
 * next screen. Selecting a type starts a simple registration and applies that type's theme. It
 * then asks the gateway for the user's past events and drops those whose future equivalent is
 * already in the cached event list. If one is left, its future event is loaded into the
 * registration and the returning-user screen opens; otherwise the next screen depends on location
 * permission. The back action depends on the target stored by Prepare, so Prepare must run before
 * it is used.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Exceptions;
using Refit;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Enums;
using System.Collections.Generic;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using System.Linq;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.Interfaces;
using Xamarin.Essentials;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    [Navigation("Search for an event")]
    public class EventTypesViewModel : RegistrationViewModelBase, IBackAction, ITrackingInfo
    {
        private IMvxCommand<EventTypeViewModel> _itemSelectedCommand;
        private readonly IEventCache _eventCache;
        private readonly ILoginRepository _loginRepository;
        private IMvxCommand _backAction;
        private EventTypesBackTo _eventTypesBackTo;

        /// <summary>
        /// Each read builds a new EventTypes instance, so bindings never share or keep one.
        /// </summary>
        public EventTypes Items => new EventTypes();

        public EventTypesViewModel(IEventCache eventCache, ILoginRepository loginRepository)
        {
            _eventCache = eventCache;
            _loginRepository = loginRepository;
        }

        public override void Prepare(IParameter param)
        {
            // A parameter that is not a RegistrationParameter throws InvalidCastException here,
            // before base.Prepare runs.
            var regParam = (RegistrationParameter)param;
            _eventTypesBackTo = regParam.EventTypesBackTo;

            base.Prepare(param);
        }

        public IMvxCommand<EventTypeViewModel> ItemSelectedCommand =>
            _itemSelectedCommand ?? (_itemSelectedCommand = new MvxAsyncCommand<EventTypeViewModel>(async eventTypeViewModel => await IsReturningUserAsync(eventTypeViewModel)));

        public IMvxCommand BackAction => _backAction ?? (_backAction = new MvxAsyncCommand(async () => await LogoutAndGoBackAsync()));

        public string TrackingCategory => "Event Registration";
        public string TrackingLabel => "Search for an event";
        public string TrackingScreenName => "Search for an event";

        private async Task LogoutAndGoBackAsync()
        {
            // A value matching none of these cases makes the back action do nothing at all.
            switch (_eventTypesBackTo)
            {
                case EventTypesBackTo.Events:
                    await NavService.Close(this);
                    break;

                case EventTypesBackTo.Login:
                    await LogoutThenNavigateToAsync<LoginViewModel>();
                    break;

                case EventTypesBackTo.AccountRegistration:
                    await LogoutThenNavigateToAsync<AccountRegistrationViewModel>();
                    break;
            }
        }

        /// <summary>
        /// Shows the loading state while logging out, then closes this screen and opens T.
        /// </summary>
        private async Task LogoutThenNavigateToAsync<T>() where T : IMvxViewModel
        {
            StartLoading();
            try
            {
                await _loginRepository.LogoutAsync(true);
            }
            finally
            {
                EndLoading();

                // first close this screen and then navigate
                await NavService.Close(this);
                await NavService.Navigate<T>();
            }
        }

        /// <summary>
        /// Order matters: the registration and theme are set up before any server call, because the
        /// next screens read SimpleRegistration.
        /// </summary>
        private async Task IsReturningUserAsync(EventTypeViewModel eventTypeViewModel)
        {
            var eventType = eventTypeViewModel.EventType;
            
            CreateSimpleRegistration(eventType);

            ThemeHelper.SetupTheme(eventType);

            StartLoading();

            var constituentId = RegistrationParameter.LanribexSessionResponse.ConstituentId;

            // A null result means no usable past event, or a failed gateway call; both lead to the
            // permission check.
            PastEventSummaryRecord pastEvent = await HasPastEvent(eventType, constituentId);
            if (pastEvent != null)
                await ShowFutureEventToReturningUserAsync(pastEvent);
            else
                await HandlePermissionAsync();

            EndLoading();
        }

        /// <summary>
        /// Returns the first past event whose future equivalent is not in the cache, or null.
        /// </summary>
        private async Task<PastEventSummaryRecord> HasPastEvent(EventType eventType, string constituentId)
        {
            PastEventSummaryRecord pastEvent = null;

            // Task.Run keeps the gateway call off the calling thread.
            var pastRegisteredResponse = await Task.Run(async () => await CallServerHandleErrorsAsync(cts => GatewayApi.GetPastRegisteredAsync(RequestHelper.GetSubmitRequest(), constituentId, eventType)));
            if (pastRegisteredResponse.Success())
            {
                // Past events without a FutureEventEquivalentId cannot lead to a future event, so
                // they are discarded first.
                List<PastEventSummaryRecord> pastEvents = pastRegisteredResponse
                    .Content
                    .Events
                    .Where(e => !e.FutureEventEquivalentId.IsNullOrEmpty())
                    .ToList();

                List<Event> events = await Task.Run(() => _eventCache.FetchEventsAsync(eventType, needsToRegister: false));
                // Example: past events A (future X) and B (future Y) with X in the cache leave
                // only B, so B is returned.
                pastEvents.RemoveAll(p => events.Any(e => p.FutureEventEquivalentId == e.EventId));

                pastEvent = pastEvents.FirstOrDefault();
            }

            return pastEvent;
        }

        private async Task ShowFutureEventToReturningUserAsync(PastEventSummaryRecord pastEvent)
        {
            var response = await CallServerHandleErrorsAsync(cts => GatewayApi.GetEventSummaryAsync(RequestHelper.GetSubmitRequest(), pastEvent.FutureEventEquivalentId));
            // Loading ends as soon as the summary call returns, before any navigation; on a failed
            // response no screen opens.
            EndLoading();
            if (response.Success())
            {
                var futureEvent = response.Content.Summary;

                SimpleRegistration.EventId = futureEvent.EventId;
                SimpleRegistration.EventName = futureEvent.EventName;
                SimpleRegistration.EventDate = futureEvent.EventDate;
                SimpleRegistration.EventLocation = futureEvent.EventLocation;
                SimpleRegistration.ParticipationRole = pastEvent.ParticipationType;
                SimpleRegistration.ReturningFromEventId = pastEvent.EventId;
                SimpleRegistration.TeamName = pastEvent.TeamName;
                SimpleRegistration.TeamNamePast = pastEvent.TeamName;

                // The future event is marked as needing registration before it is saved, so the
                // cached copy carries that flag.
                futureEvent.NeedsToRegister = true;
                await _eventCache.SaveEventAsync(futureEvent);

                await ShowNextViewModel<ReturningUserViewModel>();
            }
        }

        public async Task HandlePermissionAsync()
        {
            // Only the "when in use" location permission is checked. With it granted the user goes
            // straight to event search; without it, to the permission screen.
            if (await IsPermissionGrantedAsync<Permissions.LocationWhenInUse>())
            {
                await ShowNextViewModel<FindEventsViewModel>();
            }
            else
            {
                await ShowNextViewModel<LocationPermissionViewModel>();
            }
        }

        /// <summary>
        /// Validation always passes here, whatever value is given.
        /// </summary>
        protected override Task<bool> OnValidationSuccessAsync(int what)
        {
            return Task.FromResult(true);
        }
    }
}
