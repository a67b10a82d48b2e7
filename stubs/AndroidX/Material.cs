// Stand-in for Google Material Components (Google.Android.Material): bottom navigation (menu + item views,
// selection listener), tab layout (tabs from a view pager's titles), app bar, card, text input layout (hint,
// error, its EditText), bottom sheet dialog/behaviour. State is kept; nothing is drawn or animated.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Google.Android.Material.Navigation
{
	/// <summary>Stand-in for NavigationBarView: a menu shown as item views; tapping an item selects it.</summary>
	public abstract partial class NavigationBarView : FrameLayout
	{
		public const int LabelVisibilityAuto = -1;
		public const int LabelVisibilityLabeled = 1;

		readonly StandInMenu menu;
		IOnItemSelectedListener itemSelectedListener;

		protected NavigationBarView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			menu = new StandInMenu (context) { SingleChoice = true };
			menu.ItemChecked = (item, isChecked) => (this as BottomNavigation.BottomNavigationView)?.StandInRefreshChecked ();
			StandInMenuView = CreateMenuView (context);
			AddView (StandInMenuView);
			var menuRef = (attrs as LayoutAttributeSet)?.GetRaw ("menu");
			var menuId = ResourceTables.ResolveReference (menuRef);
			if (menuId != 0)
				InflateMenu (menuId);
		}

		protected NavigationBarView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal abstract ViewGroup CreateMenuView (Context context);

		internal ViewGroup StandInMenuView { get; }

		public virtual IMenu Menu => menu;

		public virtual int LabelVisibilityMode { get; set; } = LabelVisibilityAuto;

		public virtual ColorStateList ItemTextColor { get; set; }

		public virtual ColorStateList ItemIconTintList { get; set; }

		public virtual void InflateMenu (int resId)
		{
			menu.InflateFrom (resId);
			if (menu.Size () > 0 && !menu.Items.Any (i => i.IsChecked))
				menu.Items [0].SetChecked (true);
			StandInRebuildItems ();
		}

		public virtual int SelectedItemId {
			get => menu.Items.FirstOrDefault (i => i.IsChecked)?.ItemId ?? 0;
			set {
				var item = menu.FindItem (value);
				if (item != null)
					StandInSelect ((StandInMenuItem) item);
			}
		}

		/// <summary>Selects an item as a tap does: the listener decides whether it becomes checked.</summary>
		internal virtual bool StandInSelect (StandInMenuItem item)
		{
			var accept = itemSelectedListener?.OnNavigationItemSelected (item) ?? true;
			if (accept)
				item.SetChecked (true);
			StandInRebuildItems ();
			return accept;
		}

		internal virtual void StandInRebuildItems ()
		{
		}

		public partial interface IOnItemSelectedListener : IJavaObject
		{
			bool OnNavigationItemSelected (IMenuItem item);
		}
	}
}

namespace Google.Android.Material.BottomNavigation
{
	public static partial class LabelVisibilityMode
	{
		public const int LabelVisibilityLabeled = 1;
	}

	public partial class BottomNavigationView : Google.Android.Material.Navigation.NavigationBarView
	{
		IOnNavigationItemSelectedListener navigationItemSelectedListener;

		public BottomNavigationView (Context context) : this (context, null)
		{
		}

		public BottomNavigationView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public BottomNavigationView (Context context, IAttributeSet attrs, int defStyleAttr) : this (context, attrs)
		{
		}

		protected BottomNavigationView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal override ViewGroup CreateMenuView (Context context) => new BottomNavigationMenuView (context);

		public virtual void SetOnNavigationItemSelectedListener (IOnNavigationItemSelectedListener listener) => navigationItemSelectedListener = listener;

		internal override bool StandInSelect (StandInMenuItem item)
		{
			if (navigationItemSelectedListener != null) {
				var accept = navigationItemSelectedListener.OnNavigationItemSelected (item);
				if (accept)
					item.SetChecked (true);
				StandInRebuildItems ();
				return accept;
			}
			return base.StandInSelect (item);
		}

		/// <summary>Shows the checked state of the menu items on their item views.</summary>
		internal void StandInRefreshChecked ()
		{
			var menuView = StandInMenuView;
			if (menuView == null)
				return;
			for (int i = 0; i < menuView.ChildCount; i++)
				if (menuView.GetChildAt (i) is BottomNavigationItemView v && v.ItemData != null)
					v.SetChecked (v.ItemData.IsChecked);
		}

