/*
 * Binds SwipeItemRecyclerMangerImpl to its Java class in both directions. Managed calls to
 * BindView, Initialize and UpdateConvertView go to Java through cached method IDs. Java calls to
 * bindView, initialize and updateConvertView come back through static n_ callbacks, which are
 * produced by the handler methods named in each Register attribute. Each method compares the
 * runtime type with ThresholdType to choose between a virtual and a nonvirtual Java call.
 */
using Android.Runtime;
using Android.Views;
using System;

namespace Com.Norderel.Swipe.Implments
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.norderel.swipe.implments']/class[@name='SwipeItemRecyclerMangerImpl']"
	[global::Android.Runtime.Register ("com/norderel/swipe/implments/SwipeItemRecyclerMangerImpl", DoNotGenerateAcw=true)]
	public class SwipeItemRecyclerMangerImpl : SwipeItemMangerImpl {
		/// <summary>
		/// Holds the Java class reference once FindClass has filled it in; class_ref passes it by
		/// ref so later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/norderel/swipe/implments/SwipeItemRecyclerMangerImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used as the class for the nonvirtual calls below, so a call from a managed subclass
		/// reaches this Java class's own implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (SwipeItemRecyclerMangerImpl); }
		}

		/// <summary>
		/// Only builds a wrapper around an existing Java object; the JNI reference is handled as
		/// transfer directs.
		/// </summary>
		protected SwipeItemRecyclerMangerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the marshalling delegate, so every bindView call from Java reuses one delegate
		/// instead of wrapping a new one.
		/// </summary>
		static Delegate cb_bindView_Landroid_view_View_I;
#pragma warning disable 0169
		/// <summary>
		/// Its name matches the third argument of the Register attribute on BindView, which is how
		/// this handler is found to route Java's bindView into managed code.
		/// </summary>
		static Delegate GetBindView_Landroid_view_View_IHandler ()
		{
			if (cb_bindView_Landroid_view_View_I == null)
				cb_bindView_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_BindView_Landroid_view_View_I);
			return cb_bindView_Landroid_view_View_I;
		}

		/// <summary>
		/// Entry point for Java calling bindView: it maps both handles to managed wrappers without
		/// taking ownership, then calls the virtual BindView so a managed override runs.
		/// </summary>
		static void n_BindView_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_target, int position)
		{
			global::Com.Norderel.Swipe.Implments.SwipeItemRecyclerMangerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Norderel.Swipe.Implments.SwipeItemRecyclerMangerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View target = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_target, JniHandleOwnership.DoNotTransfer);
			__this.BindView (target, position);
		}
#pragma warning restore 0169

		static IntPtr id_bindView_Landroid_view_View_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norderel.swipe.implments']/class[@name='SwipeItemRecyclerMangerImpl']/method[@name='bindView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("bindView", "(Landroid/view/View;I)V", "GetBindView_Landroid_view_View_IHandler")]
		public override unsafe void BindView (global::Android.Views.View target, int position)
		{
			// The method ID is resolved against this class and cached; it serves only the
			// exact-type branch.
			if (id_bindView_Landroid_view_View_I == IntPtr.Zero)
				id_bindView_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "bindView", "(Landroid/view/View;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (target);
			__args [1] = new JValue (position);
			// If the object is exactly this type, a virtual call is used. For a managed subclass,
			// for example MyImpl overriding BindView and calling base.BindView, GetType() is
			// MyImpl, so the nonvirtual branch runs this Java class's bindView. A virtual call
			// there could dispatch back to MyImpl's override and recurse. The nonvirtual branch
			// looks up its method ID again on every call.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_bindView_Landroid_view_View_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bindView", "(Landroid/view/View;I)V"), __args);
			// Keeps target's managed wrapper alive until Java has finished using the reference in
			// __args.
			GC.KeepAlive (target);
		}

		static Delegate cb_initialize_Landroid_view_View_I;
#pragma warning disable 0169
		/// <summary>
		/// Its name matches the Register attribute on Initialize, so Java's initialize calls reach
		/// n_Initialize_Landroid_view_View_I.
		/// </summary>
		static Delegate GetInitialize_Landroid_view_View_IHandler ()
		{
			if (cb_initialize_Landroid_view_View_I == null)
				cb_initialize_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Initialize_Landroid_view_View_I);
			return cb_initialize_Landroid_view_View_I;
		}

		/// <summary>
		/// Maps the Java handles to wrappers without taking ownership, then dispatches to the
		/// virtual Initialize.
		/// </summary>
		static void n_Initialize_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_target, int position)
		{
			global::Com.Norderel.Swipe.Implments.SwipeItemRecyclerMangerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Norderel.Swipe.Implments.SwipeItemRecyclerMangerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View target = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_target, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (target, position);
		}
#pragma warning restore 0169

		static IntPtr id_initialize_Landroid_view_View_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norderel.swipe.implments']/class[@name='SwipeItemRecyclerMangerImpl']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("initialize", "(Landroid/view/View;I)V", "GetInitialize_Landroid_view_View_IHandler")]
		public override unsafe void Initialize (global::Android.Views.View target, int position)
		{
			if (id_initialize_Landroid_view_View_I == IntPtr.Zero)
				id_initialize_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "initialize", "(Landroid/view/View;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (target);
			__args [1] = new JValue (position);
			// The same threshold rule as BindView: a virtual call for the exact type, a nonvirtual
			// call on ThresholdClass for subclasses.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_initialize_Landroid_view_View_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initialize", "(Landroid/view/View;I)V"), __args);
			GC.KeepAlive (target);
		}

		static Delegate cb_updateConvertView_Landroid_view_View_I;
#pragma warning disable 0169
		/// <summary>
		/// Its name matches the Register attribute on UpdateConvertView and caches a single
		/// delegate for the callback.
		/// </summary>
		static Delegate GetUpdateConvertView_Landroid_view_View_IHandler ()
		{
			if (cb_updateConvertView_Landroid_view_View_I == null)
				cb_updateConvertView_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_UpdateConvertView_Landroid_view_View_I);
			return cb_updateConvertView_Landroid_view_View_I;
		}

		/// <summary>
		/// Java's updateConvertView lands here and is forwarded to the managed virtual
		/// UpdateConvertView with the same view and position.
		/// </summary>
		static void n_UpdateConvertView_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_target, int position)
		{
			global::Com.Norderel.Swipe.Implments.SwipeItemRecyclerMangerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Norderel.Swipe.Implments.SwipeItemRecyclerMangerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View target = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_target, JniHandleOwnership.DoNotTransfer);
			__this.UpdateConvertView (target, position);
		}
#pragma warning restore 0169

		static IntPtr id_updateConvertView_Landroid_view_View_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norderel.swipe.implments']/class[@name='SwipeItemRecyclerMangerImpl']/method[@name='updateConvertView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("updateConvertView", "(Landroid/view/View;I)V", "GetUpdateConvertView_Landroid_view_View_IHandler")]
		public override unsafe void UpdateConvertView (global::Android.Views.View target, int position)
		{
			if (id_updateConvertView_Landroid_view_View_I == IntPtr.Zero)
				id_updateConvertView_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "updateConvertView", "(Landroid/view/View;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (target);
			__args [1] = new JValue (position);
			// Subclasses take the nonvirtual path so that a base call reaches this Java class's
			// updateConvertView and not the subclass override again.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateConvertView_Landroid_view_View_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateConvertView", "(Landroid/view/View;I)V"), __args);
			// Holds target's wrapper alive across the JNI call, matching the other two methods.
			GC.KeepAlive (target);
		}

	}
}
