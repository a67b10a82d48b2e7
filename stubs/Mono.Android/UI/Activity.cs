// Stand-in for android.app.Activity, android.content.Context/ContextWrapper, android.app.Application and
// android.view.Window as the app's screens use them: an activity has a window whose decor view holds the
// content set by SetContentView, an options menu, a result, and lifecycle methods that
// Android.App.ActivityManagerStandIn calls.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Content
{
	public partial class Context
	{
		public const string InputMethodService = "input_method";
		public const string ClipboardService = "clipboard";
		public const string LayoutInflaterService = "layout_inflater";

		Resources standInResources;
		Resources.Theme standInTheme;

		public virtual Resources Resources => standInResources ??= new Resources ();

		public virtual string PackageName => ResourceTables.PackageName;

		public virtual Context ApplicationContext => (Context) Android.App.ActivityManagerStandIn.Application ?? this;

		public virtual string GetString (int resId)
		{
			return Resources.GetString (resId);
		}

		/// <summary>
		/// The theme id is ignored in this stub, unlike Android, where it sets the context's base
		/// theme.
		/// </summary>
		public virtual void SetTheme (int resid)
		{
		}

		public virtual Resources.Theme Theme => standInTheme ??= new Resources.Theme (this);

		public TypedArray ObtainStyledAttributes (IAttributeSet set, int [] attrs) => new TypedArray (set, attrs);

		/// <summary>The stand-in system services: an input method manager, a clipboard, a layout inflater; null for others.</summary>
		public virtual Java.Lang.Object GetSystemService (string name)
		{
			switch (name) {
			case InputMethodService: return Android.Views.InputMethods.InputMethodManager.Instance;
			case ClipboardService: return ClipboardManager.Instance;
			case LayoutInflaterService: return LayoutInflater.From (this);
			}
			// In this stub only these three names give a service. Other real service names, such
			// as "connectivity", give null here, whereas Android returns the matching manager.
			return null;
		}

		/// <summary>As on Android, the start is queued on the main thread, so the caller's own code runs on first.</summary>
		public virtual void StartActivity (Intent intent)
		{
			Android.App.ActivityManagerStandIn.Post (() => Android.App.ActivityManagerStandIn.StartActivity (intent, this as Android.App.Activity));
		}

		public virtual Android.Content.PM.PackageManager PackageManager => Android.Content.PM.PackageManager.Instance;

		public virtual ContentResolver ContentResolver => ContentResolver.Instance;
	}

	public partial class ContextWrapper
	{
		/// <summary>Called by the ContextWrapper(Context) constructor (Runtime/AndroidTypes.cs): keeps the base context.</summary>
		internal void StandInInit (Context @base)
		{
			StandInBaseContext = @base;
		}

		internal Context StandInBaseContext { get; set; }
	}
}

namespace Android.Views
{
	public partial class ContextThemeWrapper
	{
	}
}

namespace Android.App
{
	public partial class Application
	{
		static Context standInAppContext;

		/// <summary>The running application's context (set when ActivityManagerStandIn starts the application).</summary>
		public static Context Context => standInAppContext;

		internal static void StandInSetContext (Context context) => standInAppContext = context;

		public virtual void OnCreate ()
		{
		}

		public virtual void OnTerminate ()
		{
		}

		public void RegisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks callback) => ActivityManagerStandIn.AddLifecycleCallbacks (callback);

