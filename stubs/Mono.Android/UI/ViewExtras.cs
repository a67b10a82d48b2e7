// Stand-in for the remaining android.view / android.widget / android.text / android.webkit / android.media
// members the app calls: backgrounds and tints (kept), view animations (finish at once, their end callbacks
// run on the main queue), Html.FromHtml (tags stripped), text spans (kept), WebView (keeps the url/html it
// was given and reports the page as loaded; no page is fetched or rendered).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Java.Lang;

namespace Android.Views
{
	public partial class View
	{
		public virtual Drawable Background { get; set; }

		public virtual ColorStateList BackgroundTintList { get; set; }

		public virtual bool VerticalScrollBarEnabled { get; set; } = true;

		public virtual int NextFocusDownId { get; set; } = -1;

		public virtual void SetBackgroundColor (Color color) => Background = new ColorDrawable (color);

		/// <summary>The visible frame is the whole stand-in screen.</summary>
		public virtual void GetWindowVisibleDisplayFrame (Rect outRect)
		{
			var m = Context?.Resources?.DisplayMetrics ?? new DisplayMetrics ();
			outRect.Set (0, 0, m.WidthPixels, m.HeightPixels);
		}

		// ---- animation: the end state is applied at once ----

		public virtual Android.Views.Animations.Animation Animation { get; private set; }

		public virtual void StartAnimation (Android.Views.Animations.Animation animation)
		{
			Animation = animation;
			animation?.StandInRun ();
		}

		public ViewPropertyAnimator Animate () => new ViewPropertyAnimator (this);
	}

	/// <summary>Stand-in for ViewPropertyAnimator: properties jump to their end values when started; end actions run on the main queue.</summary>
	public partial class ViewPropertyAnimator : Java.Lang.Object
	{
		readonly View view;
		readonly List<System.Action> changes = new List<System.Action> ();
		IRunnable endAction;
		bool started;

		internal ViewPropertyAnimator (View view)
		{
			this.view = view;
			ActivityManagerStandIn.Post (Start);
		}

		ViewPropertyAnimator Change (System.Action a)
		{
			changes.Add (a);
			return this;
		}

		public ViewPropertyAnimator Alpha (float value) => Change (() => view.Alpha = value);
		public ViewPropertyAnimator WithLayer () => this;

		public ViewPropertyAnimator WithEndAction (IRunnable runnable)
		{
			endAction = runnable;
			return this;
		}

		public void Start ()
		{
			if (started)
				return;
			started = true;
			foreach (var c in changes)
				c ();
			if (endAction != null)
				ActivityManagerStandIn.Post (() => endAction.Run ());
		}

		public void Cancel () => started = true;
	}
}

namespace Android.Views.Animations
{
	/// <summary>Stand-in for android.view.animation.Animation: starting it ends it at once; AnimationEnd is raised on the main queue.</summary>
	public partial class Animation : Java.Lang.Object
	{
		bool cancelled;

		public Animation ()
		{
		}

		internal string StandInName { get; set; }

		public event EventHandler<AnimationEndEventArgs> AnimationEnd;

		public virtual long StartOffset { get; set; }
		public virtual bool HasStarted { get; private set; }
		public virtual bool HasEnded { get; private set; }

		internal void StandInRun ()
		{
			cancelled = false;
			ActivityManagerStandIn.Post (() => {
				if (cancelled)
					return;
				HasStarted = true;
				HasEnded = true;
				AnimationEnd?.Invoke (this, new AnimationEndEventArgs (this));
			});
		}

		public virtual void Cancel () => cancelled = true;

		public partial class AnimationEndEventArgs : EventArgs
		{
			public AnimationEndEventArgs (Animation animation) { Animation = animation; }
			public Animation Animation { get; }
		}
	}

	public static partial class AnimationUtils
	{
		/// <summary>An animation for the resource id (the anim XML is not read; the animation just ends).</summary>
		public static Animation LoadAnimation (Context context, int id)
		{
			if (ResourceTables.Lookup (id) == null)
				throw new Resources.NotFoundException ("Resource ID #0x" + id.ToString ("x"));
			return new Animation { StandInName = ResourceTables.GetName (id) };
		}
	}
}

namespace Android.Widget
{
	public partial class TextView
	{
		public TextView (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes)
		{
		}
	}

