/*
 * Drives the event details screen. On Initialize it geocodes the selected event's address, when
 * the event type allows location details, and fetches details from the server. It writes the
 * returned time and detail URL into SelectedEvent and the repository. A semaphore created at the
 * start of that fetch and released at its end lets OpenEventDetailsWebPageAsync wait up to one
 * minute for the URL. Location tracking needs UpdateLocationPermissionGrantedAsync to set
 * LocationPermissionGranted before StartLocationService subscribes. The first location message
 * stops the service and sets CurrentLocation. Commands open the detail page, the share dialog and
 * maps for the event location.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;

using MvvmCross.Plugin.Messenger;
using MvvmCross.Commands;

using ILocationService = RALNONO.FundRaising.Interfaces.ILocationService;
using RALNONO.FundRaising.Presentation;
using RALNONO.FundRaising.Interfaces;
using IEvent = RALNONO.FundRaising.Models.Event;
using EventAddress = RALNONO.FundRaising.Models.EventAddress;
using Coordinate = RALNONO.FundRaising.Models.Coordinate;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using Attributes = RALNONO.FundRaising.Attributes;
using Messages = RALNONO.FundRaising.Messages;
using RALNONO.FundRaising.Extensions;
using System.Threading;
using System.IO;
using RALNONO.FundRaising.Services;
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.ViewModels
{
    [Attributes.Navigation("Event Details")]
    public class EventDetailsViewModel: HasEventViewModel, ITrackingInfo
    {
        private readonly ILocationService _locationService;
        private readonly IPermissions _permissions;
        private readonly IMvxMessenger _messenger;
        private MvxSubscriptionToken _tokenLocationKeep;
        private Coordinate _currentLocation;
        private Coordinate _eventLocation;
        private ICommand _openEventDetailsCommand;
        private ICommand _shareCommand;
        private ICommand _openMapsCommand;
        private EventDetailsRecord _details;
        private readonly IGeolocationHelper _geolocationHelper;
        private bool _locationPermissionGranted;
        private SemaphoreSlim _signalHaveDetails;

        public string TrackingCategory => "Event Details";
        public string TrackingLabel => "";
        public string TrackingScreenName => TrackingCategory;

        public EventDetailsViewModel(IEventRepository eventRepostory, ILocationService locationService, IPermissions permissions, IMvxMessenger mvxMessager, IGeolocationHelper geolocationHelper):
            base(eventRepostory)
        {
            _locationService = locationService;
            _permissions = permissions;
            _messenger = mvxMessager;
            _geolocationHelper = geolocationHelper;
        }

        /// <summary>
        /// The permission is only requested when location details apply; otherwise the flag keeps
        /// its prior value, false by default.
        /// </summary>
        public async Task UpdateLocationPermissionGrantedAsync()
        {
            if(LocationDetailsAvailable)
            {
                LocationPermissionGranted = await _permissions.HandlePermissionAsync<Xamarin.Essentials.Permissions.LocationWhenInUse>(true);
            }
        }

        /// <summary>
        /// A missing event, or one of type RealMenWearPink, gets no location features. Permission,
        /// start, stop and Initialize all check this gate.
        /// </summary>
        public bool LocationDetailsAvailable => SelectedEvent != null && SelectedEvent.EventType != EventType.RealMenWearPink;

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            StopLocationService();
        }

        public void StartLocationService()
        {
            if (LocationDetailsAvailable)
            {
                if (LocationPermissionGranted)
                {
                    // Keeping the token in a field keeps the subscription alive, since the
                    // MvvmCross messenger drops a subscription once its token is collected.
                    _tokenLocationKeep = _messenger.SubscribeOnMainThread<Messages.LocationMessage>(OnLocationSuccess);
                    _locationService.Start();
                }
            }
        }
        
        public override async Task Initialize()
        {
            await base.Initialize();

            if (LocationDetailsAvailable)
            {
                // Geocoding finishes before the details fetch starts, so EventLocation is already
                // set while details load.
                EventLocation = await GetEventLocationAsync();

                await ProcessEventDetailsAsync();
            }
            else
            {
                // The fetch runs on a thread-pool thread but is still awaited, so Initialize only
                // completes after it.
                await Task.Run(ProcessEventDetailsAsync);
            }
        }

        public void StopLocationService()
        {
            if (LocationDetailsAvailable)
            {
                _locationService.Stop();
            }
        }

        private void OnLocationSuccess(Messages.LocationMessage locationMessage)
        {
            // Only one fix is needed, so the service is stopped before the coordinate is stored.
            StopLocationService();

            CurrentLocation = new Coordinate { Lat = locationMessage.Lat, Lng = locationMessage.Lng };
        }

        private async Task<Coordinate> GetEventLocationAsync()
        {
            return await _geolocationHelper.GetLatLngFromAddressAsync(SelectedEvent.Address);
        } 

        private async Task ProcessEventDetailsAsync()
        {
            // The semaphore starts at zero with a maximum of one, so waiters block until the
            // Release at the end. It is created only when this method runs; before that,
            // OpenEventDetailsWebPageAsync finds null and does not wait.
            _signalHaveDetails = new SemaphoreSlim(0, 1);
            var request = RequestHelper.GetEventTeamConstiuentSubmitRequest();
            var response = await Task.Run(async () => await CallServerHandleErrorsAsync(async cts =>
            {
                return await GatewayApi.GetEventDetailsAsync(request, request.ConstituentId);
            }));
            // On failure or null details, SelectedEvent keeps its earlier Time and DetailUrl, but
            // the semaphore is still released below.
            if (response.Success())
            {
                _details = response.Content.Details;
                if(_details != null)
                {
                    var newTime = _details.Time;
                    SelectedEvent.Time = newTime;

                    var newDetailUrl = _details.DetailUrl;
                    SelectedEvent.DetailUrl = newDetailUrl;

                    // Stores the new time and URL against the event's id so the repository copy
                    // matches SelectedEvent.
                    await EventRepository.UpdateEventAsync(SelectedEvent.Id, newTime, newDetailUrl);
                }
            }
            _signalHaveDetails.Release();
        }

        public Coordinate CurrentLocation
        {
            get => _currentLocation;
            set
            {
                _currentLocation = value;
                RaisePropertyChanged(() => CurrentLocation);
            }
        }

        public Coordinate EventLocation
        {
            get => _eventLocation;
            set
            {
                _eventLocation = value;
                RaisePropertyChanged(() => EventLocation);
            }
        }

        public async Task OpenMapsAppAsync(Coordinate coordinate)
        {
            if (coordinate != null)
            {
                SendTrackingEvent("Tap - Map Get direction Button", SelectedEvent);
                await NavService.ChangePresentation(new MvxOpenMapsAppPresentationHint(coordinate));
            }
        }

        public async Task OpenEventDetailsWebPageAsync()
        {
            // Waits at most one minute; on timeout it goes on with whatever DetailUrl is present.
            // Clearing the field stops later taps from waiting again.
            if (_signalHaveDetails != null)
            {
                await _signalHaveDetails.WaitAsync(TimeSpan.FromMinutes(1));
                _signalHaveDetails = null;
            }

            var pageUrl = SelectedEvent.DetailUrl;
            // With no URL, neither the tracking event nor the browser is triggered.
            if (!string.IsNullOrEmpty(pageUrl))
            {
                SendTrackingEvent($"OpenWebPage - event detail page: {pageUrl} ", SelectedEvent);
                ShowBrowser(pageUrl);
            }
        }

        public ICommand OpenEventDetailsCommand
        {
            get
            {
                // The tracking event fires on every read of this property, not when the command
                // runs.
                SendTrackingEvent("Tap - Visit Event Site Button", SelectedEvent);
                return _openEventDetailsCommand ?? (_openEventDetailsCommand = new MvxAsyncCommand(OpenEventDetailsWebPageAsync));
            }
        }

        public ICommand ShareCommand => _shareCommand ?? (_shareCommand = new MvxAsyncCommand(ShowSharingDialogAsync));

        private async Task ShowSharingDialogAsync()
        {
            await ExtensionsMessageTemplateType.Create(MessageTemplateType.ShareEvent, SelectedEvent).RaiseDialogAsync(this, "Share Event Details");
        }

        public ICommand OpenMapsCommand
        {
            // EventLocation is read when the command executes; if it is null, OpenMapsAppAsync
            // does nothing.
            get { return _openMapsCommand ?? (_openMapsCommand = new MvxAsyncCommand(() => OpenMapsAppAsync(EventLocation))); }
        }

        public bool LocationPermissionGranted
        {
            get => _locationPermissionGranted;
            set
            {
                _locationPermissionGranted = value;
                RaisePropertyChanged(() => LocationPermissionGranted);
            }
        }
    }
}
