// Stand-in for android.view.Menu / MenuItem / MenuInflater and the AppCompat action bar and toolbar
// (androidx.appcompat: ActionBar, Toolbar, AppCompatActivity.SupportActionBar): menus keep their items
// (read from the app's menu XML when inflated), the toolbar shows its title as a child text view.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace Android.Views
{
	[Flags]
	public enum ShowAsAction
	{
		Never = 0,
		Always = 2,
	}

	public partial interface IMenu : IJavaObject
	{
		IMenuItem Add (int groupId, int itemId, int order, string title);
		IMenuItem Add (int groupId, int itemId, int order, ICharSequence title);
		IMenuItem Add (string title);
		IMenuItem FindItem (int id);
		IMenuItem GetItem (int index);
		int Size ();
		void Clear ();
		void RemoveItem (int id);
		bool HasVisibleItems { get; }
	}

	public partial interface IMenuItem : IJavaObject
	{
		int ItemId { get; }
		int GroupId { get; }
		int Order { get; }
		ICharSequence TitleFormatted { get; }
		bool IsVisible { get; }
		bool IsEnabled { get; }
		bool IsChecked { get; }
		bool IsCheckable { get; }
		Drawable Icon { get; }
		View ActionView { get; }
		IMenuItem SetTitle (string title);
		IMenuItem SetTitle (ICharSequence title);
		IMenuItem SetIcon (Drawable icon);
		IMenuItem SetIcon (int iconRes);
		IMenuItem SetVisible (bool visible);
		IMenuItem SetEnabled (bool enabled);
		IMenuItem SetChecked (bool @checked);
		IMenuItem SetCheckable (bool checkable);
		IMenuItem SetActionView (View view);
		void SetShowAsAction (ShowAsAction actionEnum);
		IMenuItem SetShowAsActionFlags (ShowAsAction actionEnum);
	}

	/// <summary>A menu item of the stand-in menus.</summary>
	public partial class StandInMenuItem : Java.Lang.Object, IMenuItem
	{
		internal StandInMenu Owner;

		public StandInMenuItem (int itemId, string title, int groupId = 0, int order = 0)
		{
			ItemId = itemId;
			Title = title;
			GroupId = groupId;
			Order = order;
		}

		public int ItemId { get; }
		public int GroupId { get; }
		public int Order { get; }
		public string Title { get; private set; }
		public ICharSequence TitleFormatted => Title == null ? null : new Java.Lang.String (Title);
		public bool IsVisible { get; private set; } = true;
		public bool IsEnabled { get; private set; } = true;
		public bool IsChecked { get; private set; }
		public bool IsCheckable { get; private set; }
		public Drawable Icon { get; private set; }
		public View ActionView { get; private set; }
		public ShowAsAction ShowAsActionValue { get; private set; }

		public IMenuItem SetTitle (string title) { Title = title; return this; }
		public IMenuItem SetTitle (ICharSequence title) { Title = title?.ToString (); return this; }
		public IMenuItem SetIcon (Drawable icon) { Icon = icon; return this; }
		public IMenuItem SetIcon (int iconRes) { Icon = iconRes == 0 ? null : Drawable.FromResourceId (iconRes); return this; }
		public IMenuItem SetVisible (bool visible) { IsVisible = visible; return this; }
		public IMenuItem SetEnabled (bool enabled) { IsEnabled = enabled; return this; }
		public IMenuItem SetCheckable (bool checkable) { IsCheckable = checkable; return this; }
		public IMenuItem SetActionView (View view) { ActionView = view; return this; }
		public void SetShowAsAction (ShowAsAction actionEnum) => ShowAsActionValue = actionEnum;
		public IMenuItem SetShowAsActionFlags (ShowAsAction actionEnum) { ShowAsActionValue = actionEnum; return this; }

		public IMenuItem SetChecked (bool @checked)
		{
			// The stub unchecks every other item of the whole menu when SingleChoice is set.
			// Android keeps exclusive checking within the item's group, set through
			// setGroupCheckable.
			if (@checked && Owner != null && Owner.SingleChoice)
				foreach (var other in Owner.Items)
					if (other != this)
						other.IsChecked = false;
			IsChecked = @checked;
			Owner?.OnItemChecked (this, @checked);
			return this;
		}

		public override string ToString () => Title ?? "";
	}

	/// <summary>A menu of the stand-in (options menu, bottom navigation menu).</summary>
	public partial class StandInMenu : Java.Lang.Object, IMenu
	{
		readonly Context context;
		internal readonly List<StandInMenuItem> Items = new List<StandInMenuItem> ();
		internal bool SingleChoice;
		internal Action<StandInMenuItem, bool> ItemChecked;

		public StandInMenu (Context context)
		{
			this.context = context;
		}

		internal void OnItemChecked (StandInMenuItem item, bool isChecked) => ItemChecked?.Invoke (item, isChecked);

		IMenuItem AddItem (StandInMenuItem item)
		{
			item.Owner = this;
			Items.Add (item);
			return item;
		}

		/// <summary>
		/// Unlike the platform menu, which places items in order of their order value, the stub
		/// appends each item at the end and only stores the order.
		/// </summary>
		public IMenuItem Add (int groupId, int itemId, int order, string title) => AddItem (new StandInMenuItem (itemId, title, groupId, order));
		public IMenuItem Add (int groupId, int itemId, int order, ICharSequence title) => Add (groupId, itemId, order, title?.ToString ());
		public IMenuItem Add (int groupId, int itemId, int order, int titleRes) => Add (groupId, itemId, order, context?.GetString (titleRes));
		public IMenuItem Add (string title) => Add (0, 0, 0, title);
		public IMenuItem FindItem (int id) => Items.FirstOrDefault (i => i.ItemId == id);
		/// <summary>
		/// An index out of range throws IndexOutOfRangeException here, while the platform menu
		/// raises Java's IndexOutOfBoundsException.
		/// </summary>
		public IMenuItem GetItem (int index) => index >= 0 && index < Items.Count ? Items [index] : throw new IndexOutOfRangeException ("menu item " + index);
		public int Size () => Items.Count;
		public void Clear () => Items.Clear ();
		public void RemoveItem (int id) => Items.RemoveAll (i => i.ItemId == id);
		public bool HasVisibleItems => Items.Any (i => i.IsVisible);

		/// <summary>Adds the items of a menu XML resource (item elements with android:id, android:title, android:icon ...).</summary>
		internal void InflateFrom (int menuRes)
		{
			var file = ResourceTables.GetMenuFile (menuRes);
			if (file == null)
				return;
			var doc = XDocument.Load (file);
			// Every item element below the root is read, including items nested in submenus, and
			// they go into one flat list. Group elements, submenus, orderInCategory and
			// showAsAction are ignored. Each item gets group 0 and its position as its order.
			foreach (var e in doc.Root.Descendants ().Where (x => x.Name.LocalName == "item")) {
				string A (string local) => e.Attributes ().FirstOrDefault (a => a.Name.LocalName == local)?.Value;
				var id = ResourceTables.ResolveReference (A ("id"));
				var item = (StandInMenuItem) Add (0, id, Items.Count, ResourceTables.ResolveText (A ("title")));
				var icon = A ("icon");
				if (icon != null)
					item.SetIcon (Drawable.FromReference (icon));
				if (A ("visible") == "false")
					item.SetVisible (false);
				if (A ("enabled") == "false")
					item.SetEnabled (false);
				if (A ("checkable") == "true")
					item.SetCheckable (true);
				if (A ("checked") == "true")
					item.SetChecked (true);
			}
		}
	}

	public partial class MenuInflater : Java.Lang.Object
	{
		readonly Context context;

		public MenuInflater (Context context)
		{
			this.context = context;
		}

		public virtual void Inflate (int menuRes, IMenu menu)
		{
			// The stub fills only a StandInMenu and silently ignores any other IMenu. The platform
			// inflater adds the items to whichever menu it is given.
			if (menu is StandInMenu m)
				m.InflateFrom (menuRes);
		}
	}

	public partial class ViewGroup
	{
		public event EventHandler<ChildViewAddedEventArgs> ChildViewAdded;
		public event EventHandler<ChildViewRemovedEventArgs> ChildViewRemoved;

		partial void StandInChildAdded (View child) => ChildViewAdded?.Invoke (this, new ChildViewAddedEventArgs (this, child));

		partial void StandInChildRemoved (View child) => ChildViewRemoved?.Invoke (this, new ChildViewRemovedEventArgs (this, child));

		public partial class ChildViewAddedEventArgs : EventArgs
		{
			public ChildViewAddedEventArgs (View parent, View child)
			{
				Parent = parent;
				Child = child;
			}

			public View Parent { get; }
			public View Child { get; }
		}

		public partial class ChildViewRemovedEventArgs : EventArgs
		{
			public ChildViewRemovedEventArgs (View parent, View child)
			{
				Parent = parent;
				Child = child;
			}

			public View Parent { get; }
			public View Child { get; }
		}
	}
}

