/*
 * Source of device and app information: app version, device guid, hardware, screen size, locale,
 * OS, session id and network state. It also reads and saves notification preferences stored under
 * StorageKeysLocal.
 */
using System;
using System.Threading.Tasks;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.ViewModels.AppBoy;

namespace RALNONO.FundRaising.Repositories
{
    public interface IDeviceRepository
    {
        string AppVersion { get; }
        string Guid { get; }
        string Manufacturer { get; }
        string Model { get; }
        int ScreenHeight { get; }
        int ScreenWidth { get; }

        System.Globalization.CultureInfo Locale { get; }
        bool IsIos { get; }
        string OS { get; }
        Version OSVersion { get; }
        string AppName { get; }
        Guid SessionId { get; }
        /// <summary>
        /// Returns the device guid string and creates one only when none exists yet.
        /// </summary>
        Task<string> CreateGuidIfNotAlreadyCreatedAsync();

        Boolean FetchNotificationEnabled(StorageKeysLocal key, bool initBoolsToTrue);

        Boolean IsNotificationPreferenceSaved(StorageKeysLocal key);

        void SaveNotificationEnabled(NotificationViewModel notification);

        bool HasNetworkConnection { get; }

        void ShowSystemNotificationSetting();

        /// <summary>
        /// Lets callers tell a cancellation apart from other exceptions.
        /// </summary>
        bool IsCancelled(Exception ex);
    }
}
