/*
 * Covers push messaging and user tracking: saving the user and preferences, logging custom events,
 * purchases and home screen views, registering for push and setting up geofencing.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.AppBoy;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IAppBoy
    {
        void SaveUser(User user, long? registeredTimestamp = null);

        void LogCustomEvent(AppboyEvent appboyEvent, EventViewModel selectedEvent = null);

        void SaveUserPreferences(Notifications notifications);

        bool DefaultEnabled { get; }

        Task<bool> IsRegisteredForPushAsync();

        void RegisterForPush();

        void LogPurchase(PaymentRecord paymentRecord, double amount);

        void SaveUserPreference(NotificationViewModel notificationViewModel);

        void UpdateUserEventId(EventViewModel selectedEvent);
        void LogHomeScreenViewed();

        /// <summary>
        /// Reports geofencing start-up as a bool; ConfigureGeofencingAsync checks location
        /// permission only when asked through its flag.
        /// </summary>
        Task<bool> InitializeBrazeGeofencingAsync();
        Task ConfigureGeofencingAsync(bool validateLocationPermission = false);
        void RegisterForPushIfPrimerReceived();
    }
}
