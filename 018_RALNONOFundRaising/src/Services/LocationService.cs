/*
 * Wraps an MvvmCross location watcher. Start and Stop act only when the watcher's state differs
 * from the one asked for. Each successful fix is cached under a lock and published to messenger
 * subscribers as a LocationMessage. Callers read either the cached fix through
 * TryGetLatestLocation or the watcher's own current location through CurrentLocation.
 */
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Messages;
using RALNONO.FundRaising.Models;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Logging;
using MvvmCross.Plugin.Location;
using MvvmCross.Plugin.Messenger;
using System;

namespace RALNONO.FundRaising.Services
{
    public class LocationService : ILocationService
    {
        private readonly IMvxLocationWatcher _watcher;
        private readonly IMvxMessenger _messenger;
        private MvxGeoLocation _latestLocation;
        private readonly object _lockObject = new object();

        public LocationService(
            IMvxLocationWatcher watcher,
            IMvxMessenger messenger)
        {
            _messenger = messenger;
            _watcher = watcher;

            var locationTest = _watcher.LastSeenLocation;
        }

        /// <summary>
        /// Reads the watcher directly rather than the fix cached by OnSuccess.
        /// </summary>
        public Coordinate CurrentLocation => new Coordinate { Lat = _watcher.CurrentLocation.Coordinates.Latitude, Lng = _watcher.CurrentLocation.Coordinates.Longitude };

        public void Start()
        {
            if (!_watcher.Started)
            {
                try
                {
                    // A failure to start is reported to the IInstrument resolved from the IoC
                    // container instead of being thrown to the caller.
                    _watcher.Start(
                          new MvxLocationOptions(),
                          OnSuccess,
                          OnError);
                }
                catch (Exception ex) { Mvx.IoCProvider.Resolve<IInstrument>().ReportHandled(ex); }
            }
        }

        public void Stop()
        {
            if (_watcher.Started)
            {
                try
                {
                    _watcher.Stop();
                }
                catch (Exception ex) { Mvx.IoCProvider.Resolve<IInstrument>().ReportHandled(ex); }
            }
        }

        private void OnSuccess(MvxGeoLocation location)
        {
            // The lock keeps this write from interleaving with the two coordinate reads in
            // TryGetLatestLocation.
            lock (_lockObject)
            {
                _latestLocation = location;
            }
            var message = new LocationMessage(
                 this,
                 location.Coordinates.Latitude,
                 location.Coordinates.Longitude);
            // Publishing happens outside the lock, so subscribers never run while it is held.
            _messenger.Publish(message);
        }

        private void OnError(MvxLocationError error)
        {
            // Errors are only logged, and the last good fix stays cached.
            MvxLogHost.GetLog<LocationService>().LogWarning("Error seen during location {0}", error.Code);
        }


        public bool TryGetLatestLocation(out double lat, out double lng)
        {
            lock (_lockObject)
            {
                // Before the first fix, both outputs are 0 and the result is false, so callers
                // must check the result rather than treat 0,0 as a position.
                if (_latestLocation == null)
                {
                    lat = lng = 0;
                    return false;
                }
                else
                    lat = _latestLocation.Coordinates.Latitude;
                lng = _latestLocation.Coordinates.Longitude;

                return true;
            }
        }
    }
}