		public void UnregisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks callback) => ActivityManagerStandIn.RemoveLifecycleCallbacks (callback);

		public partial interface IActivityLifecycleCallbacks : IJavaObject
		{
			void OnActivityCreated (Activity activity, Bundle savedInstanceState);
			void OnActivityDestroyed (Activity activity);
			void OnActivityPaused (Activity activity);
			void OnActivityResumed (Activity activity);
			void OnActivitySaveInstanceState (Activity activity, Bundle outState);
			void OnActivityStarted (Activity activity);
			void OnActivityStopped (Activity activity);
		}
	}

	public enum Result
	{
		Canceled = 0,
		FirstUser = 1,
		Ok = -1,
	}

	public partial class Activity
	{
		Window standInWindow;
		IMenu standInMenu;
		readonly List<Dialog> standInDialogs = new List<Dialog> ();
		string standInTitle;

		internal LifecycleStage StandInStage { get; set; }
		internal bool StandInFinished { get; set; }
		internal Activity StandInCaller { get; private set; }
		internal int StandInRequestCode { get; private set; } = -1;
		internal Result StandInResultCode { get; private set; } = Result.Canceled;
		internal Intent StandInResultData { get; private set; }
		internal Intent StandInIntent { get; set; }
		internal List<Dialog> StandInDialogs => standInDialogs;

		/// <summary>Where the activity is in its lifecycle.</summary>
		public LifecycleStage LifecycleStage => StandInStage;

		internal void StandInAttach (Application app, Intent intent, Activity caller, int requestCode)
		{
			var label = GetType ().GetCustomAttributes (typeof (ActivityAttribute), true).OfType<ActivityAttribute> ().FirstOrDefault ()?.Label;
			if (label != null)
				standInTitle = ResourceTables.ResolveText (label);
			StandInBaseContext = app;
			StandInIntent = intent;
			StandInCaller = caller;
			StandInRequestCode = requestCode;
		}

		/// <summary>The fragments hosted by this activity (AndroidX FragmentActivity uses it for SupportFragmentManager).</summary>
		internal AndroidX.Fragment.App.FragmentManager StandInFragments => standInFragments ??= AndroidX.Fragment.App.FragmentManager.StandInCreate (this, null);
		AndroidX.Fragment.App.FragmentManager standInFragments;

		public virtual Intent Intent {
			get => StandInIntent;
			set => StandInIntent = value;
		}

		public virtual Window Window => standInWindow ??= new Window (this);

		public virtual LayoutInflater LayoutInflater => LayoutInflater.From (this);

		public virtual bool IsFinishing => StandInFinished;

		public virtual bool IsDestroyed => StandInStage == LifecycleStage.Destroyed;

		public virtual string Title {
			get => standInTitle;
			set => standInTitle = value;
		}

		public virtual View CurrentFocus => Window.CurrentFocus;

		public virtual Application Application => ActivityManagerStandIn.Application;

		public virtual View FindViewById (int id) => Window.FindViewById (id);

		public T FindViewById<T> (int id) where T : View => FindViewById (id) as T;

		public virtual void SetContentView (int layoutResID)
		{
			Window.SetContentView (layoutResID);
		}

		public virtual void SetContentView (View view)
		{
			Window.SetContentView (view);
		}

		public virtual void SetContentView (View view, ViewGroup.LayoutParams @params)
		{
			view.LayoutParameters = @params;
			Window.SetContentView (view);
		}

		// ---- lifecycle, called by ActivityManagerStandIn ----

		protected internal virtual void OnCreate (Bundle savedInstanceState)
		{
			CheckCamera.OnCreate (this); // the Java half of a bound activity class that has one
		}

		public virtual void OnCreate (Bundle savedInstanceState, PersistableBundle persistentState)
		{
			OnCreate (savedInstanceState);
		}

		/// <summary>
		/// These lifecycle callbacks are empty, and nothing checks that an override calls the base
		/// one. Android throws SuperNotCalledException when onPostCreate, onStart, onRestart,
		/// onResume, onPostResume, onPause, onStop or onDestroy skips the base call.
		/// </summary>
		protected internal virtual void OnPostCreate (Bundle savedInstanceState)
		{
		}

		protected internal virtual void OnStart ()
		{
		}

		protected internal virtual void OnRestart ()
		{
		}

		protected internal virtual void OnResume ()
		{
		}

		protected internal virtual void OnPostResume ()
		{
		}

		protected internal virtual void OnPause ()
		{
		}

		protected internal virtual void OnStop ()
		{
		}

		protected internal virtual void OnDestroy ()
		{
		}

		protected internal virtual void OnNewIntent (Intent intent)
		{
		}

		/// <summary>
		/// This stub writes nothing to the bundle, unlike Android, where it saves the state of the
		/// view hierarchy and of the fragments.
		/// </summary>
		protected internal virtual void OnSaveInstanceState (Bundle outState)
		{
		}

		public virtual void OnSaveInstanceState (Bundle outState, PersistableBundle outPersistentState)
		{
			OnSaveInstanceState (outState);
		}

		/// <summary>
		/// Empty in this stub, unlike Android, where it restores the view hierarchy state saved in
		/// the bundle.
		/// </summary>
		protected virtual void OnRestoreInstanceState (Bundle savedInstanceState)
		{
		}

		protected internal virtual void OnActivityResult (int requestCode, Result resultCode, Intent data)
		{
		}

		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, Android.Content.PM.Permission [] grantResults)
		{
		}

		public virtual void OnWindowFocusChanged (bool hasFocus)
		{
		}

		public virtual bool OnTouchEvent (MotionEvent e) => false;

		/// <summary>
		/// Here only OnTouchEvent sees the event. Android first passes it to the window's view
		/// hierarchy and calls onTouchEvent only when no view consumed it.
		/// </summary>
		public virtual bool DispatchTouchEvent (MotionEvent ev)
		{
			return OnTouchEvent (ev);
		}

		/// <summary>Back: pops the fragment back stack, else finishes the activity.</summary>
		public virtual void OnBackPressed ()
		{
			if (standInFragments != null && standInFragments.PopBackStackImmediate ())
				return;
			Finish ();
		}

		// ---- menu ----

		internal IMenu StandInMenu => standInMenu;

		internal void StandInBuildMenu ()
		{
			var menu = new StandInMenu (this);
			// As on Android: the activity's items, then those of its shown fragments that have an options menu.
			var show = OnCreateOptionsMenu (menu);
			if (StandInFragments.StandInCreateOptionsMenu (menu, new MenuInflater (this)) | show) {
				OnPrepareOptionsMenu (menu);
				standInMenu = menu;
			} else
				standInMenu = null;
		}

		public virtual bool OnCreateOptionsMenu (IMenu menu) => true;

		public virtual bool OnPrepareOptionsMenu (IMenu menu) => true;

		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;

		public virtual void InvalidateOptionsMenu ()
		{
			if (StandInStage == LifecycleStage.Resumed)
				StandInBuildMenu ();
		}

		// ---- navigation ----

		public virtual void Finish () => ActivityManagerStandIn.Finish (this);

		public virtual void FinishAffinity () => ActivityManagerStandIn.FinishAffinity (this);

		public virtual void Recreate () => ActivityManagerStandIn.Recreate (this);

		public virtual void StartActivityForResult (Intent intent, int requestCode)
		{
			ActivityManagerStandIn.Post (() => ActivityManagerStandIn.StartActivity (intent, this, requestCode));
		}

		public void SetResult (Result resultCode)
		{
			StandInResultCode = resultCode;
			StandInResultData = null;
		}

		public void SetResult (Result resultCode, Intent data)
		{
			StandInResultCode = resultCode;
			StandInResultData = data;
		}

		/// <summary>Runs the action on the main thread: at once when called there, else queued for it.</summary>
		public void RunOnUiThread (Action action) => ActivityManagerStandIn.RunOnMainThread (action);

		internal void StandInDismissDialogs ()
		{
			foreach (var d in standInDialogs.ToArray ())
				d.Dismiss ();
		}
	}

	/// <summary>Stand-in for android.app.Dialog: a window shown over the activity until dismissed.</summary>
	public partial class Dialog : Java.Lang.Object, IDialogInterface
	{
		readonly Context context;
		Window window;

		public Dialog (Context context)
		{
			this.context = context;
		}

		/// <summary>
		/// The theme resource id is ignored in this stub, unlike Android, where the dialog's
		/// context is themed with it.
		/// </summary>
		public Dialog (Context context, int themeResId) : this (context)
		{
		}

		public virtual Context Context => context;

		public virtual Window Window => window ??= new Window (context);

		public virtual bool IsShowing { get; private set; }

		public virtual bool Cancelable { get; set; } = true;

		public event EventHandler DismissEvent;
		public event EventHandler CancelEvent;
		public event EventHandler ShowEvent;

		public virtual void SetContentView (int layoutResID) => Window.SetContentView (layoutResID);

		public virtual void SetContentView (View view) => Window.SetContentView (view);

		public virtual void SetCancelable (bool flag) => Cancelable = flag;

		public virtual View FindViewById (int id) => Window.FindViewById (id);

		public T FindViewById<T> (int id) where T : View => FindViewById (id) as T;

		protected virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		bool created;

		public virtual void Show ()
		{
			if (IsShowing)
				return;
			if (!created) {
				created = true;
				OnCreate (null);
			}
			IsShowing = true;
			(context as Activity ?? ActivityManagerStandIn.Current)?.StandInDialogs.Add (this);
			OnStart ();
			ShowEvent?.Invoke (this, EventArgs.Empty);
		}

		protected virtual void OnStart ()
		{
		}

		protected virtual void OnStop ()
		{
		}

		public virtual void Dismiss ()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			foreach (var a in ActivityManagerStandIn.Activities)
				a.StandInDialogs.Remove (this);
			OnStop ();
			DismissEvent?.Invoke (this, EventArgs.Empty);
		}

		public virtual void Cancel ()
		{
			CancelEvent?.Invoke (this, EventArgs.Empty);
			Dismiss ();
		}

		/// <summary>
		/// Only IsShowing is cleared here: the dialog stays in its activity's dialog list and its
		/// views keep their visibility. On Android, hide sets the decor view to GONE.
		/// </summary>
		public virtual void Hide () => IsShowing = false;

		public virtual void OnBackPressed ()
		{
			if (Cancelable)
				Cancel ();
		}
	}

	public partial interface IDialogInterface : IJavaObject
	{
		void Cancel ();
		void Dismiss ();
	}
}