namespace AndroidX.AppCompat.App
{
	/// <summary>Stand-in for the AppCompat action bar: title, subtitle, shown state, custom view and the home/up flags.</summary>
	public partial class ActionBar : Java.Lang.Object
	{
		internal AndroidX.AppCompat.Widget.Toolbar StandInToolbar;
		string title;

		public virtual string Title {
			get => StandInToolbar?.Title ?? title;
			set {
				title = value;
				if (StandInToolbar != null)
					StandInToolbar.Title = value;
			}
		}

		/// <summary>
		/// The subtitle is only stored and is not passed to the toolbar, whereas the platform
		/// action bar shows it below the title.
		/// </summary>
		public virtual string Subtitle { get; set; }
		public virtual bool IsShowing { get; private set; } = true;
		public virtual View CustomView { get; private set; }
		public virtual bool HomeAsUpEnabled { get; private set; }
		public virtual bool ShowHomeEnabled { get; private set; }

		public virtual void Show ()
		{
			IsShowing = true;
			if (StandInToolbar != null)
				StandInToolbar.Visibility = ViewStates.Visible;
		}

		public virtual void Hide ()
		{
			IsShowing = false;
			if (StandInToolbar != null)
				StandInToolbar.Visibility = ViewStates.Gone;
		}

		/// <summary>
		/// The stub only records this flag and no navigation icon appears, unlike AppCompat, which
		/// shows the up arrow on the toolbar.
		/// </summary>
		public virtual void SetDisplayHomeAsUpEnabled (bool showHomeAsUp) => HomeAsUpEnabled = showHomeAsUp;
		public virtual void SetDisplayShowHomeEnabled (bool showHome) => ShowHomeEnabled = showHome;
	}

