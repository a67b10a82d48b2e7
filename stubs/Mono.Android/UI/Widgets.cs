// Stand-in for the android.widget layouts, image/progress views, list views with their adapters, Spinner,
// Toast and the date picker: layouts keep children; adapter views build one child row per adapter item
// (via the adapter's GetView) so rows can be found, printed and tapped; item clicks reach the listeners. The date
// picker's wheels are one edit field where the person types the date; its dialog's OK hands it to the listener.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public enum Orientation
	{
		Horizontal = 0,
		Vertical = 1,
	}

	public partial class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context)
		{
		}

		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public FrameLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override ViewGroup.LayoutParams GenerateLayoutParams (IAttributeSet attrs) => new LayoutParams (Context, attrs);

		public new partial class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams (Context c, IAttributeSet attrs) : base (c, attrs)
			{
			}
		}
	}

	public partial class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context)
		{
		}

		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			if (attrs is LayoutAttributeSet set && set.GetRaw ("orientation") == "vertical")
				Orientation = Orientation.Vertical;
		}

		public LinearLayout (Context context, IAttributeSet attrs, int defStyleAttr) : this (context, attrs)
		{
		}

		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual Orientation Orientation { get; set; }

		public override ViewGroup.LayoutParams GenerateLayoutParams (IAttributeSet attrs) => new LayoutParams (Context, attrs);

		public new partial class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height)
			{
			}

			public LayoutParams (int width, int height, float weight) : base (width, height)
			{
				Weight = weight;
			}

			public LayoutParams (Context c, IAttributeSet attrs) : base (c, attrs)
			{
			}

			public float Weight { get; set; }
			public GravityFlags Gravity { get; set; }
		}
	}

	public partial class RelativeLayout
	{
		public override ViewGroup.LayoutParams GenerateLayoutParams (IAttributeSet attrs) => new LayoutParams (Context, attrs);

		public new partial class LayoutParams : ViewGroup.MarginLayoutParams
		{
			readonly Dictionary<LayoutRules, int> rules = new Dictionary<LayoutRules, int> ();

			public LayoutParams (int width, int height) : base (width, height)
			{
			}

			public LayoutParams (Context c, IAttributeSet attrs) : base (c, attrs)
			{
			}

			public void AddRule (LayoutRules verb) => rules [verb] = -1;

			public void AddRule (LayoutRules verb, int subject) => rules [verb] = subject;
		}
	}

	public enum LayoutRules
	{
		LeftOf = 0,
		RightOf = 1,
		Above = 2,
		Below = 3,
		AlignParentTop = 10,
		CenterInParent = 13,
		CenterHorizontal = 14,
		CenterVertical = 15,
	}

	public partial class ImageView : View
	{
		public ImageView (Context context) : base (context)
		{
		}

		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public ImageView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual Drawable Drawable { get; private set; }

		public virtual ScaleType ScaleTypeValue { get; private set; }

		public virtual void SetImageDrawable (Drawable drawable) => Drawable = drawable;

		public virtual void SetImageResource (int resId) => Drawable = resId == 0 ? null : Drawable.FromResourceId (resId);

		public virtual void SetImageBitmap (Bitmap bm) => Drawable = bm == null ? null : new BitmapDrawable (bm);

		public virtual void SetScaleType (ScaleType scaleType) => ScaleTypeValue = scaleType;

		/// <summary>
		/// Unlike Android's ImageView, which tints its drawable with the given color, this stub
		/// ignores the color and keeps no filter.
		/// </summary>
		public virtual void SetColorFilter (Color color)
		{
		}

		internal override string StandInDescribe () => Drawable?.StandInName != null ? "image=" + Drawable.StandInName : null;

		public sealed partial class ScaleType : Java.Lang.Object
		{
			ScaleType (string name) { this.name = name; }
			readonly string name;
			public static readonly ScaleType FitCenter = new ScaleType ("FIT_CENTER");
			public override string ToString () => name;
		}
	}

	public partial class ImageButton : ImageView
	{
		public ImageButton (Context context) : base (context)
		{
			Focusable = true;
		}

		public ImageButton (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			Focusable = true;
		}

		protected ImageButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	public partial class ProgressBar : View
	{
		public ProgressBar (Context context) : base (context)
		{
		}

		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public ProgressBar (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		protected ProgressBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Android's ProgressBar clamps progress into 0..Max, but this stub stores any value as
		/// given, so StandInDescribe can print something like progress=150/100.
		/// </summary>
		public virtual int Progress { get; set; }
		public virtual int Max { get; set; } = 100;
		public virtual bool Indeterminate { get; set; }
		public virtual ColorStateList IndeterminateTintList { get; set; }

		internal override string StandInDescribe () => Indeterminate ? "indeterminate" : "progress=" + Progress + "/" + Max;
	}

	/// <summary>Stand-in for android.widget.Scroller: computes nothing, finishes at once.</summary>
	public partial class Scroller : Java.Lang.Object
	{
		public Scroller (Context context)
		{
		}

		public Scroller (Context context, Android.Views.Animations.IInterpolator interpolator)
		{
		}

		public virtual void StartScroll (int startX, int startY, int dx, int dy)
		{
			StartScroll (startX, startY, dx, dy, 250);
		}

		/// <summary>
		/// Android's Scroller moves CurrX and CurrY toward the end over the duration as
		/// ComputeScrollOffset is called; this stub ignores the duration and sets both to the final
		/// position at once, so the scroll is finished before it is ever polled.
		/// </summary>
		public virtual void StartScroll (int startX, int startY, int dx, int dy, int duration)
		{
			CurrX = FinalX = startX + dx;
			CurrY = FinalY = startY + dy;
		}

		public int CurrX { get; private set; }
		public int CurrY { get; private set; }
		public int FinalX { get; private set; }
		public int FinalY { get; private set; }
	}

	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}

	/// <summary>Stand-in for android.widget.Toast: shown toasts are kept in <see cref="Shown"/> for the launcher to print.</summary>
	public partial class Toast : Java.Lang.Object
	{
		static readonly List<string> shown = new List<string> ();
		string text;

		public Toast (Context context)
		{
		}

		/// <summary>The texts of the toasts shown so far, oldest first.</summary>
		public static IReadOnlyList<string> Shown {
			get {
				lock (shown)
					return shown.ToArray ();
			}
		}

		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (context) { text = text };

		/// <summary>
		/// Android shows the text on screen for the length chosen in MakeText; this stub displays
		/// nothing and drops that length, only adding the text to Shown.
		/// </summary>
		public virtual void Show ()
		{
			lock (shown)
				shown.Add (text);
		}

		/// <summary>
		/// Android hides a toast that is showing, but this stub does nothing, so a cancelled
		/// toast's text stays in Shown.
		/// </summary>
		public virtual void Cancel ()
		{
		}
	}

	// ---------------------------------------------------------------- adapters

	public partial interface IListAdapter : IAdapter
	{
	}

	public partial interface IExpandableListAdapter : IJavaObject
	{
		int GroupCount { get; }
		int GetChildrenCount (int groupPosition);
		Java.Lang.Object GetGroup (int groupPosition);
		Java.Lang.Object GetChild (int groupPosition, int childPosition);
		long GetGroupId (int groupPosition);
		long GetChildId (int groupPosition, int childPosition);
		View GetGroupView (int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
		View GetChildView (int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
		bool IsChildSelectable (int groupPosition, int childPosition);
		bool HasStableIds { get; }
		void RegisterDataSetObserver (Android.Database.DataSetObserver observer);
		void UnregisterDataSetObserver (Android.Database.DataSetObserver observer);
	}

	public partial interface ISpinnerAdapter : IAdapter
	{
	}

	public partial interface IAdapter
	{
		int Count { get; }
		Java.Lang.Object GetItem (int position);
		long GetItemId (int position);
		View GetView (int position, View convertView, ViewGroup parent);
		void RegisterDataSetObserver (Android.Database.DataSetObserver observer);
		void UnregisterDataSetObserver (Android.Database.DataSetObserver observer);
	}

	public partial class BaseAdapter : IListAdapter, ISpinnerAdapter
	{
		readonly List<Android.Database.DataSetObserver> observers = new List<Android.Database.DataSetObserver> ();

		public abstract int Count { get; }

		public abstract Java.Lang.Object GetItem (int position);

		public abstract long GetItemId (int position);

		public abstract View GetView (int position, View convertView, ViewGroup parent);

		public virtual View GetDropDownView (int position, View convertView, ViewGroup parent) => GetView (position, convertView, parent);

		public virtual bool HasStableIds => false;

		public virtual void RegisterDataSetObserver (Android.Database.DataSetObserver observer)
		{
			if (observer != null)
				observers.Add (observer);
		}

		public virtual void UnregisterDataSetObserver (Android.Database.DataSetObserver observer) => observers.Remove (observer);

		public virtual void NotifyDataSetChanged ()
		{
			foreach (var o in observers.ToArray ())
				o.OnChanged ();
		}
	}

	/// <summary>Base of list-like views: builds one child row per adapter item and raises item clicks for tapped rows.</summary>
	public abstract partial class AdapterView : ViewGroup, Android.App.IItemTapStandIn
	{
		protected AdapterView (Context context) : base (context)
		{
		}

		protected AdapterView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected AdapterView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		protected AdapterView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		IAdapter standInAdapter;
		RowObserver observer;
		IOnItemClickListener itemClickListener;
		IOnItemSelectedListener itemSelectedListener;
		int selectedPosition = -1;

		public event EventHandler<ItemClickEventArgs> ItemClick;
		public event EventHandler<ItemSelectedEventArgs> ItemSelected;
		public event EventHandler<NothingSelectedEventArgs> NothingSelected;

		internal IAdapter StandInAdapter {
			get => standInAdapter;
			set {
				if (standInAdapter != null && observer != null)
					standInAdapter.UnregisterDataSetObserver (observer);
				standInAdapter = value;
				if (value != null) {
					observer ??= new RowObserver (this);
					value.RegisterDataSetObserver (observer);
				}
				StandInRebuildRows ();
			}
		}

		public virtual int Count => standInAdapter?.Count ?? 0;

		public virtual int SelectedItemPosition => selectedPosition;

		public virtual Java.Lang.Object SelectedItem => selectedPosition >= 0 && selectedPosition < Count ? standInAdapter.GetItem (selectedPosition) : null;

		/// <summary>
		/// This stub calls the selection listener and the ItemSelected or NothingSelected event
		/// inside this call, while Android delivers these selection callbacks later, from layout.
		/// </summary>
		public virtual void SetSelection (int position)
		{
			if (position == selectedPosition)
				return;
			selectedPosition = position;
			if (position >= 0 && position < Count) {
				var view = GetChildAt (position);
				itemSelectedListener?.OnItemSelected (this, view, position, standInAdapter.GetItemId (position));
				ItemSelected?.Invoke (this, new ItemSelectedEventArgs (this, view, position, standInAdapter.GetItemId (position)));
			} else {
				itemSelectedListener?.OnNothingSelected (this);
				NothingSelected?.Invoke (this, new NothingSelectedEventArgs (this));
			}
		}

		public virtual bool PerformItemClick (View view, int position, long id)
		{
			var handled = false;
			if (itemClickListener != null) {
				itemClickListener.OnItemClick (this, view, position, id);
				handled = true;
			}
			if (ItemClick != null) {
				ItemClick (this, new ItemClickEventArgs (this, view, position, id));
				handled = true;
			}
			return handled;
		}

		/// <summary>Rebuilds the child rows from the adapter (GetView for every item).</summary>
		internal virtual void StandInRebuildRows ()
		{
			RemoveAllViews ();
			var adapter = standInAdapter;
			if (adapter == null)
				return;
			// Android's ListView asks the adapter only for rows that fit on screen and passes
			// recycled views back as convertView, while this stub calls GetView for every item
			// with a null convertView, so an adapter with 500 items yields 500 child rows.
			for (int i = 0; i < adapter.Count; i++) {
				var row = adapter.GetView (i, null, this);
				if (row != null) {
					if (row.StandInParent != null)
						row.StandInParent.RemoveView (row);
					AddView (row);
				}
			}
		}

		public virtual bool StandInItemTap (View tapped)
		{
			var row = tapped;
			while (row != null && row.StandInParent != this)
				row = row.StandInParent;
			if (row == null)
				return false;
			var position = IndexOfChild (row);
			return StandInRowTapped (row, position);
		}

		internal virtual bool StandInRowTapped (View row, int position)
		{
			return PerformItemClick (row, position, standInAdapter?.GetItemId (position) ?? position);
		}

		internal override string StandInDescribe () => "items=" + Count + (selectedPosition >= 0 && selectedPosition < Count ? " selected=" + selectedPosition : "");

		sealed partial class RowObserver : Android.Database.DataSetObserver
		{
			readonly AdapterView owner;
			public RowObserver (AdapterView owner) { this.owner = owner; }
			public override void OnChanged () => owner.StandInRebuildRows ();
			public override void OnInvalidated () => owner.StandInRebuildRows ();
		}

		public partial interface IOnItemClickListener : IJavaObject
		{
			void OnItemClick (AdapterView parent, View view, int position, long id);
		}

		public partial interface IOnItemSelectedListener : IJavaObject
		{
			void OnItemSelected (AdapterView parent, View view, int position, long id);
			void OnNothingSelected (AdapterView parent);
		}

		public partial class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (AdapterView parent, View view, int position, long id)
			{
				Parent = parent;
				View = view;
				Position = position;
				Id = id;
			}

			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}

		public partial class ItemSelectedEventArgs : EventArgs
		{
			public ItemSelectedEventArgs (AdapterView parent, View view, int position, long id)
			{
				Parent = parent;
				View = view;
				Position = position;
				Id = id;
			}

			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}

		public partial class NothingSelectedEventArgs : EventArgs
		{
			public NothingSelectedEventArgs (AdapterView parent) { Parent = parent; }
			public AdapterView Parent { get; }
		}
	}

	public abstract partial class AbsListView : AdapterView
	{
		protected AbsListView (Context context) : base (context)
		{
		}

		protected AbsListView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected AbsListView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		protected AbsListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	public partial class ListView : AbsListView
	{
		public ListView (Context context) : base (context)
		{
		}

		public ListView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public ListView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		protected ListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual IListAdapter Adapter {
			get => StandInAdapter as IListAdapter;
			set => StandInAdapter = value;
		}

		public virtual int DividerHeight { get; set; }
	}

	public partial class Spinner : AbsSpinner, Android.App.ITapHandledStandIn
	{
		public Spinner (Context context) : base (context)
		{
		}

		public Spinner (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public Spinner (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		protected Spinner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>A tap on a spinner opens its drop-down (the stand-in only records that; SetSelection chooses).</summary>
		public bool StandInTap ()
		{
			DropDownShown = true;
			return PerformClick () || true;
		}

		public bool DropDownShown { get; internal set; }
	}

	public abstract partial class AbsSpinner : AdapterView
	{
		protected AbsSpinner (Context context) : base (context)
		{
		}

		protected AbsSpinner (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected AbsSpinner (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		protected AbsSpinner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual ISpinnerAdapter Adapter {
			get => StandInAdapter as ISpinnerAdapter;
			set => StandInAdapter = value;
		}

		/// <summary>
		/// As a spinner does on layout: with items and nothing selected the first item becomes selected, and a
		/// selection past the end moves back; the selection callback runs on the main queue.
		/// </summary>
		internal override void StandInRebuildRows ()
		{
			base.StandInRebuildRows ();
			var count = Count;
			var target = SelectedItemPosition;
			if (count > 0 && (target < 0 || target >= count))
				target = target < 0 ? 0 : count - 1;
			else if (count == 0)
				target = -1;
			if (target != SelectedItemPosition)
				Android.App.ActivityManagerStandIn.Post (() => {
					if (SelectedItemPosition != target && target < Count)
						SetSelection (target);
				});
		}

		internal override bool StandInRowTapped (View row, int position)
		{
			SetSelection (position);
			return true;
		}
	}

	public partial class ExpandableListView : ListView
	{
		public ExpandableListView (Context context) : base (context)
		{
		}

		public ExpandableListView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public ExpandableListView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		protected ExpandableListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		IOnGroupClickListener groupClickListener;
		IExpandableListAdapter expandableAdapter;
		ExpandableObserver expandableObserver;
		readonly List<int> rowGroups = new List<int> ();
		readonly List<int> rowChildren = new List<int> ();

		/// <summary>The expandable adapter: every group row, followed by its child rows when the group is expanded.</summary>
		public virtual IExpandableListAdapter ExpandableListAdapter => expandableAdapter;

		public virtual void SetAdapter (IExpandableListAdapter adapter)
		{
			if (expandableAdapter != null && expandableObserver != null)
				expandableAdapter.UnregisterDataSetObserver (expandableObserver);
			expandableAdapter = adapter;
			if (adapter != null) {
				expandableObserver ??= new ExpandableObserver (this);
				adapter.RegisterDataSetObserver (expandableObserver);
			}
			StandInRebuildRows ();
		}

		internal override void StandInRebuildRows ()
		{
			if (expandableAdapter == null) {
				base.StandInRebuildRows ();
				StandInAddFooters ();
				return;
			}
			RemoveAllViews ();
			rowGroups.Clear ();
			rowChildren.Clear ();
			var a = expandableAdapter;
			for (int g = 0; g < a.GroupCount; g++) {
				var expanded = IsGroupExpanded (g);
				AddRow (a.GetGroupView (g, expanded, null, this), g, -1);
				if (!expanded)
					continue;
				var count = a.GetChildrenCount (g);
				for (int c = 0; c < count; c++)
					AddRow (a.GetChildView (g, c, c == count - 1, null, this), g, c);
			}
			StandInAddFooters ();
		}

		void AddRow (View row, int group, int child)
		{
			if (row == null)
				return;
			if (row.StandInParent != null)
				row.StandInParent.RemoveView (row);
			AddView (row);
			rowGroups.Add (group);
			rowChildren.Add (child);
		}

		sealed partial class ExpandableObserver : Android.Database.DataSetObserver
		{
			readonly ExpandableListView owner;
			public ExpandableObserver (ExpandableListView owner) { this.owner = owner; }
			public override void OnChanged () => owner.StandInRebuildRows ();
			public override void OnInvalidated () => owner.StandInRebuildRows ();
		}

		public virtual void SetOnGroupClickListener (IOnGroupClickListener onGroupClickListener) => groupClickListener = onGroupClickListener;

		public event EventHandler<GroupClickEventArgs> GroupClick;

		readonly HashSet<int> expanded = new HashSet<int> ();

		/// <summary>Groups start collapsed; an expanded group shows its child rows.</summary>
		public virtual bool ExpandGroup (int groupPos)
		{
			var changed = expanded.Add (groupPos);
			if (changed)
				StandInRebuildRows ();
			return changed;
		}

		public virtual bool IsGroupExpanded (int groupPosition) => expanded.Contains (groupPosition);

		internal override bool StandInRowTapped (View row, int position)
		{
			if (expandableAdapter != null && position >= 0 && position < rowGroups.Count) {
				if (rowChildren [position] >= 0)
					return PerformItemClick (row, position, expandableAdapter.GetChildId (rowGroups [position], rowChildren [position]));
				position = rowGroups [position];
			}
			// Android passes the adapter's GetGroupId as the id here, but this stub passes the
			// group position. Android also expands or collapses a group whose click nobody
			// handles. This stub never changes expansion on a tap and instead falls through to the
			// item click.
			var handled = groupClickListener?.OnGroupClick (this, row, position, position) ?? false;
			if (!handled && GroupClick != null) {
				var args = new GroupClickEventArgs (this, row, position, position);
				GroupClick (this, args);
				handled = args.Handled;
			}
			return handled || base.StandInRowTapped (row, position);
		}

		public partial interface IOnGroupClickListener : IJavaObject
		{
			bool OnGroupClick (ExpandableListView parent, View v, int groupPosition, long id);
		}

		public partial class GroupClickEventArgs : EventArgs
		{
			public GroupClickEventArgs (ExpandableListView parent, View clickedView, int groupPosition, long id)
			{
				Parent = parent;
				ClickedView = clickedView;
				GroupPosition = groupPosition;
				Id = id;
			}

			public bool Handled { get; set; }
			public ExpandableListView Parent { get; }
			public View ClickedView { get; }
			public int GroupPosition { get; }
			public long Id { get; }
		}
	}

	// ---------------------------------------------------------------- date picker

	public partial class DatePicker : FrameLayout
	{
		EditText standInEntry;

		public DatePicker (Context context) : base (context)
		{
			StandInAddEntry (context);
		}

		public DatePicker (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			StandInAddEntry (context);
		}

		/// <summary>The wheels: one field where the person types the date as yyyy-mm-dd.</summary>
		void StandInAddEntry (Context context)
		{
			standInEntry = new EditText (context) { Hint = "yyyy-mm-dd" };
			standInEntry.TextChanged += (sender, e) => {
				if (DateTime.TryParseExact (standInEntry.Text, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var date))
					UpdateDate (date.Year, date.Month - 1, date.Day);
			};
			AddView (standInEntry);
		}

		protected DatePicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual int Year { get; private set; }
		public virtual int Month { get; private set; }
		public virtual int DayOfMonth { get; private set; }
		/// <summary>
		/// A value of 0 here means no limit in this stub. Android's DatePicker instead defaults
		/// MinDate to 1900-01-01 and MaxDate to 2100-12-31, so Android clamps dates that this stub
		/// accepts unchanged.
		/// </summary>
		public virtual long MaxDate { get; set; }
		public virtual long MinDate { get; set; }

		/// <summary>As the wheels do, a date outside MinDate..MaxDate (milliseconds since 1970) stops at the limit.</summary>
		public virtual void UpdateDate (int year, int month, int dayOfMonth)
		{
			var epoch = new DateTime (1970, 1, 1);
			var date = new DateTime (year, month + 1, dayOfMonth);
			if (MinDate != 0 && date < epoch.AddMilliseconds (MinDate))
				date = epoch.AddMilliseconds (MinDate).Date;
			if (MaxDate != 0 && date > epoch.AddMilliseconds (MaxDate))
				date = epoch.AddMilliseconds (MaxDate).Date;
			Year = date.Year;
			Month = date.Month - 1;
			DayOfMonth = date.Day;
			var text = date.ToString ("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
			if (standInEntry != null && standInEntry.Text != text)
				standInEntry.Text = text;
		}

		internal override string StandInDescribe () => "date=" + Year + "-" + (Month + 1) + "-" + DayOfMonth;
	}

	public partial class TabWidget : LinearLayout
	{
		public TabWidget (Context context) : base (context)
		{
		}

		public TabWidget (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected TabWidget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual int TabCount => ChildCount;

		public virtual View GetChildTabViewAt (int index) => GetChildAt (index);
	}

	public partial class TabHost : FrameLayout
	{
		public TabHost (Context context) : base (context)
		{
		}

		public TabHost (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected TabHost (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual TabWidget TabWidget => FindViewById<TabWidget> (global::Android.Resource.Id.Tabs);
	}

	public partial class ActionMenuView : LinearLayout
	{
		public ActionMenuView (Context context) : base (context)
		{
		}

		public ActionMenuView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected ActionMenuView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.App
{
	/// <summary>Stand-in for android.app.DatePickerDialog: a dialog holding a DatePicker.</summary>
	public partial class DatePickerDialog : AlertDialog
	{
		/// <summary>
		/// Android applies themeResId to the dialog, but this stub ignores it. Its OK and Cancel
		/// are plain buttons placed under the picker, not dialog buttons.
		/// </summary>
		public DatePickerDialog (Context context, int themeResId, IOnDateSetListener listener, int year, int monthOfYear, int dayOfMonth) : base (context)
		{
			DatePicker = new Android.Widget.DatePicker (context);
			DatePicker.UpdateDate (year, monthOfYear, dayOfMonth);
			var ok = new Android.Widget.Button (context) { Text = "OK" };
			ok.Click += (sender, e) => {
				Dismiss ();
				listener?.OnDateSet (DatePicker, DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth);
			};
			var cancel = new Android.Widget.Button (context) { Text = "Cancel" };
			cancel.Click += (sender, e) => Cancel ();
			var content = new Android.Widget.LinearLayout (context) { Orientation = Android.Widget.Orientation.Vertical };
			content.AddView (DatePicker);
			content.AddView (ok);
			content.AddView (cancel);
			Window.SetContentView (content);
		}

		public DatePickerDialog (Context context, IOnDateSetListener listener, int year, int month, int dayOfMonth) : this (context, 0, listener, year, month, dayOfMonth)
		{
		}

		public Android.Widget.DatePicker DatePicker { get; }

		public partial interface IOnDateSetListener : IJavaObject
		{
			void OnDateSet (Android.Widget.DatePicker view, int year, int month, int dayOfMonth);
		}
	}

	public partial class AlertDialog : Dialog
	{
		protected AlertDialog (Context context) : base (context)
		{
		}
	}
}

namespace Android.Database
{
	public abstract partial class DataSetObserver : Java.Lang.Object
	{
		public virtual void OnChanged ()
		{
		}

		public virtual void OnInvalidated ()
		{
		}
	}
}

namespace Android.Views.Animations
{
	public partial interface IInterpolator : Android.Animation.ITimeInterpolator
	{
	}

	/// <summary>Stand-in for android.view.animation.DecelerateInterpolator: starts fast and slows down.</summary>
	[Register ("android/view/animation/DecelerateInterpolator", DoNotGenerateAcw = true)]
	public partial class DecelerateInterpolator : Java.Lang.Object, IInterpolator
	{
		public DecelerateInterpolator ()
		{
		}

		public float GetInterpolation (float input) => 1f - (1f - input) * (1f - input);
	}
}

namespace Android.Animation
{
	public partial interface ITimeInterpolator : IJavaObject
	{
		float GetInterpolation (float input);
	}
}

namespace Android.Widget
{
	/// <summary>Stand-in for android.widget.RadioGroup: checking one radio button unchecks the others.</summary>
	public partial class RadioGroup : LinearLayout
	{
		public RadioGroup (Context context) : base (context)
		{
		}

		public RadioGroup (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected RadioGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		IOnCheckedChangeListener checkedChangeListener;
		bool updating;

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		/// <summary>The id of the checked radio button, or -1.</summary>
		public virtual int CheckedRadioButtonId { get; private set; } = -1;

		public override void OnViewAdded (View child)
		{
			base.OnViewAdded (child);
			if (child is RadioButton rb) {
				rb.CheckedChange += (s, e) => {
					if (e.IsChecked && !updating)
						Check (rb.Id);
				};
				if (rb.Checked)
					Check (rb.Id);
			}
		}

		public virtual void Check (int id)
		{
			if (id == CheckedRadioButtonId)
				return;
			updating = true;
			try {
				for (int i = 0; i < ChildCount; i++)
					if (GetChildAt (i) is RadioButton rb)
						rb.Checked = rb.Id == id && id != -1;
			} finally {
				updating = false;
			}
			CheckedRadioButtonId = id;
			checkedChangeListener?.OnCheckedChanged (this, id);
			CheckedChange?.Invoke (this, new CheckedChangeEventArgs (id));
		}

		public partial interface IOnCheckedChangeListener : IJavaObject
		{
			void OnCheckedChanged (RadioGroup group, int checkedId);
		}

		public partial class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (int checkedId) { CheckedId = checkedId; }
			public int CheckedId { get; }
		}
	}
}
