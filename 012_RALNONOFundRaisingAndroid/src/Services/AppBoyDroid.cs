/*
 * Sends user profile, preference, purchase and event data to the Braze (Appboy) SDK on Android,
 * and sets up push and geofencing. Most calls reach the SDK through an Appboy instance fetched
 * from the current activity, while the Firebase token callback uses the application context.
 * SaveUser is the fullest path: it switches the SDK user, sets profile attributes, pushes
 * notification choices, then starts push registration. Attribute writes are mirrored to the base
 * class trace helpers.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using AndroidX.Core.App;
using Com.Appboy;
using Com.Appboy.Models.Outgoing;
using Com.Appboy.Services;
using Com.Braze;
using Firebase.Messaging;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Logging;
using Plugin.CurrentActivity;
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace RALNONO.FundRaising.Android.Services
{
    public class AppBoyDroid : RALNONO.FundRaising.Services.AppBoy
    {
        public AppBoyDroid(Microsoft.Extensions.Logging.ILogger<AppBoyDroid> log, RALNONO.FundRaising.Interfaces.IPermissions permissions) : base(log, permissions)
        {
        }

        public override bool DefaultEnabled => true;
        public static string ApiKey => "YOUR_BRAZE_API_KEY";
        /// <summary>
        /// Fetched afresh on each use from whatever activity is current at that moment, not cached.
        /// </summary>
        private Com.Appboy.Appboy Appboy => Com.Appboy.Appboy.GetInstance(Activity);

        private static global::Android.App.Activity Activity => CrossCurrentActivity.Current.Activity;

        /// <summary>
        /// Reports whether the user allows notifications for the app on this device, not whether a
        /// push token was registered.
        /// </summary>
        public override Task<bool> IsRegisteredForPushAsync()
        {
            var nm = NotificationManagerCompat.From(Activity);
            return Task.FromResult(nm.AreNotificationsEnabled());
        }

        public override void SaveUser(Models.User user, long? registeredTimestamp = null)
        {           
            // The constituent id becomes the Braze user id and is also stored as the
            // fundraising_id custom attribute, so in this method both always match.
            var fundraisingId = user.ConstituentId;
            Appboy.ChangeUser(fundraisingId);
            var braze = Appboy.CurrentUser;

            braze.SetEmail(user.Email ?? string.Empty);
            braze.SetFirstName(user.FirstName);
            braze.SetLastName(user.LastName);
            braze.SetCustomUserAttribute("fundraising_id", fundraisingId);

            // The registration date is written only when a timestamp is given, as seconds from the
            // epoch.
            if (registeredTimestamp != null) 
            {
                braze.SetCustomUserAttributeToSecondsFromEpoch("registered_date", (long)registeredTimestamp);
            }
            TraceCustomAttribute("fundraising_id", fundraisingId);

            Trace(user);

            // Sends a fresh Notifications set, each choice read back from the device (the default
            // only where none was saved), so the user's stored choices are kept.
            SaveUserPreferences(new ViewModels.AppBoy.Notifications());

            RegisterForPush();
        }

        private void Trace(Models.User user)
        {
            Log.LogTrace(TraceUser, user.Uid, user.Email, user.FirstName, user.LastName);
        }

        public override void SaveUserPreferences(ViewModels.AppBoy.Notifications notifications)
        {
            notifications.ToDictionary();
            var braze = Appboy.CurrentUser;
            foreach(var n in notifications)
            {
                // Attribute names come from the notification key with "AppBoy" removed, e.g. a key
                // named AppBoyNewsletter becomes Newsletter.
                var key = n.Key.ToString().Replace("AppBoy", "");
                braze.SetCustomUserAttribute(key, n.Enabled);

                TraceCustomAttribute(key, n.Enabled.ToString());

                // Each choice is also saved through the device repository, so the device keeps the
                // same values sent to Braze.
                Mvx.IoCProvider.Resolve<Repositories.IDeviceRepository>().SaveNotificationEnabled(n);
            }

            // Asks the SDK to send the queued attribute changes now instead of waiting for its
            // normal flush.
            Appboy.RequestImmediateDataFlush();
        }

        public override void LogPurchase(Models.PaymentRecord paymentRecord, double amount)
        {
            var dict = ToDictionary(paymentRecord);
            // Every purchase is logged as product "Donation" in USD with the payment record's
            // fields as properties; the amount is passed as a Java BigDecimal.
            Appboy.LogPurchase("Donation", "USD", new Java.Math.BigDecimal(amount), AppboyProperties(dict));

            base.TracePurchase(dict, amount);
        }

        public override void UpdateUserEventId(ViewModels.EventViewModel selectedEvent)
        {
            // A null event leaves the user's attributes untouched.
            if(selectedEvent != null)
            {
                var eventDictionary = base.GetUserEventDictionary(selectedEvent);

                var braze = Appboy.CurrentUser;
                foreach (var entry in eventDictionary)
                {
                    var key = entry.Key;
                    var value = entry.Value;
                    braze.SetCustomUserAttribute(key, value);
                    TraceCustomAttribute(key, value);
                }
            }
        }

        public override void LogCustomEvent(Enums.AppboyEvent appboyEvent, ViewModels.EventViewModel selectedEvent)
        {
            // Without an event the custom event is logged bare: no properties, no trace and no
            // base call.
            if (selectedEvent == null)
            {
                Appboy.LogCustomEvent(appboyEvent.ToString());
                return;
            }
            var eventName = appboyEvent.ToString();
            var dict = CreateEventDictionary(selectedEvent);
            // If the helper yields no dictionary for the event, nothing is logged at all.
            if (dict != null)
            {
                Appboy.LogCustomEvent(eventName, AppboyProperties(dict));
                Trace($"Custom Event: {eventName}", dict);

                base.LogCustomEvent(appboyEvent, selectedEvent);
            }
        }

        public override void LogHomeScreenViewed()
        {
            Appboy.LogCustomEvent(Enums.AppboyEvent.HomScreenViewed.ToString());
        }

        public override async Task ConfigureGeofencingAsync(bool validateLocationPermission = false)
        {
			// When asked to validate, geofencing is set up only if the location permission check
			// reports Granted.
			if (validateLocationPermission) {
				var result = await Permissions.CheckPermissionStatusAsync<Xamarin.Essentials.Permissions.LocationWhenInUse>();
				if (result != PermissionStatus.Granted) {
					return;
				}
			}
						
            var appboyLocationManager = AppboyLocationService.RequestInitialization(Activity);                        
        }

        /// <summary>
        /// Copies each key and value of the dictionary into a Braze properties object for event and
        /// purchase calls.
        /// </summary>
        private static AppboyProperties AppboyProperties(RALNONO.FundRaising.Utilities.DictionaryToString<string> dict)
        {
            var appboyProperties = new AppboyProperties();
            foreach (var n in dict)
            {
                appboyProperties.AddProperty(n.Key, n.Value);
            }
            return appboyProperties;
        }

        public override void RegisterForPush()
        {
            var activity = CrossCurrentActivity.Current.Activity;
            
            // Token retrieval starts off the calling thread; the token arrives later in
            // MessagingGetTokenCompletionListener, so only exceptions thrown while starting the
            // request are caught here.
            Task.Run(() =>
            {
                try
                {
                    var id = Constants.FirebaseConfig.ApiKey;
                    FirebaseMessaging.Instance.GetToken().AddOnCompleteListener(new MessagingGetTokenCompletionListener());                    
                }
                catch (Exception ex)
                {
                    Log.LogError("Exception while registering Firebase token with Braze", ex);
                }
            });
        }

        public override void RegisterForPushIfPrimerReceived()
        {
            // Primer dialog is not implemented on Android, no need to do anything
        }

        /// <summary>
        /// Receives the Firebase token fetch result: on success the token string is handed to Braze
        /// for push, otherwise the task's exception is logged.
        /// </summary>
        class MessagingGetTokenCompletionListener : Java.Lang.Object, global::Android.Gms.Tasks.IOnCompleteListener
        {
            public void OnComplete(global::Android.Gms.Tasks.Task task)
            {              
                if (task.IsSuccessful)
                {                         
                    var token = task.GetResult(Java.Lang.Class.FromType(typeof(Java.Lang.String))) as Java.Lang.String;
					Com.Appboy.Appboy.GetInstance(global::Android.App.Application.Context).RegisterAppboyPushMessages((string)token);                    
                    return;
                }
                MvxLogHost.GetLog<AppBoyDroid>().LogError("Exception while registering Firebase token with Braze", task.Exception);
            }
        }
    }
}
