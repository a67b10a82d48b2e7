// Stand-in for AndroidX Fragment (androidx.fragment.app: Fragment, FragmentManager, FragmentTransaction,
// DialogFragment, FragmentActivity): fragments are attached to their host, their views are created with
// OnCreateView and put into the container view found by id, and their lifecycle follows the host's.
// Transactions run when committed; the back stack undoes them. Shown fragments with an options menu add their
// items to the activity's menu and get the selected items the activity leaves unhandled.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App
{
	public partial class Fragment
	{
		// 0 none, 1 attached+created, 2 view created, 3 started, 4 resumed
		internal int StandInLevel;
		internal FragmentManager StandInManager;
		internal int StandInContainerId;
		internal bool StandInAdded;
		internal bool StandInHidden;
		internal bool StandInRemoving;
		internal bool StandInDetached;
		FragmentManager childManager;
		View standInView;
		Bundle arguments;
		string standInTag;

		public virtual Bundle Arguments {
			get => arguments;
			set => arguments = value;
		}

		public virtual string Tag => standInTag;
		internal void StandInSetTag (string tag) => standInTag = tag;

		public virtual int Id => StandInContainerId;

		public virtual View View => standInView;

		public virtual FragmentActivity Activity => StandInManager?.StandInHost as FragmentActivity;

		public virtual Context Context => StandInManager?.StandInHost;

		public Context RequireContext () => Context ?? throw new Java.Lang.RuntimeException ("Fragment " + this + " not attached to a context.");

		public virtual Android.Content.Res.Resources Resources => RequireContext ().Resources;

		/// <summary>The manager this fragment is added to.</summary>
		public virtual FragmentManager FragmentManager => StandInManager;

		public virtual FragmentManager ChildFragmentManager {
			get {
				if (childManager == null)
					childManager = FragmentManager.StandInCreate (StandInManager?.StandInHost as Android.App.Activity, this);
				return childManager;
			}
		}

		public virtual bool IsAdded => StandInAdded && StandInManager != null;
		public virtual bool IsHidden => StandInHidden;
		public virtual bool IsDetached => StandInDetached;
		public virtual bool IsRemoving => StandInRemoving;
		public virtual bool IsResumed => StandInLevel >= 4;

		public virtual bool IsVisible => IsAdded && !IsHidden && View != null && View.IsAttachedToWindow && View.Visibility == ViewStates.Visible;

		public virtual bool UserVisibleHint { get; set; } = true;
		internal bool StandInHasOptionsMenu;

		public virtual LayoutInflater LayoutInflater => LayoutInflater.From (Context);

		// ---- lifecycle ----

		public virtual void OnAttach (Context context)
		{
		}

		public virtual void OnAttachFragment (Fragment childFragment)
		{
		}

		public virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		public virtual View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			return null;
		}

		public virtual void OnViewCreated (View view, Bundle savedInstanceState)
		{
		}

		public virtual void OnActivityCreated (Bundle savedInstanceState)
		{
		}

		public virtual void OnViewStateRestored (Bundle savedInstanceState)
		{
		}

		public virtual void OnStart ()
		{
		}

		public virtual void OnResume ()
		{
		}

		public virtual void OnPause ()
		{
		}

		public virtual void OnStop ()
		{
		}

		public virtual void OnDestroyView ()
		{
		}

		public virtual void OnDestroy ()
		{
		}

		public virtual void OnDetach ()
		{
		}

		public virtual void OnHiddenChanged (bool hidden)
		{
		}

		public virtual void OnCreateOptionsMenu (IMenu menu, MenuInflater inflater)
		{
		}

		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;

		/// <summary>A shown fragment adds its items when it has an options menu, then its children add theirs.</summary>
		internal bool StandInCreateOptionsMenu (IMenu menu, MenuInflater inflater)
		{
			if (StandInHidden)
				return false;
			if (StandInHasOptionsMenu)
				OnCreateOptionsMenu (menu, inflater);
			return (childManager?.StandInCreateOptionsMenu (menu, inflater) ?? false) | StandInHasOptionsMenu;
		}

		internal bool StandInOptionsItemSelected (IMenuItem item) =>
			!StandInHidden && (StandInHasOptionsMenu && OnOptionsItemSelected (item) || (childManager?.StandInOptionsItemSelected (item) ?? false));

		/// <summary>Moves the fragment toward the given level (see StandInLevel), running its lifecycle methods in order.</summary>
		internal void StandInMoveTo (int target)
		{
			while (StandInLevel < target) {
				switch (StandInLevel) {
				case 0:
					StandInLevel = 1;
					StandInManager.StandInParent?.OnAttachFragment (this);
					OnAttach (StandInManager.StandInHost);
					// Saved state is always null in this stub, so OnCreate, OnViewCreated,
					// OnActivityCreated and OnViewStateRestored never get a Bundle, unlike
					// AndroidX, which passes the saved state when a fragment is recreated.
					OnCreate (null);
					break;
				case 1:
					// Children committed while the view is being made wait for it (the level rises after).
					StandInCreateView ();
					StandInLevel = 2;
					childManager?.DispatchLevel (2);
					break;
				case 2:
					StandInLevel = 3;
					OnStart ();
					childManager?.DispatchLevel (3);
					break;
				case 3:
					StandInLevel = 4;
					OnResume ();
					childManager?.DispatchLevel (4);
					break;
				}
			}
			while (StandInLevel > target) {
				switch (StandInLevel) {
				case 4:
					childManager?.DispatchLevel (3);
					StandInLevel = 3;
					OnPause ();
					break;
				case 3:
					childManager?.DispatchLevel (2);
					StandInLevel = 2;
					OnStop ();
					break;
				case 2:
					childManager?.DispatchLevel (1);
					StandInLevel = 1;
					StandInDestroyView ();
					break;
				case 1:
					childManager?.DispatchLevel (0);
					StandInLevel = 0;
					OnDestroy ();
					OnDetach ();
					break;
				}
			}
		}

		internal virtual void StandInCreateView ()
		{
			ViewGroup container = null;
			if (StandInContainerId != 0) {
				container = StandInManager.StandInFindContainer (StandInContainerId);
				// A missing container throws a plain RuntimeException here, while AndroidX throws
				// IllegalArgumentException; code catching that narrower type behaves differently.
				if (container == null)
					throw new Java.Lang.RuntimeException ("No view found for id 0x" + StandInContainerId.ToString ("x") + " (" +
						(Android.Content.Res.ResourceTables.GetName (StandInContainerId) ?? "unknown") + ") for fragment " + GetType ().Name);
			}
			var inflater = LayoutInflater.From (StandInManager.StandInHost);
			var view = OnCreateView (inflater, container, null);
			standInView = view;
			if (view != null) {
				if (container != null && view.StandInParent == null)
					container.AddView (view);
				if (StandInHidden)
					view.Visibility = ViewStates.Gone;
				OnViewCreated (view, null);
			}
			OnActivityCreated (null);
			OnViewStateRestored (null);
		}

		internal virtual void StandInDestroyView ()
		{
			OnDestroyView ();
			var view = standInView;
			if (view?.StandInParent != null)
				view.StandInParent.RemoveView (view);
			standInView = null;
		}

		public override string ToString () => GetType ().Name + "{" + (Tag ?? "") + "}";
	}

	public partial class FragmentActivity
	{
		public virtual FragmentManager SupportFragmentManager => StandInFragments;
	}

	public partial class FragmentManager
	{
		internal Android.App.Activity StandInHostActivity;
		internal Fragment StandInParent;
		readonly List<Fragment> added = new List<Fragment> ();
		readonly List<Fragment> active = new List<Fragment> ();
		readonly List<BackStackRecord> backStack = new List<BackStackRecord> ();
		readonly List<IOnBackStackChangedListener> backStackListeners = new List<IOnBackStackChangedListener> ();
		readonly Queue<FragmentTransaction> pending = new Queue<FragmentTransaction> ();
		bool executing;
		int nextCommitId;

		public const int PopBackStackInclusive = 1;

		internal static FragmentManager StandInCreate (Android.App.Activity host, Fragment parent)
		{
			var fm = new StandInFragmentManager ();
			fm.StandInHostActivity = host;
			fm.StandInParent = parent;
			return fm;
		}

		internal Context StandInHost => StandInHostActivity ?? StandInParent?.Context ?? (Context) ActivityManagerStandIn.Application;

		/// <summary>The level fragments of this manager may reach: the host activity's stage, or the parent fragment's level.</summary>
		internal int StandInHostLevel {
			get {
				if (StandInParent != null)
					return StandInParent.StandInLevel;
				var a = StandInHostActivity;
				if (a == null)
					return 0;
				switch (a.StandInStage) {
				case LifecycleStage.Created: return a.StandInCreating ? 1 : 2;
				case LifecycleStage.Started: return 3;
				case LifecycleStage.Resumed: return 4;
				case LifecycleStage.Paused: return 3;
				case LifecycleStage.Stopped: return 2;
				default: return 0;
				}
			}
		}

		internal ViewGroup StandInFindContainer (int id)
		{
			if (StandInParent != null)
				return StandInParent.View?.FindViewById (id) as ViewGroup;
			return StandInHostActivity?.FindViewById (id) as ViewGroup;
		}

		public virtual IList<Fragment> Fragments => added.ToList ();

		/// <summary>The stand-in never saves state, so transactions are always allowed.</summary>
		public virtual bool IsStateSaved => false;

		public virtual bool IsDestroyed => StandInHostLevel == 0 && (StandInHostActivity?.IsDestroyed ?? false);

		public virtual int BackStackEntryCount => backStack.Count;

		public virtual IBackStackEntry GetBackStackEntryAt (int index) => backStack [index];

		public virtual FragmentTransaction BeginTransaction () => new FragmentTransaction (this);

		public virtual Fragment FindFragmentByTag (string tag)
		{
			if (tag == null)
				return null;
			return added.LastOrDefault (f => f.Tag == tag) ?? active.LastOrDefault (f => f.Tag == tag);
		}

		public virtual void AddOnBackStackChangedListener (IOnBackStackChangedListener listener)
		{
			if (listener != null)
				backStackListeners.Add (listener);
		}

		public virtual void RemoveOnBackStackChangedListener (IOnBackStackChangedListener listener) => backStackListeners.Remove (listener);

		public virtual bool ExecutePendingTransactions ()
		{
			var any = false;
			while (!executing && pending.Count > 0) {
				Execute (pending.Dequeue ());
				any = true;
			}
			return any;
		}

		public virtual void PopBackStack () => ActivityManagerStandIn.Post (() => PopBackStackImmediate ());

		public virtual void PopBackStack (string name, int flags) => ActivityManagerStandIn.Post (() => PopBackStackImmediate (name, flags));

		public virtual bool PopBackStackImmediate ()
		{
			if (backStack.Count == 0)
				return false;
			PopRecords (1);
			return true;
		}

		public virtual bool PopBackStackImmediate (string name, int flags)
		{
			if (backStack.Count == 0)
				return false;
			if (name == null)
				return (flags & PopBackStackInclusive) != 0 ? PopRecords (backStack.Count) : PopBackStackImmediate ();
			var index = backStack.FindLastIndex (r => r.Name == name);
			if (index < 0)
				return false;
			var count = backStack.Count - index - ((flags & PopBackStackInclusive) != 0 ? 0 : 1);
			return count > 0 && PopRecords (count);
		}

		bool PopRecords (int count)
		{
			for (int i = 0; i < count && backStack.Count > 0; i++) {
				var record = backStack [backStack.Count - 1];
				backStack.RemoveAt (backStack.Count - 1);
				record.Transaction.Undo ();
			}
			foreach (var l in backStackListeners.ToArray ())
				l.OnBackStackChanged ();
			return true;
		}

		internal int Commit (FragmentTransaction t, bool now)
		{
			var id = t.AddToBackStackRequested ? nextCommitId++ : -1;
			// Unlike AndroidX, where commit() only schedules the transaction for a later pass on
			// the main thread, this stub runs it at once. It is queued only when another
			// transaction is running, so its effects show before Commit returns.
			if (executing && !now) {
				pending.Enqueue (t);
				return id;
			}
			Execute (t);
			if (t.AddToBackStackRequested) {
				backStack.Add (new BackStackRecord (t, id));
				foreach (var l in backStackListeners.ToArray ())
					l.OnBackStackChanged ();
			}
			ExecutePendingTransactions ();
			return id;
		}

		void Execute (FragmentTransaction t)
		{
			var was = executing;
			executing = true;
			try {
				t.Run (this);
			} finally {
				executing = was;
			}
		}

		// ---- operations used by transactions ----

		internal void StandInAdd (Fragment f, int containerId, string tag)
		{
			if (f.StandInManager != null && f.StandInManager != this)
				throw new Java.Lang.RuntimeException ("Fragment already added to another manager: " + f);
			f.StandInManager = this;
			if (containerId != 0)
				f.StandInContainerId = containerId;
			if (tag != null)
				f.StandInSetTag (tag);
			f.StandInRemoving = false;
			f.StandInDetached = false;
			if (!active.Contains (f))
				active.Add (f);
			if (!added.Contains (f))
				added.Add (f);
			f.StandInAdded = true;
			f.StandInMoveTo (StandInHostLevel);
		}

		internal void StandInRemove (Fragment f, bool keepForBackStack)
		{
			added.Remove (f);
			f.StandInAdded = false;
			f.StandInRemoving = true;
			if (keepForBackStack) {
				f.StandInMoveTo (Math.Min (f.StandInLevel, 1));
			} else {
				f.StandInMoveTo (0);
				active.Remove (f);
				f.StandInManager = null;
			}
		}

		internal void StandInSetHidden (Fragment f, bool hidden)
		{
			if (f.StandInHidden == hidden)
				return;
			f.StandInHidden = hidden;
			if (f.View != null)
				f.View.Visibility = hidden ? ViewStates.Gone : ViewStates.Visible;
			f.OnHiddenChanged (hidden);
		}

		internal void StandInDetach (Fragment f)
		{
			f.StandInDetached = true;
			added.Remove (f);
			f.StandInAdded = false;
			f.StandInMoveTo (Math.Min (f.StandInLevel, 1));
		}

		internal void StandInAttachFragment (Fragment f)
		{
			f.StandInDetached = false;
			if (!added.Contains (f))
				added.Add (f);
			f.StandInAdded = true;
			f.StandInMoveTo (StandInHostLevel);
		}

		internal bool StandInCreateOptionsMenu (IMenu menu, MenuInflater inflater)
		{
			var show = false;
			foreach (var f in added.ToArray ())
				show |= f.StandInCreateOptionsMenu (menu, inflater);
			return show;
		}

		internal bool StandInOptionsItemSelected (IMenuItem item) => added.ToArray ().Any (f => f.StandInOptionsItemSelected (item));

		/// <summary>As on Android, the host activity's menu is built again on the main thread's next turn.</summary>
		internal void StandInInvalidateOptionsMenu ()
		{
			var activity = StandInHost as Android.App.Activity;
			ActivityManagerStandIn.Post (() => activity?.InvalidateOptionsMenu ());
		}

		internal IEnumerable<Fragment> StandInAddedIn (int containerId) => added.Where (x => x.StandInContainerId == containerId).ToArray ();

		/// <summary>Moves every added fragment to the level of the host.</summary>
		internal void DispatchState (LifecycleStage stage)
		{
			DispatchLevel (StandInHostLevel);
		}

		internal void DispatchLevel (int level)
		{
			foreach (var f in added.ToArray ())
				f.StandInMoveTo (level);
			if (level == 0) {
				foreach (var f in active.Except (added).ToArray ())
					f.StandInMoveTo (0);
			}
		}

		public partial interface IOnBackStackChangedListener : IJavaObject
		{
			void OnBackStackChanged ();
		}

		public partial interface IBackStackEntry : IJavaObject
		{
			int Id { get; }
			string Name { get; }
		}

		sealed partial class BackStackRecord : Java.Lang.Object, IBackStackEntry
		{
			public BackStackRecord (FragmentTransaction t, int id)
			{
				Transaction = t;
				Id = id;
			}

			public FragmentTransaction Transaction { get; }
			public int Id { get; }
			public string Name => Transaction.BackStackName;
		}
	}

	sealed partial class StandInFragmentManager : FragmentManager
	{
	}

	public partial class FragmentTransaction : Java.Lang.Object
	{
		enum Op { Add, Replace, Remove, Show, Hide, Attach, Detach }

		readonly FragmentManager manager;
		readonly List<(Op Op, Fragment Fragment, int ContainerId, string Tag)> ops = new List<(Op, Fragment, int, string)> ();
		readonly List<(Op Op, Fragment Fragment, int ContainerId, string Tag)> undo = new List<(Op, Fragment, int, string)> ();
		bool committed;

		internal FragmentTransaction (FragmentManager manager)
		{
			this.manager = manager;
		}

		internal bool AddToBackStackRequested { get; private set; }
		internal string BackStackName { get; private set; }

		FragmentTransaction AddOp (Op op, Fragment f, int containerId = 0, string tag = null)
		{
			if (f == null)
				throw new Java.Lang.RuntimeException ("Fragment must not be null");
			ops.Add ((op, f, containerId, tag));
			return this;
		}

		public virtual FragmentTransaction Add (Fragment fragment, string tag) => AddOp (Op.Add, fragment, 0, tag);
		public virtual FragmentTransaction Add (int containerViewId, Fragment fragment) => AddOp (Op.Add, fragment, containerViewId);
		public virtual FragmentTransaction Add (int containerViewId, Fragment fragment, string tag) => AddOp (Op.Add, fragment, containerViewId, tag);
		public virtual FragmentTransaction Replace (int containerViewId, Fragment fragment, string tag) => AddOp (Op.Replace, fragment, containerViewId, tag);
		public virtual FragmentTransaction Remove (Fragment fragment) => AddOp (Op.Remove, fragment);
		public virtual FragmentTransaction Show (Fragment fragment) => AddOp (Op.Show, fragment);
		public virtual FragmentTransaction Hide (Fragment fragment) => AddOp (Op.Hide, fragment);
		public virtual FragmentTransaction Attach (Fragment fragment) => AddOp (Op.Attach, fragment);
		public virtual FragmentTransaction Detach (Fragment fragment) => AddOp (Op.Detach, fragment);

		public virtual FragmentTransaction AddToBackStack (string name)
		{
			AddToBackStackRequested = true;
			BackStackName = name;
			return this;
		}

		readonly List<Java.Lang.IRunnable> onCommit = new List<Java.Lang.IRunnable> ();

		public virtual int Commit () => CommitCore (false);
		public virtual int CommitAllowingStateLoss () => CommitCore (false);
		public virtual void CommitNow () => CommitCore (true);

		int CommitCore (bool now)
		{
			if (committed)
				throw new Java.Lang.RuntimeException ("commit already called");
			committed = true;
			lock (ActivityManagerStandIn.UiLock)
				return manager.Commit (this, now);
		}

		internal void Run (FragmentManager fm)
		{
			var keep = AddToBackStackRequested;
			foreach (var (op, f, containerId, tag) in ops) {
				switch (op) {
				case Op.Add:
					fm.StandInAdd (f, containerId, tag);
					undo.Add ((Op.Remove, f, 0, null));
					break;
				case Op.Replace:
					foreach (var old in fm.StandInAddedIn (containerId)) {
						if (old == f)
							continue;
						fm.StandInRemove (old, keep);
						undo.Add ((Op.Add, old, old.StandInContainerId, old.Tag));
					}
					fm.StandInAdd (f, containerId, tag);
					undo.Add ((Op.Remove, f, 0, null));
					break;
				case Op.Remove:
					fm.StandInRemove (f, keep);
					undo.Add ((Op.Add, f, f.StandInContainerId, f.Tag));
					break;
				case Op.Show:
					fm.StandInSetHidden (f, false);
					undo.Add ((Op.Hide, f, 0, null));
					break;
				case Op.Hide:
					fm.StandInSetHidden (f, true);
					undo.Add ((Op.Show, f, 0, null));
					break;
				case Op.Attach:
					fm.StandInAttachFragment (f);
					undo.Add ((Op.Detach, f, 0, null));
					break;
				case Op.Detach:
					fm.StandInDetach (f);
					undo.Add ((Op.Attach, f, 0, null));
					break;
				}
			}
			foreach (var r in onCommit)
				r.Run ();
			if (ops.Any (o => o.Fragment.StandInHasOptionsMenu))
				fm.StandInInvalidateOptionsMenu ();
		}

		/// <summary>Reverses the transaction (back stack pop).</summary>
		internal void Undo ()
		{
			for (int i = undo.Count - 1; i >= 0; i--) {
				var (op, f, containerId, tag) = undo [i];
				switch (op) {
				case Op.Add: manager.StandInAdd (f, containerId, tag); break;
				case Op.Remove: manager.StandInRemove (f, false); break;
				case Op.Show: manager.StandInSetHidden (f, false); break;
				case Op.Hide: manager.StandInSetHidden (f, true); break;
				case Op.Attach: manager.StandInAttachFragment (f); break;
				case Op.Detach: manager.StandInDetach (f); break;
				}
			}
			if (undo.Any (o => o.Fragment.StandInHasOptionsMenu))
				manager.StandInInvalidateOptionsMenu ();
			undo.Clear ();
		}
	}

	public partial class DialogFragment
	{
		public const int StyleNoTitle = 1;

		Dialog standInDialog;
		bool dismissed;

		public virtual Dialog Dialog => standInDialog;

		public virtual bool ShowsDialog { get; set; } = true;

		/// <summary>
		/// Setting this only takes effect when the dialog is created, unlike AndroidX, where
		/// setCancelable also updates an existing dialog.
		/// </summary>
		public virtual bool Cancelable { get; set; } = true;

		public virtual int Theme { get; private set; }

		public virtual void SetStyle (int style, int theme)
		{
			// The style argument is ignored in this stub. AndroidX stores it, and it shapes the
			// dialog, for example StyleNoTitle removes the title.
			Theme = theme;
		}

		/// <summary>
		/// The stored Theme is not passed to the dialog here. AndroidX's default builds the dialog
		/// with the fragment's theme.
		/// </summary>
		public virtual Dialog OnCreateDialog (Bundle savedInstanceState) => new Dialog (RequireContext ());

		public virtual void Show (FragmentManager manager, string tag)
		{
			dismissed = false;
			manager.BeginTransaction ().Add (this, tag).Commit ();
		}

		public virtual int Show (FragmentTransaction transaction, string tag)
		{
			dismissed = false;
			transaction.Add (this, tag);
			return transaction.Commit ();
		}

		public virtual void DismissAllowingStateLoss () => DismissInternal ();

		void DismissInternal ()
		{
			if (dismissed)
				return;
			dismissed = true;
			standInDialog?.Dismiss ();
			if (StandInManager != null && IsAdded)
				StandInManager.BeginTransaction ().Remove (this).CommitAllowingStateLoss ();
		}

		public virtual void OnCancel (IDialogInterface dialog)
		{
		}

		public virtual void OnDismiss (IDialogInterface dialog)
		{
		}

		internal override void StandInCreateView ()
		{
			if (!ShowsDialog || StandInContainerId != 0) {
				base.StandInCreateView ();
				return;
			}
			standInDialog = OnCreateDialog (null);
			standInDialog.SetCancelable (Cancelable);
			standInDialog.CancelEvent += (s, e) => OnCancel (standInDialog);
			standInDialog.DismissEvent += (s, e) => {
				OnDismiss (standInDialog);
				DismissInternal ();
			};
			base.StandInCreateView ();
			if (View != null && View.StandInParent == null)
				standInDialog.SetContentView (View);
		}

		public override void OnStart ()
		{
			base.OnStart ();
			if (standInDialog != null && !dismissed)
				standInDialog.Show ();
		}

		internal override void StandInDestroyView ()
		{
			base.StandInDestroyView ();
			if (standInDialog != null) {
				var d = standInDialog;
				standInDialog = null;
				if (d.IsShowing) {
					dismissed = true;
					d.Dismiss ();
				}
			}
		}
	}
}

namespace Android.App
{
	public partial class Activity
	{
		internal bool StandInCreating;
	}
}
