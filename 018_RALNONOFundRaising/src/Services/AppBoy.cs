/*
 * Shared base for Appboy analytics services. It holds the attribute key names and the product and
 * currency constants, and turns view models and payment records into DictionaryToString<string>
 * maps and trace lines that platform subclasses can send on. Subclasses implement the abstract
 * user, push, purchase and geofencing calls. The base supplies the location permission check, the
 * select-event flag in local storage, and helper methods that subclasses call around their own
 * work.
 */
using System;
using System.Threading.Tasks;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Utilities;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.AppBoy;
using Microsoft.Extensions.Logging;
using MvvmCross;

namespace RALNONO.FundRaising.Services
{
	/// <summary>
	/// Base AppBoy to handle naming translations and logging
	/// </summary>
	public abstract class AppBoy : IAppBoy
	{
		/// <summary>
		/// This is the name Appboy uses for the on line giving product.
		/// <note type="implement">Keep in sync with platform</note>
		/// </summary>
		protected const string ProductIdentifier = "Donation";

		/// <summary>
		/// US currency - was ISO 4217 avail via Android
		/// </summary>
		protected const string CurrencyCode = "USD";

		/// <summary>
		/// Id for fund raiser
		/// </summary>
		protected const string KeyFundraisingId = "fundraising_id";

		/// <summary>
		/// Id for last selected event
		/// </summary>
		protected const string KeyLastSelectedEventId = "last_selected_event_id";

		/// <summary>
		/// Id for last home view team
		/// </summary>
		protected const string KeyLastSelectedTeamId = "last_selected_team_id";

        /// <summary>
        /// Datetime registered for user
        /// </summary>
        protected const string KeyRegisteredDate = "registered_date";

        /// <summary>
        /// Logger used by every trace helper below; all of them write at Trace level only.
        /// </summary>
        protected readonly ILogger<AppBoy> Log;

		/// <summary>
		/// Read here only by InitializeBrazeGeofencingAsync; subclasses can use it as well.
		/// </summary>
		protected readonly IPermissions Permissions;

		protected AppBoy(ILogger<AppBoy> log, IPermissions permissions)
		{
			Log = log;
			Permissions = permissions;
		}

		public abstract bool DefaultEnabled { get; }
		public abstract void SaveUser(User user, long? registeredTimestamp = null);
		public abstract Task ConfigureGeofencingAsync(bool validateLocationPermission = false);

        /// <summary>
        /// Returns true when location-when-in-use is already granted, or when it was not and the
        /// permission handler then reports success. The handler is called with false, and only when
        /// permission is not yet granted.
        /// </summary>
        public virtual async Task<bool> InitializeBrazeGeofencingAsync()
        {
            var hasPermission = false;
            var permissionStatus = await Permissions.CheckPermissionStatusAsync<Xamarin.Essentials.Permissions.LocationWhenInUse>();
            if (permissionStatus != Xamarin.Essentials.PermissionStatus.Granted)
            {
                hasPermission = await Permissions.HandlePermissionAsync<Xamarin.Essentials.Permissions.LocationWhenInUse>(false);
            }
            return hasPermission || permissionStatus == Xamarin.Essentials.PermissionStatus.Granted;
        }

        public abstract Task<bool> IsRegisteredForPushAsync();


        public abstract void SaveUserPreferences(Notifications notifications);

		/// <summary>
		/// Wraps the view model in Notifications so a caller holding a NotificationViewModel
		/// reaches the subclass's SaveUserPreferences.
		/// </summary>
		public void SaveUserPreference(NotificationViewModel notificationViewModel)
		{
			SaveUserPreferences(new Notifications(notificationViewModel));
		}

