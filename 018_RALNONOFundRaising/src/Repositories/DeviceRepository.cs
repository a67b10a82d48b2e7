using System;
using System.Globalization;
using System.Threading.Tasks;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels.AppBoy;
using Xamarin.Essentials;

namespace RALNONO.FundRaising.Repositories
{
    public abstract class DeviceRepository : IDeviceRepository
    {
        private readonly IMigrateStorage _migrateStorage;
        private readonly ISecuredStorage _securedStorage;
        private readonly ILocalStorage _localStorage;

        /// <summary>
        /// Differs for every instance, unlike Guid, which persists across runs.
        /// </summary>
        public Guid SessionId { get; } = System.Guid.NewGuid();

        /// <summary>
        /// Get the unique ID of the user
        /// </summary>
        public string Guid { get; private set; }

        protected DeviceRepository(IMigrateStorage migrateStorage, ISecuredStorage securedStorage, ILocalStorage localStorage)
        {
            _migrateStorage = migrateStorage;
            _securedStorage = securedStorage;
            _localStorage = localStorage;
            // Waits synchronously so Guid is already set when the constructor returns.
            Guid = CreateGuidIfNotAlreadyCreatedAsync().GetAwaiter().GetResult();
        }

        public async Task<string> CreateGuidIfNotAlreadyCreatedAsync()
        {
            // Lookup order: a migrated value wins, then the secured-storage value, then a freshly
            // generated one. Null or empty counts as missing at each step.
            string guid = this._migrateStorage.MigrateGuid();
            if (StringUtilities.IsNullOrEmpty(guid))
            {
                guid = await _securedStorage.GetStringAsync(StorageKeysSecure.Guid);
                if (StringUtilities.IsNullOrEmpty(guid))
                {
                    guid = GenerateGuid();
                    // A new value is stored before returning, so the same ID comes back on later
                    // runs.
                    return await SaveGuidAsync(guid);
                }
                return guid;
            }
            // A migrated value is always written to secured storage, so later runs find it there
            // even once migration yields nothing.
            return await this.SaveGuidAsync(guid);
        }
        private async Task<string> SaveGuidAsync(string guid)
        {
            await _securedStorage.SetAsync(StorageKeysSecure.Guid, guid);
            return guid;
        }

        private string GenerateGuid()
        {
            return System.Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Save notification switch setting (whether notification is enabled) to local storage
        /// </summary>
        /// <param name="notification"></param>
        public void SaveNotificationEnabled(NotificationViewModel notification)
        {
            // Stored under the notification's own key, which FetchNotificationEnabled and
            // IsNotificationPreferenceSaved read back.
            _localStorage.Set(notification.Key, notification.Enabled);
        }

        /// <summary>
        /// Fetch notification switch setting (whether notification is enabled) from local storage
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultEnabled">default enabled value when notification preference has not been saved</param>
        public bool FetchNotificationEnabled(StorageKeysLocal key, bool defaultEnabled)
        {
            // The Exists check tells a saved false apart from no saved preference, which falls
            // back to defaultEnabled.
            return _localStorage.Exists(key) ? _localStorage.GetBool(key) : defaultEnabled;
        }

        /// <summary>
        /// Returns whether the notification preference has been saved
        /// </summary>
        public bool IsNotificationPreferenceSaved(StorageKeysLocal key)
        {
            return _localStorage.Exists(key);
        }

        /// <summary>
        /// Get device's height of screen in points. Need to convert to pixel using display scale.
        /// </summary>
        public int ScreenHeight
        {
            get
            {
                // Any failure reading the display gives 0 instead of throwing, so callers must
                // treat 0 as unknown.
                try
                {
                    var metrics = DeviceDisplay.MainDisplayInfo;
                    // The cast drops any fraction, e.g. 812.5 becomes 812.
                    return (int)metrics.Height;
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Get device's width of screen in points. Need to convert to pixel using display scale.
        /// </summary>
        public virtual int ScreenWidth
        {
            get
            {
                // Same fallback as ScreenHeight: 0 on any failure.
                try
                {
                    var metrics = DeviceDisplay.MainDisplayInfo;
                    return (int)metrics.Width;
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Retrieves the Application Package name, used for the User-Agent
        /// </summary>
        public string AppName => "example.fundraising";

        /// <summary>
        /// Retrieves the Device Manufacturer, used for the User-Agent
        /// </summary>
        public string Manufacturer
        {
            get
            {
                // Any failure gives "Unknown" so the User-Agent always has a value.
                try
                {
                    return DeviceInfo.Manufacturer;
                }
                catch
                {
                    return "Unknown";
                }
            }
        }

        /// <summary>
        /// Retrieves the Device Model, used for the User-Agent
        /// </summary>
        public string Model
        {
            get
            {
                // Same "Unknown" fallback as Manufacturer.
                try
                {
                    return DeviceInfo.Model;
                }
                catch
                {
                    return "Unknown";
                }
            }
        }

        /// <summary>
        /// Retrieves current locale
        /// </summary>
        public CultureInfo Locale => CultureInfo.CurrentCulture;

        /// <summary>
        /// Retrieves iOS or Android, used for updating mobile versions
        /// </summary>
        public string OS => IsIos ? "iOS" : "Android";

        /// <summary>
        /// Retrieves the app semantic version. Formatted: #.#.#[-tag[#]]
        /// 
        /// Examples of valid versions:  1.0.0-alpha, 1.1.7-beta.2, 2.0.9-rc.1.23, 1.0.9.2
        /// </summary>
        public abstract string AppVersion { get; }

        /// <summary>
        /// Bool to determine if the device is an iOS device
        /// </summary>
        public abstract bool IsIos { get; }

        /// <summary>
        /// The OS Version, used for the User-Agent
        /// </summary>
        public abstract Version OSVersion { get; }

        /// <summary>
        /// bool to determine whether device has a VALID (ie not redirect) network connection, now
        /// </summary>
        public bool HasNetworkConnection => Connectivity.NetworkAccess == NetworkAccess.Internet;

        public abstract void ShowSystemNotificationSetting();

        abstract public bool IsCancelled(Exception ex); //user cancelled
    }
}
