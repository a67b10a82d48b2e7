/*
 * Shared permission flow for the app. It checks a Xamarin.Essentials permission, shows an
 * explanatory alert when the platform says a rationale should be shown, and then requests the
 * permission. The outcome goes to granted, denied and disabled hooks that subclasses implement.
 * Alert titles and messages come from the permission type: location and camera get fixed wording,
 * and any other permission uses its type name. Dialogs and the app name are resolved from the
 * MvvmCross container each time they are used.
 */
using System.Threading.Tasks;
using Acr.UserDialogs;
using RALNONO.FundRaising.Interfaces;
using MvvmCross;
using Xamarin.Essentials;
using static Xamarin.Essentials.Permissions;

namespace RALNONO.FundRaising.Services
{
    public abstract class PermissionBase : IPermissions
    {
        protected IUserDialogs UserDialogs => Mvx.IoCProvider.Resolve<IUserDialogs>();

        public virtual async Task<PermissionStatus> CheckPermissionStatusAsync<T>() where T : BasePermission, new()
        {
            var permissionStatus = await Permissions.CheckStatusAsync<T>();

            return permissionStatus;
        }

        public virtual async Task<PermissionStatus> RequestPermissionsAsync<T>() where T : BasePermission, new()
        {
            var permissionStatus = await Permissions.RequestAsync<T>();
            
            if (permissionStatus == PermissionStatus.Granted)
            {
                await HandlePermissionGrantedAsync<T>();
            }

            return permissionStatus;
        }

        /// <summary>
        /// Returns true only when the permission ends up Granted. If it was already granted, no
        /// request is made and HandlePermissionGrantedAsync is not called. Otherwise the rationale
        /// alert is awaited before the request, so the user dismisses it first. Denied and Disabled
        /// run their hooks and return false. Any other status, such as Unknown or Restricted,
        /// returns false without running a hook. Any exception, including one from the hooks or
        /// dialogs, is swallowed and yields false.
        /// </summary>
        public async Task<bool> HandlePermissionAsync<T>(bool confirmToShowAppSetting = true) where T : BasePermission, new()
        {
            try
            {
                var status = await Permissions.CheckStatusAsync<T>();

                if (status != PermissionStatus.Granted)
                {
                    if (new T().ShouldShowRationale())
                        await UserDialogs.AlertAsync(GetRationaleMessage<T>(), GetRationaleTitle<T>(), "OK");

                    status = await RequestPermissionsAsync<T>();
                }

                switch (status)
                {
                    case PermissionStatus.Granted:
                        return true;
                    case PermissionStatus.Denied:
                        await HandlePermissionDeniedAsync<T>(confirmToShowAppSetting);
                        break;
                    case PermissionStatus.Disabled:
                        await HandlePermissionDisabledAsync<T>();
                        break;
                }

                return false;

            }
            catch
            {
                return false;
            }
        }

        public abstract Task HandlePermissionGrantedAsync<T>() where T : BasePermission, new();
        public abstract Task HandlePermissionDeniedAsync<T>(bool showConfirmation = true) where T : BasePermission, new();
        public abstract Task HandlePermissionDisabledAsync<T>() where T : BasePermission, new();

        public abstract string LocationServicesHowToTurnOn { get; }

        public abstract string HowToSetPermission(string whatPerm);

        /// <summary>
        /// Example: Permissions.LocationAlways gives "Enable Location Access", while
        /// Permissions.Microphone falls back to its type name and gives "Enable Microphone Access".
        /// </summary>
        public string GetRationaleTitle<T>() where T : BasePermission, new()
        {
            var wherePerm = typeof(T) == typeof(Permissions.LocationWhenInUse) || typeof(T) == typeof(Permissions.LocationAlways)
                ? "Location"
                : typeof(T) == typeof(Permissions.Camera)
                    ? "Camera"
                    : typeof(T).Name
                ;
            var msgTitle = $"Enable {wherePerm} Access";

            return msgTitle;
        }

        public string GetRationaleMessage<T>() where T : BasePermission, new()
        {
            const string LOCATION_MSG = "Your location is required to find events near you, "
                + "show you maps, and provide relevant information when you're near an event.";
            const string CAMERA_MSG = "Camera use is required to scan payments and take profile photos.";

            // Location and camera get fixed wording. Any other permission gets a generic sentence
            // built from the app name and the type name.
            var msg = typeof(T) == typeof(Permissions.LocationWhenInUse) || typeof(T) == typeof(Permissions.LocationAlways)
                ? LOCATION_MSG
                : typeof(T) == typeof(Permissions.Camera)
                    ? CAMERA_MSG
                    : $"{AppName} app requires {typeof(T).Name} permission."
                ;

            return msg;
        }

        public async Task NotifyPermissionDeniedAsync<T>() where T : BasePermission, new()
        {
            await UserDialogs.AlertAsync(GetPermissionDeniedInstructions<T>(), "Access Denied", "OK");
        }

        /// <summary>
        /// Uses the raw type name, not the friendly title wording. LocationWhenInUse therefore
        /// appears as "LocationWhenInUse" in both places in the message, followed by the subclass's
        /// platform instructions.
        /// </summary>
        protected string GetPermissionDeniedInstructions<T>() where T : BasePermission, new()
        {
            var wherePerm = typeof(T).Name;
            var msgAlert = $"To enable {wherePerm} access try setting {wherePerm} on via: {HowToSetPermission(wherePerm)}";

            return msgAlert;
        }

        protected static string AppName => Mvx.IoCProvider.Resolve<IStore>().AppName;
    }
}
