/*
 * Configures MvvmCross for the Android app. InitializeFirstChance registers platform and shared
 * services in the IoC container before the base first-chance step, and InitializeLastChance adds
 * Android caches for colours, fonts and drawables and then starts analytics. Other overrides swap
 * in a tracker for the current top activity, route logging through Serilog, add a ProgressBar tint
 * binding and a default binding property for TextInputLayoutEx, and install CustomPresenter.
 * ColorDrawableConverter turns a bound colour into a drawable.
 */
using Android.Content.Res;
using System;
using System.Drawing;
using RALNONO.FundRaising.AppInsightInsturmenation;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.Android.Views.ThemeHelper;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Services;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.Theme;
using Android.Content;
using Android.Graphics.Drawables;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.Platforms.Android;
using MvvmCross.Platforms.Android.Core;
using Plugin.Media.Abstractions;
using Microsoft.Extensions.Logging;
using MvvmCross.Platforms.Android.Presenters;
using RALNONO.FundRaising.Services.Cache;
using Serilog;
using Serilog.Extensions.Logging;
using MvvmCross.Logging;
using System.Net.Http;
using RALNONO.FundRaising.Android.Services;
using Microsoft.Extensions.Logging.Abstractions;
using RALNONO.FundRaising.Android.Views;
using Android.Runtime;
using Plugin.CurrentActivity;
using Android.Text;
using MvvmCross.Platforms.Android.Views.Base;
using MvvmCross.Plugin.PictureChooser;
using RALNONO.FundRaising.Helpers;
using RALNONO.FundRaising.Android.Helpers;
using Xamarin.Facebook;
using Xamarin.Facebook.Login;
using MvvmCross.ViewModels;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Android.Controls;
using Android.Graphics;
using MvvmCross.Binding.Bindings;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Converters;
using System.Globalization;
using RALNONO.FundRaising.Android.Binding;
using Com.Brivomex.Misnap.Events;

