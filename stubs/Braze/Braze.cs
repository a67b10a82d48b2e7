// Stand-in for the Braze Android SDK binding, the Com.Braze part: BrazeActivityLifecycleCallbackListener,
// Configuration.BrazeConfig(.Builder), Support.BrazeLogger. Sessions and in-app messages are not tracked from here:
// the lifecycle listener's callbacks are no-ops; the configuration builder keeps what is set.
using System;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Com.Braze
{
	[Register ("com/braze/BrazeActivityLifecycleCallbackListener", DoNotGenerateAcw = true)]
	public partial class BrazeActivityLifecycleCallbackListener : Java.Lang.Object, Application.IActivityLifecycleCallbacks
	{
		/// <summary>
		/// Both flags are ignored in this stub; in the Braze SDK they switch on session handling
		/// and registration of the in-app message manager.
		/// </summary>
		public BrazeActivityLifecycleCallbackListener (bool sessionHandlingEnabled, bool registerInAppMessageManager) { }

		protected BrazeActivityLifecycleCallbackListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Every callback here is empty, unlike the Braze SDK, which opens a session when an
		/// activity starts, closes it when it stops and registers in-app messages on resume.
		/// </summary>
		public virtual void OnActivityCreated (Activity activity, Bundle savedInstanceState) { }
		public virtual void OnActivityDestroyed (Activity activity) { }
		public virtual void OnActivityPaused (Activity activity) { }
		public virtual void OnActivityResumed (Activity activity) { }
		public virtual void OnActivitySaveInstanceState (Activity activity, Bundle outState) { }
		public virtual void OnActivityStarted (Activity activity) { }
		public virtual void OnActivityStopped (Activity activity) { }
	}
}

namespace Com.Braze.Configuration
{
	[Register ("com/braze/configuration/BrazeConfig", DoNotGenerateAcw = true)]
	public partial class BrazeConfig : Java.Lang.Object
	{
		BrazeConfig (Builder builder)
		{
			ApiKey = builder.StandInApiKey;
			HandlePushDeepLinksAutomatically = builder.StandInHandlePushDeepLinksAutomatically;
			IsFirebaseCloudMessagingRegistrationEnabled = builder.StandInFcmEnabled;
			FirebaseCloudMessagingSenderIdKey = builder.StandInFcmSenderId;
		}

		protected BrazeConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string ApiKey { get; }
		public bool? HandlePushDeepLinksAutomatically { get; }
		public bool? IsFirebaseCloudMessagingRegistrationEnabled { get; }
		public string FirebaseCloudMessagingSenderIdKey { get; }

		public partial class Builder : Java.Lang.Object
		{
			internal string StandInApiKey;
			internal bool? StandInHandlePushDeepLinksAutomatically;
			internal bool? StandInFcmEnabled;
			internal string StandInFcmSenderId;

			public Builder () { }

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public virtual Builder SetApiKey (string apiKey) { StandInApiKey = apiKey; return this; }

			public virtual Builder SetHandlePushDeepLinksAutomatically (bool handle) { StandInHandlePushDeepLinksAutomatically = handle; return this; }

			public virtual Builder SetIsFirebaseCloudMessagingRegistrationEnabled (bool enabled) { StandInFcmEnabled = enabled; return this; }

			public virtual Builder SetFirebaseCloudMessagingSenderIdKey (string senderId) { StandInFcmSenderId = senderId; return this; }

			public virtual BrazeConfig Build () => new BrazeConfig (this);
		}
	}
}

namespace Com.Braze.Support
{
	[Register ("com/braze/support/BrazeLogger", DoNotGenerateAcw = true)]
	public partial class BrazeLogger : Java.Lang.Object
	{
		protected BrazeLogger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The SDK's log level; kept as set (the stand-in logs nothing).</summary>
		public static int LogLevel { get; set; }
	}
}