        /// <summary>
        /// The base behaviour only records that an event was selected: for SelectEvent it stores
        /// true under AppBoyDidSelectEvent in local storage, and for any other event it does
        /// nothing. An override keeps that flag only if it calls base.
        /// </summary>
        public virtual void LogCustomEvent(AppboyEvent appboyEvent, EventViewModel selectedEvent)
        {
            if (appboyEvent == AppboyEvent.SelectEvent)
            {
                Mvx.IoCProvider.Resolve<ILocalStorage>().Set(StorageKeysLocal.AppBoyDidSelectEvent, true);
            }
        }
		/// <summary>
		/// Move EventViewModel to dictionary
		/// </summary>
		protected DictionaryToString<string> CreateEventDictionary(EventViewModel selectedEvent)
		{
			// A null event gives a null map rather than an empty one, so callers must check the
			// result for null.
			if (selectedEvent == null)
			{
				return null;
			}

			var eventProperties = new DictionaryToString<string>();

			eventProperties.Add("EventName", selectedEvent.NameFormatted ?? "");
			eventProperties.Add("EventDate", selectedEvent.EventDate.ToString() ?? "");
			eventProperties.Add("EventType", selectedEvent.EventType.ToString() ?? "");

			return eventProperties;
		}
        protected void Trace<T>(string what, DictionaryToString<T> prefs, string extra = "")
        {
            if (!extra.IsNullOrEmpty())
            {
                Log.LogTrace("Appboy update {0} with: {1} and {2}", what, prefs, extra);
            }
            Log.LogTrace("Appboy update {0} with: {1}", what, prefs);
        }

        /// <summary>
        /// Format string whose four placeholders take, in order, user id, email, first name and
        /// last name; subclasses pass it to the logger.
        /// </summary>
        protected static string TraceUser => "Appboy update User with: UserId: {0} Email: {1} First: {2}, Last: {3}";

        /// <summary>
        /// The cost is the record's Amount cast to double, for use in the trace and purchase calls.
        /// </summary>
        protected static double CalculateCost(PaymentRecord paymentRecord)
        {
            return (double)paymentRecord.Amount;
        }

        /// <summary>
        /// The map holds the single key PaymentType with the ToString text of the record's payment
        /// type.
        /// </summary>
        protected static DictionaryToString<string> ToDictionary(PaymentRecord paymentRecord)
        {
            var type = paymentRecord.PaymentType.ToString();

            var dict = new DictionaryToString<string>();
            dict.Add("PaymentType", type ?? "");
            return dict;
        }
        /// <summary>
        /// Pairs the map with the fixed product id and currency; for example, a cost of 25 adds
        /// "ProdId: Donation, CurrencyCode: USD, Cost: 25" to the trace.
        /// </summary>
        protected void TracePurchase(DictionaryToString<string> dict, double costDouble)
        {
            Trace(
                "Purchase",
                dict,
                $"ProdId: {ProductIdentifier}, CurrencyCode: {CurrencyCode}, Cost: {costDouble}");
        }

        public abstract void LogPurchase(PaymentRecord paymentRecord, double amount);

        public abstract void UpdateUserEventId(EventViewModel selectedEvent);

        /// <summary>
        /// Needs a non-null event. Null ids become empty strings, so both last_selected_event_id
        /// and last_selected_team_id are always present in the map.
        /// </summary>
        protected DictionaryToString<string> GetUserEventDictionary(EventViewModel selectedEvent)
        {
            var dict = new DictionaryToString<string>();
            dict.Add(KeyLastSelectedEventId, selectedEvent.EventId ?? "");
            dict.Add(KeyLastSelectedTeamId, selectedEvent.TeamId ?? "");
            return dict;
        }

        /// <summary>
        /// Logs one custom user attribute key and value at Trace level.
        /// </summary>
        protected void TraceCustomAttribute(string key, string value)
        {
            Log.LogTrace("abkUser.SetCustomAttributeWithKey Key: {0} Value: {1}", key, value);
        }

        public abstract void RegisterForPush();

        public abstract void LogHomeScreenViewed();

        public abstract void RegisterForPushIfPrimerReceived();
    }
}
