// Stand-in for android.view.View and android.view.ViewGroup (Android.Views): views keep their state
// (id, text, visibility, enabled, children, listeners) in managed fields and raise their events when
// something performs a click, focus change or touch. Drawing, measuring and animation do nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	/// <summary>
	/// Keeps each view's state in managed fields and links views into a tree through ViewGroup's
	/// child list and each child's parent reference. Id, tag and focus lookups walk that tree
	/// recursively, and a view counts as attached only when the root of its tree is a
	/// WindowDecorView. Clicks, touches and focus changes reach listeners and events only when
	/// something calls PerformClick, DispatchTouchEvent, RequestFocus or ClearFocus. Measuring and
	/// layout just store the numbers they are given, and changes to visibility, layout or children
	/// only mark the layout as dirty.
	/// </summary>
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	public partial interface IViewParent : IJavaObject
	{
		IViewParent Parent { get; }
	}

	public partial class View
	{
		Context standInContext;
		int standInId = -1;
		ViewStates standInVisibility = ViewStates.Visible;
		bool standInEnabled = true;
		bool standInFocused;
		IOnClickListener clickListener;
		IOnTouchListener touchListener;
		IOnFocusChangeListener focusChangeListener;
		Java.Lang.Object standInTag;
		ViewGroup.LayoutParams layoutParameters;

		/// <summary>
		/// Called by the View constructors (Runtime/AndroidTypes.cs) with their arguments (StandInInit (context, attrs),
		/// attrs null for View(Context)): keeps the context and the layout attributes the view was created with.
		/// Until they call it, a view's Context is the current activity and the inflater sets the attributes.
		/// </summary>
		internal void StandInInit (Context context, IAttributeSet attrs)
		{
			standInContext = context;
			ApplyStandInAttributes (attrs);
		}

		void ApplyStandInAttributes (IAttributeSet attrs)
		{
			if (attrs is LayoutAttributeSet set) {
				LayoutElementName = set.ElementName;
				LayoutAttributes = set.Attributes;
			}
		}

		/// <summary>The element name of the layout XML this view was inflated from (null when created in code).</summary>
		public string LayoutElementName { get; internal set; }

		/// <summary>
		/// The raw attributes of the layout XML element this view was inflated from, keyed by their
		/// qualified name as written ("android:id", "local:MvxBind" ...). Empty when created in code.
		/// </summary>
		public IReadOnlyDictionary<string, string> LayoutAttributes { get; internal set; } = new Dictionary<string, string> ();

		public virtual Context Context {
			get => standInContext ?? Android.App.ActivityManagerStandIn.CurrentContext;
		}

		internal void SetStandInContext (Context context)
		{
			if (standInContext == null)
				standInContext = context;
		}

		public virtual int Id {
			get => standInId;
			set => standInId = value;
		}

		public virtual ViewStates Visibility {
			get => standInVisibility;
			set {
				if (standInVisibility != value)
					Android.App.ActivityManagerStandIn.LayoutDirty = true;
				standInVisibility = value;
			}
		}

		public virtual bool Enabled {
			get => standInEnabled;
			set => standInEnabled = value;
		}

		public virtual bool Clickable { get; set; }
		public virtual bool Focusable { get; set; }
		public virtual bool FocusableInTouchMode { get; set; }
		public virtual bool Selected { get; set; }
		public virtual float Alpha { get; set; } = 1f;
		public virtual float Elevation { get; set; }
		public virtual string ContentDescription { get; set; }

		public virtual Java.Lang.Object Tag {
			get => standInTag;
			set => standInTag = value;
		}

		public virtual ViewGroup.LayoutParams LayoutParameters {
			get => layoutParameters;
			set {
				layoutParameters = value;
				RequestLayout ();
			}
		}

		// ---- tree ----

		public virtual IViewParent Parent => StandInParent;

		internal ViewGroup StandInParent { get; set; }

		public virtual View RootView {
			get {
				View v = this;
				while (v.StandInParent != null)
					v = v.StandInParent;
				return v;
			}
		}

		/// <summary>True when this view and all its ancestors are visible and it is attached to a window.</summary>
		public virtual bool IsShown {
			get {
				for (View v = this; v != null; v = v.StandInParent) {
					if (v.Visibility != ViewStates.Visible)
						return false;
					if (v.StandInParent == null)
						return v.IsAttachedToWindow;
				}
				return false;
			}
		}

		public virtual bool IsAttachedToWindow => RootView is WindowDecorView;

		public virtual Android.OS.IBinder WindowToken => IsAttachedToWindow ? ((WindowDecorView) RootView).Token : null;

		public View FindViewById (int id)
		{
			return FindViewTraversal (id);
		}

		public T FindViewById<T> (int id) where T : View
		{
			return FindViewTraversal (id) as T;
		}

		internal virtual View FindViewTraversal (int id)
		{
			return id != -1 && Id == id ? this : null;
		}

		internal virtual View FindViewWithTagTraversal (Java.Lang.Object tag)
		{
			return tag != null && Equals (Tag, tag) ? this : null;
		}

		// ---- click / touch / focus ----

		public event EventHandler Click;
		public event EventHandler<LongClickEventArgs> LongClick;
		public event EventHandler<TouchEventArgs> Touch;
		public event EventHandler<FocusChangeEventArgs> FocusChange;

		public virtual void SetOnClickListener (IOnClickListener l)
		{
			clickListener = l;
			if (l != null)
				Clickable = true;
		}

		public virtual void SetOnTouchListener (IOnTouchListener l)
		{
			touchListener = l;
		}

		public virtual IOnFocusChangeListener OnFocusChangeListener {
			get => focusChangeListener;
			set => focusChangeListener = value;
		}

		public virtual bool HasOnClickListeners => clickListener != null || Click != null;

		/// <summary>Calls the click listener and the Click event, as a tap does. False when there is none.</summary>
		public virtual bool PerformClick ()
		{
			// The listener set by SetOnClickListener and the Click event are kept apart here, and
			// both run. In Xamarin.Android the Click event is wired through SetOnClickListener, so
			// setting one replaces the other there.
			var handled = false;
			if (clickListener != null) {
				clickListener.OnClick (this);
				handled = true;
			}
			if (Click != null) {
				Click (this, EventArgs.Empty);
				handled = true;
			}
			return handled;
		}

		public virtual bool DispatchTouchEvent (MotionEvent e)
		{
			// Unlike Android, the touch listener runs whether or not the view is enabled.
			if (touchListener != null && touchListener.OnTouch (this, e))
				return true;
			if (Touch != null) {
				var args = new TouchEventArgs (true, e);
				Touch (this, args);
				if (args.Handled)
					return true;
			}
			return OnTouchEvent (e);
		}

		public virtual bool OnTouchEvent (MotionEvent e)
		{
			// Always false here, so a dispatched touch never clicks a view. Android's
			// View.onTouchEvent consumes touches on clickable views and performs the click when
			// the finger is lifted.
			return false;
		}

		public virtual bool IsFocused => standInFocused;
		public virtual bool HasFocus => standInFocused || (this is ViewGroup g && g.FocusedChild != null);

		public virtual bool RequestFocus ()
		{
			// Only visibility is checked here. Android also refuses focus to a view that is not
			// focusable or not enabled.
			if (Visibility != ViewStates.Visible)
				return false;
			var root = RootView;
			var old = FindFocusedIn (root);
			if (old == this)
				return true;
			old?.ChangeFocus (false);
			ChangeFocus (true);
			if (root is WindowDecorView decor)
				decor.FocusedView = this;
			return true;
		}

		public virtual void ClearFocus ()
		{
			if (standInFocused)
				ChangeFocus (false);
		}

		static View FindFocusedIn (View v)
		{
			if (v.standInFocused)
				return v;
			if (v is ViewGroup g)
				foreach (var c in g.StandInChildren) {
					var f = FindFocusedIn (c);
					if (f != null)
						return f;
				}
			return null;
		}

		internal void ChangeFocus (bool focused)
		{
			standInFocused = focused;
			if (!focused && RootView is WindowDecorView decor && decor.FocusedView == this)
				decor.FocusedView = null;
			OnFocusChanged (focused, FocusSearchDirection.Forward, null);
			focusChangeListener?.OnFocusChange (this, focused);
			FocusChange?.Invoke (this, new FocusChangeEventArgs (true, focused));
		}

		protected virtual void OnFocusChanged (bool gainFocus, FocusSearchDirection direction, Android.Graphics.Rect previouslyFocusedRect)
		{
		}

		public virtual View FindFocus () => FindFocusedIn (this);

		// ---- layout / drawing: plain values, no measuring ----

		public virtual int Left { get; set; }
		public virtual int Top { get; set; }
		public virtual int Right { get; set; }
		public virtual int Bottom { get; set; }
		public virtual int Width => Right - Left;
		public virtual int Height => Bottom - Top;
		public virtual int MeasuredWidth => measuredWidth;
		public virtual int MeasuredHeight => measuredHeight;
		int measuredWidth, measuredHeight;
		public virtual int PaddingLeft { get; private set; }
		public virtual int PaddingTop { get; private set; }
		public virtual int PaddingRight { get; private set; }
		public virtual int PaddingBottom { get; private set; }
		public virtual int MinimumHeight { get; set; }

		public virtual void SetPadding (int left, int top, int right, int bottom)
		{
			PaddingLeft = left;
			PaddingTop = top;
			PaddingRight = right;
			PaddingBottom = bottom;
		}

		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight)
		{
			this.measuredWidth = measuredWidth;
			this.measuredHeight = measuredHeight;
		}

		public void Measure (int widthMeasureSpec, int heightMeasureSpec)
		{
			OnMeasure (widthMeasureSpec, heightMeasureSpec);
		}

		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			// Both specs give their size bits whatever their mode, so MakeMeasureSpec (0,
			// Unspecified) measures as 0. Android's default measuring uses the suggested minimum
			// size when the mode is Unspecified.
			SetMeasuredDimension (MeasureSpec.GetSize (widthMeasureSpec), MeasureSpec.GetSize (heightMeasureSpec));
		}

		public void Layout (int l, int t, int r, int b)
		{
			var changed = l != Left || t != Top || r != Right || b != Bottom;
			var oldW = Width;
			var oldH = Height;
			Left = l;
			Top = t;
			Right = r;
			Bottom = b;
			if (changed && (oldW != Width || oldH != Height))
				OnSizeChanged (Width, Height, oldW, oldH);
			OnLayout (changed, l, t, r, b);
		}

		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
		}

		protected virtual void OnSizeChanged (int w, int h, int oldw, int oldh)
		{
		}

		public virtual void RequestLayout ()
		{
			Android.App.ActivityManagerStandIn.LayoutDirty = true;
		}

		/// <summary>Set by Invalidate: the next layout pass lays the view out and draws it (see ActivityManagerStandIn.RunLayoutPass).</summary>
		internal bool StandInDrawPending;

		/// <summary>The texts the last draw put on its canvas (the launcher shows them).</summary>
		internal IReadOnlyList<string> StandInDrawnTexts;

		public virtual void Invalidate ()
		{
			StandInDrawPending = true;
			Android.App.ActivityManagerStandIn.LayoutDirty = true;
		}

		public virtual void Draw (Android.Graphics.Canvas canvas)
		{
			OnDraw (canvas);
		}

		protected virtual void OnDraw (Android.Graphics.Canvas canvas)
		{
		}

		protected virtual void DispatchDraw (Android.Graphics.Canvas canvas)
		{
		}

		public virtual void SetWillNotDraw (bool willNotDraw)
		{
		}

		public virtual void SetLayerType (LayerType layerType, Android.Graphics.Paint paint)
		{
		}

		protected virtual void OnAttachedToWindow ()
		{
		}

		protected virtual void OnDetachedFromWindow ()
		{
		}

		protected virtual void OnFinishInflate ()
		{
		}

		internal void StandInFinishInflate () => OnFinishInflate ();

		internal virtual void DispatchAttachedToWindow (bool attached)
		{
			if (attached)
				OnAttachedToWindow ();
			else
				OnDetachedFromWindow ();
		}

		/// <summary>Runs the action on the main thread's queue (see ActivityManagerStandIn.RunPending).</summary>
		public virtual bool Post (Action action)
		{
			Android.App.ActivityManagerStandIn.Post (action);
			return true;
		}

		public virtual bool PostDelayed (Action action, long delayMillis)
		{
			Android.App.ActivityManagerStandIn.Post (action, delayMillis);
			return true;
		}

		public virtual ViewTreeObserver ViewTreeObserver => viewTreeObserver ??= new ViewTreeObserver ();
		ViewTreeObserver viewTreeObserver;

		internal ViewTreeObserver StandInObserverOrNull => viewTreeObserver;

		public virtual Android.Content.Res.Resources Resources => Context?.Resources;

		public override string ToString ()
		{
			var name = Id != -1 ? Android.Content.Res.ResourceTables.GetName (Id) : null;
			return GetType ().Name + (name != null ? "{id/" + name + "}" : "");
		}

		public partial interface IOnClickListener : IJavaObject
		{
		}

		public partial interface IOnTouchListener : IJavaObject
		{
			bool OnTouch (View v, MotionEvent e);
		}

		public partial interface IOnFocusChangeListener : IJavaObject
		{
			void OnFocusChange (View v, bool hasFocus);
		}

		public partial class LongClickEventArgs : EventArgs
		{
		}

		public partial class TouchEventArgs : EventArgs
		{
			public TouchEventArgs (bool handled, MotionEvent e) { Handled = handled; Event = e; }
			public bool Handled { get; set; }
			public MotionEvent Event { get; }
		}

		public partial class FocusChangeEventArgs : EventArgs
		{
			public FocusChangeEventArgs (bool handled, bool hasFocus) { Handled = handled; HasFocus = hasFocus; }
			public bool Handled { get; set; }
			public bool HasFocus { get; }
		}

		public static partial class MeasureSpec
		{
			const int ModeMask = 0x3 << 30;

			public static int GetSize (int measureSpec) => measureSpec & ~ModeMask;
			public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => (size & ~ModeMask) | ((int) mode & ModeMask);
		}
	}

	public enum MeasureSpecMode
	{
		Unspecified = 0,
		Exactly = 1073741824,
		AtMost = -2147483648,
	}

	public enum FocusSearchDirection
	{
		Forward = 2,
		Left = 17,
		Up = 33,
		Right = 66,
		Down = 130,
	}

	public enum LayerType
	{
		None = 0,
		Software = 1,
		Hardware = 2,
	}

	public partial class ViewGroup : View, IViewParent
	{
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes)
		{
		}

		internal IReadOnlyList<View> StandInChildren => children;

		public virtual int ChildCount => children.Count;

		public virtual View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		public virtual int IndexOfChild (View child) => children.IndexOf (child);

		public virtual View FocusedChild {
			get {
				foreach (var c in children)
					if (c.HasFocus)
						return c;
				return null;
			}
		}

		public virtual void AddView (View child) => AddView (child, -1, child?.LayoutParameters ?? GenerateDefaultLayoutParams ());

		public virtual void AddView (View child, int index) => AddView (child, index, child?.LayoutParameters ?? GenerateDefaultLayoutParams ());

		public virtual void AddView (View child, LayoutParams @params) => AddView (child, -1, @params);

		public virtual void AddView (View child, int index, LayoutParams @params)
		{
			if (child == null)
				throw new Java.Lang.RuntimeException ("Cannot add a null child view to a ViewGroup");
			if (child.StandInParent != null)
				throw new Java.Lang.RuntimeException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			if (@params != null)
				child.LayoutParameters = @params;
			if (index < 0 || index > children.Count)
				children.Add (child);
			else
				children.Insert (index, child);
			child.StandInParent = this;
			child.SetStandInContext (Context);
			if (child.IsAttachedToWindow)
				child.DispatchAttachedToWindow (true);
			OnViewAdded (child);
			StandInChildAdded (child);
			Android.App.ActivityManagerStandIn.LayoutDirty = true;
		}

		partial void StandInChildAdded (View child);

		partial void StandInChildRemoved (View child);

		protected virtual LayoutParams GenerateDefaultLayoutParams ()
		{
			return new LayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent);
		}

		public virtual LayoutParams GenerateLayoutParams (IAttributeSet attrs)
		{
			return new LayoutParams (Context, attrs);
		}

		public virtual void OnViewAdded (View child)
		{
		}

		public virtual void OnViewRemoved (View child)
		{
		}

		public virtual void RemoveView (View view)
		{
			var i = children.IndexOf (view);
			if (i >= 0)
				RemoveViewAt (i);
		}

		public virtual void RemoveViewAt (int index)
		{
			if (index < 0 || index >= children.Count)
				return;
			var child = children [index];
			var attached = child.IsAttachedToWindow;
			if (child.IsFocused || child.HasFocus)
				FindFocus ()?.ChangeFocus (false);
			children.RemoveAt (index);
			child.StandInParent = null;
			if (attached)
				child.DispatchAttachedToWindow (false);
			OnViewRemoved (child);
			StandInChildRemoved (child);
			Android.App.ActivityManagerStandIn.LayoutDirty = true;
		}

		public virtual void RemoveAllViews ()
		{
			for (int i = children.Count - 1; i >= 0; i--)
				RemoveViewAt (i);
		}

		internal override View FindViewTraversal (int id)
		{
			if (id != -1 && Id == id)
				return this;
			foreach (var c in children.ToArray ()) {
				var v = c.FindViewTraversal (id);
				if (v != null)
					return v;
			}
			return null;
		}

		internal override View FindViewWithTagTraversal (Java.Lang.Object tag)
		{
			var self = base.FindViewWithTagTraversal (tag);
			if (self != null)
				return self;
			foreach (var c in children.ToArray ()) {
				var v = c.FindViewWithTagTraversal (tag);
				if (v != null)
					return v;
			}
			return null;
		}

		internal override void DispatchAttachedToWindow (bool attached)
		{
			base.DispatchAttachedToWindow (attached);
			foreach (var c in children.ToArray ())
				c.DispatchAttachedToWindow (attached);
		}

		public virtual bool OnInterceptTouchEvent (MotionEvent ev) => false;

		/// <summary>
		/// This is an empty body, whereas Android declares ViewGroup.onLayout abstract. Children
		/// keep whatever bounds were last passed to their Layout.
		/// </summary>
		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
		}

		public partial class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public LayoutParams (Context c, IAttributeSet attrs) : this (WrapContent, WrapContent)
			{
				// A missing layout_width or layout_height becomes WrapContent here, through
				// ParseSize (null). Android throws a RuntimeException asking for the missing
				// attribute.
				if (attrs is LayoutAttributeSet set) {
					Width = ParseSize (set.GetRaw ("layout_width"));
					Height = ParseSize (set.GetRaw ("layout_height"));
				}
			}

			internal static int ParseSize (string raw)
			{
				switch (raw) {
				case null: return WrapContent;
				case "match_parent":
				case "fill_parent": return MatchParent;
				case "wrap_content": return WrapContent;
				default: return (int) Android.Content.Res.ResourceTables.ParseDimension (raw);
				}
			}

			public int Width { get; set; }
			public int Height { get; set; }
		}

		public partial class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height)
			{
			}

			public MarginLayoutParams (Context c, IAttributeSet attrs) : base (c, attrs)
			{
			}

			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
			public int BottomMargin { get; set; }
		}
	}

	/// <summary>Stand-in for android.view.ViewTreeObserver: keeps the listeners; the launcher's layout pass (none here) would call them.</summary>
	public partial class ViewTreeObserver : Java.Lang.Object
	{
		readonly List<IOnGlobalLayoutListener> globalLayoutListeners = new List<IOnGlobalLayoutListener> ();

		public event EventHandler GlobalLayout;

		public void AddOnGlobalLayoutListener (IOnGlobalLayoutListener listener)
		{
			if (listener != null)
				globalLayoutListeners.Add (listener);
		}

		public void RemoveOnGlobalLayoutListener (IOnGlobalLayoutListener listener)
		{
			globalLayoutListeners.Remove (listener);
		}

		/// <summary>Calls the global layout listeners, as a layout pass does.</summary>
		public void DispatchOnGlobalLayout ()
		{
			foreach (var l in globalLayoutListeners.ToArray ())
				l.OnGlobalLayout ();
			GlobalLayout?.Invoke (this, EventArgs.Empty);
		}

		public partial interface IOnGlobalLayoutListener : IJavaObject
		{
			void OnGlobalLayout ();
		}
	}
}
