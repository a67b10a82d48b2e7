/*
 * Lets managed code call a Java object that implements OnScanListener, and provides the static
 * entry points through which Java calls reach a managed implementation. Construction validates the
 * handle against the interface class and keeps a global reference to the object's concrete class
 * in class_ref. Each outbound call looks up its method ID from that class once and caches it per
 * instance, then converts the arguments to JNI values and calls the Java method. Inbound calls
 * arrive at the n_ methods through delegates from the Get…Handler methods. Those methods wrap each
 * JNI argument and call the managed peer's method.
 */
using System;
using Android.Runtime;

namespace Com.Galritor.Cardscan.Base {
	[global::Android.Runtime.Register ("com/galritor/cardscan/base/OnScanListener", DoNotGenerateAcw=true)]
	internal class IOnScanListenerInvoker : global::Java.Lang.Object, global::Com.Galritor.Cardscan.Base.IOnScanListener {

		/// <summary>
		/// Peer metadata keyed on the interface's JNI name. Validate's interface class comes from
		/// here through java_class_ref.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galritor/cardscan/base/OnScanListener", typeof (IOnScanListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Each ID stays zero until first use, then holds the cached JNI method ID on class_ref.
		/// </summary>
		nint id_onFatalError;
		nint id_onPrediction_Ljava_lang_String_Lcom_galritor_cardscan_base_Expiry_Landroid_graphics_Bitmap_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// The threshold class is the object's concrete class, not the interface.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		public static global::Com.Galritor.Cardscan.Base.IOnScanListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.IOnScanListener> (handle, transfer);
		}

		/// <summary>
		/// Owned global reference, created in the constructor and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated before the base constructor runs, so a handle that does not implement the
			// interface throws InvalidCastException with its real class name and never becomes a
			// wrapper.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				             JNIEnv.GetClassNameFromInstance (handle), "com.galritor.cardscan.base.OnScanListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting to zero makes a repeated Dispose skip the delete instead of freeing the
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnScanListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the class's local reference to a global one so it stays valid beyond this
			// JNI frame, then frees the local one.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}


		static Delegate? cb_onFatalError;
		static Delegate GetOnFatalErrorHandler ()
		{
			// The delegate is built once and held statically, which keeps it reachable for later
			// native calls from Java.
			if (cb_onFatalError == null)
				cb_onFatalError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFatalError);
			return cb_onFatalError;
		}

		static void n_OnFatalError (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed object behind the Java receiver without taking ownership of the
			// frame's reference.
			global::Com.Galritor.Cardscan.Base.IOnScanListener __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.IOnScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFatalError ();
		}

		public void OnFatalError ()
		{
			// The method ID is resolved against the concrete class captured in the constructor,
			// then reused.
			if (id_onFatalError == IntPtr.Zero)
				id_onFatalError = JNIEnv.GetMethodID (class_ref, "onFatalError", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onFatalError);
		}

		static Delegate? cb_onPrediction_Ljava_lang_String_Lcom_galritor_cardscan_base_Expiry_Landroid_graphics_Bitmap_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		static Delegate GetOnPrediction_Ljava_lang_String_Lcom_galritor_cardscan_base_Expiry_Landroid_graphics_Bitmap_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_onPrediction_Ljava_lang_String_Lcom_galritor_cardscan_base_Expiry_Landroid_graphics_Bitmap_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ == null)
				cb_onPrediction_Ljava_lang_String_Lcom_galritor_cardscan_base_Expiry_Landroid_graphics_Bitmap_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLLL_V) n_OnPrediction_Ljava_lang_String_Lcom_galritor_cardscan_base_Expiry_Landroid_graphics_Bitmap_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_);
			return cb_onPrediction_Ljava_lang_String_Lcom_galritor_cardscan_base_Expiry_Landroid_graphics_Bitmap_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		}

		static void n_OnPrediction_Ljava_lang_String_Lcom_galritor_cardscan_base_Expiry_Landroid_graphics_Bitmap_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
		{
			global::Com.Galritor.Cardscan.Base.IOnScanListener __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.IOnScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each handle is converted without ownership, because the references belong to the
			// calling frame. The string is read into a managed string, and the other objects are
			// wrapped.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galritor.Cardscan.Base.Expiry? p1 = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.Expiry> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap? p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The list becomes a JavaList view over the Java list rather than a managed copy.
			global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.DetectedBox>? p3 = global::Android.Runtime.JavaList<global::Com.Galritor.Cardscan.Base.DetectedBox>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galritor.Cardscan.Base.DetectedBox? p4 = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.DetectedBox> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap? p5 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap? p6 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p6, JniHandleOwnership.DoNotTransfer);
			__this.OnPrediction (p0, p1, p2, p3, p4, p5, p6);
		}

		public unsafe void OnPrediction (string? p0, global::Com.Galritor.Cardscan.Base.Expiry? p1, global::Android.Graphics.Bitmap? p2, global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.DetectedBox>? p3, global::Com.Galritor.Cardscan.Base.DetectedBox? p4, global::Android.Graphics.Bitmap? p5, global::Android.Graphics.Bitmap? p6)
		{
			if (id_onPrediction_Ljava_lang_String_Lcom_galritor_cardscan_base_Expiry_Landroid_graphics_Bitmap_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_onPrediction_Ljava_lang_String_Lcom_galritor_cardscan_base_Expiry_Landroid_graphics_Bitmap_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "onPrediction", "(Ljava/lang/String;Lcom/galritor/cardscan/base/Expiry;Landroid/graphics/Bitmap;Ljava/util/List;Lcom/galritor/cardscan/base/DetectedBox;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V");
			// Two new local references are made here, for the string and the list. Both are
			// deleted after the call, while object handles taken from existing wrappers are left
			// alone.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p3 = global::Android.Runtime.JavaList<global::Com.Galritor.Cardscan.Base.DetectedBox>.ToLocalJniHandle (p3);
			// The seven slots follow the JNI signature order: String, Expiry, Bitmap, List,
			// DetectedBox, Bitmap, Bitmap. A null object becomes a zero handle, which Java sees as
			// null.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (native_p0);
			// Expiry and DetectedBox use their Handle directly, while the Bitmap arguments go
			// through a Java.Lang.Object cast first.
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue ((p4 == null) ? IntPtr.Zero : p4.Handle);
			__args [5] = new JValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
			__args [6] = new JValue ((p6 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onPrediction_Ljava_lang_String_Lcom_galritor_cardscan_base_Expiry_Landroid_graphics_Bitmap_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_, __args);
			// Freed in the order they were created, once the Java call has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p3);
		}

	}
}
