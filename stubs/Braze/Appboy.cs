// Stand-in for the Braze (formerly Appboy) Android SDK binding, the Com.Appboy part: Appboy, AppboyUser,
// Models.Outgoing.AppboyProperties, Services.AppboyLocationService. Braze is engagement analytics and push: nothing is
// sent from this host, so user attributes, events, purchases, push registration and geofencing are no-ops.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Com.Appboy.Models.Outgoing;
using Com.Braze.Configuration;

namespace Com.Appboy
{
	[Register ("com/appboy/Appboy", DoNotGenerateAcw = true)]
	public partial class Appboy : Java.Lang.Object
	{
		static readonly Lazy<Appboy> instance = new Lazy<Appboy> (() => new Appboy ());
		readonly AppboyUser currentUser = new AppboyUser ();

		protected Appboy () { }

		protected Appboy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Takes the configuration; nothing is contacted. True: the configuration was accepted.</summary>
		public static bool Configure (Context context, BrazeConfig config) => true;

		public static Appboy GetInstance (Context context) => instance.Value;

		/// <summary>The user attributes are set on; its setters are no-ops.</summary>
		public virtual AppboyUser CurrentUser => currentUser;

		public virtual void ChangeUser (string userId)
		{
		}

		public virtual void RequestImmediateDataFlush ()
		{
		}

		public virtual void LogPurchase (string productId, string currencyCode, Java.Math.BigDecimal price, AppboyProperties properties)
		{
		}

		public virtual void LogCustomEvent (string eventName)
		{
		}

		public virtual void LogCustomEvent (string eventName, AppboyProperties properties)
		{
		}

		public virtual void RegisterAppboyPushMessages (string registrationId)
		{
		}
	}

	/// <summary>The Braze user profile; its setters are no-ops that report success.</summary>
	[Register ("com/appboy/AppboyUser", DoNotGenerateAcw = true)]
	public partial class AppboyUser : Java.Lang.Object
	{
		internal AppboyUser () { }

		protected AppboyUser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual bool SetEmail (string email) => true;

		public virtual bool SetFirstName (string firstName) => true;

		public virtual bool SetLastName (string lastName) => true;

		public virtual bool SetCustomUserAttribute (string key, string value) => true;

		public virtual bool SetCustomUserAttribute (string key, bool value) => true;

		public virtual bool SetCustomUserAttributeToSecondsFromEpoch (string key, long secondsFromEpoch) => true;
	}
}

namespace Com.Appboy.Models.Outgoing
{
	/// <summary>Properties of a custom event or purchase: the pairs added are kept.</summary>
	[Register ("com/appboy/models/outgoing/AppboyProperties", DoNotGenerateAcw = true)]
	public partial class AppboyProperties : Java.Lang.Object
	{
		readonly Dictionary<string, string> properties = new Dictionary<string, string> ();

		public AppboyProperties () { }

		protected AppboyProperties (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual AppboyProperties AddProperty (string key, string value)
		{
			properties [key] = value;
			return this;
		}
	}
}

namespace Com.Appboy.Services
{
	[Register ("com/appboy/services/AppboyLocationService", DoNotGenerateAcw = true)]
	public partial class AppboyLocationService : Java.Lang.Object
	{
		protected AppboyLocationService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>No geofencing runs here: false, nothing was started.</summary>
		public static bool RequestInitialization (Context context) => false;
	}
}

namespace Com.Appboy.Enums
{
	// 012's ApplicationEx imports this namespace but names no type of it.
	static class NamespaceHolder
	{
	}
}

namespace Com.Appboy.Enums.Subscription
{
	// 012's ApplicationEx imports this namespace but names no type of it.
	static class NamespaceHolder
	{
	}
}
