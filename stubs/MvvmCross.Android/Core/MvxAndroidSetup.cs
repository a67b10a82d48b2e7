// Stand-in for MvvmCross's Android setup (MvvmCross.Platforms.Android.Core: MvxAndroidSetup,
// MvxAndroidSetup<TApplication>, MvxAndroidSetupSingleton): builds the IoC container, registers the platform
// services, the presenter, the plugins' platform halves, the navigation service and messenger, creates and
// initializes the App, maps view models to views and fills the binding registries. The app's Setup
// overrides the hooks (InitializeFirstChance, InitializeLastChance, CreateViewPresenter ...).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Microsoft.Extensions.Logging;
using MvvmCross.Base;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Converters;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android.Binding;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Plugin.Messenger;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Platforms.Android.Core
{
    public abstract class MvxAndroidSetup : IMvxAndroidGlobals
    {
        private Context _applicationContext;
        private IMvxApplication _app;

        /// <summary>Called by MvxAndroidSetupSingleton before Initialize.</summary>
        public virtual void PlatformInitialize(Context applicationContext)
        {
            _applicationContext = applicationContext;
        }

        public Context ApplicationContext => _applicationContext ?? global::Android.App.Application.Context;

        public virtual string ExecutableNamespace => GetType().Namespace;

        public virtual Assembly ExecutableAssembly => GetType().Assembly;

        /// <summary>The app object, once created.</summary>
        public IMvxApplication App => _app;

        /// <summary>The assemblies searched for views (activities, fragments): the one holding Setup and this platform's.</summary>
        protected virtual IEnumerable<Assembly> AndroidViewAssemblies =>
            new[] { GetType().Assembly, typeof(MvxActivity).Assembly }.Distinct();

        /// <summary>The assemblies holding view models: the App's.</summary>
        public virtual IEnumerable<Assembly> GetViewModelAssemblies() => new[] { GetAppType().Assembly };

        /// <summary>Assemblies searched for value converters (found by class name without the Converter suffix).</summary>
        protected virtual IEnumerable<Assembly> ValueConverterAssemblies =>
            AndroidViewAssemblies.Concat(GetViewModelAssemblies()).Concat(new[] { typeof(MvxValueConverter).Assembly }).Distinct();

        protected abstract Type GetAppType();

        protected abstract IMvxApplication CreateApp(IMvxIoCProvider iocProvider);

        /// <summary>
        /// Runs the whole setup once: container, logging, platform services, plugins, navigation service,
        /// first chance (the app's Setup registrations), presenter, view model lookup, App (created and
        /// initialized), views, bindings, last chance.
        /// </summary>
        public virtual void Initialize()
        {
            // Every step runs in one pass on the calling thread. MvvmCross instead splits setup
            // into InitializePrimary and InitializeSecondary, and this stub has neither.
            var iocProvider = CreateIocProvider();
            Mvx.IoCProvider = iocProvider;
            InitializeLoggingServices(iocProvider);
            InitializePlatformServices(iocProvider);
            LoadPlugins(iocProvider);
            InitializeNavigationService(iocProvider);
            InitializeFirstChance(iocProvider);
            InitializeViewPresenter(iocProvider);
            InitializeViewModelTypeFinder(iocProvider);
            _app = InitializeMvxApplication(iocProvider);
            InitializeViewsContainer(iocProvider);
            InitializeLastChance(iocProvider);
        }

        /// <summary>The process container (Mvx.IoCProvider), so anything registered before setup ran is kept.</summary>
        protected virtual IMvxIoCProvider CreateIocProvider() => Mvx.IoCProvider;

        /// <summary>
        /// This stub returns null here, while MvvmCross setups must override both log factory
        /// hooks. With both left null, this stub registers no ILoggerFactory or ILoggerProvider at
        /// all.
        /// </summary>
        protected virtual ILoggerProvider CreateLogProvider() => null;

        protected virtual ILoggerFactory CreateLogFactory() => null;

        protected virtual void InitializeLoggingServices(IMvxIoCProvider iocProvider)
        {
            var factory = CreateLogFactory();
            var provider = CreateLogProvider();
            if (factory != null)
            {
                if (provider != null)
                    factory.AddProvider(provider);
                iocProvider.RegisterSingleton<ILoggerFactory>(factory);
            }
            if (provider != null)
                iocProvider.RegisterSingleton<ILoggerProvider>(provider);
        }

        protected virtual void InitializePlatformServices(IMvxIoCProvider iocProvider)
        {
            iocProvider.RegisterSingleton<IMvxAndroidGlobals>(this);
            iocProvider.RegisterSingleton<IMvxMainThreadAsyncDispatcher>(new MvxAndroidMainThreadDispatcher());
            var lifetime = new MvxAndroidLifetimeMonitor();
            iocProvider.RegisterSingleton<IMvxAndroidActivityLifetimeListener>(lifetime);
            InitializeAndroidCurrentTopActivity(iocProvider);
            var intentResults = new MvxIntentResultSink();
            iocProvider.RegisterSingleton<IMvxIntentResultSink>(intentResults);
            iocProvider.RegisterSingleton<IMvxIntentResultSource>(intentResults);
            iocProvider.RegisterSingleton<IMvxNavigationSerializer>(new MvxNavigationSerializer());
            iocProvider.RegisterSingleton<IMvxTextSerializer>(new MvvmCross.Plugin.Json.MvxJsonConverter());
            iocProvider.RegisterSingleton<IMvxChildViewModelCache>(new MvxChildViewModelCache());
            iocProvider.RegisterSingleton<IMvxSingleViewModelCache>(new MvxSingleViewModelCache());
            iocProvider.RegisterSingleton<IMvxViewModelLoader>(new MvxViewModelLoader(iocProvider));
            iocProvider.RegisterSingleton<IMvxAndroidViewModelLoader>(new MvxAndroidViewModelLoader());
        }

        /// <summary>Registers the top-activity tracker: the application's lifecycle callbacks when an MvxAndroidApplication runs, else the Mvx activities' lifetime events.</summary>
        protected virtual void InitializeAndroidCurrentTopActivity(IMvxIoCProvider iocProvider)
        {
            var application = MvxAndroidApplication.Instance;
            if (application != null)
            {
                var tracker = new MvxApplicationCallbacksCurrentTopActivity();
                application.RegisterActivityLifecycleCallbacks(tracker);
                iocProvider.RegisterSingleton<IMvxAndroidCurrentTopActivity>(tracker);
            }
            else
            {
                iocProvider.RegisterSingleton<IMvxAndroidCurrentTopActivity>(
                    new MvxLifecycleMonitorCurrentTopActivity(iocProvider.GetSingleton<IMvxAndroidActivityLifetimeListener>()));
            }
        }

        /// <summary>Registrations that must exist before the rest of setup; the app's Setup adds its services here.</summary>
        protected virtual void InitializeFirstChance(IMvxIoCProvider iocProvider)
        {
        }

        protected virtual IMvxAndroidViewPresenter CreateViewPresenter() => new MvxAndroidViewPresenter(AndroidViewAssemblies);

        protected virtual void InitializeViewPresenter(IMvxIoCProvider iocProvider)
        {
            var presenter = CreateViewPresenter();
            iocProvider.RegisterSingleton<IMvxAndroidViewPresenter>(presenter);
            iocProvider.RegisterSingleton<IMvxViewPresenter>(presenter);
        }

        protected virtual void InitializeNavigationService(IMvxIoCProvider iocProvider)
        {
            iocProvider.RegisterSingleton<IMvxNavigationService>(new MvxNavigationService(iocProvider));
        }

        /// <summary>The plugins the app uses: Messenger, Json, Color, Visibility, PhoneCall, WebBrowser, PictureChooser, Location.</summary>
        protected virtual void LoadPlugins(IMvxIoCProvider iocProvider)
        {
            // This stub registers a fixed list of plugin services straight into the container.
            // MvvmCross instead finds plugins by their MvxPlugin attribute and loads them through
            // IMvxPluginManager, so a plugin not listed here is never available.
            iocProvider.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
            iocProvider.RegisterSingleton<MvvmCross.Plugin.Color.IMvxNativeColor>(new MvvmCross.Plugin.Color.Platforms.Android.MvxAndroidColor());
            iocProvider.RegisterSingleton<MvvmCross.Plugin.Visibility.IMvxNativeVisibility>(new MvvmCross.Plugin.Visibility.Platforms.Android.MvxDroidVisibility());
            iocProvider.LazyConstructAndRegisterSingleton<MvvmCross.Plugin.PhoneCall.IMvxPhoneCallTask, MvvmCross.Plugin.PhoneCall.Platforms.Android.MvxPhoneCallTask>();
            iocProvider.LazyConstructAndRegisterSingleton<MvvmCross.Plugin.WebBrowser.IMvxWebBrowserTask, MvvmCross.Plugin.WebBrowser.Platforms.Android.MvxWebBrowserTask>();
            iocProvider.LazyConstructAndRegisterSingleton<MvvmCross.Plugin.PictureChooser.IMvxPictureChooserTask, MvvmCross.Plugin.PictureChooser.Platforms.Android.MvxPictureChooserTask>();
            iocProvider.LazyConstructAndRegisterSingleton<MvvmCross.Plugin.Location.IMvxLocationWatcher, MvvmCross.Plugin.Location.Platforms.Android.MvxAndroidLocationWatcher>();
        }

        protected virtual void InitializeViewModelTypeFinder(IMvxIoCProvider iocProvider)
        {
            iocProvider.RegisterSingleton<IMvxViewModelByNameLookup>(new MvxViewModelByNameLookup(GetViewModelAssemblies()));
        }

        /// <summary>Creates the App, registers it as IMvxApplication and runs its Initialize.</summary>
        protected virtual IMvxApplication InitializeMvxApplication(IMvxIoCProvider iocProvider)
        {
            var app = CreateApp(iocProvider);
            iocProvider.RegisterSingleton<IMvxApplication>(app);
            if (app is MvxApplication mvxApplication)
                iocProvider.RegisterSingleton<MvxApplication>(mvxApplication);
            // Only the App's Initialize is called here. MvvmCross also hands the App an
            // IMvxPluginManager through IMvxApplication.LoadPlugins before initializing it, and
            // this stub never calls LoadPlugins.
            app.Initialize();
            return app;
        }

        /// <summary>Maps each view model to the view class (MvxActivity&lt;TViewModel&gt;, MvxFragment&lt;TViewModel&gt; ...) that shows it.</summary>
        protected virtual void InitializeViewsContainer(IMvxIoCProvider iocProvider)
        {
            var container = new MvxViewsContainer();
            foreach (var assembly in AndroidViewAssemblies)
                foreach (var (viewModelType, viewType) in MvxViewTypeFinder.FindViews(assembly))
                    if (container.GetViewType(viewModelType) == null)
                        container.Add(viewModelType, viewType);
            iocProvider.RegisterSingleton<IMvxViewsContainer>(container);
        }

        /// <summary>Fills the binding registries (target bindings, default names, value converters).</summary>
        protected virtual void InitializeLastChance(IMvxIoCProvider iocProvider)
        {
            InitializeBindingBuilder(iocProvider);
        }

        protected virtual void InitializeBindingBuilder(IMvxIoCProvider iocProvider)
        {
            var targets = new MvxTargetBindingFactoryRegistry();
            FillTargetFactories(targets);
            iocProvider.RegisterSingleton<IMvxTargetBindingFactoryRegistry>(targets);

            var names = new MvxBindingNameRegistry();
            FillBindingNames(names);
            iocProvider.RegisterSingleton<IMvxBindingNameRegistry>(names);

            var converters = new MvxValueConverterRegistry();
            FillValueConverters(converters);
            iocProvider.RegisterSingleton<IMvxValueConverterRegistry>(converters);
            iocProvider.RegisterSingleton<IMvxValueConverterLookup>(converters);
        }

        protected virtual void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry) =>
            MvxAndroidBindingDefaults.FillTargetFactories(registry);

        protected virtual void FillBindingNames(IMvxBindingNameRegistry registry) =>
            MvxAndroidBindingDefaults.FillBindingNames(registry);

        protected virtual void FillValueConverters(IMvxValueConverterRegistry registry)
        {
            foreach (var assembly in ValueConverterAssemblies)
                registry.Fill(assembly);
        }
    }

    public abstract class MvxAndroidSetup<TApplication> : MvxAndroidSetup
        where TApplication : class, IMvxApplication, new()
    {
        protected override Type GetAppType() => typeof(TApplication);

        protected override IMvxApplication CreateApp(IMvxIoCProvider iocProvider) => iocProvider.IoCConstruct<TApplication>();
    }

    /// <summary>Holds the one setup of the process and runs it once.</summary>
    public class MvxAndroidSetupSingleton
    {
        private static readonly object Lock = new object();
        private static MvxAndroidSetupSingleton _instance;
        private static Type _setupType;
        private readonly MvxAndroidSetup _setup;
        private bool _initialized;
        private bool _initializing;

        private MvxAndroidSetupSingleton(MvxAndroidSetup setup)
        {
            _setup = setup;
        }

        /// <summary>The Setup class to use (MvxAndroidApplication&lt;TSetup, TApp&gt; registers it).</summary>
        public static void RegisterSetupType<TMvxSetup>() where TMvxSetup : MvxAndroidSetup => _setupType = typeof(TMvxSetup);

        public static MvxAndroidSetupSingleton EnsureSingletonAvailable(Context applicationContext)
        {
            lock (Lock)
            {
                if (_instance != null)
                    return _instance;
                var setupType = _setupType ?? FindSetupType()
                    ?? throw new MvvmCross.Exceptions.MvxException("No MvxAndroidSetup class was registered or found");
                var setup = (MvxAndroidSetup)Activator.CreateInstance(setupType, true);
                setup.PlatformInitialize(applicationContext);
                return _instance = new MvxAndroidSetupSingleton(setup);
            }
        }

        /// <summary>Runs the setup the first time; later calls return at once.</summary>
        public virtual void EnsureInitialized()
        {
            lock (Lock)
            {
                if (_initialized || _initializing)
                    return;
                _initializing = true;
                try
                {
                    _setup.Initialize();
                    _initialized = true;
                }
                finally
                {
                    _initializing = false;
                }
            }
        }

        private static Type FindSetupType() =>
            AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic)
                .SelectMany(a =>
                {
                    try { return a.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
                })
                .FirstOrDefault(t => typeof(MvxAndroidSetup).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters);
    }
}