	public partial class CompoundButton
	{
		public virtual ColorStateList ButtonTintList { get; set; }
	}

	public partial class ExpandableListView
	{
		readonly List<View> footers = new List<View> ();

		public virtual void SetGroupIndicator (Drawable groupIndicator)
		{
		}

		public virtual void SetChildIndicator (Drawable childIndicator)
		{
		}

		public virtual void SetIndicatorBoundsRelative (int start, int end)
		{
		}

		/// <summary>Footer views are kept after the rows.</summary>
		public virtual void AddFooterView (View v)
		{
			footers.Add (v);
			if (v.StandInParent == null)
				AddView (v);
		}

		void StandInAddFooters ()
		{
			foreach (var f in footers)
				if (f.StandInParent == null)
					AddView (f);
		}
	}

	public partial class DatePicker
	{
		/// <summary>The picker's date as a DateTime (Month is 1-based here, 0-based in UpdateDate).</summary>
		public DateTime DateTime {
			get => Year == 0 ? DateTime.MinValue : new DateTime (Year, Month + 1, Math.Max (1, DayOfMonth));
			set => UpdateDate (value.Year, value.Month - 1, value.Day);
		}
	}
}

namespace Android.Graphics
{
	public partial class Rect
	{
		public void SetEmpty () => Set (0, 0, 0, 0);
	}

	public partial class RectF
	{
		public bool Contains (float x, float y) => Left < Right && Top < Bottom && x >= Left && x < Right && y >= Top && y < Bottom;
	}
}

namespace Android.Content
{
	public partial class Intent
	{
		public Intent (string action, Android.Net.Uri uri)
		{
			StandInInit (action, uri, null, null, null);
		}

		/// <summary>
		/// The component that would handle the intent: the app's activity it names, or for an action intent
		/// (browser, dialer, maps, share ...) the host, which takes it (ActivityManagerStandIn.UnhandledIntents).
		/// </summary>
		public virtual ComponentName ResolveActivity (Android.Content.PM.PackageManager pm)
		{
			if (StandInTargetType != null)
				return typeof (Activity).IsAssignableFrom (StandInTargetType) ? Component : null;
			return Action != null ? new ComponentName ("android", "host") : null;
		}
	}

	public partial class LabeledIntent : Intent
	{
		public LabeledIntent (Intent origIntent, string sourcePackage, Java.Lang.ICharSequence nonLocalizedLabel, int icon) : base (origIntent)
		{
			StandInInit (null, null, null, null, origIntent);
			SourcePackage = sourcePackage;
			NonLocalizedLabel = nonLocalizedLabel?.ToString ();
			IconResource = icon;
		}

		public string SourcePackage { get; }
		public string NonLocalizedLabel { get; }
		public int IconResource { get; }
	}
}

namespace Android.Content.PM
{
	public partial class ResolveInfo
	{
		public int Icon;

		public Java.Lang.ICharSequence LoadLabel (PackageManager pm) => new Java.Lang.String (ActivityInfo?.Name ?? "");
	}
}

namespace Android.Text
{
	/// <summary>Stand-in for android.text.Html: FromHtml keeps the text and drops the tags; ToHtml escapes the text.</summary>
	public static partial class Html
	{
		public static ISpanned FromHtml (string source)
		{
			if (source == null)
				return new SpannableString ("");
			var text = Regex.Replace (source, @"<\s*br\s*/?\s*>", "\n", RegexOptions.IgnoreCase);
			text = Regex.Replace (text, @"</\s*p\s*>", "\n\n", RegexOptions.IgnoreCase);
			text = Regex.Replace (text, "<[^>]*>", "");
			text = System.Net.WebUtility.HtmlDecode (text);
			return new SpannableString (text.TrimEnd ('\n'));
		}

		public static string ToHtml (ISpanned text) => "<p dir=\"ltr\">" + System.Net.WebUtility.HtmlEncode (text?.ToString () ?? "") + "</p>\n";
	}
}

namespace Android.Text.Style
{
	public partial class CharacterStyle : Java.Lang.Object
	{
	}

	public partial class ForegroundColorSpan : CharacterStyle
	{
		public ForegroundColorSpan (int color) { ForegroundColor = color; }
		public ForegroundColorSpan (Color color) : this (color.ToArgb ()) { }
		public int ForegroundColor { get; }
	}

