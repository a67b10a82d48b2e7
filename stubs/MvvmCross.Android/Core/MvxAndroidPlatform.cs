// Stand-in for the MvvmCross Android platform services (MvvmCross.Platforms.Android: IMvxAndroidGlobals,
// IMvxAndroidCurrentTopActivity, IMvxIntentResultSource/Sink, the activity lifetime listener and the two
// top-activity trackers; MvvmCross.Platforms.Android.Views.Base.MvxIntentResultEventArgs) and of
// MvvmCross.PreserveAttribute. The main-thread dispatcher posts to the Android stand-in's main looper.
using System;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using MvvmCross.Base;
using MvvmCross.Platforms.Android.Views.Base;

namespace MvvmCross
{
    /// <summary>Marks members kept by the linker; no effect here.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class PreserveAttribute : Attribute
    {
        /// <summary>
        /// MvvmCross's PreserveAttribute also has a public Conditional field, which this stub
        /// lacks, so code that sets Conditional on the attribute does not compile against it.
        /// </summary>
        public bool AllMembers;
    }
}

namespace MvvmCross.Platforms.Android
{
    public interface IMvxAndroidGlobals
    {
        string ExecutableNamespace { get; }

        Assembly ExecutableAssembly { get; }

        Context ApplicationContext { get; }
    }

    public interface IMvxAndroidCurrentTopActivity
    {
        Activity Activity { get; }
    }

    public interface IMvxIntentResultSource
    {
        event EventHandler<MvxIntentResultEventArgs> Result;
    }

    public interface IMvxIntentResultSink
    {
        void OnResult(MvxIntentResultEventArgs result);
    }

    /// <summary>Hands the results activities get (OnActivityResult) to whoever listens.</summary>
    public class MvxIntentResultSink : IMvxIntentResultSink, IMvxIntentResultSource
    {
        public event EventHandler<MvxIntentResultEventArgs> Result;

        public void OnResult(MvxIntentResultEventArgs result) => Result?.Invoke(this, result);
    }

    /// <summary>Runs work on the Android stand-in's main thread: at once there, else posted to its looper.</summary>
    public class MvxAndroidMainThreadDispatcher : MvxMainThreadAsyncDispatcher
    {
        public override bool IsOnMainThread => ActivityManagerStandIn.IsMainThread;

        public override Task ExecuteOnMainThreadAsync(Action action, bool maskExceptions = true)
        {
            if (ActivityManagerStandIn.IsMainThread || System.Threading.Monitor.IsEntered(ActivityManagerStandIn.UiLock))
            {
                ActivityManagerStandIn.RunOnMainThread(() => Run(action, maskExceptions));
                return Task.CompletedTask;
            }
            var done = new TaskCompletionSource<object>(TaskCreationOptions.RunContinuationsAsynchronously);
            ActivityManagerStandIn.Post(() =>
            {
                try
                {
                    Run(action, maskExceptions);
                    done.TrySetResult(null);
                }
                catch (Exception e)
                {
                    done.TrySetException(e);
                }
            });
            return done.Task;
        }

        /// <summary>Runs an async job on the main thread and gives its result.</summary>
        public static Task<T> Run<T>(Func<Task<T>> job)
        {
            if (ActivityManagerStandIn.IsMainThread || System.Threading.Monitor.IsEntered(ActivityManagerStandIn.UiLock))
            {
                Task<T> task = null;
                ActivityManagerStandIn.RunOnMainThread(() => task = job());
                return task;
            }
            var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            ActivityManagerStandIn.Post(async () =>
            {
                try
                {
                    done.TrySetResult(await job());
                }
                catch (Exception e)
                {
                    done.TrySetException(e);
                }
            });
            return done.Task;
        }
    }
}

namespace MvvmCross.Platforms.Android.Views.Base
{
    public class MvxIntentResultEventArgs : EventArgs
    {
        public MvxIntentResultEventArgs(int requestCode, Result resultCode, Intent data)
        {
            RequestCode = requestCode;
            ResultCode = resultCode;
            Data = data;
        }

        public int RequestCode { get; }

        public Result ResultCode { get; }

        public Intent Data { get; }
    }
}

