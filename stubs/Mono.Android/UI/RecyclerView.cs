// Stand-in for androidx.recyclerview.widget.RecyclerView (adapter, view holders, data observers, item
// decorations, layout managers) and androidx.swiperefreshlayout.widget.SwipeRefreshLayout: the recycler
// view binds one view holder per adapter item (OnCreateViewHolder + OnBindViewHolder) and keeps their
// item views as children, so rows can be found, printed and tapped. No scrolling or measuring happens.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
	public partial class RecyclerView : Android.App.IItemTapStandIn
	{
		public const int Horizontal = 0;
		public const int Vertical = 1;
		public const int NoPosition = -1;

		Adapter standInAdapter;
		LayoutManager standInLayoutManager;
		StandInObserver observer;
		readonly List<ItemDecoration> decorations = new List<ItemDecoration> ();
		readonly List<OnScrollListener> scrollListeners = new List<OnScrollListener> ();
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

		public virtual void SwapAdapter (Adapter adapter, bool removeAndRecycleExistingViews) => SetAdapter (adapter);

		public virtual LayoutManager GetLayoutManager () => standInLayoutManager;

		public virtual void SetLayoutManager (LayoutManager layout)
		{
			standInLayoutManager = layout;
			if (layout != null)
				layout.StandInRecyclerView = this;
		}

		public virtual void AddItemDecoration (ItemDecoration decor) => decorations.Add (decor);
		public virtual void AddItemDecoration (ItemDecoration decor, int index) => decorations.Insert (Math.Min (index, decorations.Count), decor);
		public virtual void RemoveItemDecoration (ItemDecoration decor) => decorations.Remove (decor);
		public virtual int ItemDecorationCount => decorations.Count;

		public virtual void AddOnScrollListener (OnScrollListener listener) => scrollListeners.Add (listener);
		public virtual void RemoveOnScrollListener (OnScrollListener listener) => scrollListeners.Remove (listener);
		public virtual void ClearOnScrollListeners () => scrollListeners.Clear ();
		public virtual void AddOnItemTouchListener (IOnItemTouchListener listener) => itemTouchListeners.Add (listener);
		public virtual void RemoveOnItemTouchListener (IOnItemTouchListener listener) => itemTouchListeners.Remove (listener);

		public virtual bool HasFixedSize { get; private set; }
		public virtual void SetHasFixedSize (bool hasFixedSize) => HasFixedSize = hasFixedSize;
		public virtual bool NestedScrollingEnabled { get; set; } = true;
		public virtual ItemAnimator GetItemAnimator () => null;
		public virtual void SetItemAnimator (ItemAnimator animator) { }

		public virtual void ScrollToPosition (int position) => standInLayoutManager?.ScrollToPosition (position);
		public virtual void SmoothScrollToPosition (int position) => standInLayoutManager?.ScrollToPosition (position);

		public virtual ViewHolder FindViewHolderForAdapterPosition (int position) => holders.FirstOrDefault (h => h.StandInPosition == position);
		public virtual ViewHolder FindViewHolderForLayoutPosition (int position) => FindViewHolderForAdapterPosition (position);
		public virtual ViewHolder GetChildViewHolder (View child) => holders.FirstOrDefault (h => h.ItemView == child);
		public virtual int GetChildAdapterPosition (View child) => GetChildViewHolder (child)?.StandInPosition ?? NoPosition;
		public virtual int GetChildLayoutPosition (View child) => GetChildAdapterPosition (child);

		public virtual View FindChildViewUnder (float x, float y) => null;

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
			foreach (var d in decorations)
				foreach (var h in holders)
					if (h.ItemView != null)
						d.GetItemOffsets (new Rect (), h.ItemView, this, state);
		}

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

			public virtual long GetItemId (int position) => NoPosition;

			public virtual bool HasStableIds { get; set; }

			public virtual void OnViewRecycled (ViewHolder holder) { }
			public virtual void OnViewAttachedToWindow (Java.Lang.Object holder) { }
			public virtual void OnViewDetachedFromWindow (Java.Lang.Object holder) { }
			public virtual void OnAttachedToRecyclerView (RecyclerView recyclerView) { }
			public virtual void OnDetachedFromRecyclerView (RecyclerView recyclerView) { }

			public virtual void RegisterAdapterDataObserver (AdapterDataObserver observer)
			{
				if (observer != null && !observers.Contains (observer))
					observers.Add (observer);
			}

			public virtual void UnregisterAdapterDataObserver (AdapterDataObserver observer) => observers.Remove (observer);

			public bool HasObservers => observers.Count > 0;

			public void NotifyDataSetChanged () { foreach (var o in observers.ToArray ()) o.OnChanged (); }
			public void NotifyItemChanged (int position) { foreach (var o in observers.ToArray ()) o.OnItemRangeChanged (position, 1); }
			public void NotifyItemChanged (int position, Java.Lang.Object payload) => NotifyItemChanged (position);
			public void NotifyItemRangeChanged (int positionStart, int itemCount) { foreach (var o in observers.ToArray ()) o.OnItemRangeChanged (positionStart, itemCount); }
			public void NotifyItemInserted (int position) { foreach (var o in observers.ToArray ()) o.OnItemRangeInserted (position, 1); }
			public void NotifyItemRangeInserted (int positionStart, int itemCount) { foreach (var o in observers.ToArray ()) o.OnItemRangeInserted (positionStart, itemCount); }
			public void NotifyItemRemoved (int position) { foreach (var o in observers.ToArray ()) o.OnItemRangeRemoved (position, 1); }
			public void NotifyItemRangeRemoved (int positionStart, int itemCount) { foreach (var o in observers.ToArray ()) o.OnItemRangeRemoved (positionStart, itemCount); }
			public void NotifyItemMoved (int fromPosition, int toPosition) { foreach (var o in observers.ToArray ()) o.OnItemRangeMoved (fromPosition, toPosition, 1); }
		}

		public partial class ViewHolder
		{
			internal int StandInPosition = NoPosition;
			internal int StandInViewType;
			internal RecyclerView StandInOwner;

			public int AdapterPosition => StandInPosition;
			public int BindingAdapterPosition => StandInPosition;
			public int AbsoluteAdapterPosition => StandInPosition;
			public int LayoutPosition => StandInPosition;
			public int Position => StandInPosition;
			public int ItemViewType => StandInViewType;
			public long ItemId => StandInOwner?.standInAdapter?.GetItemId (StandInPosition) ?? NoPosition;
			public bool IsRecyclable { get; set; } = true;
			public void SetIsRecyclable (bool recyclable) => IsRecyclable = recyclable;
		}

		public abstract partial class AdapterDataObserver : Java.Lang.Object
		{
			public virtual void OnChanged () { }
			public virtual void OnItemRangeChanged (int positionStart, int itemCount) { }
			public virtual void OnItemRangeChanged (int positionStart, int itemCount, Java.Lang.Object payload) => OnItemRangeChanged (positionStart, itemCount);
			public virtual void OnItemRangeInserted (int positionStart, int itemCount) { }
			public virtual void OnItemRangeRemoved (int positionStart, int itemCount) { }
			public virtual void OnItemRangeMoved (int fromPosition, int toPosition, int itemCount) { }
		}

		public partial class State : Java.Lang.Object
		{
			public int ItemCount { get; internal set; }
		}

		public abstract partial class ItemDecoration : Java.Lang.Object
		{
			public virtual void GetItemOffsets (Rect outRect, View view, RecyclerView parent, State state) { }
			public virtual void OnDraw (Canvas c, RecyclerView parent, State state) { }
			public virtual void OnDrawOver (Canvas c, RecyclerView parent, State state) { }
		}

		public abstract partial class ItemAnimator : Java.Lang.Object
		{
		}

		public partial class LayoutManager
		{
			internal RecyclerView StandInRecyclerView;

			public virtual int ChildCount => StandInRecyclerView?.ChildCount ?? 0;
			public virtual View GetChildAt (int index) => StandInRecyclerView?.GetChildAt (index);
			public virtual int ItemCount => StandInRecyclerView?.standInAdapter?.ItemCount ?? 0;
			public virtual void ScrollToPosition (int position) { }
			public virtual bool CanScrollVertically () => false;
			public virtual bool CanScrollHorizontally () => false;
		}

		public partial class OnScrollListener
		{
			public virtual void OnScrolled (RecyclerView recyclerView, int dx, int dy) { }
			public virtual void OnScrollStateChanged (RecyclerView recyclerView, int newState) { }
		}

		public new partial class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (Context c, IAttributeSet attrs) : base (c, attrs) { }
			public LayoutParams (ViewGroup.LayoutParams source) : base (source) { }
		}
	}
}

namespace AndroidX.SwipeRefreshLayout.Widget
{
	/// <summary>Stand-in for SwipeRefreshLayout: keeps the refreshing flag; PullToRefreshStandIn raises the refresh listener as a pull does.</summary>
	public partial class SwipeRefreshLayout
	{
		IOnRefreshListener refreshListener;

		public event EventHandler Refresh;

		public virtual bool Refreshing { get; set; }

		public virtual void SetOnRefreshListener (IOnRefreshListener listener) => refreshListener = listener;

		public virtual void SetColorSchemeColors (params int [] colors) { }

		public virtual void SetColorSchemeResources (params int [] colorResIds) { }

		public virtual void SetProgressBackgroundColorSchemeColor (int color) { }

		/// <summary>The user pulls down: refreshing starts and the refresh listener/event run.</summary>
		public void PullToRefreshStandIn ()
		{
			Refreshing = true;
			refreshListener?.OnRefresh ();
			Refresh?.Invoke (this, EventArgs.Empty);
		}

		internal override string StandInDescribe () => Refreshing ? "refreshing" : null;

		public partial interface IOnRefreshListener : IJavaObject
		{
			void OnRefresh ();
		}
	}
}
