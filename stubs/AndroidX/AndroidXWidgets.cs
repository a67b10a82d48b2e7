// Stand-in for AndroidX libraries the app uses (androidx.core, appcompat widgets, viewpager, coordinatorlayout,
// recyclerview layout managers, vectordrawable, exifinterface, fragment tab host): helpers answer from the
// app's resources (Android.Content.Res.ResourceTables); widgets keep their state on top of the Android
// stand-in views. Drawing and scrolling do nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace AndroidX.Core.Content
{
	public static partial class ContextCompat
	{
		/// <summary>
		/// A null context falls back to a fresh Resources here, where ContextCompat would throw a
		/// NullPointerException.
		/// </summary>
		public static int GetColor (Context context, int id) => (context?.Resources ?? new Android.Content.Res.Resources ()).GetColor (id);

		/// <summary>
		/// Id 0 gives null in this stub, where ContextCompat would throw
		/// Resources.NotFoundException.
		/// </summary>
		public static Drawable GetDrawable (Context context, int id) => id == 0 ? null : (context?.Resources ?? new Android.Content.Res.Resources ()).GetDrawable (id);
	}
}

namespace AndroidX.Core.Content.Resources
{
	public static partial class ResourcesCompat
	{
		/// <summary>
		/// The theme is ignored, and id 0 gives null where ResourcesCompat would throw
		/// Resources.NotFoundException.
		/// </summary>
		public static Drawable GetDrawable (Android.Content.Res.Resources res, int id, Android.Content.Res.Resources.Theme theme) => id == 0 ? null : res.GetDrawable (id);

		/// <summary>A typeface named after the font resource (fonts are not loaded).</summary>
		public static Typeface GetFont (Context context, int id)
		{
			if (ResourceTables.Lookup (id) == null)
				throw new Android.Content.Res.Resources.NotFoundException ("Font resource ID #0x" + id.ToString ("x") + " could not be retrieved.");
			return Typeface.Create (ResourceTables.GetName (id), TypefaceStyle.Normal);
		}
	}
}

namespace AndroidX.Core.Graphics
{
	public static partial class ColorUtils
	{
		public static int SetAlphaComponent (int color, int alpha)
		{
			// AndroidX throws IllegalArgumentException with this message; this stub throws the
			// broader RuntimeException, so a catch of IllegalArgumentException does not see it.
			if (alpha < 0 || alpha > 255)
				throw new Java.Lang.RuntimeException ("alpha must be between 0 and 255.");
			return (color & 0x00ffffff) | (alpha << 24);
		}
	}
}

namespace AndroidX.Core.App
{
	/// <summary>Stand-in for NotificationManagerCompat: the stand-in device lets notifications through.</summary>
	public partial class NotificationManagerCompat : Java.Lang.Object
	{
		NotificationManagerCompat ()
		{
		}

		public static NotificationManagerCompat From (Context context) => new NotificationManagerCompat ();

		public virtual bool AreNotificationsEnabled () => true;
	}
}

namespace AndroidX.Core.Widget
{
	public partial class NestedScrollView : FrameLayout
	{
		public NestedScrollView (Context context) : base (context)
		{
		}

		public NestedScrollView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public NestedScrollView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		protected NestedScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual int ScrollYStandIn { get; private set; }

		/// <summary>
		/// Only y is recorded and x is ignored; nothing moves, unlike NestedScrollView, which
		/// scrolls its content to both coordinates.
		/// </summary>
		public void ScrollTo (int x, int y) => ScrollYStandIn = y;

	}
}

namespace AndroidX.VectorDrawable.Graphics.Drawable
{
	public partial class VectorDrawableCompat : Android.Graphics.Drawables.Drawable
	{
		VectorDrawableCompat ()
		{
		}

		/// <summary>The vector drawable of a resource id, or null when the app has no such resource.</summary>
		public static VectorDrawableCompat Create (Android.Content.Res.Resources res, int resId, Android.Content.Res.Resources.Theme theme)
		{
			var e = ResourceTables.Lookup (resId);
			if (e == null)
				return null;
			// The drawable only carries the resource name; the theme is ignored and the vector is
			// never parsed or drawn.
			return new VectorDrawableCompat { StandInName = e.Value.Name };
		}
	}
}

