// Stand-in for Plugin.CurrentActivity (CrossCurrentActivity, ICurrentActivity, ActivityEventArgs, ActivityEvent):
// it tracks the activity the Android stand-in (ActivityManagerStandIn) has on top and raises ActivityStateChanged
// for every activity lifecycle step, through Application activity-lifecycle callbacks.
using System;
using Android.App;
using Android.OS;

namespace Plugin.CurrentActivity
{
	/// <summary>The lifecycle step an <see cref="ActivityEventArgs"/> reports.</summary>
	public enum ActivityEvent
	{
		Created,
		Resumed,
		Paused,
		Destroyed,
		SaveInstanceState,
		Started,
		Stopped,
	}

	public class ActivityEventArgs : EventArgs
	{
		public ActivityEventArgs (Activity activity, ActivityEvent ev)
		{
			Activity = activity;
			Event = ev;
		}

		public Activity Activity { get; }

		public ActivityEvent Event { get; }
	}

	public interface ICurrentActivity
	{
		/// <summary>The activity on top; setting it records an activity the app knows to be current.</summary>
		Activity Activity { get; set; }

		/// <summary>Raised for each lifecycle step of any activity.</summary>
		event EventHandler<ActivityEventArgs> ActivityStateChanged;
	}

	public static class CrossCurrentActivity
	{
		static readonly Lazy<CurrentActivityImplementation> implementation = new Lazy<CurrentActivityImplementation> (() => new CurrentActivityImplementation ());

		public static ICurrentActivity Current {
			get {
				var impl = implementation.Value;
				impl.EnsureRegistered ();
				return impl;
			}
		}
	}

	/// <summary>
	/// Registers itself for the running application's activity-lifecycle callbacks as soon as the Android stand-in
	/// has an application, and raises ActivityStateChanged from them.
	/// </summary>
	class CurrentActivityImplementation : Java.Lang.Object, ICurrentActivity, Application.IActivityLifecycleCallbacks
	{
		readonly object gate = new object ();
		Application registeredWith;
		WeakReference<Activity> lastSet;

		public event EventHandler<ActivityEventArgs> ActivityStateChanged;

		internal void EnsureRegistered ()
		{
			var app = ActivityManagerStandIn.Application;
			if (app == null)
				return;
			lock (gate) {
				if (registeredWith == app)
					return;
				registeredWith?.UnregisterActivityLifecycleCallbacks (this);
				app.RegisterActivityLifecycleCallbacks (this);
				registeredWith = app;
			}
		}

		/// <summary>
		/// The activity the Android stand-in has on top; when it has none (nothing started yet, or all finished),
		/// the last activity set here or seen created/resumed, unless that one has been destroyed.
		/// </summary>
		public Activity Activity {
			get {
				var top = ActivityManagerStandIn.Current;
				if (top != null)
					return top;
				Activity last = null;
				if (lastSet != null && lastSet.TryGetTarget (out last) && last.LifecycleStage != LifecycleStage.Destroyed)
					return last;
				return null;
			}
			set => lastSet = value == null ? null : new WeakReference<Activity> (value);
		}

		void Raise (Activity activity, ActivityEvent ev) => ActivityStateChanged?.Invoke (this, new ActivityEventArgs (activity, ev));

		public void OnActivityCreated (Activity activity, Bundle savedInstanceState)
		{
			Activity = activity;
			Raise (activity, ActivityEvent.Created);
		}

		public void OnActivityDestroyed (Activity activity) => Raise (activity, ActivityEvent.Destroyed);

		public void OnActivityPaused (Activity activity) => Raise (activity, ActivityEvent.Paused);

		public void OnActivityResumed (Activity activity)
		{
			Activity = activity;
			Raise (activity, ActivityEvent.Resumed);
		}

		public void OnActivitySaveInstanceState (Activity activity, Bundle outState) => Raise (activity, ActivityEvent.SaveInstanceState);

		public void OnActivityStarted (Activity activity) => Raise (activity, ActivityEvent.Started);

		public void OnActivityStopped (Activity activity) => Raise (activity, ActivityEvent.Stopped);
	}
}