	public partial class TypefaceSpan : CharacterStyle
	{
		public TypefaceSpan (Typeface typeface) { Typeface = typeface; }
		public string Family { get; }
		public Typeface Typeface { get; }
	}

	public partial class StyleSpan : CharacterStyle
	{
		public StyleSpan (TypefaceStyle style) { Style = style; }
		public TypefaceStyle Style { get; }
	}
}

namespace Android.Media
{
	/// <summary>The EXIF orientation values (android.media.ExifInterface ORIENTATION_* constants).</summary>
	public enum Orientation
	{
		Undefined = 0,
		Normal = 1,
		Rotate180 = 3,
		Rotate90 = 6,
		Rotate270 = 8,
	}
}

namespace Android.Webkit
{
	public partial class WebView
	{
		WebViewClient client;
		WebChromeClient chromeClient;

		/// <summary>The url last loaded (null after LoadDataWithBaseURL).</summary>
		public virtual string Url { get; private set; }

		/// <summary>The html last loaded with LoadDataWithBaseURL (the stand-in keeps it for the launcher).</summary>
		public string StandInHtml { get; private set; }

		public virtual WebSettings Settings { get; } = new WebSettings ();

		public virtual void SetWebViewClient (WebViewClient client) => this.client = client;

		public virtual void SetWebChromeClient (WebChromeClient client) => chromeClient = client;

		public virtual WebChromeClient WebChromeClient => chromeClient;

		/// <summary>Keeps the url and reports the page as started and finished (nothing is fetched or rendered).</summary>
		public virtual void LoadUrl (string url)
		{
			Url = url;
			StandInHtml = null;
			StandInPageLoaded (url);
		}

		public virtual void LoadDataWithBaseURL (string baseUrl, string data, string mimeType, string encoding, string historyUrl)
		{
			Url = baseUrl;
			StandInHtml = data;
			StandInPageLoaded (baseUrl ?? "about:blank");
		}

		void StandInPageLoaded (string url)
		{
			ActivityManagerStandIn.Post (() => {
				client?.OnPageStarted (this, url, null);
				chromeClient?.OnProgressChanged (this, 100);
				client?.OnPageFinished (this, url);
			});
		}

		internal override string StandInDescribe () => Url != null ? "url=" + Url : StandInHtml != null ? "html=" + StandInHtml.Length + " chars" : null;
	}

	public partial class WebSettings : Java.Lang.Object
	{
		public virtual bool JavaScriptEnabled { get; set; }
		public virtual bool JavaScriptCanOpenWindowsAutomatically { get; set; }
		public virtual bool DomStorageEnabled { get; set; }
	}

	public partial interface IWebResourceRequest : IJavaObject
	{
		Android.Net.Uri Url { get; }
		string Method { get; }
	}

	public partial class WebViewClient : Java.Lang.Object
	{
		public virtual bool ShouldOverrideUrlLoading (WebView view, IWebResourceRequest request) => false;

		public virtual void OnPageStarted (WebView view, string url, Bitmap favicon)
		{
		}

		public virtual void OnPageFinished (WebView view, string url)
		{
		}
	}

	public partial class WebChromeClient
	{
		public virtual void OnProgressChanged (WebView view, int newProgress)
		{
		}
	}

	/// <summary>Stand-in for the WebView cookie store: keeps no cookies.</summary>
	public partial class CookieManager : Java.Lang.Object
	{
		static readonly CookieManager instance = new CookieManager ();

		public static CookieManager Instance => instance;
	}
}

// Namespaces the app imports without using a type from them (using directives must resolve): one real type each.
namespace Android.Provider
{
	public static partial class Settings
	{
	}
}

namespace Android.Locations
{
	public partial class Location : Java.Lang.Object
	{
		public string Provider { get; }
	}
}

namespace Android.InputMethodServices
{
	public partial class InputMethodService : Android.Content.ContextWrapper
	{
	}
}

namespace Android.Text.Format
{
	public static partial class DateUtils
	{
	}
}

namespace Android.App
{
	[Flags]
	public enum ActionBarDisplayOptions
	{
		HomeAsUp = 4,
		ShowCustom = 16,
	}

	/// <summary>Stand-in for android.app.TaskStackBuilder: StartActivities starts the collected intents in order.</summary>
	public partial class TaskStackBuilder : Java.Lang.Object
	{
		readonly Context context;
		readonly List<Intent> intents = new List<Intent> ();