namespace AndroidX.ExifInterface.Media
{
	/// <summary>Stand-in for ExifInterface: reads the orientation tag of JPEG data (other tags answer their default).</summary>
	public partial class ExifInterface : Java.Lang.Object
	{
		public const string TagOrientation = "Orientation";

		readonly int? orientation;

		public ExifInterface (Stream inputStream)
		{
			var ms = new MemoryStream ();
			inputStream.CopyTo (ms);
			orientation = ReadOrientation (ms.ToArray ());
		}

		public virtual int GetAttributeInt (string tag, int defaultValue)
		{
			if (tag == TagOrientation && orientation.HasValue)
				return orientation.Value;
			return defaultValue;
		}

		static int? ReadOrientation (byte [] b)
		{
			// Only JPEG data is read, and only the first Exif segment's first IFD; other formats
			// that ExifInterface parses, such as PNG or WebP, give no orientation here.
			if (b.Length < 4 || b [0] != 0xFF || b [1] != 0xD8)
				return null;
			var i = 2;
			while (i + 4 < b.Length && b [i] == 0xFF) {
				var marker = b [i + 1];
				var len = (b [i + 2] << 8) | b [i + 3];
				if (marker == 0xE1 && i + 10 < b.Length && b [i + 4] == 'E' && b [i + 5] == 'x' && b [i + 6] == 'i' && b [i + 7] == 'f') {
					var tiff = i + 10;
					var little = b [tiff] == 'I';
					int U16 (int p) => little ? b [p] | (b [p + 1] << 8) : (b [p] << 8) | b [p + 1];
					int U32 (int p) => little ? b [p] | (b [p + 1] << 8) | (b [p + 2] << 16) | (b [p + 3] << 24) : (b [p] << 24) | (b [p + 1] << 16) | (b [p + 2] << 8) | b [p + 3];
					if (tiff + 8 > b.Length)
						return null;
					var ifd = tiff + U32 (tiff + 4);
					if (ifd + 2 > b.Length)
						return null;
					var entries = U16 (ifd);
					for (int e = 0; e < entries; e++) {
						var p = ifd + 2 + e * 12;
						if (p + 12 > b.Length)
							break;
						if (U16 (p) == 0x0112)
							return U16 (p + 8);
					}
					return null;
				}
				i += 2 + len;
			}
			return null;
		}
	}
}

namespace AndroidX.AppCompat.Widget
{
	public partial class AppCompatButton : Button
	{
		public AppCompatButton (Context context) : base (context)
		{
		}

