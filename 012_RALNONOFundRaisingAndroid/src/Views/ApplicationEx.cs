/*
 * OnCreate runs its steps in a fixed order: instrumentation, then the base MvvmCross start-up,
 * then Facebook, exception hooks, Google Analytics, lifecycle listeners, Braze, Lanribex and
 * Firebase. As an activity lifecycle listener, the class keeps CrossCurrentActivity pointed at the
 * activity most recently created, started or resumed. Setup and FacebookService read that activity
 * when they show dialogs or start a login. Unhandled exceptions from both the .NET and Android
 * runtimes go to ITracking, which is resolved only when the first one arrives.
 */
using System;
using RALNONO.FundRaising.Android.Services;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using Android.App;
using Android.Content;
using Android.Gms.Analytics;
using Android.Gms.Security;
using Android.OS;
using Com.Appboy;
using Com.Appboy.Enums;
using Com.Appboy.Enums.Subscription;
using Com.Braze;
using Com.Braze.Configuration;
using Com.Braze.Support;
using Firebase;
using MvvmCross.Platforms.Android.Views;
using Microsoft.AppCenter.Crashes;
using MvvmCross;
using Plugin.CurrentActivity;
using Xamarin.Facebook;
using Xamarin.Facebook.AppEvents;
using Android.Runtime;

namespace RALNONO.FundRaising.Android.Views
{
    /// <summary>
    /// Application entry point: sets up instrumentation, MvvmCross, Facebook, crash reporting,
    /// analytics, Braze, Lanribex and Firebase.
    /// </summary>
    [Application]
    [MetaData("com.facebook.sdk.ApplicationId", Value = "@string/facebook_app_id_prod")]
    public class ApplicationEx: MvxAndroidApplication<Setup, App>, ProviderInstaller.IProviderInstallListener, Application.IActivityLifecycleCallbacks
    {
        BrazeActivityLifecycleCallbackListener _appboyLifecycleCallbackListener;
        
        public static GoogleAnalytics Analytics { get; private set; }

        /// <summary>
        /// Lazy defers resolving ITracking until the first crash report, because this initialiser
        /// runs at construction, before OnCreate and the container setup.
        /// </summary>
        readonly Lazy<ITracking> _tracking = new Lazy<ITracking>(() => Mvx.IoCProvider.Resolve<ITracking>());

        public ApplicationEx(IntPtr handle, JniHandleOwnership ownerShip) : base(handle, ownerShip)
        {
        }

        public override void OnCreate()
        {
            AppInstrument.InitWithAppId();
            base.OnCreate();
            InitializeFacebook();
            // Both handlers forward to ITracking: this one catches .NET unhandled exceptions, and
            // the Android raiser catches exceptions surfacing through the Android runtime.
            AppDomain.CurrentDomain.UnhandledException += UnhandledExceptionHandler;
            #pragma warning disable CS0618 // Type or member is obsolete
            AndroidEnvironment.UnhandledExceptionRaiser += AndroidEnvironment_UnhandledExceptionRaiser;
            #pragma warning restore CS0618 // Type or member is obsolete
            Analytics = GoogleAnalytics.GetInstance(this);

            SetupLifecyleCallbacks();
            SetupAppboy();
            InitializeLanribex();
            FirebaseApp.InitializeApp(this);
        }

        void InitializeLanribex() {
            IxdaZa.Android.Lanribex.SetApplication(this);
            // Lanribex uses the custom account type FundraisingLanribexAccount.
            IxdaZa.Android.Lanribex.GetInstance(Java.Lang.Class.FromType(typeof(FundraisingLanribexAccount))).Init("YOUR_LANRIBEX_API_KEY");
        }

        void InitializeFacebook()
        {
            // Both values come from string resources. FacebookService later swaps ApplicationId
            // for a login and puts this value back afterwards.
            FacebookSdk.ApplicationId = GetString(Resource.String.facebook_app_id_prod);
            FacebookSdk.ApplicationName = GetString(Resource.String.app_name);

            // App Events
            try
            {
                // Any exception here is swallowed, so a failure to activate app events cannot stop
                // application start-up.
                AppEventsLogger.ActivateApp(this);
            }
            catch (Exception)
            {
            }
        }

        void SetupAppboy()
        {
            // The first Configure call passes no config; the settings built below are applied by
            // the second call.
            Appboy.Configure(this, null);

            BrazeLogger.LogLevel = int.MaxValue;

            // The builder sets the API key and automatic handling of push deep links. It also
            // enables Firebase Cloud Messaging registration, using FirebaseConfig.ApiKey as the
            // sender id key.
            BrazeConfig.Builder brazeBuilder = new BrazeConfig.Builder()
                .SetApiKey(AppBoyDroid.ApiKey)
                .SetHandlePushDeepLinksAutomatically(true)
                .SetIsFirebaseCloudMessagingRegistrationEnabled(true)
                .SetFirebaseCloudMessagingSenderIdKey(FirebaseConfig.ApiKey);

            Appboy.Configure(this, brazeBuilder.Build());
        }

        void SetupLifecyleCallbacks()
        {
            // Registering this instance makes the OnActivity methods below receive every
            // activity's lifecycle events.
            RegisterActivityLifecycleCallbacks(this);

            // Register BrazeActivityLifecycleCallbackListener.  This class is used to track session starts
            // and ends, and to automatically register/unregister the broadcast receivers used for push.
            _appboyLifecycleCallbackListener = new BrazeActivityLifecycleCallbackListener(true, true);
            // Kept in a field so OnTerminate can unregister the same instance.
            RegisterActivityLifecycleCallbacks(_appboyLifecycleCallbackListener);
        }

        void AndroidEnvironment_UnhandledExceptionRaiser(object sender, RaiseThrowableEventArgs e)
        {
            // The exception is reported but not marked handled, so the runtime's usual handling
            // continues afterwards.
            _tracking?.Value?.SendException(e.Exception);
        }

        void UnhandledExceptionHandler(object sender, UnhandledExceptionEventArgs e)
        {
            _tracking?.Value?.SendException(e.ExceptionObject);
        }

        public override void OnTerminate()
        {
            base.OnTerminate();

            UnregisterActivityLifecycleCallbacks(_appboyLifecycleCallbackListener);
        }

        #region IActivityLifecycleCallbacks

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            // Created, started and resumed all set the activity, so the tracked one is whichever
            // came forward last. Paused, stopped and destroyed leave it unchanged.
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityDestroyed(Activity activity)
        {
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivityResumed(Activity activity)
        {
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        public void OnActivityStarted(Activity activity)
        {
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityStopped(Activity activity)
        {
        }

        #endregion

        public void OnProviderInstallFailed(int errorCode, Intent recoveryIntent)
        {
        }

        public void OnProviderInstalled()
        {
        }
    }
}
