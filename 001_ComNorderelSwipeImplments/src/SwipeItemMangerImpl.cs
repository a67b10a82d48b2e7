/*
 * Exposes a Java abstract class to .NET so that a managed subclass can supply BindView, Initialize
 * and UpdateConvertView, each taking a View and an int. When Java calls one of these methods on an
 * object whose peer is a managed subclass, the runtime gets a native callback from the matching
 * Get...Handler method. That callback turns the raw JNI pointers back into managed objects and
 * then calls the abstract override. The three callback paths have the same shape and differ only
 * in which override they reach, and the Java class handle is looked up lazily and cached in a
 * static field.
 */
using Android.Runtime;
using Android.Views;
using System;

namespace Com.Norderel.Swipe.Implments
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.norderel.swipe.implments']/class[@name='SwipeItemMangerImpl']"
	[global::Android.Runtime.Register ("com/norderel/swipe/implments/SwipeItemMangerImpl", DoNotGenerateAcw=true)]
	public abstract class SwipeItemMangerImpl : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference; it stays IntPtr.Zero until the first read of class_ref fills
		/// it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass looks the class up only while the cached handle is zero and reuses it
		/// afterwards, so repeated reads cost one lookup in total.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/norderel/swipe/implments/SwipeItemMangerImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base compares this and ThresholdType with the instance to tell the
		/// exact binding type from a managed subclass, which decides between non-virtual and
		/// virtual Java dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (SwipeItemMangerImpl); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// JNI reference or leaves it with the caller.
		/// </summary>
		protected SwipeItemMangerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the bindView callback; it is built once and returned on every later
		/// request.
		/// </summary>
		static Delegate cb_bindView_Landroid_view_View_I;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on BindView. Holding the delegate in a
		/// static field keeps it alive for as long as Java may call through it.
		/// </summary>
		static Delegate GetBindView_Landroid_view_View_IHandler ()
		{
			if (cb_bindView_Landroid_view_View_I == null)
				cb_bindView_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_BindView_Landroid_view_View_I);
			return cb_bindView_Landroid_view_View_I;
		}

		/// <summary>
		/// Java's bindView arrives here: jnienv and native__this identify the call and the
		/// receiver, native_p0 is the View, and p1 passes through unchanged.
		/// </summary>
		static void n_BindView_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// DoNotTransfer because these references belong to the JNI call frame, so the wrappers
			// must not release them.
			global::Com.Norderel.Swipe.Implments.SwipeItemMangerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Norderel.Swipe.Implments.SwipeItemMangerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A null native_p0 reaches the override as a null View.
			__this.BindView (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.norderel.swipe.implments']/class[@name='SwipeItemMangerImpl']/method[@name='bindView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("bindView", "(Landroid/view/View;I)V", "GetBindView_Landroid_view_View_IHandler")]
		public abstract void BindView (global::Android.Views.View p0, int p1);

		/// <summary>
		/// Cached delegate for initialize, created and reused the same way as the bindView one.
		/// </summary>
		static Delegate cb_initialize_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetInitialize_Landroid_view_View_IHandler ()
		{
			if (cb_initialize_Landroid_view_View_I == null)
				cb_initialize_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Initialize_Landroid_view_View_I);
			return cb_initialize_Landroid_view_View_I;
		}

		/// <summary>
		/// Unwraps the receiver and View exactly as the bindView callback does, then hands them to
		/// Initialize.
		/// </summary>
		static void n_Initialize_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Norderel.Swipe.Implments.SwipeItemMangerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Norderel.Swipe.Implments.SwipeItemMangerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.norderel.swipe.implments']/class[@name='SwipeItemMangerImpl']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("initialize", "(Landroid/view/View;I)V", "GetInitialize_Landroid_view_View_IHandler")]
		public abstract void Initialize (global::Android.Views.View p0, int p1);

		/// <summary>
		/// Cached delegate for updateConvertView, following the same build-once scheme.
		/// </summary>
		static Delegate cb_updateConvertView_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetUpdateConvertView_Landroid_view_View_IHandler ()
		{
			if (cb_updateConvertView_Landroid_view_View_I == null)
				cb_updateConvertView_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_UpdateConvertView_Landroid_view_View_I);
			return cb_updateConvertView_Landroid_view_View_I;
		}

		/// <summary>
		/// Same unwrapping as the other two callbacks, ending in UpdateConvertView.
		/// </summary>
		static void n_UpdateConvertView_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Norderel.Swipe.Implments.SwipeItemMangerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Norderel.Swipe.Implments.SwipeItemMangerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateConvertView (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.norderel.swipe.implments']/class[@name='SwipeItemMangerImpl']/method[@name='updateConvertView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("updateConvertView", "(Landroid/view/View;I)V", "GetUpdateConvertView_Landroid_view_View_IHandler")]
		public abstract void UpdateConvertView (global::Android.Views.View p0, int p1);
	}
}