namespace RALNONO.FundRaising.Android
{
    public class Setup : MvxAndroidSetup<App>
    {
        protected override void InitializeFirstChance(IMvxIoCProvider iocProvider)
        {
            // Lazy registrations build their implementation on first resolve. ConstructAndRegister
            // calls build it immediately, so those constructors run during setup and must be able
            // to resolve their dependencies from what is already registered.
            iocProvider.LazyConstructAndRegisterSingleton<ILoadingParams, RALNONO.FundRaising.ViewModels.LoadingParams>();
            iocProvider.ConstructAndRegisterSingleton<IThemeHelperFactory, ThemeHelperFactoryAndroid>();
            iocProvider.ConstructAndRegisterSingleton<IAppInsightInstrumentation, ApplicationInsightInstrumentation>();
            iocProvider.LazyConstructAndRegisterSingleton<IPermissions, RALNONO.FundRaising.Android.Services.Permissions>();
            // One callback manager is created here and shared by everything that resolves
            // ICallbackManager.
            iocProvider.RegisterSingleton<ICallbackManager>(CallbackManagerFactory.Create());
            iocProvider.LazyConstructAndRegisterSingleton<ILocationService, RALNONO.FundRaising.Services.LocationService>();
            iocProvider.ConstructAndRegisterSingleton<IAppBoy, AppBoyDroid>();
            iocProvider.ConstructAndRegisterSingleton<IStore, PlayStore>();
            // The migrator and the instrument are kept in locals because SetupHelper.Setup below
            // takes them as arguments.
            var migrateStorage = iocProvider.ConstructAndRegisterSingleton<IMigrateStorage, RALNONO.FundRaising.Android.Services.MigrateStorage>();
            iocProvider.ConstructAndRegisterSingleton<ISecuredStorage, RALNONO.FundRaising.Services.SecureStorage>();
            iocProvider.ConstructAndRegisterSingleton<ILocalStorage, RALNONO.FundRaising.Services.LocalStorage>();
            iocProvider.LazyConstructAndRegisterSingleton<IAppEnvironment, RALNONO.FundRaising.Services.AppEnvironment>();
            iocProvider.LazyConstructAndRegisterSingleton<ISecurityOptions, RALNONO.FundRaising.Services.SecurityOptions>();
            iocProvider.LazyConstructAndRegisterSingleton<IHiddenMenu, RALNONO.FundRaising.Services.HiddenMenu>();
            iocProvider.ConstructAndRegisterSingleton<IDeviceRepository, RALNONO.FundRaising.Android.Services.DeviceRepositoryAndroid>();
            iocProvider.ConstructAndRegisterSingleton<ICurrentUser, RALNONO.FundRaising.Models.CurrentUser>();
            var appInstrument = iocProvider.ConstructAndRegisterSingleton<IInstrument, AppInstrument>();
            iocProvider.ConstructAndRegisterSingleton<ISQLite, RALNONO.FundRaising.Android.Services.SQLite>();
            iocProvider.LazyConstructAndRegisterSingleton<ILanribex, RALNONO.FundRaising.Android.Services.Lanribex>();
            iocProvider.LazyConstructAndRegisterSingleton<ITabHelper, RALNONO.FundRaising.Android.Services.DroidTabHelper>();
            iocProvider.ConstructAndRegisterSingleton<IResourceLocator, RALNONO.FundRaising.Android.Services.ResourceLocator>();
            // Activity is passed as a method group, so the helper can fetch the current activity
            // from CrossCurrentActivity each time it needs one rather than holding a single
            // instance.
            UserDialogsSafe.Init(Activity);
            iocProvider.RegisterSingleton(Acr.UserDialogs.UserDialogs.Instance);
            iocProvider.ConstructAndRegisterSingleton<IApiKey, ApiKeyDroid>();

            iocProvider.LazyConstructAndRegisterSingleton<INativeGATracker, RALNONO.FundRaising.Android.Services.NativeGATracker>();
            iocProvider.LazyConstructAndRegisterSingleton<IFirebaseTracker, RALNONO.FundRaising.Android.Services.FirebaseTracker>();
            iocProvider.LazyConstructAndRegisterSingleton<IEditPicture, RALNONO.FundRaising.Android.Services.EditPicture>();
            // Hands SetupHelper the two authentication repository types, the storage migrator, the
            // instrument and an AndroidClientHandler, the native Android HTTP message handler.
            SetupHelper.Setup<AuthenticationRepositoryGatewayDroid, AuthenticationRepositoryIamIos>(migrateStorage, appInstrument, new Xamarin.Android.Net.AndroidClientHandler());
            iocProvider.LazyConstructAndRegisterSingleton<ICreditCardScanServiceFactory, RALNONO.FundRaising.Android.Services.CreditCardScanServiceFactory>();
            iocProvider.LazyConstructAndRegisterSingleton<ISupportedCardScanProviders, RALNONO.FundRaising.Android.Services.SupportedCardScanProviders>();
            iocProvider.LazyConstructAndRegisterSingleton<Plugin.Media.Abstractions.IMedia, Plugin.Media.MediaImplementation>();
            iocProvider.LazyConstructAndRegisterSingleton<IFacebookService, FacebookService>();
            iocProvider.LazyConstructAndRegisterSingleton<ICheckScanHelper, MiSnapHelper>();

            base.InitializeFirstChance(iocProvider);
        }

        protected override void InitializeLastChance(IMvxIoCProvider iocProvider)
        {
            base.InitializeLastChance(iocProvider);

            iocProvider.ConstructAndRegisterSingleton<ICacheService<System.Drawing.Color, global::Android.Graphics.Color>, AndroidColorCacheService>();
            iocProvider.ConstructAndRegisterSingleton<ICacheService<string, Typeface>, AndroidFontCacheService>();
            iocProvider.ConstructAndRegisterSingleton<ICacheService<string, Drawable>, AndroidDrawableCacheService>();

            // Init runs here, after the container has been filled, not when the instrument was
            // constructed in first-chance setup.
            var analytics = iocProvider.Resolve<IInstrument>();
            analytics.Init();
        }

