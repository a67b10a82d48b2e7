/*
 * Exposes a Java swipe-item manager class to .NET by forwarding each call over JNI. The
 * constructor creates the Java peer and hands it the adapter. BindView, Initialize and
 * UpdateConvertView pack a View and a position into a JValue array and invoke the matching Java
 * method, while the static n_ callbacks route calls made from Java back into those managed
 * overrides. Method and field IDs are looked up on first use and cached in static fields shared by
 * all instances. MAdapter reads and writes the Java-side mAdapter field directly.
 */
using System;
using Android.Runtime;

namespace Com.Norderel.Swipe.Implments
{
	/// <summary>
	/// <para>see <java-name>com/norderel/swipe/implments/SwipeItemAdapterMangerImpl.java</java-name>
	/// </para>
	/// </summary>
	/// <java-name>com/norderel/swipe/implments/SwipeItemAdapterMangerImpl</java-name>
	[global::Android.Runtime.Register ("com/norderel/swipe/implments/SwipeItemAdapterMangerImpl", DoNotGenerateAcw=true)]
	public class SwipeItemAdapterMangerImpl : global::Com.Norderel.Swipe.Implments.SwipeItemMangerImpl {
		/// <summary>
		/// JNI field ID for mAdapter, filled lazily by whichever MAdapter accessor runs first and
		/// reused by both.
		/// </summary>
		static IntPtr mAdapter_jfieldId;

		/// <summary>
		/// Class reference that FindClass fills on the first read of class_ref; later reads reuse
		/// it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/norderel/swipe/implments/SwipeItemAdapterMangerImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this binding level; the method wrappers compare
		/// the runtime type against ThresholdType to choose between virtual and non-virtual Java
		/// calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SwipeItemAdapterMangerImpl); }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer decides whether this wrapper takes over
		/// the reference or leaves it with the caller.
		/// </summary>
		protected SwipeItemAdapterMangerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_widget_BaseAdapter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.norderel.swipe.implments']/class[@name='SwipeItemAdapterMangerImpl']/constructor[@name='SwipeItemAdapterMangerImpl' and count(parameter)=1 and parameter[1][@type='android.widget.BaseAdapter']]"
		[Register (".ctor", "(Landroid/widget/BaseAdapter;)V", "")]
		public unsafe SwipeItemAdapterMangerImpl (global::Android.Widget.BaseAdapter adapter)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, for example when Java
			// created it, so no second instance is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/widget/BaseAdapter;)V";
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (adapter);
				// A managed subclass has its own Java class, so the instance is created from its
				// type and signature rather than from the cached constructor ID of this class.
				if (GetType () != typeof (SwipeItemAdapterMangerImpl)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// The constructor ID is looked up once and then shared by every later construction
				// of this exact type.
				if (id_ctor_Landroid_widget_BaseAdapter_ == IntPtr.Zero)
					id_ctor_Landroid_widget_BaseAdapter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/widget/BaseAdapter;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_widget_BaseAdapter_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_widget_BaseAdapter_, __args);
			} finally {
				// Keeps adapter reachable until Java has consumed the handle stored in __args.
				GC.KeepAlive (adapter);
			}
		}

		static Delegate cb_bindView_Landroid_view_View_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate Java uses to reach BindView only on first request and returns the
		/// cached one afterwards; the Register attribute on BindView names this method.
		/// </summary>
		static Delegate GetBindView_Landroid_view_View_IHandler ()
		{
			if (cb_bindView_Landroid_view_View_I == null)
				cb_bindView_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_BindView_Landroid_view_View_I);
			return cb_bindView_Landroid_view_View_I;
		}

		/// <summary>
		/// Entry point from Java: wraps the raw handles without taking ownership and calls the
		/// virtual BindView, so a managed override runs.
		/// </summary>
		static void n_BindView_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_target, int position)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Norderel.Swipe.Implments.SwipeItemAdapterMangerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var target = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_target, JniHandleOwnership.DoNotTransfer);
			__this.BindView (target, position);
		}