namespace MvvmCross.Platforms.Android.Views
{
    public enum MvxActivityState
    {
        OnCreate,
        OnStart,
        OnRestart,
        OnResume,
        OnPause,
        OnStop,
        OnDestroy,
        OnNewIntent,
        OnSaveInstanceState
    }

    public class MvxActivityEventArgs : EventArgs
    {
        public MvxActivityEventArgs(Activity activity, MvxActivityState state, Bundle bundle = null)
        {
            Activity = activity;
            ActivityState = state;
            Bundle = bundle;
        }

        public Activity Activity { get; }

        public MvxActivityState ActivityState { get; }

        public Bundle Bundle { get; }
    }

    /// <summary>Told of every Mvx activity's lifecycle steps.</summary>
    public interface IMvxAndroidActivityLifetimeListener
    {
        void OnCreate(Activity activity, Bundle bundle);
        void OnStart(Activity activity);
        void OnRestart(Activity activity);
        void OnResume(Activity activity);
        void OnPause(Activity activity);
        void OnStop(Activity activity);
        void OnDestroy(Activity activity);
        void OnViewNewIntent(Activity activity);
        void OnSaveInstanceState(Activity activity, Bundle bundle);

        event EventHandler<MvxActivityEventArgs> ActivityChanged;
    }

    public class MvxAndroidLifetimeMonitor : IMvxAndroidActivityLifetimeListener
    {
        public event EventHandler<MvxActivityEventArgs> ActivityChanged;

        private void Raise(Activity activity, MvxActivityState state, Bundle bundle = null) =>
            ActivityChanged?.Invoke(this, new MvxActivityEventArgs(activity, state, bundle));

        public void OnCreate(Activity activity, Bundle bundle) => Raise(activity, MvxActivityState.OnCreate, bundle);
        public void OnStart(Activity activity) => Raise(activity, MvxActivityState.OnStart);
        public void OnRestart(Activity activity) => Raise(activity, MvxActivityState.OnRestart);
        public void OnResume(Activity activity) => Raise(activity, MvxActivityState.OnResume);
        public void OnPause(Activity activity) => Raise(activity, MvxActivityState.OnPause);
        public void OnStop(Activity activity) => Raise(activity, MvxActivityState.OnStop);
        public void OnDestroy(Activity activity) => Raise(activity, MvxActivityState.OnDestroy);
        public void OnViewNewIntent(Activity activity) => Raise(activity, MvxActivityState.OnNewIntent);
        public void OnSaveInstanceState(Activity activity, Bundle bundle) => Raise(activity, MvxActivityState.OnSaveInstanceState, bundle);
    }

    /// <summary>Tracks the top activity through the application's activity lifecycle callbacks.</summary>
    public class MvxApplicationCallbacksCurrentTopActivity : Java.Lang.Object, Application.IActivityLifecycleCallbacks, IMvxAndroidCurrentTopActivity
    {
        private Activity _activity;

        public Activity Activity => _activity != null && !_activity.IsFinishing && !_activity.IsDestroyed ? _activity : null;

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState) => _activity = activity;

        public void OnActivityDestroyed(Activity activity)
        {
            if (_activity == activity)
                _activity = null;
        }

        public void OnActivityPaused(Activity activity) { }

        public void OnActivityResumed(Activity activity) => _activity = activity;

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState) { }

        public void OnActivityStarted(Activity activity) => _activity = activity;

        public void OnActivityStopped(Activity activity) { }
    }

    /// <summary>Tracks the top activity through the Mvx activities' lifetime events.</summary>
    public class MvxLifecycleMonitorCurrentTopActivity : IMvxAndroidCurrentTopActivity
    {
        private Activity _activity;

        public MvxLifecycleMonitorCurrentTopActivity(IMvxAndroidActivityLifetimeListener listener)
        {
            if (listener != null)
                listener.ActivityChanged += (s, e) =>
                {
                    switch (e.ActivityState)
                    {
                        case MvxActivityState.OnCreate:
                        case MvxActivityState.OnStart:
                        case MvxActivityState.OnResume:
                            _activity = e.Activity;
                            break;
                        case MvxActivityState.OnDestroy:
                            if (_activity == e.Activity)
                                _activity = null;
                            break;
                    }
                };
        }

        public Activity Activity => _activity != null && !_activity.IsFinishing ? _activity : null;
    }
}
