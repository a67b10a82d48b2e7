/*
 * Extends the shared permission handling so that a location permission counts as granted only when
 * the device's location settings also meet a low-power location request. Checking a granted
 * location permission downgrades it to Denied when settings fall short; requesting one may instead
 * show the system dialog to fix the settings and wait for its answer. That wait runs through a
 * task source completed from OnActivityResult, matched by a fixed request code, with this object
 * registered as the current activity's result listener. A granted location permission also starts
 * Braze geofencing.
 */
using System;
using System.Threading.Tasks;
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using RALNONO.FundRaising.Android.Interfaces;
using RALNONO.FundRaising.Services;
using MvvmCross;
using Plugin.CurrentActivity;
using Xamarin.Essentials;
using static Xamarin.Essentials.Permissions;
using ResolvableApiException = Android.Gms.Common.Apis.ResolvableApiException;

namespace RALNONO.FundRaising.Android.Services
{
    public class Permissions : PermissionBase, IOnActivityResultListener
    {
        /// <summary>
        /// Request code passed to the settings dialog and checked in OnActivityResult to recognise
        /// its answer.
        /// </summary>
        const int LocationSettingsResolutionFlag = 177;

        /// <summary>
        /// Replaced on each dialog request; OnActivityResult completes the latest one.
        /// </summary>
        TaskCompletionSource<bool> LocationSettingsResolutionTask;

        public override async Task<PermissionStatus> CheckPermissionStatusAsync<T>() 
        { 
            var result = await base.CheckPermissionStatusAsync<T>();

            // Only a granted location permission needs the extra settings check; other types and
            // other statuses pass through unchanged.
            var checkLocationSettings = result == PermissionStatus.Granted 
                && (typeof(T) == typeof(LocationAlways) || typeof(T) == typeof(LocationWhenInUse));

            if(checkLocationSettings)
                checkLocationSettings = !await LocationSettingsSufficientAsync();

            // E.g. LocationWhenInUse granted but location turned off: the settings check throws,
            // sufficiency is false, and Denied is returned.
            if(checkLocationSettings)
                return PermissionStatus.Denied;

            return result;
        }

        public override async Task<PermissionStatus> RequestPermissionsAsync<T>() 
        { 
            var result = await base.RequestPermissionsAsync<T>();

            if(result == PermissionStatus.Granted && (typeof(T) == typeof(LocationAlways) || typeof(T) == typeof(LocationWhenInUse)))
            {
                try
                {
                    await CheckLocationSettingsAsync();
                } 
                catch(ApiException ex)
                {
                    // Status codes other than the two handled here fall through and the granted
                    // result stands; errors other than ApiException propagate to the caller.
                    switch(ex.StatusCode)
                    {
                        case LocationSettingsStatusCodes.ResolutionRequired:
                            var resolvable = ex as ResolvableApiException;
                            // Granted here depends on the dialog result; this is only reached
                            // after a granted permission result.
                            var userSwitchedToQuickSettings = await AskToResolveLocationSettingsAsync(resolvable);
                            if(!userSwitchedToQuickSettings)
                                return PermissionStatus.Denied;
                            else
                                return PermissionStatus.Granted;
                        case LocationSettingsStatusCodes.SettingsChangeUnavailable:                        
                            return PermissionStatus.Denied;
                    }
                }                
            }
            
            return result; 
        }

        async Task<bool> AskToResolveLocationSettingsAsync(ResolvableApiException resolvable)
        {
            // The current activity must implement IBaseActivity to forward activity results here.
            var activity = CrossCurrentActivity.Current.Activity as Views.IBaseActivity;
            LocationSettingsResolutionTask = new TaskCompletionSource<bool>();
            try
            {                                                 
                activity.AddOnActivityResultListener(this);
                resolvable.StartResolutionForResult(CrossCurrentActivity.Current.Activity, LocationSettingsResolutionFlag);                
                // Completes when OnActivityResult sees the matching request code, true only for
                // Result.Ok.
                return await LocationSettingsResolutionTask.Task;
            }
            catch (Exception ex)
            {
                // Any failure while showing the dialog is reported as handled and counts as the
                // user not fixing the settings.
                Mvx.IoCProvider.Resolve<RALNONO.FundRaising.Interfaces.IInstrument>().ReportHandled(ex);
                return false;
            }            
        }

        async Task<bool> LocationSettingsSufficientAsync()
        {
            try
            {
                await CheckLocationSettingsAsync();
            }
            catch (ApiException)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The settings client fails with ApiException when the settings don't satisfy the request;
        /// both callers rely on catching it.
        /// </summary>
        async Task<LocationSettingsResponse> CheckLocationSettingsAsync()
        {
            using (var locationRequest = LocationRequest.Create()
              .SetPriority(LocationRequest.PriorityLowPower))
            {
                var locationSettingsRequestBuilder = new LocationSettingsRequest.Builder()                
                  .AddLocationRequest(locationRequest);            

                var client = LocationServices.GetSettingsClient(CrossCurrentActivity.Current.Activity);
                var settingsResults = await client.CheckLocationSettingsAsync(locationSettingsRequestBuilder.Build());

                return settingsResults;
            }
        }        

        public bool OnActivityResult(int requestCode, [global::Android.Runtime.GeneratedEnum] global::Android.App.Result resultCode, global::Android.Content.Intent data)
        {            
            if (requestCode == LocationSettingsResolutionFlag)
            {
                // Returns true for its own request code and false otherwise, leaving other results
                // alone.
                LocationSettingsResolutionTask?.SetResult(resultCode == global::Android.App.Result.Ok);
                return true;
            }
            return false;
        }

        public override string HowToSetPermission(string whatPerm)
        {
            return $"Settings > App (or App Manager) > {AppName} > Permissions > {whatPerm}";
        }

        public override async Task HandlePermissionDeniedAsync<T>(bool showConfirmation = true)
        {
        }

        public override async Task HandlePermissionDisabledAsync<T>()
        {
        }

        public override Task HandlePermissionGrantedAsync<T>()
        {
            if (typeof(T) == typeof(LocationAlways) || typeof(T) == typeof(LocationWhenInUse))
            {
                // Geofencing setup is started without being awaited; the returned task is already
                // complete.
                Mvx.IoCProvider.Resolve<RALNONO.FundRaising.Interfaces.IAppBoy>().ConfigureGeofencingAsync();
            }

            return Task.FromResult(0);
        }

        public override string LocationServicesHowToTurnOn => $"Go to {HowToSetPermission("Location")} to turn on Location Services at any time.";
    }
}
