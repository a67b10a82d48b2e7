/*
 * Wraps a Java object that implements OnObjectListener so managed code can call it, and supplies
 * the static entry points through which Java calls reach a managed implementation. The constructor
 * checks the handle's type, then holds the object's runtime class in class_ref. Method IDs are
 * looked up from that class on first use and cached per instance. The static Get…Handler methods,
 * named in the interface's Register attributes, hand out cached delegates to the n_ methods. Those
 * methods resolve the managed peer of the Java object and forward the call to it.
 */
using System;
using Android.Runtime;

namespace Com.Galritor.Cardscan.Base {
	[global::Android.Runtime.Register ("com/galritor/cardscan/base/OnObjectListener", DoNotGenerateAcw=true)]
	internal class IOnObjectListenerInvoker : global::Java.Lang.Object, global::Com.Galritor.Cardscan.Base.IOnObjectListener {

		/// <summary>
		/// Peer metadata keyed on the interface's JNI name. java_class_ref reads the interface
		/// class from it, and Validate uses that class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galritor/cardscan/base/OnObjectListener", typeof (IOnObjectListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Zero until the first call, then the cached JNI method ID for that method on class_ref.
		/// </summary>
		nint id_onObjectFatalError;
		nint id_onPrediction_Landroid_graphics_Bitmap_Ljava_util_List_IILandroid_graphics_Bitmap_;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// Uses the wrapped object's concrete class rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		public static global::Com.Galritor.Cardscan.Base.IOnObjectListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.IOnObjectListener> (handle, transfer);
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is owned by this instance and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base-constructor argument, so it runs before ownership is taken. A
			// handle of the wrong type therefore fails with InvalidCastException naming its actual
			// class instead of producing a wrapper.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				             JNIEnv.GetClassNameFromInstance (handle), "com.galritor.cardscan.base.OnObjectListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion stops a second Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnObjectListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it
			// outlives the current JNI frame, and the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}


		static Delegate? cb_onObjectFatalError;
		static Delegate GetOnObjectFatalErrorHandler ()
		{
			// Created on first request and kept in a static field, which keeps the delegate
			// reachable for later native calls.
			if (cb_onObjectFatalError == null)
				cb_onObjectFatalError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnObjectFatalError);
			return cb_onObjectFatalError;
		}

		static void n_OnObjectFatalError (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the references belong to the calling JNI frame, so the
			// wrapper neither takes nor deletes them.
			global::Com.Galritor.Cardscan.Base.IOnObjectListener __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.IOnObjectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnObjectFatalError ();
		}

		public void OnObjectFatalError ()
		{
			// The lookup uses class_ref, the concrete class captured in the constructor. Later
			// calls on this instance reuse the ID.
			if (id_onObjectFatalError == IntPtr.Zero)
				id_onObjectFatalError = JNIEnv.GetMethodID (class_ref, "onObjectFatalError", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onObjectFatalError);
		}

		static Delegate? cb_onPrediction_Landroid_graphics_Bitmap_Ljava_util_List_IILandroid_graphics_Bitmap_;
		static Delegate GetOnPrediction_Landroid_graphics_Bitmap_Ljava_util_List_IILandroid_graphics_Bitmap_Handler ()
		{
			if (cb_onPrediction_Landroid_graphics_Bitmap_Ljava_util_List_IILandroid_graphics_Bitmap_ == null)
				cb_onPrediction_Landroid_graphics_Bitmap_Ljava_util_List_IILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIIL_V) n_OnPrediction_Landroid_graphics_Bitmap_Ljava_util_List_IILandroid_graphics_Bitmap_);
			return cb_onPrediction_Landroid_graphics_Bitmap_Ljava_util_List_IILandroid_graphics_Bitmap_;
		}

		static void n_OnPrediction_Landroid_graphics_Bitmap_Ljava_util_List_IILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, IntPtr native_p4)
		{
			global::Com.Galritor.Cardscan.Base.IOnObjectListener __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.IOnObjectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java list is wrapped without ownership. The ints p2 and p3 need no conversion
			// and pass straight through.
			global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.Ssd.DetectedSSDBox>? p1 = global::Android.Runtime.JavaList<global::Com.Galritor.Cardscan.Base.Ssd.DetectedSSDBox>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap? p4 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.OnPrediction (p0, p1, p2, p3, p4);
		}

		public unsafe void OnPrediction (global::Android.Graphics.Bitmap? p0, global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.Ssd.DetectedSSDBox>? p1, int p2, int p3, global::Android.Graphics.Bitmap? p4)
		{
			if (id_onPrediction_Landroid_graphics_Bitmap_Ljava_util_List_IILandroid_graphics_Bitmap_ == IntPtr.Zero)
				id_onPrediction_Landroid_graphics_Bitmap_Ljava_util_List_IILandroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "onPrediction", "(Landroid/graphics/Bitmap;Ljava/util/List;IILandroid/graphics/Bitmap;)V");
			// The list is the only argument that gets a new local reference here, so it is the
			// only one deleted after the call. The Bitmap handles stay owned by their wrappers.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Galritor.Cardscan.Base.Ssd.DetectedSSDBox>.ToLocalJniHandle (p1);
			// Slots follow the JNI signature order: 0 Bitmap, 1 List, 2 and 3 int, 4 Bitmap. A
			// null object is sent as a zero handle, which Java receives as null.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onPrediction_Landroid_graphics_Bitmap_Ljava_util_List_IILandroid_graphics_Bitmap_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