        protected override void InitializeAndroidCurrentTopActivity(IMvxIoCProvider iocProvider)
        {
            // Registers BestOfBothWorldsCurrentActivity as the IMvxAndroidCurrentTopActivity
            // singleton in place of the MvvmCross default.
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IMvxAndroidCurrentTopActivity, RALNONO.FundRaising.Android.Services.BestOfBothWorldsCurrentActivity>();
        }

        protected override ILoggerProvider CreateLogProvider()
        {
            // The null provider drops every message written through it.
            return NullLoggerProvider.Instance;
        }

        protected override ILoggerFactory CreateLogFactory()
        {
            // Verbose lets every level through. SerilogLoggerFactory, built without a logger,
            // writes through this global Log.Logger, so the assignment must come first.
            Log.Logger = new LoggerConfiguration()
                        .MinimumLevel.Verbose()
                        .CreateLogger();
            return new SerilogLoggerFactory();
        }

        /// <summary>
        /// Replaces the current-top-activity singleton with a lifecycle manager that logs each
        /// activity lifecycle change.
        /// </summary>
        private void SetupCustomLifecycleManagerForDebugging()
        {
            var droidViewLifecycleManager = CreateDroidViewLifecycleManager();
            Mvx.IoCProvider.RegisterSingleton<IMvxAndroidCurrentTopActivity>(droidViewLifecycleManager);
        }

        private DroidViewLifecycleManager CreateDroidViewLifecycleManager()
        {
            // The cast is needed because activity lifecycle callbacks are registered on the
            // Application, and doing so lets the manager see every activity's events.
            var result = new DroidViewLifecycleManager();
            ((global::Android.App.Application)ApplicationContext).RegisterActivityLifecycleCallbacks(result);
            result.LifetimeChanged += Mgr_LifetimeChanged;
            return result;
        }

        private void Mgr_LifetimeChanged(object sender, ViewLifetimeEventArgs e)
        {
            var log = MvxLogHost.GetLog<Setup>();
            // Each event is written at trace level with the activity and its lifecycle event type.
            log.LogTrace("LifetimeChanged: {0} {1}", e.Activity, e.LifecycleEventType);
        }

        static global::Android.App.Activity Activity()
        {
            return CrossCurrentActivity.Current.Activity;
        }

        protected override void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
            base.FillTargetFactories(registry);
            // Makes "IndeterminateTint" bindable on any ProgressBar, with
            // ProgressbarIndeterminateTintTargetBinding applying the value.
            registry.RegisterCustomBindingFactory<global::Android.Widget.ProgressBar>(
               "IndeterminateTint",
               view => new ProgressbarIndeterminateTintTargetBinding(view));
        }

        protected override void FillBindingNames(IMvxBindingNameRegistry registry)
        {
            base.FillBindingNames(registry);
            // Makes DataContext the default target when a binding on TextInputLayoutEx names no
            // property. AddOrOverwrite replaces any default already registered for that type.
            registry.AddOrOverwrite(typeof(TextInputLayoutEx), nameof(TextInputLayoutEx.DataContext));
        }

        protected override IMvxAndroidViewPresenter CreateViewPresenter() => new CustomPresenter(AndroidViewAssemblies);
    }

    /// <summary>
    /// Converts a bound Android colour into a PaintDrawable, so a colour property can feed a
    /// drawable-typed view property.
    /// </summary>
    public class ColorDrawableConverter : MvxValueConverter<global::Android.Graphics.Color, Drawable>
    {
        protected override Drawable Convert(global::Android.Graphics.Color value, Type targetType, object parameter, CultureInfo culture)
        {
            return new PaintDrawable(value);
        }
    };
}