		TaskStackBuilder (Context context)
		{
			this.context = context;
		}

		public static TaskStackBuilder Create (Context context) => new TaskStackBuilder (context);

		public virtual TaskStackBuilder AddNextIntent (Intent nextIntent)
		{
			intents.Add (nextIntent);
			return this;
		}

		public virtual void StartActivities ()
		{
			foreach (var i in intents)
				ActivityManagerStandIn.StartActivity (i, context as Activity);
		}

		public virtual void StartActivities (Android.OS.Bundle options) => StartActivities ();
	}

	public partial class Activity
	{
		/// <summary>True when the activity is the bottom one of the stand-in's single task.</summary>
		public virtual bool IsTaskRoot => ActivityManagerStandIn.Activities.FirstOrDefault (a => !a.StandInFinished) == this;

		public virtual IWindowManager WindowManager => StandInWindowManager.Instance;
	}
}

namespace Android.Views
{
	public partial interface IWindowManager : IJavaObject
	{
		Display DefaultDisplay { get; }
	}

	sealed partial class StandInWindowManager : Java.Lang.Object, IWindowManager
	{
		internal static readonly StandInWindowManager Instance = new StandInWindowManager ();
		public Display DefaultDisplay { get; } = new Display ();
	}

	/// <summary>The stand-in screen: the metrics of Resources.DisplayMetrics.</summary>
	public partial class Display : Java.Lang.Object
	{
		public virtual void GetMetrics (DisplayMetrics outMetrics)
		{
			var m = new Android.Content.Res.Resources ().DisplayMetrics;
			outMetrics.Density = m.Density;
			outMetrics.DensityDpi = m.DensityDpi;
			outMetrics.ScaledDensity = m.ScaledDensity;
			outMetrics.WidthPixels = m.WidthPixels;
			outMetrics.HeightPixels = m.HeightPixels;
			outMetrics.Xdpi = m.Xdpi;
			outMetrics.Ydpi = m.Ydpi;
		}
	}

	/// <summary>Stand-in for ViewStub: Inflate puts the layout in its place in the parent.</summary>
	public sealed partial class ViewStub : View
	{
		public ViewStub (Context context) : base (context)
		{
			Visibility = ViewStates.Gone;
		}

		public ViewStub (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			Visibility = ViewStates.Gone;
			var set = attrs as LayoutAttributeSet;
			var layout = set?.GetRaw ("layout");
			if (layout != null)
				LayoutResource = ResourceTables.ResolveReference (layout);
			var inflatedId = set?.GetRaw ("inflatedId");
			if (inflatedId != null)
				InflatedId = ResourceTables.ResolveReference (inflatedId);
		}

		public int LayoutResource { get; set; }

		public int InflatedId { get; set; } = -1;

		public View Inflate ()
		{
			var parent = StandInParent ?? throw new Java.Lang.RuntimeException ("ViewStub must have a non-null ViewGroup viewParent");
			if (LayoutResource == 0)
				throw new Java.Lang.RuntimeException ("ViewStub must have a valid layoutResource");
			var view = LayoutInflater.From (Context).Inflate (LayoutResource, parent, false);
			if (InflatedId != -1)
				view.Id = InflatedId;
			var index = parent.IndexOfChild (this);
			parent.RemoveViewAt (index);
			parent.AddView (view, index, LayoutParameters ?? view.LayoutParameters);
			return view;
		}
	}
}

namespace Android.Widget
{
	public partial class TextView
	{
		public virtual ColorStateList HintTextColors { get; private set; }

		public virtual void SetHintTextColor (Color color) => HintTextColors = ColorStateList.ValueOf (color);
	}
}

namespace AndroidX.Fragment.App
{
	public partial class Fragment
	{
		public virtual bool HasOptionsMenu {
			get => StandInHasOptionsMenu;
			set {
				if (StandInHasOptionsMenu == value)
					return;
				StandInHasOptionsMenu = value;
				if (IsAdded && !IsHidden)
					StandInManager.StandInInvalidateOptionsMenu ();
			}
		}
	}
}

namespace Android.Content
{
	public partial class ActivityNotFoundException : Java.Lang.RuntimeException
	{
		public ActivityNotFoundException ()
		{
		}
	}
}
