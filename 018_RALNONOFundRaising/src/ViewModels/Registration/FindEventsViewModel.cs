/*
 * Lets the user search for events by free text and, when location permission is already granted,
 * runs that search on its own using a ZIP code resolved from the device's position. On appearing
 * it checks permission and executes LocationCommand without prompting. A granted check subscribes
 * to LocationMessage and starts the location service. The first fix stops the service, resolves a
 * ZIP code, writes it into SearchText and runs SearchCommand. Results become EventViewModels,
 * deduplicated by EventId, and the heading switches to nearby wording when any result carries a
 * distance. Picking an event asks the server whether the user is already registered: if not, it
 * records the event in SimpleRegistration and moves to participation type; if so, it removes the
 * event from the list and shows an alert.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Messages;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using Acr.UserDialogs;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Refit;
using Xamarin.Essentials;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    [Navigation("Find an Event")]
    public class FindEventsViewModel : SearchViewModelBase<EventResultResponse, EventViewModel>, ITrackingInfo
    {
        private readonly IMvxMessenger _messenger;
        private readonly ILocationService _locationService;
        private readonly IPermissions _permissions;
        private readonly IEventCache _eventCache;
        private IMvxCommand<EventViewModel> _itemSelectedCommand;
        private MvxAsyncCommand<bool> _locationCommand;
        /// <summary>
        /// Held in a field so the LocationMessage subscription stays in place; disposing it in
        /// StopLocationService unsubscribes.
        /// </summary>
        private MvxSubscriptionToken _tokenLocation;

        public string TrackingCategory => "Event Registration";
        public string TrackingLabel => "";
        public string TrackingScreenName => "Find an Event";


        /// <summary>
        /// Set after each successful search and read by the SearchResults heading.
        /// </summary>
        private bool _searchedByDistance;
        private readonly IGeolocationHelper _geolocationHelper;

        public FindEventsViewModel(IMvxMessenger messenger,
                                   ILocationService locationService,
                                   IPermissions permissions,
                                   IGeolocationHelper geolocationHelper,
                                   IEventCache eventCache)
        {
            _permissions = permissions;
            _eventCache = eventCache;
            _locationService = locationService;
            _messenger = messenger;
            _geolocationHelper = geolocationHelper;
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            StopLocationService(); //kind of paranoid to do this here but should never hurt
        }

        /// <summary>
        /// The null-conditional dispose covers the case where permission was never granted and no
        /// subscription was made.
        /// </summary>
        public void StopLocationService()
        {
            _locationService.Stop();
            _tokenLocation?.Dispose();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // The continuation runs whenever the permission check completes without fault, whether
            // or not permission is granted. LocationCommand re-checks, and with false it never
            // opens the permission screen, so an ungranted state just leaves manual search.
            // Execute is marshalled to the main thread because the continuation may run off it.
            IsLocationPermissionGrantedAsync().ContinueWith(task =>
            {
                if (task.Status == TaskStatus.RanToCompletion)
                {
                    InvokeOnMainThread(() => LocationCommand.Execute(false));
                }
            });
        }

        private async Task<bool> IsLocationPermissionGrantedAsync()
        {
            return await _permissions.CheckPermissionStatusAsync<Permissions.LocationWhenInUse>() == PermissionStatus.Granted;
        }

        public MvxAsyncCommand<bool> LocationCommand =>
            _locationCommand ?? (_locationCommand = new MvxAsyncCommand<bool>(KickOfLocationServiceAsync));

        /// <summary>
        /// With permission granted, it subscribes for fixes before starting the service so the
        /// first fix has a handler. Without permission, showPerms true closes this screen and opens
        /// LocationPermissionViewModel, while showPerms false does nothing.
        /// </summary>
        private async Task KickOfLocationServiceAsync(bool showPerms)
        {
            var isLocationPermissionGranted = await IsLocationPermissionGrantedAsync();
            if (isLocationPermissionGranted)
            {
                _tokenLocation = _messenger.SubscribeOnMainThread<LocationMessage>(OnLocationSuccess);
                _locationService.Start();
            }
            else if(showPerms)
            {
                await NavService.Close(this);
                await this.ShowNextViewModel<LocationPermissionViewModel>();
            }
        }

        /// <summary>
        /// Only the first fix is used, because the service is stopped at once. The reverse lookup
        /// runs on a pool thread. A null ZIP leaves the search text and results untouched;
        /// otherwise the ZIP becomes the search text and the search runs as if typed.
        /// </summary>
        private void OnLocationSuccess(LocationMessage locationMessage)
        {
            _locationService.Stop();
            Task.Run(async () =>
            {
                var zip = await _geolocationHelper.GetZipCodeAsync(locationMessage.Lat, locationMessage.Lng);
                if (zip != null)
                {
                    SearchText.Entry = zip;
                    await SearchCommand.ExecuteAsync();
                }
            });
        }

        public bool SearchedByDistance
        {
            get => _searchedByDistance;
            // SearchResults derives from this flag, so the change notification is raised for
            // SearchResults.
            set
            {
                _searchedByDistance = value;
                RaisePropertyChanged(() => SearchResults);
            }
        }

        public string SearchResults => !SearchedByDistance ? "EVENTS" : "NEARBY EVENTS";

        protected override string FindWhat => "events";

        /// <summary>
        /// For example, three records with one non-null Distance set the flag true and the heading
        /// to NEARBY EVENTS; with no distances the heading is EVENTS.
        /// </summary>
        protected override void OnSuccess(MvxObservableCollection<EventViewModel> records)
        {
            SearchedByDistance = records.Any(r => r.Distance != null);
        }

        public override string SearchTextPrompt =>
            "ZIP, City/State, Participant or Team Name";

        protected override async Task<ApiResponse<EventResultResponse>> DoSearchAsync(CancellationTokenSource cts, string trimmedSearchText)
        {
            // The event type is sent as its integer value, and the token from cts lets the request
            // be cancelled through that source.
            return await Task.Run(() => GatewayApi.FindAsync(Mvx.IoCProvider.Resolve<SubmitRequest>(), (int)SimpleRegistration.EventType, trimmedSearchText, cts.Token));
        }

        protected override IEnumerable<EventViewModel> GetFromResult(ApiResponse<EventResultResponse> response)
        {
            // An empty result list gives an empty list. Otherwise each Event is wrapped in a view
            // model and repeats are dropped with DistinctItemComparer: results with EventIds A, B,
            // A give two view models, the first A and B.
            var events = response.Content.Results;
            return events.Any()
                ? new ObservableCollection<EventViewModel>(new List<EventViewModel>(events.Select(CreateEventViewModel))).Distinct(new DistinctItemComparer())
                : new List<EventViewModel>();
        }

        /// <summary>
        /// Built through the IoC container so its dependencies are injected, then filled from the
        /// event.
        /// </summary>
        private EventViewModel CreateEventViewModel(Event @event)
        {
            var vm = Mvx.IoCProvider.IoCConstruct<EventViewModel>();
            vm.Copy(@event);
            return vm;
        }

        public EventType EventType => SimpleRegistration.EventType;

        public IMvxCommand<EventViewModel> ItemSelectedCommand =>
            _itemSelectedCommand ?? (_itemSelectedCommand = new MvxAsyncCommand<EventViewModel>(CheckIfAlreadyRegisteredAsync));

        /// <summary>
        /// The loading indicator spans only the server call, and if the call does not succeed
        /// nothing more happens here. An already registered event is removed from Records so it
        /// cannot be picked again.
        /// </summary>
        private async Task CheckIfAlreadyRegisteredAsync(EventViewModel record)
        {
            StartLoading();
            var eventId = record.EventId;
            var response = await Task.Run(() => CallServerHandleErrorsAsync(cts => GatewayApi.IsRegisteredAsync(RequestHelper.GetSubmitRequest(), eventId, SimpleRegistration.ConsId),
                null, "Server error: failed to determine if you are already registered event")); 
            EndLoading();
            if (response.Success())
            {
                if (!response.Content.RegistrationExists)
                {
                    UpdateDataPriorToNext(record, eventId);
                    await this.ShowNextViewModel<ParticipationTypeViewModel>();
                }
                else
                {
                    Records.Remove(record);
                    await AlertAsync("Please select another event.", $"Already Registered for event: {record.Name}");
                }
            }
        }

        /// <summary>
        /// Later registration screens read the chosen event from SimpleRegistration; the event is
        /// also handed to the cache.
        /// </summary>
        private void UpdateDataPriorToNext(EventViewModel eventViewModel, string eventId)
        {
            SimpleRegistration.EventId = eventId;
            SimpleRegistration.EventName = eventViewModel.Name;
            SimpleRegistration.EventDate = eventViewModel.EventDate;
            SimpleRegistration.EventLocation = eventViewModel.EventLocation;
            _eventCache.SaveEventAsync(eventViewModel.ToEventModel);
        }

        public override int? MinSearchChars => null; //indeterminate

        /// <summary>
        /// Equality and hash code both use EventId only, which lets Distinct treat two view models
        /// of the same event as one.
        /// </summary>
        private class DistinctItemComparer : IEqualityComparer<EventViewModel>
        {
            public bool Equals(EventViewModel x, EventViewModel y)
            {
                return x.EventId == y.EventId;
            }

            public int GetHashCode(EventViewModel obj)
            {
                return obj.EventId.GetHashCode();
            }
        }
    }
}
