// Stand-in for MvvmCross's Android activities and application (MvvmCross.Platforms.Android.Views:
// IMvxAndroidView, MvxActivity, MvxActivity<TViewModel>, MvxSplashScreenActivity, MvxAndroidApplication,
// MvxAndroidApplication<TSetup, TApplication>): an Mvx activity takes the view model navigation built for it
// (or builds one), binds its layout to it, reports its lifecycle to the view model and the lifetime
// listener, and passes activity results on. The splash activity runs the setup once, then the app start.
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.AppCompat.App;
using Microsoft.Extensions.Logging;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Logging;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Views.Base;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Views
{
    /// <summary>An Mvx view: a view model, a binding context over it and an inflater for bound layouts.</summary>
    public interface IMvxAndroidView : IMvxBindingContextOwner, IMvxLayoutInflaterHolder, IMvxDataConsumer
    {
        IMvxViewModel ViewModel { get; set; }
    }

    public interface IMvxAndroidView<TViewModel> : IMvxAndroidView where TViewModel : class, IMvxViewModel
    {
        new TViewModel ViewModel { get; set; }
    }

    public class MvxActivity : AppCompatActivity, IMvxAndroidView
    {
        private IMvxViewModel _viewModel;

        public MvxActivity()
        {
            BindingContext = new MvxAndroidBindingContext(this, this);
        }

        protected MvxActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            BindingContext = new MvxAndroidBindingContext(this, this);
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get => BindingContext.DataContext;
            set => BindingContext.DataContext = value;
        }

        public IMvxViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                DataContext = value;
                OnViewModelSet();
            }
        }

        /// <summary>The view model type this activity shows (its TViewModel), or null.</summary>
        protected virtual Type ViewModelType => MvxViewTypeFinder.FindAssociatedViewModelTypeOrNull(GetType());

        protected virtual void OnViewModelSet()
        {
        }

        /// <summary>Inflates the layout bound to the view model and shows it.</summary>
        public override void SetContentView(int layoutResId)
        {
            var view = this.BindingInflate(layoutResId, null);
            SetContentView(view);
        }

        private static IMvxAndroidActivityLifetimeListener Lifetime =>
            Mvx.IoCProvider.TryResolve(out IMvxAndroidActivityLifetimeListener listener) ? listener : null;

        protected override void OnCreate(Bundle bundle)
        {
            MvxAndroidSetupSingleton.EnsureSingletonAvailable(ApplicationContext).EnsureInitialized();
            base.OnCreate(bundle);
            Lifetime?.OnCreate(this, bundle);
            if (ViewModel == null && bundle != null && Mvx.IoCProvider.TryResolve(out IMvxSingleViewModelCache cache))
            {
                var cached = cache.GetAndClear(bundle);
                if (cached != null)
                    ViewModel = cached;
            }
            if (ViewModel == null)
            {
                var vmType = ViewModelType;
                if (vmType != null && Mvx.IoCProvider.TryResolve(out IMvxAndroidViewModelLoader loader))
                {
                    var viewModel = loader.Load(Intent, null, vmType);
                    if (viewModel != null)
                        ViewModel = viewModel;
                }
            }
            ViewModel?.ViewCreated();
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            Lifetime?.OnViewNewIntent(this);
        }

        protected override void OnStart()
        {
            base.OnStart();
            Lifetime?.OnStart(this);
            ViewModel?.ViewAppearing();
        }

        protected override void OnRestart()
        {
            base.OnRestart();
            Lifetime?.OnRestart(this);
        }

        protected override void OnResume()
        {
            base.OnResume();
            Lifetime?.OnResume(this);
            ViewModel?.ViewAppeared();
        }

        protected override void OnPause()
        {
            ViewModel?.ViewDisappearing();
            Lifetime?.OnPause(this);
            base.OnPause();
        }

        protected override void OnStop()
        {
            ViewModel?.ViewDisappeared();
            Lifetime?.OnStop(this);
            base.OnStop();
        }

        protected override void OnDestroy()
        {
            ViewModel?.ViewDestroy(IsFinishing);
            Lifetime?.OnDestroy(this);
            BindingContext?.ClearAllBindings();
            base.OnDestroy();
        }

        /// <summary>Keeps the view model for the instance recreated from this state (Recreate, configuration change).</summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            if (ViewModel != null && Mvx.IoCProvider.TryResolve(out IMvxSingleViewModelCache cache))
                cache.Cache(ViewModel, outState);
            Lifetime?.OnSaveInstanceState(this, outState);
        }

        /// <summary>Hands the result to IMvxIntentResultSink, whose Result event the app's services listen to.</summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (Mvx.IoCProvider.TryResolve(out IMvxIntentResultSink sink))
                sink.OnResult(new MvxIntentResultEventArgs(requestCode, resultCode, data));
            base.OnActivityResult(requestCode, resultCode, data);
        }
    }

    public class MvxActivity<TViewModel> : MvxActivity, IMvxAndroidView<TViewModel> where TViewModel : class, IMvxViewModel
    {
        public MvxActivity()
        {
        }

        protected MvxActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }
    }

    /// <summary>The launcher screen: runs the MvvmCross setup once, then RunAppStartAsync starts the app.</summary>
    public abstract class MvxSplashScreenActivity : MvxActivity
    {
        protected const int NoContent = 0;

        private readonly int _resourceId;
        private Bundle _bundle;
        private bool _started;

        protected MvxSplashScreenActivity(int resourceId = NoContent)
        {
            _resourceId = resourceId;
        }

        protected override void OnCreate(Bundle bundle)
        {
            _bundle = bundle;
            base.OnCreate(bundle);
            if (_resourceId != NoContent)
                SetContentView(_resourceId);
        }

        /// <summary>Once resumed and set up, the app start runs on the main looper (after this lifecycle step).</summary>
        protected override void OnResume()
        {
            base.OnResume();
            if (_started || IsFinishing)
                return;
            _started = true;
            MvxAndroidSetupSingleton.EnsureSingletonAvailable(ApplicationContext).EnsureInitialized();
            ActivityManagerStandIn.Post(() =>
            {
                var start = RunAppStartAsync(_bundle);
                // A failure before the start's first wait reaches whoever runs the main looper (the launcher) at once.
                if (start.IsFaulted)
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(start.Exception.InnerException ?? start.Exception).Throw();
                start.ContinueWith(t =>
                {
                    var e = t.Exception.InnerException ?? t.Exception;
                    MvxLogHost.Default.LogError(e, "The app start failed");
                    Console.Error.WriteLine("MvxSplashScreenActivity: the app start failed: " + e);
                }, TaskContinuationOptions.OnlyOnFaulted);
            });
        }

        /// <summary>Resolves IMvxAppStart and starts it (unless it has started already).</summary>
        protected virtual async Task RunAppStartAsync(Bundle bundle)
        {
            if (Mvx.IoCProvider.TryResolve(out IMvxAppStart startup) && !startup.IsStarted)
                await startup.StartAsync(GetAppStartHint(bundle));
        }

        protected virtual object GetAppStartHint(object hint = null) => hint;
    }

    /// <summary>The Application base: remembers itself as Instance.</summary>
    public abstract class MvxAndroidApplication : Application
    {
        public static MvxAndroidApplication Instance { get; private set; }

        protected MvxAndroidApplication()
        {
            Instance = this;
        }

        protected MvxAndroidApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Instance = this;
        }
    }

    /// <summary>Registers TMvxAndroidSetup as the setup the first Mvx activity runs.</summary>
    public abstract class MvxAndroidApplication<TMvxAndroidSetup, TApplication> : MvxAndroidApplication
        where TMvxAndroidSetup : MvxAndroidSetup<TApplication>, new()
        where TApplication : class, IMvxApplication, new()
    {
        protected MvxAndroidApplication()
        {
            MvxAndroidSetupSingleton.RegisterSetupType<TMvxAndroidSetup>();
        }

        protected MvxAndroidApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            MvxAndroidSetupSingleton.RegisterSetupType<TMvxAndroidSetup>();
        }
    }
}
