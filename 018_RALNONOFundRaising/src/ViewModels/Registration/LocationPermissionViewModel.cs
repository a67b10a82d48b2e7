/*
 * Explains and requests the when-in-use location permission, then hands control to the next step
 * set up in the base class with FindEventsViewModel. AllowCommand stores the request's result in
 * _permissionStatus, and CloseAndNavigateNextIfReadyAsync consumes it. That same method also runs
 * each time the view appears, but does nothing unless a result is pending. A granted result moves
 * on directly, any other result first shows a platform-specific denial notice, and NoThanksCommand
 * first explains how to turn location on. The screen is closed before moving on only on iOS.
 */
using System;
using System.Threading.Tasks;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using MvvmCross.Commands;
using Refit;
using Xamarin.Essentials;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    public class LocationPermissionViewModel : RegistrationNextViewModelBase<FindEventsViewModel>,
        ITrackingInfo
    {
        private readonly IPermissions _permissions;
        private readonly IDeviceRepository _deviceRepo;
        private IMvxCommand _noThanksCommand;
        private IMvxCommand _allowCommand;
        private readonly bool _isIos; 
        /// <summary>
        /// Result of the last permission request: null until one completes and cleared as soon as
        /// it is acted on, so each request leads to one navigation.
        /// </summary>
        private PermissionStatus? _permissionStatus;

        public string TrackingCategory => "Event Registration";
        public string TrackingLabel => "Location Permission";
        public string TrackingScreenName => "Location Permission";


        public LocationPermissionViewModel(IPermissions permissions, IDeviceRepository deviceRepo)
        {
            _deviceRepo = deviceRepo;
            _isIos = _deviceRepo.IsIos;
            _permissions = permissions;
        }

        /// <summary>
        /// Unknown leaves the user on this screen; Denied, Disabled, Granted and Restricted all
        /// move on, and any other value throws ArgumentOutOfRangeException.
        /// </summary>
        public async Task HandlePermissionAsync()
        {
            var status = await _permissions.CheckPermissionStatusAsync<Permissions.LocationWhenInUse>();
            switch (status)
            {
                case PermissionStatus.Unknown:
                    break;
                case PermissionStatus.Denied:
                case PermissionStatus.Disabled:
                case PermissionStatus.Granted:
                case PermissionStatus.Restricted:
                    await ShowNextViewModelAsync();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public IMvxCommand NoThanksCommand =>
            _noThanksCommand ?? (_noThanksCommand = new MvxAsyncCommand(RaiseLocationReminderThenShowFindEventAsync));

        private async Task RaiseLocationReminderThenShowFindEventAsync()
        {
            await AlertHowToTurnOnLocationServicesAsync();
            await CloseAsync();
            await ShowNextViewModelAsync();
        }


        private async Task AlertHowToTurnOnLocationServicesAsync()
        {
            await AlertAsync(_permissions.LocationServicesHowToTurnOn, "Location Settings", "OKAY");
        }

        public IMvxCommand AllowCommand =>
            _allowCommand ?? (_allowCommand = new MvxAsyncCommand(RequestPermissionAsync));

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Runs on a pool thread and returns at once when no request result is stored.
            Task.Run(async () =>
            {
                await CloseAndNavigateNextIfReadyAsync();
            });
        }

        private async Task RequestPermissionAsync()
        {
            var result = await _permissions.RequestPermissionsAsync<Permissions.LocationWhenInUse>();

            _permissionStatus = result;

            await CloseAndNavigateNextIfReadyAsync();
        }

        private async Task CloseAndNavigateNextIfReadyAsync()
        {
            // The stored status is cleared before acting on it, so a later ViewAppeared cannot
            // repeat the navigation.
            if (!_permissionStatus.HasValue) return;
            var result = _permissionStatus.Value;
            _permissionStatus = null;
            switch (result)
            {
                case PermissionStatus.Granted:
                    await CloseAsync();
                    await ShowNextViewModelAsync();
                    break;
                default:
                {
                    await AlertHowToTurnOnLocationServiceWhenPermissionDeniedAsync();
                    await CloseAsync();
                    await ShowNextViewModelAsync();
                }
                    break;
            }
        }

        /// <summary>
        /// On iOS this screen is closed through the navigation service and that result returned; on
        /// other platforms nothing is closed and true is returned.
        /// </summary>
        private async Task<bool> CloseAsync() =>
                _isIos ?
                    await NavService.Close(this)
                    : await Task.FromResult(true);

        /// <summary>
        /// iOS uses HandlePermissionDeniedAsync with true, other platforms
        /// NotifyPermissionDeniedAsync.
        /// </summary>
        private async Task AlertHowToTurnOnLocationServiceWhenPermissionDeniedAsync()
        {
            if (_isIos)
            {
                await _permissions.HandlePermissionDeniedAsync<Permissions.LocationWhenInUse>(true);
            }
            else
            {
                await _permissions.NotifyPermissionDeniedAsync<Permissions.LocationWhenInUse>();
            }
        }
        protected override void UpdateDataPriorToNext()
        {
            //no data to update in VM
        }
    }
}
