// Stand-in for androidx.recyclerview.widget.RecyclerView (adapter, view holders, data observers, item
// decorations, layout managers) and androidx.swiperefreshlayout.widget.SwipeRefreshLayout: the recycler
// view binds one view holder per adapter item (OnCreateViewHolder + OnBindViewHolder) and keeps their
// item views as children, so rows can be found, printed and tapped. No scrolling or measuring happens.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
	public partial class RecyclerView : Android.App.IItemTapStandIn, Android.App.ITapInterceptStandIn
	{
		public const int Horizontal = 0;
		public const int NoPosition = -1;

		Adapter standInAdapter;
		StandInObserver observer;
		readonly List<ItemDecoration> decorations = new List<ItemDecoration> ();
		readonly List<IOnItemTouchListener> itemTouchListeners = new List<IOnItemTouchListener> ();
		readonly List<ViewHolder> holders = new List<ViewHolder> ();

		public virtual Adapter GetAdapter () => standInAdapter;

		public virtual void SetAdapter (Adapter adapter)
		{
			if (standInAdapter != null && observer != null)
				standInAdapter.UnregisterAdapterDataObserver (observer);
			standInAdapter?.OnDetachedFromRecyclerView (this);
			standInAdapter = adapter;
			if (adapter != null) {
				observer ??= new StandInObserver (this);
				adapter.RegisterAdapterDataObserver (observer);
				adapter.OnAttachedToRecyclerView (this);
			}
			StandInRebind ();
		}

		public virtual void SetLayoutManager (LayoutManager layout)
		{
			// The stub only links the layout manager back to this view and does no measuring or
			// layout, unlike the platform RecyclerView.
			if (layout != null)
				layout.StandInRecyclerView = this;
		}

		public virtual void AddItemDecoration (ItemDecoration decor) => decorations.Add (decor);

		public virtual void AddOnItemTouchListener (IOnItemTouchListener listener) => itemTouchListeners.Add (listener);
		public virtual void RemoveOnItemTouchListener (IOnItemTouchListener listener) => itemTouchListeners.Remove (listener);

		public virtual ViewHolder GetChildViewHolder (View child) => holders.FirstOrDefault (h => h.ItemView == child);
		public virtual int GetChildAdapterPosition (View child) => GetChildViewHolder (child)?.StandInPosition ?? NoPosition;

		/// <summary>Drops the item views and binds a view holder for every adapter item again.</summary>
		internal void StandInRebind ()
		{
			foreach (var h in holders)
				standInAdapter?.OnViewRecycled (h);
			holders.Clear ();
			RemoveAllViews ();
			var adapter = standInAdapter;
			if (adapter == null)
				return;
			var count = adapter.ItemCount;
			for (int i = 0; i < count; i++) {
				var viewType = adapter.GetItemViewType (i);
				var holder = adapter.OnCreateViewHolder (this, viewType);
				if (holder == null)
					continue;
				holder.StandInPosition = i;
				holder.StandInViewType = viewType;
				holder.StandInOwner = this;
				adapter.OnBindViewHolder (holder, i, new List<Java.Lang.Object> ());
				holders.Add (holder);
				var view = holder.ItemView;
				if (view != null) {
					if (view.StandInParent != null)
						view.StandInParent.RemoveView (view);
					AddView (view);
				}
				adapter.OnViewAttachedToWindow (holder);
			}
			var state = new State ();
			// The offsets are requested into a throwaway Rect and discarded, and OnDraw is never
			// called. The platform applies the offsets to the layout and draws the decorations.
			foreach (var d in decorations)
				foreach (var h in holders)
					if (h.ItemView != null)
						d.GetItemOffsets (new Rect (), h.ItemView, this, state);
		}

		/// <summary>Touch handlers of Java libraries played by the stand-in JVM that see a tap in a row before the row does.</summary>
		internal readonly List<Func<View, bool>> StandInTapInterceptors = new List<Func<View, bool>> ();

		bool Android.App.ITapInterceptStandIn.StandInInterceptTap (View tapped) => StandInTapInterceptors.ToArray ().Any (f => f (tapped));

		public bool StandInItemTap (View tapped)
		{
			foreach (var l in itemTouchListeners.ToArray ()) {
				var down = MotionEvent.Obtain (0, 0, MotionEventActions.Down, 1, 1, 0);
				var up = MotionEvent.Obtain (0, 0, MotionEventActions.Up, 1, 1, 0);
				if (l.OnInterceptTouchEvent (this, down)) {
					l.OnTouchEvent (this, down);
					l.OnTouchEvent (this, up);
					return true;
				}
				if (l.OnInterceptTouchEvent (this, up)) {
					l.OnTouchEvent (this, up);
					return true;
				}
			}
			return false;
		}

		internal override string StandInDescribe () => "items=" + (standInAdapter?.ItemCount ?? 0);

		sealed partial class StandInObserver : AdapterDataObserver
		{
			readonly RecyclerView owner;
			public StandInObserver (RecyclerView owner) { this.owner = owner; }
			/// <summary>
			/// Every change notification, including range updates, rebuilds all rows. The platform
			/// RecyclerView updates only the affected positions.
			/// </summary>
			public override void OnChanged () => owner.StandInRebind ();
			public override void OnItemRangeChanged (int positionStart, int itemCount) => owner.StandInRebind ();
			public override void OnItemRangeInserted (int positionStart, int itemCount) => owner.StandInRebind ();
			public override void OnItemRangeRemoved (int positionStart, int itemCount) => owner.StandInRebind ();
			public override void OnItemRangeMoved (int fromPosition, int toPosition, int itemCount) => owner.StandInRebind ();
		}

		public partial class Adapter
		{
			readonly List<AdapterDataObserver> observers = new List<AdapterDataObserver> ();

			public abstract int ItemCount { get; }

			public abstract ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType);

			public abstract void OnBindViewHolder (ViewHolder holder, int position);

			public virtual void OnBindViewHolder (ViewHolder holder, int position, IList<Java.Lang.Object> payloads) => OnBindViewHolder (holder, position);

			public virtual int GetItemViewType (int position) => 0;

			public virtual void OnViewRecycled (ViewHolder holder) { }
			public virtual void OnViewAttachedToWindow (Java.Lang.Object holder) { }
			public virtual void OnAttachedToRecyclerView (RecyclerView recyclerView) { }
			public virtual void OnDetachedFromRecyclerView (RecyclerView recyclerView) { }

			public virtual void RegisterAdapterDataObserver (AdapterDataObserver observer)
			{
				if (observer != null && !observers.Contains (observer))
					observers.Add (observer);
			}

			public virtual void UnregisterAdapterDataObserver (AdapterDataObserver observer) => observers.Remove (observer);

			public void NotifyDataSetChanged () { foreach (var o in observers.ToArray ()) o.OnChanged (); }
			public void NotifyItemChanged (int position) { foreach (var o in observers.ToArray ()) o.OnItemRangeChanged (position, 1); }
		}

		public partial class ViewHolder
		{
			internal int StandInPosition = NoPosition;
			internal int StandInViewType;
			internal RecyclerView StandInOwner;
		}

		public abstract partial class AdapterDataObserver : Java.Lang.Object
		{
			public virtual void OnChanged () { }
			public virtual void OnItemRangeChanged (int positionStart, int itemCount) { }
			public virtual void OnItemRangeInserted (int positionStart, int itemCount) { }
			public virtual void OnItemRangeRemoved (int positionStart, int itemCount) { }
			public virtual void OnItemRangeMoved (int fromPosition, int toPosition, int itemCount) { }
		}

		public partial class State : Java.Lang.Object
		{
		}

		public abstract partial class ItemDecoration : Java.Lang.Object
		{
			public virtual void GetItemOffsets (Rect outRect, View view, RecyclerView parent, State state) { }
			public virtual void OnDraw (Canvas c, RecyclerView parent, State state) { }
		}

		public partial class LayoutManager
		{
			internal RecyclerView StandInRecyclerView;

			public virtual bool CanScrollVertically () => false;
			public virtual bool CanScrollHorizontally () => false;
		}

		public partial class OnScrollListener
		{
		}

		public new partial class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (Context c, IAttributeSet attrs) : base (c, attrs) { }
		}
	}
}

namespace AndroidX.SwipeRefreshLayout.Widget
{
	/// <summary>Stand-in for SwipeRefreshLayout: keeps the refreshing flag.</summary>
	public partial class SwipeRefreshLayout
	{
		/// <summary>
		/// No swipe gesture exists in the stub, so this event is never raised, while the platform
		/// raises it when the user pulls to refresh.
		/// </summary>
		public event EventHandler Refresh;

		public virtual bool Refreshing { get; set; }

		internal override string StandInDescribe () => Refreshing ? "refreshing" : null;
	}
}