		internal override void StandInRebuildItems ()
		{
			var menuView = (BottomNavigationMenuView) StandInMenuView;
			if (menuView == null)
				return;
			// The item views are discarded and rebuilt on every inflate and selection, so a
			// BottomNavigationItemView held elsewhere goes stale after a tap; the Material view
			// updates its existing item views instead.
			menuView.RemoveAllViews ();
			var menu = (StandInMenu) Menu;
			for (int i = 0; i < menu.Size (); i++) {
				var item = (StandInMenuItem) menu.GetItem (i);
				var itemView = new BottomNavigationItemView (Context) { Owner = this };
				itemView.Initialize (item, 0);
				if (item.ItemId != 0)
					itemView.Id = item.ItemId;
				if (!item.IsVisible)
					itemView.Visibility = ViewStates.Gone;
				menuView.AddView (itemView);
			}
		}

		public partial interface IOnNavigationItemSelectedListener : IJavaObject
		{
			bool OnNavigationItemSelected (IMenuItem item);
		}
	}

	public partial class BottomNavigationMenuView : LinearLayout
	{
		public BottomNavigationMenuView (Context context) : base (context)
		{
		}

		protected BottomNavigationMenuView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Does nothing here; the Material menu view updates its item views from the menu.
		/// </summary>
		public virtual void UpdateMenuView ()
		{
		}
	}

	/// <summary>One item of the bottom navigation: shows the item's title; a tap selects the item.</summary>
	public partial class BottomNavigationItemView : FrameLayout, global::Android.App.ITapHandledStandIn
	{
		TextView label;

		public BottomNavigationItemView (Context context) : base (context)
		{
		}

		protected BottomNavigationItemView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal BottomNavigationView Owner;

		public virtual IMenuItemImpl ItemData { get; private set; }

		public virtual void Initialize (StandInMenuItem itemData, int menuType)
		{
			ItemData = new IMenuItemImpl (itemData);
			label ??= new TextView (Context);
			if (label.StandInParent == null)
				AddView (label);
			label.Text = itemData.Title ?? "";
			Selected = itemData.IsChecked;
		}

		public virtual bool Shifting { get; private set; }

		public virtual void SetShifting (bool shifting) => Shifting = shifting;

		public virtual void SetChecked (bool @checked) => Selected = @checked;

		public bool StandInTap ()
		{
			if (Owner == null || ItemData == null)
				return false;
			Owner.StandInSelect (ItemData.Item);
			return true;
		}

		/// <summary>The item data of an item view (a menu item with its checked state).</summary>
		public sealed partial class IMenuItemImpl
		{
			internal IMenuItemImpl (StandInMenuItem item) { Item = item; }
			internal StandInMenuItem Item { get; }
			public bool IsChecked => Item.IsChecked;
		}
	}
}

namespace Google.Android.Material.Tabs
{
	/// <summary>Stand-in for TabLayout: a row of tab views; selecting one raises TabSelected and moves a linked view pager.</summary>
	public partial class TabLayout : HorizontalScrollViewStandIn
	{
		readonly List<Tab> tabs = new List<Tab> ();
		readonly LinearLayout strip;
		AndroidX.ViewPager.Widget.ViewPager pager;
		Tab selected;

		public TabLayout (Context context) : this (context, null)
		{
		}

		public TabLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			strip = new LinearLayout (context);
			AddView (strip);
		}

		protected TabLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public event EventHandler<TabSelectedEventArgs> TabSelected;
		public event EventHandler<TabUnselectedEventArgs> TabUnselected;
		public event EventHandler<TabReselectedEventArgs> TabReselected;

		public virtual Tab GetTabAt (int index) => index >= 0 && index < tabs.Count ? tabs [index] : null;

		public virtual Tab NewTab () => new Tab (this);

		public virtual void AddTab (Tab tab, bool setSelected)
		{
			// A tab made by another TabLayout is accepted here, where TabLayout throws
			// IllegalArgumentException for a tab that belongs to a different layout.
			tab.Position = tabs.Count;
			tabs.Add (tab);
			strip.AddView (tab.View);
			if (setSelected)
				SelectTab (tab);
		}

		public virtual void RemoveAllTabs ()
		{
			tabs.Clear ();
			strip.RemoveAllViews ();
			selected = null;
		}

		public virtual void SetupWithViewPager (AndroidX.ViewPager.Widget.ViewPager viewPager) => SetupWithViewPager (viewPager, true);

