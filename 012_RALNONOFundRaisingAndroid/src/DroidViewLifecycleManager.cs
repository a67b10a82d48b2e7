/*
 * Android calls these lifecycle methods for each activity, and each one passes the activity and a
 * matching event kind to Raise. Created and Resumed also make that activity the tracked Activity,
 * and Destroyed clears it only when it matches, so the property follows whichever activity most
 * recently came forward.
 */
using System;
using Android.App;
using Android.OS;
using MvvmCross.Platforms.Android;

namespace RALNONO.FundRaising.Android;

/// <summary>
/// Tracks the top activity from the application's activity lifecycle callbacks and reports each
/// callback through LifetimeChanged.
/// </summary>
public class DroidViewLifecycleManager : Java.Lang.Object, global::Android.App.Application.IActivityLifecycleCallbacks, IMvxAndroidCurrentTopActivity
{
    public event EventHandler<ViewLifetimeEventArgs> LifetimeChanged;

    /// <summary>
    /// Null until the first Created callback; Started, Paused and Stopped leave it unchanged.
    /// </summary>
    public Activity Activity { get; private set; }

    public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
    {
        Activity = activity;
        Raise(activity, LifecycleEventType.Created);
    }

    public void OnActivityStarted(Activity activity) => Raise(activity, LifecycleEventType.Started);

    public void OnActivityResumed(Activity activity)
    {
        // Setting it again on resume restores an earlier activity: if A is created, then B, then B
        // is destroyed, Activity is null until A resumes.
        Activity = activity;
        Raise(activity, LifecycleEventType.Resumed);
    }

    public void OnActivityPaused(Activity activity) => Raise(activity, LifecycleEventType.Paused);

    public void OnActivityStopped(Activity activity) => Raise(activity, LifecycleEventType.Stopped);

    public void OnActivitySaveInstanceState(Activity activity, Bundle outState) => Raise(activity, LifecycleEventType.SaveInstanceState);

    public void OnActivityDestroyed(Activity activity)
    {
        // Only the tracked activity is forgotten; a later one may already be on top.
        if (Activity == activity)
            Activity = null;
        Raise(activity, LifecycleEventType.Destroyed);
    }

    private void Raise(Activity activity, LifecycleEventType lifecycleEventType)
    {
        // With no subscribers the event is skipped; handlers run synchronously inside the
        // lifecycle callback.
        LifetimeChanged?.Invoke(this, new ViewLifetimeEventArgs(activity, lifecycleEventType));
    }
}
