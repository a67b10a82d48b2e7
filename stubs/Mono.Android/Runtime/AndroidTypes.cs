// Stand-in for the Android SDK types (Mono.Android) that the binding glue and the app name:
// each is a peer with its constructors; behaviour of the Android UI surface is added by the UI
// developer in UI/ partials. The Android OS behind them is the host's, so nothing is computed here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public partial class Context : Java.Lang.Object
	{
		public Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public partial class ContextWrapper : Context
	{
		public ContextWrapper () { }
		public ContextWrapper (Context @base) { StandInInit (@base); }
		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object
	{
		public Intent () { }
		public Intent (string action) { StandInInit (action, null, null, null, null); }
		public Intent (Context packageContext, Type type) { StandInInit (null, null, packageContext, type, null); }
		public Intent (Intent o) { StandInInit (null, null, null, null, o); }
		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract partial class BroadcastReceiver : Java.Lang.Object
	{
		public BroadcastReceiver () { }
		protected BroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public abstract void OnReceive (Context context, Intent intent);

		/// <summary>The result code the sender of the broadcast set.</summary>
		public Android.App.Result ResultCode { get; set; }
	}

	[Register ("android/content/SharedPreferences", DoNotGenerateAcw = true)]
	public partial interface ISharedPreferences : IJavaObject, IJavaPeerable
	{
	}
}

namespace Android.Content.Res
{
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public partial class Resources : Java.Lang.Object
	{
		protected Resources (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : Android.Views.ContextThemeWrapper
	{
		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : Android.Content.ContextWrapper
	{
		public Application () { }
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.OS
{
	[Register ("android/os/Parcelable", DoNotGenerateAcw = true)]
	public partial interface IParcelable : IJavaObject, IJavaPeerable
	{
	}

	[Register ("android/os/BaseBundle", DoNotGenerateAcw = true)]
	public partial class BaseBundle : Java.Lang.Object
	{
		public BaseBundle () { }
		protected BaseBundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : BaseBundle, IParcelable
	{
		public Bundle () { }
		public Bundle (Bundle b) { StandInInit (b); }
		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Util
{
	[Register ("android/util/AttributeSet", DoNotGenerateAcw = true)]
	public partial interface IAttributeSet : IJavaObject, IJavaPeerable
	{
	}
}

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public partial class Uri : Java.Lang.Object, Android.OS.IParcelable, Java.Lang.IComparable
	{
		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// Every comparison answers 0 in this stub, so all Uri objects sort as equal; Android's Uri
		/// compares the string forms of the two URIs.
		/// </summary>
		public virtual int CompareTo (Java.Lang.Object o) => 0;
	}
}

namespace Android.Graphics
{
	/// <summary>Pixel formats (android.graphics.ImageFormat / PixelFormat constants).</summary>
	public enum Format
	{
		Unknown = 0,
		Nv21 = 17,
		Jpeg = 256,
	}

	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed partial class Bitmap : Java.Lang.Object, Android.OS.IParcelable
	{
		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public partial class Canvas : Java.Lang.Object
	{
		public Canvas () { }
		/// <summary>
		/// The bitmap argument is ignored in this stub, so nothing drawn through this canvas lands
		/// in it; Android's Canvas draws into the given bitmap and throws IllegalStateException
		/// when that bitmap is immutable.
		/// </summary>
		public Canvas (Bitmap bitmap) { }
		protected Canvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public partial class Paint : Java.Lang.Object
	{
		public Paint () { }
		protected Paint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/Point", DoNotGenerateAcw = true)]
	public partial class Point : Java.Lang.Object, Android.OS.IParcelable
	{
		public int X;
		public int Y;
		public Point () { }
		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/RectF", DoNotGenerateAcw = true)]
	public partial class RectF : Java.Lang.Object, Android.OS.IParcelable
	{
		public float Left, Top, Right, Bottom;
		public RectF () { }
		public RectF (float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		protected RectF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Hardware
{
	[Register ("android/hardware/Camera", DoNotGenerateAcw = true)]
	public partial class Camera : Java.Lang.Object
	{
		protected Camera (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/hardware/Camera$AutoFocusCallback", DoNotGenerateAcw = true)]
		public partial interface IAutoFocusCallback : IJavaObject, IJavaPeerable
		{
			void OnAutoFocus (bool success, Camera camera);
		}

		[Register ("android/hardware/Camera$PreviewCallback", DoNotGenerateAcw = true)]
		public partial interface IPreviewCallback : IJavaObject, IJavaPeerable
		{
			void OnPreviewFrame (byte [] data, Camera camera);
		}
	}
}

namespace Android.Views
{
	[Register ("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
	public partial class ContextThemeWrapper : Android.Content.ContextWrapper
	{
		public ContextThemeWrapper () { }
		protected ContextThemeWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object
	{
		public View (Android.Content.Context context) { StandInInit (context, null); }
		public View (Android.Content.Context context, Android.Util.IAttributeSet attrs) { StandInInit (context, attrs); }
		/// <summary>
		/// defStyleAttr is dropped in this stub, so no default style from that theme attribute is
		/// applied; Android's View looks up default attribute values through it.
		/// </summary>
		public View (Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) { StandInInit (context, attrs); }
		/// <summary>
		/// defStyleAttr and defStyleRes are both dropped in this stub; Android's View uses the
		/// defStyleRes style resource as a fallback when defStyleAttr is 0 or not found in the
		/// theme.
		/// </summary>
		public View (Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes) { StandInInit (context, attrs); }
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/view/View$OnClickListener", DoNotGenerateAcw = true)]
		public partial interface IOnClickListener : IJavaObject, IJavaPeerable
		{
			void OnClick (View v);
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract partial class ViewGroup : View
	{
		public ViewGroup (Android.Content.Context context) : base (context) { }
		public ViewGroup (Android.Content.Context context, Android.Util.IAttributeSet attrs) : base (context, attrs) { }
		public ViewGroup (Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/SurfaceView", DoNotGenerateAcw = true)]
	public partial class SurfaceView : View
	{
		public SurfaceView (Android.Content.Context context) : base (context) { }
		public SurfaceView (Android.Content.Context context, Android.Util.IAttributeSet attrs) : base (context, attrs) { }
		public SurfaceView (Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected SurfaceView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed partial class MotionEvent : InputEvent
	{
		internal MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/InputEvent", DoNotGenerateAcw = true)]
	public abstract partial class InputEvent : Java.Lang.Object, Android.OS.IParcelable
	{
		protected InputEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/SurfaceHolder", DoNotGenerateAcw = true)]
	public partial interface ISurfaceHolder : IJavaObject, IJavaPeerable
	{
	}

	[Register ("android/view/SurfaceHolder$Callback", DoNotGenerateAcw = true)]
	public partial interface ISurfaceHolderCallback : IJavaObject, IJavaPeerable
	{
		void SurfaceChanged (ISurfaceHolder holder, [GeneratedEnum] Android.Graphics.Format format, int width, int height);
		void SurfaceCreated (ISurfaceHolder holder);
		void SurfaceDestroyed (ISurfaceHolder holder);
	}
}

namespace Android.Widget
{
	[Register ("android/widget/Adapter", DoNotGenerateAcw = true)]
	public partial interface IAdapter : IJavaObject, IJavaPeerable
	{
	}

	[Register ("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
	public abstract partial class BaseAdapter : Java.Lang.Object, IAdapter
	{
		public BaseAdapter () { }
		protected BaseAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public partial class RelativeLayout : Android.Views.ViewGroup
	{
		public RelativeLayout (Android.Content.Context context) : base (context) { }
		public RelativeLayout (Android.Content.Context context, Android.Util.IAttributeSet attrs) : base (context, attrs) { }
		public RelativeLayout (Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public partial class TextView : Android.Views.View
	{
		public TextView (Android.Content.Context context) : base (context) { }
		public TextView (Android.Content.Context context, Android.Util.IAttributeSet attrs) : base (context, attrs) { }
		public TextView (Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public partial class Button : TextView
	{
		public Button (Android.Content.Context context) : base (context) { }
		public Button (Android.Content.Context context, Android.Util.IAttributeSet attrs) : base (context, attrs) { }
		public Button (Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract partial class CompoundButton : Button
	{
		public CompoundButton (Android.Content.Context context) : base (context) { }
		public CompoundButton (Android.Content.Context context, Android.Util.IAttributeSet attrs) : base (context, attrs) { }
		public CompoundButton (Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected CompoundButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/widget/CompoundButton$OnCheckedChangeListener", DoNotGenerateAcw = true)]
		public partial interface IOnCheckedChangeListener : IJavaObject, IJavaPeerable
		{
			void OnCheckedChanged (CompoundButton buttonView, bool isChecked);
		}
	}
}

namespace Android.Webkit
{
	[Register ("android/webkit/ValueCallback", DoNotGenerateAcw = true)]
	public partial interface IValueCallback : IJavaObject, IJavaPeerable
	{
		void OnReceiveValue (Java.Lang.Object value);
	}

	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public partial class WebView : Android.Views.ViewGroup
	{
		public WebView (Android.Content.Context context) : base (context) { }
		public WebView (Android.Content.Context context, Android.Util.IAttributeSet attrs) : base (context, attrs) { }
		public WebView (Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/webkit/WebChromeClient", DoNotGenerateAcw = true)]
	public partial class WebChromeClient : Java.Lang.Object
	{
		public WebChromeClient () { }
		protected WebChromeClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/webkit/WebChromeClient$FileChooserParams", DoNotGenerateAcw = true)]
		public abstract partial class FileChooserParams : Java.Lang.Object
		{
			public FileChooserParams () { }
			protected FileChooserParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}