		/// <summary>One tab a page of the pager's adapter; with autoRefresh the tabs follow an adapter set later.</summary>
		public virtual void SetupWithViewPager (AndroidX.ViewPager.Widget.ViewPager viewPager, bool autoRefresh)
		{
			pager = viewPager;
			PopulateFromPager ();
			if (viewPager == null)
				return;
			if (autoRefresh)
				viewPager.StandInAdapterChanged += PopulateFromPager;
			// These handlers are never removed, so setting up again or with another pager leaves
			// the earlier pager still driving the tabs; TabLayout removes its listeners from the
			// previous pager.
			viewPager.PageSelected += (s, e) => {
				var tab = GetTabAt (e.Position);
				if (tab != null && tab != selected)
					SelectTab (tab);
			};
		}

		void PopulateFromPager ()
		{
			RemoveAllTabs ();
			var adapter = pager?.Adapter;
			if (adapter == null)
				return;
			for (int i = 0; i < adapter.Count; i++)
				AddTab (NewTab ().SetText (adapter.GetPageTitleFormatted (i)?.ToString ()), i == pager.CurrentItem);
		}

		internal void SelectTab (Tab tab)
		{
			if (tab == selected) {
				TabReselected?.Invoke (this, new TabReselectedEventArgs (tab));
				return;
			}
			var old = selected;
			selected = tab;
			if (old != null) {
				old.View.Selected = false;
				TabUnselected?.Invoke (this, new TabUnselectedEventArgs (old));
			}
			tab.View.Selected = true;
			TabSelected?.Invoke (this, new TabSelectedEventArgs (tab));
			if (pager != null && pager.CurrentItem != tab.Position)
				pager.CurrentItem = tab.Position;
		}

		public sealed partial class Tab : Java.Lang.Object
		{
			readonly TabLayout parent;

			internal Tab (TabLayout parent)
			{
				this.parent = parent;
				View = new TabView (parent.Context) { Tab = this };
			}

			public int Position { get; internal set; } = -1;

			public TabView View { get; }

			public string Text => View.Label.Text;

			public Tab SetText (string text)
			{
				View.Label.Text = text ?? "";
				return this;
			}

			public void Select () => parent.SelectTab (this);
		}

		public partial class TabView : LinearLayout, global::Android.App.ITapHandledStandIn
		{
			public TabView (Context context) : base (context)
			{
				Label = new TextView (context);
				AddView (Label);
			}

			protected TabView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			internal TextView Label { get; }
			internal Tab Tab;

			public bool StandInTap ()
			{
				Tab?.Select ();
				return Tab != null;
			}
		}

		public partial class TabSelectedEventArgs : EventArgs
		{
			public TabSelectedEventArgs (Tab tab) { Tab = tab; }
			public Tab Tab { get; }
		}

		public partial class TabUnselectedEventArgs : EventArgs
		{
			public TabUnselectedEventArgs (Tab tab) { Tab = tab; }
			public Tab Tab { get; }
		}