namespace Android.Views
{
	[Flags]
	public enum WindowManagerFlags
	{
		Secure = 8192,
		TranslucentStatus = 67108864,
		DrawsSystemBarBackgrounds = -2147483648,
	}

	/// <summary>The root of a window's view tree (the decor view); its content frame has id android:content.</summary>
	public partial class WindowDecorView : Android.Widget.FrameLayout
	{
		internal WindowDecorView (Context context) : base (context)
		{
			Token = new Android.OS.Binder ();
		}

		internal IBinder Token { get; }

		internal View FocusedView { get; set; }
	}

	/// <summary>Stand-in for android.view.Window: a decor view with a content frame; flags and colours are kept.</summary>
	public partial class Window : Java.Lang.Object
	{
		readonly Context context;
		WindowDecorView decor;
		Android.Widget.FrameLayout content;

		public Window (Context context)
		{
			this.context = context;
		}

		public virtual Context Context => context;

		void EnsureDecor ()
		{
			if (decor != null)
				return;
			decor = new WindowDecorView (context);
			content = new Android.Widget.FrameLayout (context) { Id = global::Android.Resource.Id.Content };
			decor.AddView (content, new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
		}

		public virtual View DecorView {
			get {
				EnsureDecor ();
				return decor;
			}
		}

		public virtual View CurrentFocus {
			get {
				EnsureDecor ();
				return decor.FocusedView ?? decor.FindFocus ();
			}
		}

		public virtual View FindViewById (int id)
		{
			EnsureDecor ();
			return decor.FindViewById (id);
		}

		public virtual void SetContentView (int layoutResID)
		{
			EnsureDecor ();
			content.RemoveAllViews ();
			LayoutInflater.From (context).Inflate (layoutResID, content, true);
		}

		public virtual void SetContentView (View view)
		{
			EnsureDecor ();
			content.RemoveAllViews ();
			// The view's own layout parameters are used when it has them, unlike Android's
			// PhoneWindow, which adds the view with MATCH_PARENT in both directions whatever its
			// parameters.
			content.AddView (view, view.LayoutParameters ?? new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
		}

		public WindowManagerFlags Flags { get; private set; }

		public virtual void AddFlags (WindowManagerFlags flags) => Flags |= flags;

		public virtual void ClearFlags (WindowManagerFlags flags) => Flags &= ~flags;

		public virtual void SetFlags (WindowManagerFlags flags, WindowManagerFlags mask) => Flags = (Flags & ~mask) | (flags & mask);

		public virtual void SetStatusBarColor (Android.Graphics.Color color) => StatusBarColor = color;

		public Android.Graphics.Color StatusBarColor { get; private set; }

		/// <summary>
		/// Width and height are ignored in this stub, unlike Android, where they set the window's
		/// layout size.
		/// </summary>
		public virtual void SetLayout (int width, int height)
		{
		}
	}
}

namespace Android.OS
{
	public partial interface IBinder : IJavaObject
	{
	}

	public partial class Binder : Java.Lang.Object, IBinder
	{
	}
}
