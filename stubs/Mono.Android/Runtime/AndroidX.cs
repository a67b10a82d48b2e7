// Stand-in for the AndroidX types (androidx.core/activity/fragment/appcompat/recyclerview/swiperefreshlayout
// bindings) that the binding glue and the app name: peers with their constructors only; UI behaviour
// belongs to the UI developer's partials in UI/.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Core.App
{
	[Register ("androidx/core/app/ComponentActivity", DoNotGenerateAcw = true)]
	public partial class ComponentActivity : Android.App.Activity
	{
		/// <summary>
		/// The constructor body makes no JNI call, so no Java instance is created here. The
		/// generated AndroidX binding constructors start and finish a Java instance through JNIEnv
		/// when the peer has no handle yet. The same holds for every public constructor in this
		/// file.
		/// </summary>
		public ComponentActivity () { }
		protected ComponentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace AndroidX.Activity
{
	[Register ("androidx/activity/ComponentActivity", DoNotGenerateAcw = true)]
	public partial class ComponentActivity : AndroidX.Core.App.ComponentActivity
	{
		public ComponentActivity () { }
		protected ComponentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace AndroidX.Fragment.App
{
	[Register ("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
	public partial class FragmentActivity : AndroidX.Activity.ComponentActivity
	{
		public FragmentActivity () { }
		protected FragmentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
	public partial class Fragment : Java.Lang.Object
	{
		public Fragment () { }
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/fragment/app/DialogFragment", DoNotGenerateAcw = true)]
	public partial class DialogFragment : Fragment
	{
		public DialogFragment () { }
		protected DialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
	public abstract partial class FragmentManager : Java.Lang.Object
	{
		public FragmentManager () { }
		protected FragmentManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace AndroidX.AppCompat.App
{
	[Register ("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public partial class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
	{
		public AppCompatActivity () { }
		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace AndroidX.AppCompat.Widget
{
	[Register ("androidx/appcompat/widget/AppCompatTextView", DoNotGenerateAcw = true)]
	public partial class AppCompatTextView : Android.Widget.TextView
	{
		public AppCompatTextView (Android.Content.Context context) : base (context) { }
		public AppCompatTextView (Android.Content.Context context, Android.Util.IAttributeSet attrs) : base (context, attrs) { }
		public AppCompatTextView (Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected AppCompatTextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace AndroidX.RecyclerView.Widget
{
	[Register ("androidx/recyclerview/widget/RecyclerView", DoNotGenerateAcw = true)]
	public partial class RecyclerView : Android.Views.ViewGroup
	{
		public RecyclerView (Android.Content.Context context) : base (context) { }
		public RecyclerView (Android.Content.Context context, Android.Util.IAttributeSet attrs) : base (context, attrs) { }
		public RecyclerView (Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected RecyclerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("androidx/recyclerview/widget/RecyclerView$OnItemTouchListener", DoNotGenerateAcw = true)]
		public partial interface IOnItemTouchListener : IJavaObject, IJavaPeerable
		{
			bool OnInterceptTouchEvent (RecyclerView rv, Android.Views.MotionEvent e);
			void OnRequestDisallowInterceptTouchEvent (bool disallowIntercept);
			void OnTouchEvent (RecyclerView rv, Android.Views.MotionEvent e);
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
		public abstract partial class Adapter : Java.Lang.Object
		{
			public Adapter () { }
			protected Adapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
		public abstract partial class ViewHolder : Java.Lang.Object
		{
			/// <summary>
			/// A null itemView is simply stored here. In AndroidX, the Java constructor of
			/// RecyclerView.ViewHolder throws IllegalArgumentException for null. ItemView is also a
			/// plain managed property here, rather than a view of the Java itemView field.
			/// </summary>
			public ViewHolder (Android.Views.View itemView) { ItemView = itemView; }
			protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
			public Android.Views.View ItemView { get; set; }
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
		public abstract partial class LayoutManager : Java.Lang.Object
		{
			public LayoutManager () { }
			protected LayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$OnScrollListener", DoNotGenerateAcw = true)]
		public abstract partial class OnScrollListener : Java.Lang.Object
		{
			public OnScrollListener () { }
			protected OnScrollListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}

namespace AndroidX.SwipeRefreshLayout.Widget
{
	[Register ("androidx/swiperefreshlayout/widget/SwipeRefreshLayout", DoNotGenerateAcw = true)]
	public partial class SwipeRefreshLayout : Android.Views.ViewGroup
	{
		public SwipeRefreshLayout (Android.Content.Context context) : base (context) { }
		public SwipeRefreshLayout (Android.Content.Context context, Android.Util.IAttributeSet attrs) : base (context, attrs) { }
		protected SwipeRefreshLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
