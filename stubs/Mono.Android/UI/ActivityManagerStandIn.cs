// Stand-in for the part of the Android OS that runs an app's activities (ActivityManager / ActivityThread /
// the main Looper): it creates the Application, starts activities named by intents, drives their lifecycle
// (OnCreate/OnStart/OnResume, OnPause/OnStop/OnDestroy), keeps the back stack, delivers results, and runs
// the main thread's posted work. A launcher program uses it to start the app, tap views, type text and
// print the view tree of the current screen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	/// <summary>The lifecycle state of an activity or fragment in the stand-in.</summary>
	public enum LifecycleStage
	{
		Initialized = 0,
		Created = 1,
		Started = 2,
		Resumed = 3,
		Paused = 4,
		Stopped = 5,
		Destroyed = 6,
	}

	/// <summary>
	/// Runs the app's activities: the stand-in for Android's activity manager and main looper.
	/// All its methods may be called from any thread; they take <see cref="UiLock"/>.
	/// </summary>
	public static partial class ActivityManagerStandIn
	{
		/// <summary>Taken around every lifecycle step, tap and view-tree read, so only one thread works on the views at a time.</summary>
		public static readonly object UiLock = new object ();

		static readonly List<Activity> stack = new List<Activity> ();
		static readonly List<Intent> unhandled = new List<Intent> ();
		static readonly Queue<(Action Action, DateTime Due)> posted = new Queue<(Action, DateTime)> ();
		static readonly List<(Action Action, DateTime Due)> delayed = new List<(Action, DateTime)> ();
		static Application application;
		static int mainThreadId = -1;

		/// <summary>Raised after an activity reached Resumed (created or returned to).</summary>
		public static event Action<Activity> ActivityResumed;

		/// <summary>Raised when an intent names no activity of the app (browser, dialer, share sheet ...). It is kept in <see cref="UnhandledIntents"/>.</summary>
		public static event Action<Intent> IntentNotHandled;

		/// <summary>The running Application (also Android.App.Application.Context).</summary>
		public static Application Application => application;

		/// <summary>The activity on top (the one the user sees), or null.</summary>
		public static Activity Current {
			get {
				lock (UiLock)
					return stack.LastOrDefault (a => !a.StandInFinished);
			}
		}

		/// <summary>The activities from bottom to top.</summary>
		public static IReadOnlyList<Activity> Activities {
			get {
				lock (UiLock)
					return stack.ToArray ();
			}
		}

		/// <summary>Intents that named no activity of the app, oldest first.</summary>
		public static IReadOnlyList<Intent> UnhandledIntents {
			get {
				lock (UiLock)
					return unhandled.ToArray ();
			}
		}

		/// <summary>The context views get when created without one: the current activity, else the application.</summary>
		public static Context CurrentContext => (Context) Current ?? application;

		/// <summary>True on the thread that started the app (the stand-in main thread).</summary>
		public static bool IsMainThread => mainThreadId == -1 || mainThreadId == Thread.CurrentThread.ManagedThreadId;

		// ------------------------------------------------------------------ start

		/// <summary>
		/// Creates the app's Application class (the one marked [Application] in the assembly, else a plain
		/// Application), makes it Application.Context and runs its OnCreate.
		/// </summary>
		public static Application StartApplication (Assembly appAssembly)
		{
			var type = appAssembly.GetTypes ().FirstOrDefault (t => typeof (Application).IsAssignableFrom (t) && !t.IsAbstract &&
				t.GetCustomAttributes (false).Any (a => a.GetType ().Name == "ApplicationAttribute"));
			return StartApplication (type ?? typeof (Application));
		}

		/// <summary>Creates the given Application class, makes it Application.Context and runs its OnCreate.</summary>
		public static Application StartApplication (Type applicationType)
		{
			lock (UiLock) {
				mainThreadId = Thread.CurrentThread.ManagedThreadId;
				var app = (Application) CreatePeer (applicationType);
				application = app;
				Application.StandInSetContext (app);
				app.OnCreate ();
				RunPendingLocked ();
				return app;
			}
		}

		/// <summary>Starts the activity marked MainLauncher = true in the assembly, as the home screen's icon does.</summary>
		public static Activity StartMainLauncher (Assembly appAssembly)
		{
			var launcher = appAssembly.GetTypes ().FirstOrDefault (t => typeof (Activity).IsAssignableFrom (t) && !t.IsAbstract &&
				t.GetCustomAttributes (false).OfType<ActivityAttribute> ().Any (a => a.MainLauncher));
			if (launcher == null)
				throw new InvalidOperationException ("No activity with MainLauncher = true in " + appAssembly.GetName ().Name);
			var ctx = (Context) application ?? throw new InvalidOperationException ("StartApplication first");
			var intent = new Intent ();
			intent.SetClass (ctx, launcher);
			intent.SetAction (Intent.ActionMain);
			intent.AddCategory (Intent.CategoryLauncher);
			intent.AddFlags (ActivityFlags.NewTask);
			return StartActivity (intent);
		}

		static object CreatePeer (Type type)
		{
			var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (ctor != null)
				return ctor.Invoke (null);
			ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
				new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor != null)
				return ctor.Invoke (new object [] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer });
			throw new MissingMethodException (type.FullName + " has neither a default nor an (IntPtr, JniHandleOwnership) constructor");
		}

		// ------------------------------------------------------------------ activities

		/// <summary>
		/// Starts the activity the intent names (Intent(Context, Type) or SetClass). Intents that name no
		/// activity type are kept in UnhandledIntents. Returns the new (or reused) activity, or null.
		/// </summary>
		public static Activity StartActivity (Intent intent, Activity caller = null, int requestCode = -1)
		{
			if (intent == null)
				throw new ArgumentNullException (nameof (intent));
			lock (UiLock) {
				var type = intent.StandInTargetType;
				if (type == null || !typeof (Activity).IsAssignableFrom (type)) {
					unhandled.Add (intent);
					IntentNotHandled?.Invoke (intent);
					return null;
				}
				var flags = intent.Flags;
				var mode = LaunchModeOf (type);
				if ((flags & ActivityFlags.ClearTask) != 0 && (flags & ActivityFlags.NewTask) != 0) {
					// A new task replaces the old one: every activity finishes first.
					foreach (var a in stack.AsEnumerable ().Reverse ().ToArray ())
						FinishLocked (a, false);
				} else {
					var existing = stack.LastOrDefault (a => a.GetType () == type && !a.StandInFinished);
					var top = Current;
					var singleTop = (flags & ActivityFlags.SingleTop) != 0 || mode == LaunchMode.SingleTop;
					var clearTop = (flags & ActivityFlags.ClearTop) != 0 || mode == LaunchMode.SingleTask || mode == LaunchMode.SingleInstance;
					if (existing != null && (clearTop || (singleTop && existing == top))) {
						foreach (var above in stack.Skip (stack.IndexOf (existing) + 1).Reverse ().ToArray ())
							FinishLocked (above, false);
						if (singleTop || mode != LaunchMode.Multiple) {
							// The existing instance gets the intent; as on Android, one that is resumed is
							// paused for it and resumed after.
							existing.StandInIntent = intent;
							Pause (existing);
							existing.OnNewIntent (intent);
							if (existing.StandInStage != LifecycleStage.Resumed)
								BringToResumed (existing);
							RunPendingLocked ();
							return existing;
						}
						// Standard launch mode with CLEAR_TOP: the old instance finishes too and a new one is made.
						FinishLocked (existing, false);
					}
				}
				var previous = Current;

				var activity = (Activity) CreatePeer (type);
				activity.StandInAttach (application, intent, caller, requestCode);
				if (previous != null && previous.StandInStage == LifecycleStage.Resumed)
					Pause (previous);
				stack.Add (activity);
				Create (activity, null);
				BringToResumed (activity);
				if (previous != null && !previous.StandInFinished && stack.Contains (previous) && Current != previous) {
					// A NoHistory activity leaves the back stack once another is started over it.
					if (HasNoHistory (previous))
						FinishLocked (previous, false);
					else
						Stop (previous);
				}
				RunPendingLocked ();
				return activity;
			}
		}

		static bool HasNoHistory (Activity a) =>
			(a.StandInIntent != null && (a.StandInIntent.Flags & ActivityFlags.NoHistory) != 0)
			|| a.GetType ().GetCustomAttributes (typeof (ActivityAttribute), true).OfType<ActivityAttribute> ().Any (attr => attr.NoHistory);

		static LaunchMode LaunchModeOf (Type type)
		{
			var attr = type.GetCustomAttributes (typeof (ActivityAttribute), true).OfType<ActivityAttribute> ().FirstOrDefault ();
			return attr?.LaunchMode ?? LaunchMode.Multiple;
		}

		static void Create (Activity a, Bundle savedState)
		{
			a.StandInStage = LifecycleStage.Created;
			a.StandInCreating = true;
			try {
				a.OnCreate (savedState);
			} finally {
				a.StandInCreating = false;
			}
			foreach (var cb in LifecycleCallbacks)
				cb.OnActivityCreated (a, savedState);
			a.StandInFragments.DispatchState (LifecycleStage.Created);
			a.OnPostCreate (savedState);
		}

		static void BringToResumed (Activity a)
		{
			if (a.StandInFinished)
				return;
			if (a.StandInStage == LifecycleStage.Stopped) {
				a.OnRestart ();
			}
			if (a.StandInStage != LifecycleStage.Started && a.StandInStage != LifecycleStage.Paused) {
				a.StandInStage = LifecycleStage.Started;
				a.OnStart ();
				foreach (var cb in LifecycleCallbacks)
					cb.OnActivityStarted (a);
				a.StandInFragments.DispatchState (LifecycleStage.Started);
			}
			if (a.StandInFinished)
				return;
			a.StandInStage = LifecycleStage.Resumed;
			a.OnResume ();
			foreach (var cb in LifecycleCallbacks)
				cb.OnActivityResumed (a);
			a.StandInFragments.DispatchState (LifecycleStage.Resumed);
			a.OnPostResume ();
			a.StandInBuildMenu ();
			ActivityResumed?.Invoke (a);
		}

		static void Pause (Activity a)
		{
			if (a.StandInStage != LifecycleStage.Resumed)
				return;
			// Set first: the fragments follow the stage their activity is at.
			a.StandInStage = LifecycleStage.Paused;
			a.StandInFragments.DispatchState (LifecycleStage.Paused);
			a.OnPause ();
			foreach (var cb in LifecycleCallbacks)
				cb.OnActivityPaused (a);
		}

		static void Stop (Activity a)
		{
			Pause (a);
			if (a.StandInStage != LifecycleStage.Paused && a.StandInStage != LifecycleStage.Started)
				return;
			a.StandInFragments.DispatchState (LifecycleStage.Stopped);
			var outState = new Bundle ();
			a.OnSaveInstanceState (outState);
			foreach (var cb in LifecycleCallbacks)
				cb.OnActivitySaveInstanceState (a, outState);
			a.StandInStage = LifecycleStage.Stopped;
			a.OnStop ();
			foreach (var cb in LifecycleCallbacks)
				cb.OnActivityStopped (a);
		}

		static void Destroy (Activity a)
		{
			if (a.StandInStage == LifecycleStage.Destroyed)
				return;
			Stop (a);
			a.StandInFragments.DispatchState (LifecycleStage.Destroyed);
			a.StandInStage = LifecycleStage.Destroyed;
			a.OnDestroy ();
			foreach (var cb in LifecycleCallbacks)
				cb.OnActivityDestroyed (a);
			a.StandInDismissDialogs ();
		}

		/// <summary>Finishes an activity (Activity.Finish comes here): it is destroyed and the one below resumes and gets its result.</summary>
		public static void Finish (Activity activity)
		{
			lock (UiLock) {
				FinishLocked (activity, true);
				RunPendingLocked ();
			}
		}

		static void FinishLocked (Activity activity, bool resumeBelow)
		{
			if (activity == null || activity.StandInFinished || !stack.Contains (activity))
				return;
			var wasTop = Current == activity;
			activity.StandInFinished = true;
			if (activity.StandInStage == LifecycleStage.Initialized) {
				stack.Remove (activity);
				return;
			}
			Pause (activity);
			var below = stack.Take (stack.IndexOf (activity)).LastOrDefault (a => !a.StandInFinished);
			if (wasTop && resumeBelow && below != null) {
				if (activity.StandInRequestCode >= 0 && activity.StandInCaller == below)
					below.OnActivityResult (activity.StandInRequestCode, activity.StandInResultCode, activity.StandInResultData);
				BringToResumed (below);
			}
			Destroy (activity);
			stack.Remove (activity);
		}

		/// <summary>Finishes the activity and all below it (Activity.FinishAffinity).</summary>
		public static void FinishAffinity (Activity activity)
		{
			lock (UiLock) {
				var i = stack.IndexOf (activity);
				if (i < 0)
					return;
				foreach (var a in stack.Take (i + 1).Reverse ().ToArray ())
					FinishLocked (a, a != activity);
				RunPendingLocked ();
			}
		}

		/// <summary>Destroys the activity and creates a new instance of it in its place with the same intent (Activity.Recreate).</summary>
		public static Activity Recreate (Activity activity)
		{
			lock (UiLock) {
				var i = stack.IndexOf (activity);
				if (i < 0 || activity.StandInFinished)
					return null;
				var state = new Bundle ();
				var wasResumed = activity.StandInStage == LifecycleStage.Resumed;
				Pause (activity);
				activity.OnSaveInstanceState (state);
				activity.StandInFinished = true;
				Destroy (activity);
				var fresh = (Activity) CreatePeer (activity.GetType ());
				fresh.StandInAttach (application, activity.StandInIntent, activity.StandInCaller, activity.StandInRequestCode);
				stack [i] = fresh;
				Create (fresh, state);
				if (wasResumed)
					BringToResumed (fresh);
				RunPendingLocked ();
				return fresh;
			}
		}

		/// <summary>Presses the back key: the current activity's OnBackPressed runs (which by default pops a fragment or finishes it).</summary>
		public static void PressBack ()
		{
			lock (UiLock) {
				var top = Current;
				if (top == null)
					return;
				var dialog = top.StandInDialogs.LastOrDefault ();
				if (dialog != null)
					dialog.OnBackPressed ();
				else
					top.OnBackPressed ();
				RunPendingLocked ();
			}
		}

		// ------------------------------------------------------------------ application callbacks

		static readonly List<Application.IActivityLifecycleCallbacks> lifecycleCallbacks = new List<Application.IActivityLifecycleCallbacks> ();

		static Application.IActivityLifecycleCallbacks [] LifecycleCallbacks {
			get {
				lock (lifecycleCallbacks)
					return lifecycleCallbacks.ToArray ();
			}
		}

		internal static void AddLifecycleCallbacks (Application.IActivityLifecycleCallbacks callback)
		{
			lock (lifecycleCallbacks)
				if (callback != null)
					lifecycleCallbacks.Add (callback);
		}

		internal static void RemoveLifecycleCallbacks (Application.IActivityLifecycleCallbacks callback)
		{
			lock (lifecycleCallbacks)
				lifecycleCallbacks.Remove (callback);
		}

		// ------------------------------------------------------------------ main looper

		/// <summary>Queues work for the main thread (Handler.Post, View.Post). It runs at the end of the current step or on RunPending.</summary>
		public static void Post (Action action, long delayMillis = 0)
		{
			if (action == null)
				return;
			lock (posted) {
				if (delayMillis <= 0)
					posted.Enqueue ((action, DateTime.UtcNow));
				else
					delayed.Add ((action, DateTime.UtcNow.AddMilliseconds (delayMillis)));
			}
		}

		/// <summary>Runs an action on the main thread: now (under the UI lock) when called there, else queued.</summary>
		public static void RunOnMainThread (Action action)
		{
			if (action == null)
				return;
			if (IsMainThread || Monitor.IsEntered (UiLock)) {
				lock (UiLock)
					action ();
			} else
				Post (action);
		}

		/// <summary>Runs the queued main-thread work, including delayed work whose time has come. Returns how many actions ran.</summary>
		public static int RunPending ()
		{
			lock (UiLock)
				return RunPendingLocked ();
		}

		/// <summary>Set when views were added, removed, shown, hidden or changed; the next RunPending then runs a layout pass.</summary>
		internal static volatile bool LayoutDirty;
		static bool inLayoutPass;

		/// <summary>
		/// A layout pass over the current screen (activity and its dialogs): every view's ViewTreeObserver gets
		/// OnGlobalLayout, as after a real layout. Nothing is measured. A view invalidated since is then laid out
		/// again where it is and drawn, on a canvas that keeps the texts drawn.
		/// </summary>
		public static void RunLayoutPass ()
		{
			lock (UiLock) {
				if (inLayoutPass)
					return;
				inLayoutPass = true;
				try {
					LayoutDirty = false;
					foreach (var root in ScreenRoots ().ToArray ())
						foreach (var v in Walk (root).ToArray ())
							v.StandInObserverOrNull?.DispatchOnGlobalLayout ();
					foreach (var root in ScreenRoots ().ToArray ())
						foreach (var v in Walk (root).Where (v => v.StandInDrawPending).ToArray ()) {
							v.StandInDrawPending = false;
							v.Layout (v.Left, v.Top, v.Right, v.Bottom);
							var canvas = new Android.Graphics.Canvas ();
							v.Draw (canvas);
							v.StandInDrawnTexts = canvas.StandInTexts;
						}
				} finally {
					inLayoutPass = false;
				}
			}
		}

		static int RunPendingLocked ()
		{
			var ran = 0;
			for (int round = 0; round < 20; round++) {
				var before = ran;
				ran += DrainQueue ();
				if (!LayoutDirty && ran == before)
					break;
				if (LayoutDirty)
					RunLayoutPass ();
			}
			return ran;
		}

		static int DrainQueue ()
		{
			var ran = 0;
			for (int guard = 0; guard < 10000; guard++) {
				Action next = null;
				lock (posted) {
					var now = DateTime.UtcNow;
					for (int i = 0; i < delayed.Count; i++)
						if (delayed [i].Due <= now) {
							posted.Enqueue (delayed [i]);
							delayed.RemoveAt (i--);
						}
					if (posted.Count > 0)
						next = posted.Dequeue ().Action;
				}
				if (next == null)
					break;
				next ();
				ran++;
			}
			return ran;
		}

		/// <summary>
		/// Waits (running posted work meanwhile) until the current activity matches, or the timeout passes.
		/// Returns the current activity then.
		/// </summary>
		public static Activity WaitForActivity (Func<Activity, bool> match, int timeoutMillis = 10000)
		{
			var end = DateTime.UtcNow.AddMilliseconds (timeoutMillis);
			while (true) {
				RunPending ();
				var cur = Current;
				if (cur != null && cur.StandInStage == LifecycleStage.Resumed && (match == null || match (cur)))
					return cur;
				if (DateTime.UtcNow >= end)
					return cur;
				Thread.Sleep (20);
			}
		}

		/// <summary>Runs posted work for the given time (lets async work started by a tap finish).</summary>
		public static void Idle (int millis)
		{
			var end = DateTime.UtcNow.AddMilliseconds (millis);
			do {
				RunPending ();
				Thread.Sleep (10);
			} while (DateTime.UtcNow < end);
			RunPending ();
		}

		// ------------------------------------------------------------------ user input

		/// <summary>Finds a view of the current screen (top dialog first, then the activity) by id.</summary>
		public static View FindView (int id)
		{
			lock (UiLock) {
				foreach (var root in ScreenRoots ().Reverse ()) {
					var v = root.FindViewById (id);
					if (v != null)
						return v;
				}
				return null;
			}
		}

		/// <summary>Finds a view of the current screen by its id name ("login_button"), as written in the layout's @+id/.</summary>
		public static View FindView (string idName)
		{
			var id = Android.Content.Res.ResourceTables.GetId ("id", idName);
			return id == 0 ? null : FindView (id);
		}

		/// <summary>Finds the first shown view of the current screen whose text equals the given text.</summary>
		public static View FindViewByText (string text) => FindShownTextView (tv => tv.Text == text);

		/// <summary>Finds the first shown text field of the current screen (top dialog first) whose hint equals the given text.</summary>
		public static View FindViewByHint (string hint) => FindShownTextView (tv => tv.Hint == hint);

		/// <summary>The first shown text view of the current screen (top dialog first) that matches.</summary>
		static View FindShownTextView (Func<TextView, bool> matches)
		{
			lock (UiLock) {
				foreach (var root in ScreenRoots ().Reverse ()) {
					var v = Walk (root).FirstOrDefault (x => x is TextView tv && x.IsShown && matches (tv));
					if (v != null)
						return v;
				}
				return null;
			}
		}

		static IEnumerable<View> Walk (View v)
		{
			yield return v;
			if (v is ViewGroup g)
				foreach (var c in g.StandInChildren.ToArray ())
					foreach (var d in Walk (c))
						yield return d;
		}

		static IEnumerable<View> ScreenRoots ()
		{
			var top = Current;
			if (top == null)
				yield break;
			yield return top.Window.DecorView;
			foreach (var d in top.StandInDialogs)
				if (d.Window?.DecorView != null)
					yield return d.Window.DecorView;
		}

		/// <summary>
		/// Taps a view as a finger does: the view must be shown and enabled. Focusable views take focus,
		/// checkable ones toggle, then the click listener/Click event run (for an item of a list or
		/// recycler view its parent's item click runs too). Returns true when anything handled it.
		/// </summary>
		public static bool Tap (View view)
		{
			if (view == null)
				throw new ArgumentNullException (nameof (view));
			lock (UiLock) {
				if (!view.IsShown || !view.Enabled)
					return false;
				// A parent that intercepts touches (a list's touch helper) may take the tap first.
				for (var p = view.StandInParent; p != null; p = p.StandInParent)
					if (p is ITapInterceptStandIn interceptor && interceptor.StandInInterceptTap (view)) {
						RunPendingLocked ();
						return true;
					}
				var handled = false;
				if (view.Focusable || view is EditText)
					view.RequestFocus ();
				var down = MotionEvent.Obtain (0, 0, MotionEventActions.Down, 1, 1, 0);
				var up = MotionEvent.Obtain (0, 0, MotionEventActions.Up, 1, 1, 0);
				for (View v = view; v != null; v = v.StandInParent) {
					if (v.DispatchTouchEventStandIn (down) | v.DispatchTouchEventStandIn (up)) {
						handled = true;
						break;
					}
				}
				if (view is ICheckable checkable && !(view is ITapHandledStandIn)) {
					checkable.Toggle ();
					handled = true;
				}
				if (view is ITapHandledStandIn custom)
					handled |= custom.StandInTap ();
				else
					handled |= view.PerformClick ();
				if (!handled) {
					// A tap on a plain child reaches the nearest clickable ancestor (e.g. a list row or a card).
					for (var p = view.StandInParent; p != null && !handled; p = p.StandInParent) {
						if (p is IItemTapStandIn list) {
							handled = list.StandInItemTap (view);
							break;
						}
						if (p is ITapHandledStandIn customParent) {
							handled = customParent.StandInTap ();
							break;
						}
						if (p.HasOnClickListeners)
							handled = p.PerformClick ();
					}
				}
				RunPendingLocked ();
				return handled;
			}
		}

		/// <summary>Taps the view with the given id name on the current screen. False when it is not there.</summary>
		public static bool Tap (string idName)
		{
			var v = FindView (idName);
			return v != null && Tap (v);
		}

		/// <summary>
		/// Types text into an edit field as a keyboard does: it takes focus, the text passes the field's
		/// input filters and is appended (or replaces the content when replace is true), and the text
		/// watchers / TextChanged events run. A view that is not a text view stands for the first
		/// EditText inside it.
		/// </summary>
		public static void TypeText (View view, string text, bool replace = true)
		{
			if (view == null)
				throw new ArgumentNullException (nameof (view));
			var field = view as TextView ?? Walk (view).OfType<EditText> ().FirstOrDefault ()
				?? throw new InvalidOperationException (view + " holds no text field");
			lock (UiLock) {
				if (!field.IsShown || !field.Enabled)
					throw new InvalidOperationException (field + " is not shown or not enabled");
				field.RequestFocus ();
				field.StandInType (text ?? "", replace);
				RunPendingLocked ();
			}
		}

		/// <summary>Presses the keyboard's action key (search, next, done) in the focused text field; false when none has focus.</summary>
		public static bool PressEditorAction ()
		{
			lock (UiLock) {
				if (!(Current?.Window.CurrentFocus is TextView field))
					return false;
				var handled = field.StandInEditorAction ();
				RunPendingLocked ();
				return handled;
			}
		}

		/// <summary>Selects a menu item (toolbar action, home/up) of the current activity or its fragments by item id.</summary>
		public static bool SelectMenuItem (int itemId)
		{
			lock (UiLock) {
				var top = Current;
				if (top == null)
					return false;
				var item = top.StandInMenu?.FindItem (itemId) ?? new Android.Views.StandInMenuItem (itemId, null);
				// As on Android: the activity first, then the shown fragments that have an options menu.
				var handled = top.OnOptionsItemSelected (item) || top.StandInFragments.StandInOptionsItemSelected (item);
				RunPendingLocked ();
				return handled;
			}
		}

		// ------------------------------------------------------------------ view tree

		/// <summary>
		/// The view tree of the current screen (the top activity, then its dialogs): one line per view with
		/// indentation, type, id name, visibility, enabled state and text. Menu items follow.
		/// </summary>
		public static string DumpViewTree (bool shownOnly = false)
		{
			lock (UiLock) {
				var top = Current;
				var sb = new StringBuilder ();
				if (top == null)
					return "(no activity)\n";
				sb.Append ("Activity ").Append (top.GetType ().FullName);
				if (!string.IsNullOrEmpty (top.Title))
					sb.Append (" \"").Append (top.Title).Append ('"');
				sb.Append ('\n');
				DumpView (sb, top.Window.DecorView, 1, shownOnly);
				foreach (var d in top.StandInDialogs) {
					sb.Append ("Dialog ").Append (d.GetType ().FullName).Append ('\n');
					if (d.Window?.DecorView != null)
						DumpView (sb, d.Window.DecorView, 1, shownOnly);
				}
				var menu = top.StandInMenu;
				if (menu != null && menu.Size () > 0) {
					sb.Append ("Menu\n");
					for (int i = 0; i < menu.Size (); i++) {
						var item = menu.GetItem (i);
						sb.Append ("  item ").Append (IdName (item.ItemId)).Append (" \"").Append (item.TitleFormatted?.ToString ()).Append ("\"")
							.Append (item.IsVisible ? "" : " hidden").Append (item.IsEnabled ? "" : " disabled").Append ('\n');
					}
				}
				return sb.ToString ();
			}
		}

		static string IdName (int id)
		{
			if (id == -1 || id == 0)
				return "-";
			var name = Android.Content.Res.ResourceTables.GetName (id);
			if (id == global::Android.Resource.Id.Content)
				name = "android:content";
			else if (id == global::Android.Resource.Id.Home)
				name = "android:home";
			return name != null ? "@id/" + name : "#" + id.ToString ("x");
		}

		static void DumpView (StringBuilder sb, View v, int depth, bool shownOnly)
		{
			if (shownOnly && v.Visibility != ViewStates.Visible)
				return;
			sb.Append (' ', depth * 2).Append (v.GetType ().Name);
			sb.Append (' ').Append (IdName (v.Id));
			if (v.Visibility != ViewStates.Visible)
				sb.Append (' ').Append (v.Visibility == ViewStates.Gone ? "GONE" : "INVISIBLE");
			if (!v.Enabled)
				sb.Append (" disabled");
			if (v.Alpha < 1)
				sb.Append (" faded");
			if (v.IsFocused)
				sb.Append (" focused");
			if (v is ICheckable c && c.Checked)
				sb.Append (" checked");
			if (v.Selected)
				sb.Append (" selected");
			if (v is TextView tv) {
				var text = tv.Text;
				if (!string.IsNullOrEmpty (text))
					sb.Append (" text=\"").Append (Escape (text)).Append ('"');
				var hint = tv.Hint;
				if (!string.IsNullOrEmpty (hint) && string.IsNullOrEmpty (text))
					sb.Append (" hint=\"").Append (Escape (hint)).Append ('"');
				if (tv.Error != null)
					sb.Append (" error=\"").Append (Escape (tv.Error)).Append ('"');
			}
			var extra = v.StandInDescribe ();
			if (!string.IsNullOrEmpty (extra))
				sb.Append (' ').Append (extra);
			if (v.StandInDrawnTexts?.Count > 0)
				sb.Append (" drawn=").Append (string.Join (" ", v.StandInDrawnTexts.Where (t => !string.IsNullOrEmpty (t)).Select (t => "\"" + Escape (t) + "\"")));
			if (v.HasOnClickListeners)
				sb.Append (" clickable");
			sb.Append ('\n');
			if (v is ViewGroup g)
				foreach (var child in g.StandInChildren.ToArray ())
					DumpView (sb, child, depth + 1, shownOnly);
		}

		static string Escape (string s) => s.Replace ("\\", "\\\\").Replace ("\n", "\\n").Replace ("\"", "\\\"");

		// ------------------------------------------------------------------ layout <fragment> tags

		internal static void AddLayoutFragment (Context ctx, ViewGroup container, string className, string tag)
		{
			var type = Type.GetType (className) ?? AppDomain.CurrentDomain.GetAssemblies ()
				.Select (a => {
					try { return a.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.Where (t => t != null).ToArray (); }
				})
				.SelectMany (t => t)
				.FirstOrDefault (t => typeof (AndroidX.Fragment.App.Fragment).IsAssignableFrom (t) &&
					(string.Equals (t.FullName, className, StringComparison.OrdinalIgnoreCase) ||
					 t.GetCustomAttributesData ().Any (c => c.AttributeType.Name == "RegisterAttribute" && c.ConstructorArguments.Count > 0 &&
						string.Equals (((string) c.ConstructorArguments [0].Value)?.Replace ('/', '.'), className, StringComparison.OrdinalIgnoreCase))));
			if (type == null)
				return;
			var activity = ctx as AndroidX.Fragment.App.FragmentActivity;
			if (activity == null)
				return;
			var fragment = (AndroidX.Fragment.App.Fragment) CreatePeer (type);
			if (container.Id == -1)
				container.Id = Android.Content.Res.ResourceTables.ResolveReference ("@+id/__fragment_" + type.Name);
			activity.SupportFragmentManager.BeginTransaction ().Add (container.Id, fragment, tag).CommitNow ();
		}
	}

	/// <summary>A view that handles a launcher tap itself (e.g. a bottom navigation item, a spinner).</summary>
	public partial interface ITapHandledStandIn
	{
		bool StandInTap ();
	}

	/// <summary>A view whose touch listeners may take a tap on one of its descendants before the descendant gets it.</summary>
	public partial interface ITapInterceptStandIn
	{
		bool StandInInterceptTap (View tapped);
	}

	/// <summary>A list-like view whose item clicks are raised when a child row is tapped.</summary>
	public partial interface IItemTapStandIn
	{
		bool StandInItemTap (View tappedDescendant);
	}
}

namespace Android.Views
{
	public partial class View
	{
		/// <summary>Extra words for the view tree dump (e.g. adapter item counts); empty by default.</summary>
		internal virtual string StandInDescribe () => null;

		internal bool DispatchTouchEventStandIn (MotionEvent e) => DispatchTouchEvent (e);
	}
}
