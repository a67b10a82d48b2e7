/*
 * Event data that pairs an Android activity with the lifecycle event type it went through, both
 * set when the object is created.
 */
using System;
using Android.App;

namespace RALNONO.FundRaising.Android;

public class ViewLifetimeEventArgs : EventArgs
{
    public Activity Activity { get; set; }
    public LifecycleEventType LifecycleEventType { get; set; }

    public ViewLifetimeEventArgs(Activity activity, LifecycleEventType lifecycleEventType)
    {
        Activity = activity;
        LifecycleEventType = lifecycleEventType;
    }
}