		public partial class TabReselectedEventArgs : EventArgs
		{
			public TabReselectedEventArgs (Tab tab) { Tab = tab; }
			public Tab Tab { get; }
		}
	}

	/// <summary>The horizontal scroll container TabLayout is built on.</summary>
	public partial class HorizontalScrollViewStandIn : FrameLayout
	{
		public HorizontalScrollViewStandIn (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected HorizontalScrollViewStandIn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Google.Android.Material.AppBar
{
	public partial class AppBarLayout : LinearLayout
	{
		public AppBarLayout (Context context) : base (context)
		{
			Orientation = global::Android.Widget.Orientation.Vertical;
		}

		public AppBarLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			Orientation = global::Android.Widget.Orientation.Vertical;
		}

		protected AppBarLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Google.Android.Material.Card
{
	public partial class MaterialCardView : FrameLayout
	{
		public MaterialCardView (Context context) : base (context)
		{
		}

		public MaterialCardView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected MaterialCardView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual int StrokeColor { get; set; }
	}
}

namespace Google.Android.Material.TextField
{
	/// <summary>Stand-in for TextInputLayout: wraps the EditText added to it; keeps hint, error and helper text.</summary>
	public partial class TextInputLayout : LinearLayout
	{
		public TextInputLayout (Context context) : base (context)
		{
			Orientation = global::Android.Widget.Orientation.Vertical;
		}

		public TextInputLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			Orientation = global::Android.Widget.Orientation.Vertical;
			var set = attrs as LayoutAttributeSet;
			var hint = set?.GetRaw ("android:hint") ?? set?.GetRaw ("hint");
			if (hint != null)
				Hint = ResourceTables.ResolveText (hint);
		}

		protected TextInputLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>The EditText inside the layout (the first one added).</summary>
		public virtual EditText EditText { get; private set; }

		public override void AddView (View child, int index, ViewGroup.LayoutParams @params)
		{
			base.AddView (child, index, @params);
			// A second EditText is added but ignored, where TextInputLayout throws
			// IllegalArgumentException when given more than one.
			if (EditText == null && child is EditText edit) {
				EditText = edit;
				// The layout's hint is copied onto the field and the field's own hint is never
				// taken up; TextInputLayout instead takes an EditText's hint as its own when its
				// own is empty and clears it from the field.
				if (string.IsNullOrEmpty (edit.Hint) && hint != null)
					edit.Hint = hint;
			}
		}

		string hint;

		public virtual string Hint {
			get => hint;
			set {
				hint = value;
				if (EditText != null && HintEnabled)
					EditText.Hint = value;
			}
		}

		public virtual bool HintEnabled { get; set; } = true;

		public virtual bool ErrorEnabled { get; set; }

		string error;

		public virtual string Error {
			get => error;
			set {
				error = value;
				if (!string.IsNullOrEmpty (value))
					ErrorEnabled = true;
			}
		}

		public virtual bool PasswordVisibilityToggleEnabled { get; set; }

		/// <summary>The toggle's icon is a drawing matter, a no-op here.</summary>
		public virtual void SetPasswordVisibilityToggleDrawable (int resId) { }

		internal override string StandInDescribe ()
		{
			var s = hint != null ? "hint=\"" + hint + "\"" : null;
			if (!string.IsNullOrEmpty (error))
				s = (s == null ? "" : s + " ") + "error=\"" + error + "\"";
			return s;
		}
	}
}

namespace Google.Android.Material.BottomSheet
{
	public partial class BottomSheetDialog : AndroidX.AppCompat.App.AppCompatDialog
	{
		public BottomSheetDialog (Context context) : base (context)
		{
		}

		public BottomSheetDialog (Context context, int theme) : base (context, theme)
		{
		}

		/// <summary>The content goes into the sheet: a FrameLayout with id design_bottom_sheet, as Material lays it out.</summary>
		public override void SetContentView (View view)
		{
			var sheet = new FrameLayout (Context) { Id = ResourceTables.ResolveReference ("@+id/design_bottom_sheet") };
			sheet.AddView (view);
			base.SetContentView (sheet);
		}

		public override void SetContentView (int layoutResID) => SetContentView (LayoutInflater.From (Context).Inflate (layoutResID, null));
	}

	/// <summary>Stand-in for BottomSheetBehavior: keeps the state of a sheet.</summary>
	public partial class BottomSheetBehavior : AndroidX.CoordinatorLayout.Widget.CoordinatorLayout.Behavior
	{
		public const int StateExpanded = 3;
		public const int StateCollapsed = 4;

		static readonly System.Runtime.CompilerServices.ConditionalWeakTable<View, BottomSheetBehavior> behaviors = new System.Runtime.CompilerServices.ConditionalWeakTable<View, BottomSheetBehavior> ();

		public BottomSheetBehavior ()
		{
		}

		public static BottomSheetBehavior From (View view)
		{
			// Any non-null view gets a behaviour of its own, kept per view in a weak table;
			// BottomSheetBehavior throws IllegalArgumentException unless the view sits in a
			// CoordinatorLayout with a BottomSheetBehavior set.
			if (view == null)
				throw new Java.Lang.RuntimeException ("The view is not a child of CoordinatorLayout");
			return behaviors.GetValue (view, v => new BottomSheetBehavior ());
		}

		/// <summary>
		/// Any value is stored, with no callback and no movement; BottomSheetBehavior animates to
		/// the new state and throws IllegalArgumentException for the dragging and settling states.
		/// </summary>
		public virtual int State { get; set; } = StateCollapsed;
	}

	public partial class BottomSheetDialogFragment : AndroidX.AppCompat.App.AppCompatDialogFragment
	{
		public BottomSheetDialogFragment ()
		{
		}

		protected BottomSheetDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override global::Android.App.Dialog OnCreateDialog (global::Android.OS.Bundle savedInstanceState) => new BottomSheetDialog (RequireContext (), Theme);
	}
}

namespace AndroidX.AppCompat.App
{
	public partial class AppCompatDialog : global::Android.App.Dialog
	{
		public AppCompatDialog (Context context) : base (context)
		{
		}

		public AppCompatDialog (Context context, int theme) : base (context, theme)
		{
		}
	}

	public partial class AppCompatDialogFragment : AndroidX.Fragment.App.DialogFragment
	{
		public AppCompatDialogFragment ()
		{
		}

		protected AppCompatDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override global::Android.App.Dialog OnCreateDialog (global::Android.OS.Bundle savedInstanceState) => new AppCompatDialog (RequireContext (), Theme);
	}
}
