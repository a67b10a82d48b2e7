/*
 * Permission helper built on Xamarin.Essentials permission types. It checks and requests
 * permissions, handles and reports denial, and gives text explaining how to turn on location
 * services or set a named permission.
 */
using System.Threading.Tasks;
using Acr.UserDialogs;
using RALNONO.FundRaising.Interfaces;
using MvvmCross;
using Xamarin.Essentials;
using static Xamarin.Essentials.Permissions;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IPermissions
    {
        /// <summary>
        /// The type parameter must be a BasePermission with a public parameterless constructor, and
        /// confirmToShowAppSetting defaults to true when omitted.
        /// </summary>
        Task<bool> HandlePermissionAsync<T>(bool confirmToShowAppSetting = true) where T : BasePermission, new();
        Task<PermissionStatus> CheckPermissionStatusAsync<T>() where T : BasePermission, new();
        Task<PermissionStatus> RequestPermissionsAsync<T>() where T : BasePermission, new();
         Task HandlePermissionDeniedAsync<T>(bool showConfirmation = true) where T : BasePermission, new();
         Task NotifyPermissionDeniedAsync<T>() where T : BasePermission, new();
        string LocationServicesHowToTurnOn { get; }
        string HowToSetPermission(string whatPerm);
    }
}