	public partial class AppCompatActivity
	{
		ActionBar supportActionBar;

		public virtual ActionBar SupportActionBar => supportActionBar;

		public virtual void SetSupportActionBar (AndroidX.AppCompat.Widget.Toolbar toolbar)
		{
			if (toolbar == null) {
				supportActionBar = null;
				return;
			}
			supportActionBar = new ActionBar { StandInToolbar = toolbar };
			if (toolbar.Title == null && Title != null)
				toolbar.Title = Title;
			toolbar.StandInActivity = this;
		}

		public override string Title {
			get => base.Title;
			set {
				base.Title = value;
				if (supportActionBar != null)
					supportActionBar.Title = value;
			}
		}
	}
}

namespace AndroidX.AppCompat.Widget
{
	/// <summary>Stand-in for androidx.appcompat.widget.Toolbar: the title is shown in a child TextView; a tap on the navigation icon selects android:home.</summary>
	public partial class Toolbar : ViewGroup
	{
		TextView titleView;
		string title;

		public Toolbar (Context context) : base (context)
		{
		}

		public Toolbar (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			var t = (attrs as LayoutAttributeSet)?.GetRaw ("title");
			if (t != null)
				Title = ResourceTables.ResolveText (t);
		}

		/// <summary>
		/// The stub ignores defStyleAttr, while the platform Toolbar reads default attribute values
		/// from that style.
		/// </summary>
		public Toolbar (Context context, IAttributeSet attrs, int defStyleAttr) : this (context, attrs)
		{
		}

		protected Toolbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal Android.App.Activity StandInActivity;

		public virtual string Title {
			get => title;
			set {
				title = value;
				if (titleView == null) {
					titleView = new TextView (Context);
					AddView (titleView, 0);
				}
				titleView.Text = value ?? "";
			}
		}

		public virtual IMenu Menu => menu ??= new StandInMenu (Context);
		StandInMenu menu;
	}
}

namespace AndroidX.AppCompat.App
{
	public partial class ActionBar
	{
		public partial class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams (Context c, IAttributeSet attrs) : base (c, attrs)
			{
			}
		}
	}
}