#pragma warning restore 0169

		static IntPtr id_bindView_Landroid_view_View_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norderel.swipe.implments']/class[@name='SwipeItemAdapterMangerImpl']/method[@name='bindView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("bindView", "(Landroid/view/View;I)V", "GetBindView_Landroid_view_View_IHandler")]
		public override unsafe void BindView (global::Android.Views.View target, int position)
		{
			if (id_bindView_Landroid_view_View_I == IntPtr.Zero)
				id_bindView_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "bindView", "(Landroid/view/View;I)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (target);
				__args [1] = new JValue (position);
				// For this exact type a virtual call lets Java-side overrides apply. For a
				// subclass the call is non-virtual against this class, so a managed override
				// calling base reaches the Java implementation instead of looping back through
				// n_BindView into itself. The subclass path looks up the method ID on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_bindView_Landroid_view_View_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bindView", "(Landroid/view/View;I)V"), __args);
			} finally {
				// Keeps target alive until the JNI call has finished with its handle.
				GC.KeepAlive (target);
			}
		}

		static Delegate cb_initialize_Landroid_view_View_I;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate pattern as for BindView, here for Initialize.
		/// </summary>
		static Delegate GetInitialize_Landroid_view_View_IHandler ()
		{
			if (cb_initialize_Landroid_view_View_I == null)
				cb_initialize_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Initialize_Landroid_view_View_I);
			return cb_initialize_Landroid_view_View_I;
		}

		/// <summary>
		/// Called from Java; dispatches to the managed Initialize, which may be overridden.
		/// </summary>
		static void n_Initialize_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_target, int position)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Norderel.Swipe.Implments.SwipeItemAdapterMangerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var target = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_target, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (target, position);
		}
#pragma warning restore 0169

		static IntPtr id_initialize_Landroid_view_View_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norderel.swipe.implments']/class[@name='SwipeItemAdapterMangerImpl']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("initialize", "(Landroid/view/View;I)V", "GetInitialize_Landroid_view_View_IHandler")]
		public override unsafe void Initialize (global::Android.Views.View target, int position)
		{
			if (id_initialize_Landroid_view_View_I == IntPtr.Zero)
				id_initialize_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "initialize", "(Landroid/view/View;I)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (target);
				__args [1] = new JValue (position);
				// Same virtual versus non-virtual choice as in BindView, preventing recursion when
				// a subclass override calls base.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_initialize_Landroid_view_View_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initialize", "(Landroid/view/View;I)V"), __args);
			} finally {
				GC.KeepAlive (target);
			}
		}

		static Delegate cb_updateConvertView_Landroid_view_View_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily built, cached delegate that lets Java invoke UpdateConvertView.
		/// </summary>
		static Delegate GetUpdateConvertView_Landroid_view_View_IHandler ()
		{
			if (cb_updateConvertView_Landroid_view_View_I == null)
				cb_updateConvertView_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_UpdateConvertView_Landroid_view_View_I);
			return cb_updateConvertView_Landroid_view_View_I;
		}

		/// <summary>
		/// Called from Java; wraps the handles without owning them and dispatches to the managed
		/// UpdateConvertView.
		/// </summary>
		static void n_UpdateConvertView_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_target, int position)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Norderel.Swipe.Implments.SwipeItemAdapterMangerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var target = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_target, JniHandleOwnership.DoNotTransfer);
			__this.UpdateConvertView (target, position);
		}
#pragma warning restore 0169

		static IntPtr id_updateConvertView_Landroid_view_View_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norderel.swipe.implments']/class[@name='SwipeItemAdapterMangerImpl']/method[@name='updateConvertView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("updateConvertView", "(Landroid/view/View;I)V", "GetUpdateConvertView_Landroid_view_View_IHandler")]
		public override unsafe void UpdateConvertView (global::Android.Views.View target, int position)
		{
			if (id_updateConvertView_Landroid_view_View_I == IntPtr.Zero)
				id_updateConvertView_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "updateConvertView", "(Landroid/view/View;I)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (target);
				__args [1] = new JValue (position);
				// Virtual call for this exact type, non-virtual against this class for subclasses;
				// the subclass path fetches the method ID each time.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateConvertView_Landroid_view_View_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateConvertView", "(Landroid/view/View;I)V"), __args);
			} finally {
				// Holds target until the call returns so its Java handle stays valid.
				GC.KeepAlive (target);
			}
		}

		/// <java-name>mAdapter</java-name>
		[Register ("mAdapter")]
		protected global::Android.Widget.BaseAdapter MAdapter {
			get {
				if (mAdapter_jfieldId == IntPtr.Zero)
					mAdapter_jfieldId = JNIEnv.GetFieldID (class_ref, "mAdapter", "Landroid/widget/BaseAdapter;");
				// GetObjectField yields a new local reference.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mAdapter_jfieldId);
				// TransferLocalRef gives that local reference to the returned wrapper, which
				// becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.BaseAdapter> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mAdapter_jfieldId == IntPtr.Zero)
					mAdapter_jfieldId = JNIEnv.GetFieldID (class_ref, "mAdapter", "Landroid/widget/BaseAdapter;");
				// Converts the managed value to a local JNI reference that SetField can accept.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mAdapter_jfieldId, local_value);
				} finally {
					// Deleting the local reference after SetField, even when it throws, stops
					// local references from piling up across repeated sets; the Java field keeps
					// its own reference.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
	}
}