		public AppCompatButton (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public AppCompatButton (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		protected AppCompatButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Stand-in for androidx.appcompat.widget.SearchView: a box holding a SearchAutoComplete field. Text typed
	/// into the field reaches OnQueryTextChange; the IME search/done key submits (OnQueryTextSubmit).
	/// </summary>
	public partial class SearchView : LinearLayout
	{
		readonly SearchAutoComplete searchField;
		IOnQueryTextListener queryListener;

		public SearchView (Context context) : this (context, null)
		{
		}

		public SearchView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			searchField = new SearchAutoComplete (context);
			searchField.Id = ResourceTables.ResolveReference ("@+id/search_src_text");
			searchField.TextChanged += (s, e) => {
				queryListener?.OnQueryTextChange (searchField.Text);
				QueryTextChange?.Invoke (this, new QueryTextChangeEventArgs (true, searchField.Text));
			};
			searchField.EditorAction += (s, e) => {
				e.Handled = Submit ();
			};
			AddView (searchField);
			var hint = (attrs as LayoutAttributeSet)?.GetRaw ("queryHint");
			if (hint != null)
				QueryHint = ResourceTables.ResolveText (hint);
		}

		protected SearchView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;
		public event EventHandler<QueryTextSubmitEventArgs> QueryTextSubmit;

		public virtual string QueryHint {
			get => searchField?.Hint;
			set {
				if (searchField != null)
					searchField.Hint = value;
			}
		}

		public virtual bool IconifiedByDefault { get; private set; } = true;

		/// <summary>
		/// Only the flag is stored and the field stays shown, whereas SearchView collapses to a
		/// search icon while iconified.
		/// </summary>
		public virtual void SetIconifiedByDefault (bool iconified) => IconifiedByDefault = iconified;

		public virtual void SetOnQueryTextListener (IOnQueryTextListener listener) => queryListener = listener;

		public virtual void SetQuery (string query, bool submit)
		{
			searchField.Text = query ?? "";
			if (submit)
				Submit ();
		}

		bool Submit ()
		{
			var handled = queryListener?.OnQueryTextSubmit (searchField.Text) ?? false;
			if (!handled && QueryTextSubmit != null) {
				var args = new QueryTextSubmitEventArgs (false, searchField.Text);
				QueryTextSubmit (this, args);
				handled = args.Handled;
			}
			return handled;
		}

		public partial interface IOnQueryTextListener : IJavaObject
		{
			bool OnQueryTextChange (string newText);
			bool OnQueryTextSubmit (string query);
		}

		public partial class QueryTextChangeEventArgs : EventArgs
		{
			public QueryTextChangeEventArgs (bool handled, string newText)
			{
				Handled = handled;
				NewText = newText;
			}

			public bool Handled { get; set; }
			public string NewText { get; }
		}

		public partial class QueryTextSubmitEventArgs : EventArgs
		{
			public QueryTextSubmitEventArgs (bool handled, string query)
			{
				Handled = handled;
				Query = query;
			}

			public bool Handled { get; set; }
			public string Query { get; }
		}

		public partial class SearchAutoComplete : AutoCompleteTextView
		{
			public SearchAutoComplete (Context context) : base (context)
			{
			}

			public SearchAutoComplete (Context context, IAttributeSet attrs) : base (context, attrs)
			{
			}

			protected SearchAutoComplete (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}

namespace AndroidX.RecyclerView.Widget
{
	public partial class LinearLayoutManager : RecyclerView.LayoutManager
	{
		public const int Horizontal = 0;
		public const int Vertical = 1;

		public LinearLayoutManager (Context context) : this (context, Vertical, false)
		{
		}

		public LinearLayoutManager (Context context, int orientation, bool reverseLayout)
		{
			// Any value is stored, where LinearLayoutManager rejects an orientation other than
			// Horizontal or Vertical with IllegalArgumentException.
			Orientation = orientation;
			ReverseLayout = reverseLayout;
		}

		/// <summary>
		/// The attributes are ignored, so a manager named in XML is always vertical and not
		/// reversed; LinearLayoutManager reads orientation, reverseLayout and stackFromEnd from
		/// them.
		/// </summary>
		public LinearLayoutManager (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this (context)
		{
		}

		protected LinearLayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual int Orientation { get; set; }
		public virtual bool ReverseLayout { get; set; }

		public override bool CanScrollVertically () => Orientation == Vertical;
		public override bool CanScrollHorizontally () => Orientation == Horizontal;
	}

	public partial class GridLayoutManager : LinearLayoutManager
	{
		public GridLayoutManager (Context context, int spanCount) : this (context, spanCount, Vertical, false)
		{
		}

		public GridLayoutManager (Context context, int spanCount, int orientation, bool reverseLayout) : base (context, orientation, reverseLayout)
		{
			// Any count is stored, where GridLayoutManager throws IllegalArgumentException for a
			// span count below 1.
			SpanCount = spanCount;
		}

		protected GridLayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual int SpanCount { get; set; }

		/// <summary>
		/// The lookup is dropped and never asked, where GridLayoutManager keeps it for each item's
		/// span.
		/// </summary>
		public virtual void SetSpanSizeLookup (SpanSizeLookup spanSizeLookup)
		{
		}

		public abstract partial class SpanSizeLookup : Java.Lang.Object
		{
			public abstract int GetSpanSize (int position);
		}
	}
}

namespace AndroidX.ViewPager.Widget
{
	/// <summary>Stand-in for androidx.viewpager.widget.PagerAdapter.</summary>
	public abstract partial class PagerAdapter : Java.Lang.Object
	{
		public const int PositionUnchanged = -1;
		public const int PositionNone = -2;

		readonly List<Android.Database.DataSetObserver> observers = new List<Android.Database.DataSetObserver> ();

		protected PagerAdapter ()
		{
		}

		protected PagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public abstract int Count { get; }

		public abstract bool IsViewFromObject (View view, Java.Lang.Object @object);

		public virtual Java.Lang.Object InstantiateItem (ViewGroup container, int position) => throw new Java.Lang.RuntimeException ("Required method instantiateItem was not overridden");

		public virtual void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object) => throw new Java.Lang.RuntimeException ("Required method destroyItem was not overridden");

		public virtual void SetPrimaryItem (ViewGroup container, int position, Java.Lang.Object @object)
		{
		}

		public virtual void StartUpdate (ViewGroup container)
		{
		}

		public virtual void FinishUpdate (ViewGroup container)
		{
		}

		public virtual int GetItemPosition (Java.Lang.Object @object) => PositionUnchanged;

		public virtual Java.Lang.ICharSequence GetPageTitleFormatted (int position) => null;

		public virtual Android.OS.IParcelable SaveState () => null;

		public virtual void NotifyDataSetChanged ()
		{
			foreach (var o in observers.ToArray ())
				o.OnChanged ();
		}

		public virtual void RegisterDataSetObserver (Android.Database.DataSetObserver observer)
		{
			// A null observer is skipped and one observer can be added twice; PagerAdapter's
			// observable throws IllegalArgumentException and IllegalStateException for these.
			if (observer != null)
				observers.Add (observer);
		}

		/// <summary>
		/// Removing an observer that was never registered does nothing here, where PagerAdapter
		/// throws IllegalStateException.
		/// </summary>
		public virtual void UnregisterDataSetObserver (Android.Database.DataSetObserver observer) => observers.Remove (observer);
	}

	/// <summary>
	/// Stand-in for androidx.viewpager.widget.ViewPager: shows one page of its adapter at a time (the current
	/// item is instantiated into the pager; the previous page is destroyed when the page changes).
	/// </summary>
	public partial class ViewPager : ViewGroup
	{
		PagerAdapter adapter;
		int currentItem;
		Java.Lang.Object currentObject;
		int currentObjectPosition = -1;
		readonly List<IOnPageChangeListener> listeners = new List<IOnPageChangeListener> ();
		Observer observer;

		public ViewPager (Context context) : base (context)
		{
		}

		public ViewPager (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected ViewPager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public event EventHandler<PageSelectedEventArgs> PageSelected;

		/// <summary>
		/// The limit is only stored; no neighbouring pages are ever instantiated.
		/// </summary>
		public virtual int OffscreenPageLimit { get; set; } = 1;

		public virtual PagerAdapter Adapter {
			get => adapter;
			set {
				if (adapter != null) {
					if (observer != null)
						adapter.UnregisterDataSetObserver (observer);
					DestroyCurrent ();
				}
				adapter = value;
				currentItem = 0;
				if (adapter != null) {
					observer ??= new Observer (this);
					adapter.RegisterDataSetObserver (observer);
				}
				Populate ();
				StandInAdapterChanged?.Invoke ();
			}
		}

		/// <summary>Raised when an adapter is set (a tab layout set up with this pager follows it).</summary>
		internal event Action StandInAdapterChanged;

		public virtual int CurrentItem {
			get => currentItem;
			set => SetCurrentItem (value, true);
		}

		public virtual void SetCurrentItem (int item, bool smoothScroll)
		{
			if (adapter == null || adapter.Count == 0)
				return;
			// smoothScroll is ignored; the page changes at once.
			item = Math.Max (0, Math.Min (item, adapter.Count - 1));
			if (item == currentItem && currentObject != null)
				return;
			currentItem = item;
			Populate ();
			// Only OnPageSelected reaches the listeners; OnPageScrolled and
			// OnPageScrollStateChanged never fire here, though ViewPager calls them while moving
			// between pages.
			foreach (var l in listeners.ToArray ())
				l.OnPageSelected (item);
			PageSelected?.Invoke (this, new PageSelectedEventArgs (item));
		}

		public virtual void AddOnPageChangeListener (IOnPageChangeListener listener)
		{
			if (listener != null)
				listeners.Add (listener);
		}

		public virtual void ClearOnPageChangeListeners () => listeners.Clear ();

		void DestroyCurrent ()
		{
			if (adapter == null || currentObject == null)
				return;
			adapter.StartUpdate (this);
			adapter.DestroyItem (this, currentObjectPosition, currentObject);
			adapter.FinishUpdate (this);
			currentObject = null;
			currentObjectPosition = -1;
		}

		void Populate ()
		{
			if (adapter == null)
				return;
			var count = adapter.Count;
			if (count == 0) {
				DestroyCurrent ();
				return;
			}
			if (currentItem >= count)
				currentItem = count - 1;
			if (currentObject != null && currentObjectPosition == currentItem)
				return;
			DestroyCurrent ();
			adapter.StartUpdate (this);
			currentObject = adapter.InstantiateItem (this, currentItem);
			currentObjectPosition = currentItem;
			adapter.SetPrimaryItem (this, currentItem, currentObject);
			adapter.FinishUpdate (this);
		}

		void DataSetChanged ()
		{
			if (adapter == null)
				return;
			if (currentObject != null && adapter.GetItemPosition (currentObject) == PagerAdapter.PositionNone)
				DestroyCurrent ();
			Populate ();
		}

		internal override string StandInDescribe () => adapter == null ? null : "page=" + currentItem + "/" + adapter.Count;

		sealed partial class Observer : Android.Database.DataSetObserver
		{
			readonly ViewPager owner;
			public Observer (ViewPager owner) { this.owner = owner; }
			public override void OnChanged () => owner.DataSetChanged ();
			public override void OnInvalidated () => owner.DataSetChanged ();
		}

		public partial interface IOnPageChangeListener : IJavaObject
		{
			void OnPageScrollStateChanged (int state);
			void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels);
			void OnPageSelected (int position);
		}

		public partial class PageSelectedEventArgs : EventArgs
		{
			public PageSelectedEventArgs (int position) { Position = position; }
			public int Position { get; }
		}
	}
}

namespace AndroidX.CoordinatorLayout.Widget
{
	public partial class CoordinatorLayout : ViewGroup
	{
		public CoordinatorLayout (Context context) : base (context)
		{
		}

		public CoordinatorLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public CoordinatorLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		protected CoordinatorLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override ViewGroup.LayoutParams GenerateLayoutParams (IAttributeSet attrs) => new LayoutParams (Context, attrs);

		public new partial class LayoutParams : ViewGroup.MarginLayoutParams
		{
			/// <summary>
			/// Coordinator attributes such as layout_behavior are not read, so no Behavior is
			/// created from XML as CoordinatorLayout does.
			/// </summary>
			public LayoutParams (Context c, IAttributeSet attrs) : base (c, attrs)
			{
			}
		}

		public abstract partial class Behavior : Java.Lang.Object
		{
			protected Behavior ()
			{
			}

			protected Behavior (Context context, IAttributeSet attrs)
			{
			}
		}
	}
}

namespace AndroidX.Fragment.App
{
	/// <summary>Stand-in for the (deprecated) FragmentTabHost: a TabHost whose current tab view is the selected tab widget child.</summary>
	public partial class FragmentTabHost : TabHost
	{
		public FragmentTabHost (Context context) : base (context)
		{
		}

		public FragmentTabHost (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected FragmentTabHost (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Setting this only stores the index, even out of range; no other tab content or fragment
		/// is shown, unlike TabHost.
		/// </summary>
		public virtual int CurrentTab { get; set; }

		public virtual View CurrentTabView => TabWidget?.GetChildTabViewAt (CurrentTab);
	}
}
