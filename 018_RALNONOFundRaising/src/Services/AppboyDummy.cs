/*
 * No-op Appboy service: the user, purchase, push and geofencing calls do nothing, and the queries
 * return fixed answers. LogCustomEvent is not overridden, so selecting an event still sets the
 * local storage flag through the base class.
 */
using System;
using System.Threading.Tasks;
using RALNONO.FundRaising.ViewModels;
using Microsoft.Extensions.Logging;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels.AppBoy;
using MvvmCross;

namespace RALNONO.FundRaising.Services
{
	public class AppboyDummy : AppBoy
	{
		public AppboyDummy(ILogger<AppboyDummy> log, IPermissions permissions) : base(log, permissions)
		{
		}

		public override void SaveUser(User user, long? registeredTimestamp = null)
		{
		}

		public override void SaveUserPreferences(Notifications notifications)
		{
		}

		public override void LogPurchase(PaymentRecord paymentRecord, double amount)
		{
		}

		public override void UpdateUserEventId(EventViewModel selectedEvent)
		{
		}

        /// <summary>
        /// Skips the base permission check entirely, so no location prompt appears and the result
        /// is always false.
        /// </summary>
        public override Task<bool> InitializeBrazeGeofencingAsync()
        {
            return Task.FromResult(false);
        }

		public override bool DefaultEnabled => false;

		/// <summary>
		/// Always reports that the device is registered for push.
		/// </summary>
		public override async Task<bool> IsRegisteredForPushAsync()
		{
			return await Task.FromResult(true);
		}

		public override void RegisterForPush()
        {
        }

		public override void LogHomeScreenViewed()
		{
            
        }

		public override Task ConfigureGeofencingAsync(bool validateLocationPermission = false)
		{
			return Task.FromResult(0);
		}

        public override void RegisterForPushIfPrimerReceived() { }
   }
}
