/*
 * Lets managed code and Java call each other through the OnUXModelListener callback interface.
 * IOnUXModelListenerInvoker wraps an existing Java object. Its public methods look up the Java
 * method, turn managed arguments into JNI values and call Java, while its static n_ methods take
 * calls coming from Java and forward them to the managed IOnUXModelListener behind the handle.
 * IOnUXModelListenerImplementor works the other way: it is a Java-visible object whose callbacks
 * raise C# event handlers with a fixed sender. UXModelPredictionEventArgs carries the twelve
 * prediction arguments to those handlers.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace Com.Galritor.Cardscan.Base {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galritor.cardscan.base']/interface[@name='OnUXModelListener']"
	[Register ("com/galritor/cardscan/base/OnUXModelListener", DoNotGenerateAcw=true)]
	internal class IOnUXModelListenerInvoker : global::Java.Lang.Object, IOnUXModelListener {
		/// <summary>
		/// Peer metadata that ties this type to the Java interface name; both java_class_ref and
		/// JniPeerMembers read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galritor/cardscan/base/OnUXModelListener", typeof (IOnUXModelListenerInvoker));

		static IntPtr java_class_ref {
			// Handle of the interface class itself, used only by Validate for the instance check;
			// it differs from class_ref, which is the concrete class of the wrapped object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class of the wrapped object, the same class_ref that the method
			// lookups in this type use.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class. It is set in the constructor,
		/// released in Dispose, and used as the class for every GetMethodID call in this type.
		/// </summary>
		IntPtr class_ref;

		public static new IOnUXModelListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Hands off to the base lookup; transfer decides whether the caller's JNI reference is
			// consumed by the returned wrapper.
			return global::Java.Lang.Object.GetObject<IOnUXModelListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor receives the handle. A Java object that does not
			// implement the interface is rejected here with an InvalidCastException naming both
			// types, so no wrapper is built that would only fail later on a method lookup.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galritor.cardscan.base.OnUXModelListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard makes a second Dispose harmless: after the first call class_ref is zero,
			// so the global reference is never deleted twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Base disposal runs last, so the object handle is still held while the class
			// reference is released.
			base.Dispose (disposing);
		}

		public IOnUXModelListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. It is therefore promoted to a global reference that lasts as long as the
			// wrapper, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onObjectFatalError;
		/// <summary>
		/// Creates the delegate bound to n_OnObjectFatalError on first request and caches it in a
		/// static field, so later requests reuse the same delegate.
		/// </summary>
		static Delegate GetOnObjectFatalErrorHandler ()
		{
			if (cb_onObjectFatalError == null)
				cb_onObjectFatalError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnObjectFatalError);
			return cb_onObjectFatalError;
		}

		/// <summary>
		/// Entry point for a call arriving from Java. It recovers the managed object behind
		/// native__this without taking ownership of the caller's reference and runs its
		/// implementation.
		/// </summary>
		static void n_OnObjectFatalError (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galritor.Cardscan.Base.IOnUXModelListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnObjectFatalError ();
		}

		IntPtr id_onObjectFatalError;
		/// <summary>
		/// The method ID is resolved against class_ref on first use and cached in this instance.
		/// The "()V" descriptor means no arguments and a void return, so nothing needs marshaling.
		/// </summary>
		public void OnObjectFatalError ()
		{
			if (id_onObjectFatalError == IntPtr.Zero)
				id_onObjectFatalError = JNIEnv.GetMethodID (class_ref, "onObjectFatalError", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onObjectFatalError);
		}

		static Delegate? cb_onUXModelPrediction_Landroid_graphics_Bitmap_Ljava_util_List_Ljava_lang_String_ZLcom_galritor_cardscan_base_Expiry_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Lcom_galritor_cardscan_base_UXModelResult_IILandroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Same lazy, cached delegate creation as GetOnObjectFatalErrorHandler, here for the
		/// twelve-argument prediction callback.
		/// </summary>
		static Delegate GetOnUXModelPrediction_Landroid_graphics_Bitmap_Ljava_util_List_Ljava_lang_String_ZLcom_galritor_cardscan_base_Expiry_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Lcom_galritor_cardscan_base_UXModelResult_IILandroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_onUXModelPrediction_Landroid_graphics_Bitmap_Ljava_util_List_Ljava_lang_String_ZLcom_galritor_cardscan_base_Expiry_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Lcom_galritor_cardscan_base_UXModelResult_IILandroid_graphics_Bitmap_Landroid_graphics_Bitmap_ == null)
				cb_onUXModelPrediction_Landroid_graphics_Bitmap_Ljava_util_List_Ljava_lang_String_ZLcom_galritor_cardscan_base_Expiry_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Lcom_galritor_cardscan_base_UXModelResult_IILandroid_graphics_Bitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZLLLLIILL_V) n_OnUXModelPrediction_Landroid_graphics_Bitmap_Ljava_util_List_Ljava_lang_String_ZLcom_galritor_cardscan_base_Expiry_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Lcom_galritor_cardscan_base_UXModelResult_IILandroid_graphics_Bitmap_Landroid_graphics_Bitmap_);
			return cb_onUXModelPrediction_Landroid_graphics_Bitmap_Ljava_util_List_Ljava_lang_String_ZLcom_galritor_cardscan_base_Expiry_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Lcom_galritor_cardscan_base_UXModelResult_IILandroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Each incoming reference is turned into a managed value with DoNotTransfer, because the
		/// references belong to the Java caller. p3, p8 and p9 arrive as primitives and pass
		/// through unchanged.
		/// </summary>
		static void n_OnUXModelPrediction_Landroid_graphics_Bitmap_Ljava_util_List_Ljava_lang_String_ZLcom_galritor_cardscan_base_Expiry_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Lcom_galritor_cardscan_base_UXModelResult_IILandroid_graphics_Bitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, int p8, int p9, IntPtr native_p10, IntPtr native_p11)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galritor.Cardscan.Base.IOnUXModelListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The descriptor only says java.util.List, so the element types of p1 (DetectedSSDBox)
			// and p5 (DetectedBox) are set by these declarations.
			global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.Ssd.DetectedSSDBox>? p1 = global::Android.Runtime.JavaList<global::Com.Galritor.Cardscan.Base.Ssd.DetectedSSDBox>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			var p4 = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.Expiry> (native_p4, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.DetectedBox>? p5 = global::Android.Runtime.JavaList<global::Com.Galritor.Cardscan.Base.DetectedBox>.FromJniHandle (native_p5, JniHandleOwnership.DoNotTransfer)!;
			var p6 = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.DetectedBox> (native_p6, JniHandleOwnership.DoNotTransfer)!;
			var p7 = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.UXModelResult> (native_p7, JniHandleOwnership.DoNotTransfer)!;
			var p10 = global::Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (native_p10, JniHandleOwnership.DoNotTransfer)!;
			var p11 = global::Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (native_p11, JniHandleOwnership.DoNotTransfer)!;
			// Arguments are forwarded in descriptor order, p0 through p11.
			__this.OnUXModelPrediction (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11);
		}

		IntPtr id_onUXModelPrediction_Landroid_graphics_Bitmap_Ljava_util_List_Ljava_lang_String_ZLcom_galritor_cardscan_base_Expiry_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Lcom_galritor_cardscan_base_UXModelResult_IILandroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Calls the Java listener. The method ID is cached on first use. The string and the two
		/// lists become new local JNI references, and all twelve values go into a stack-allocated
		/// JValue array in descriptor order.
		/// </summary>
		public unsafe void OnUXModelPrediction (global::Android.Graphics.Bitmap? p0, global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.Ssd.DetectedSSDBox>? p1, string? p2, bool p3, global::Com.Galritor.Cardscan.Base.Expiry? p4, global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.DetectedBox>? p5, global::Com.Galritor.Cardscan.Base.DetectedBox? p6, global::Com.Galritor.Cardscan.Base.UXModelResult? p7, int p8, int p9, global::Android.Graphics.Bitmap? p10, global::Android.Graphics.Bitmap? p11)
		{
			if (id_onUXModelPrediction_Landroid_graphics_Bitmap_Ljava_util_List_Ljava_lang_String_ZLcom_galritor_cardscan_base_Expiry_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Lcom_galritor_cardscan_base_UXModelResult_IILandroid_graphics_Bitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_onUXModelPrediction_Landroid_graphics_Bitmap_Ljava_util_List_Ljava_lang_String_ZLcom_galritor_cardscan_base_Expiry_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Lcom_galritor_cardscan_base_UXModelResult_IILandroid_graphics_Bitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "onUXModelPrediction", "(Landroid/graphics/Bitmap;Ljava/util/List;Ljava/lang/String;ZLcom/galritor/cardscan/base/Expiry;Ljava/util/List;Lcom/galritor/cardscan/base/DetectedBox;Lcom/galritor/cardscan/base/UXModelResult;IILandroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V");
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Galritor.Cardscan.Base.Ssd.DetectedSSDBox>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p5 = global::Android.Runtime.JavaList<global::Com.Galritor.Cardscan.Base.DetectedBox>.ToLocalJniHandle (p5);
			// Each index must match its position in the descriptor. For example, index 3 holds the
			// boolean p3 for the Z entry, and indexes 8 and 9 hold the ints for II. The object
			// arguments p0, p4, p6, p7, p10 and p11 go in through their existing handles, so no
			// temporary references are made for them.
			JValue* __args = stackalloc JValue [12];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (native_p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8);
			__args [9] = new JValue (p9);
			__args [10] = new JValue (p10);
			__args [11] = new JValue (p11);
			JNIEnv.CallVoidMethod  (Handle, id_onUXModelPrediction_Landroid_graphics_Bitmap_Ljava_util_List_Ljava_lang_String_ZLcom_galritor_cardscan_base_Expiry_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Lcom_galritor_cardscan_base_UXModelResult_IILandroid_graphics_Bitmap_Landroid_graphics_Bitmap_, __args);
			// Only the references created above for this call are deleted. A list's reference is
			// deleted only when that list was non-null, while the string reference is always
			// deleted.
			if (p1 != null) {
				JNIEnv.DeleteLocalRef (native_p1);
			}
			JNIEnv.DeleteLocalRef (native_p2);
			if (p5 != null) {
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}
	}
	
	
	[global::Android.Runtime.Register ("mono/com/galritor/cardscan/base/OnUXModelListenerImplementor")]
	internal sealed class IOnUXModelListenerImplementor : Java.Lang.Object, IOnUXModelListener {

		/// <summary>
		/// Passed as the sender to every handler this implementor raises.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java-side instance through its no-argument constructor in two steps.
		/// StartCreateInstance allocates the object and returns a local reference that
		/// TransferLocalRef makes this wrapper own; FinishCreateInstance then runs the "()V"
		/// constructor now that the managed peer exists.
		/// </summary>
		public IOnUXModelListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/galritor/cardscan/base/OnUXModelListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// Raised by OnObjectFatalError with empty EventArgs; while it is null, the callback does
		/// nothing.
		/// </summary>
		public EventHandler? OnObjectFatalErrorHandler;
#pragma warning restore 0649

		public void OnObjectFatalError ()
		{
			// The field is copied to a local before the null check, so a handler removed on
			// another thread between the check and the call cannot cause a null invocation.
			var __h = OnObjectFatalErrorHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

#pragma warning disable 0649
		/// <summary>
		/// Raised by OnUXModelPrediction with all twelve arguments wrapped in one
		/// UXModelPredictionEventArgs.
		/// </summary>
		public EventHandler<global::Com.Galritor.Cardscan.Base.UXModelPredictionEventArgs>? OnUXModelPredictionHandler;
#pragma warning restore 0649

		public void OnUXModelPrediction (global::Android.Graphics.Bitmap? p0, global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.Ssd.DetectedSSDBox>? p1, string? p2, bool p3, global::Com.Galritor.Cardscan.Base.Expiry? p4, global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.DetectedBox>? p5, global::Com.Galritor.Cardscan.Base.DetectedBox? p6, global::Com.Galritor.Cardscan.Base.UXModelResult? p7, int p8, int p9, global::Android.Graphics.Bitmap? p10, global::Android.Graphics.Bitmap? p11)
		{
			// Same local-copy pattern as OnObjectFatalError; a new event-args object is built on
			// each call, and only when a handler is attached.
			var __h = OnUXModelPredictionHandler;
			if (__h != null)
				__h (sender, new global::Com.Galritor.Cardscan.Base.UXModelPredictionEventArgs (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11));
		}

		internal static bool __IsEmpty (IOnUXModelListenerImplementor value)
		{
			// True only when neither handler is attached.
			return value.OnObjectFatalErrorHandler == null && value.OnUXModelPredictionHandler == null;
		}
	}
		
	/// <summary>
	/// Read-only holder for the prediction arguments: the constructor stores each value as given,
	/// nulls included, and each P property returns its matching field.
	/// </summary>
	public class UXModelPredictionEventArgs : EventArgs {

		public UXModelPredictionEventArgs (global::Android.Graphics.Bitmap? p0, global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.Ssd.DetectedSSDBox>? p1, string? p2, bool p3, global::Com.Galritor.Cardscan.Base.Expiry? p4, global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.DetectedBox>? p5, global::Com.Galritor.Cardscan.Base.DetectedBox? p6, global::Com.Galritor.Cardscan.Base.UXModelResult? p7, int p8, int p9, global::Android.Graphics.Bitmap? p10, global::Android.Graphics.Bitmap? p11)
			
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
			this.p4 = p4;
			this.p5 = p5;
			this.p6 = p6;
			this.p7 = p7;
			this.p8 = p8;
			this.p9 = p9;
			this.p10 = p10;
			this.p11 = p11;
		}

		global::Android.Graphics.Bitmap? p0;
		public global::Android.Graphics.Bitmap? P0 {
			get { return p0; }
		}

		global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.Ssd.DetectedSSDBox>? p1;
		public global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.Ssd.DetectedSSDBox>? P1 {
			get { return p1; }
		}

		string? p2;
		public string? P2 {
			get { return p2; }
		}

		bool p3;
		public bool P3 {
			get { return p3; }
		}

		global::Com.Galritor.Cardscan.Base.Expiry? p4;
		public global::Com.Galritor.Cardscan.Base.Expiry? P4 {
			get { return p4; }
		}

		global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.DetectedBox>? p5;
		public global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.DetectedBox>? P5 {
			get { return p5; }
		}

		global::Com.Galritor.Cardscan.Base.DetectedBox? p6;
		public global::Com.Galritor.Cardscan.Base.DetectedBox? P6 {
			get { return p6; }
		}

		global::Com.Galritor.Cardscan.Base.UXModelResult? p7;
		public global::Com.Galritor.Cardscan.Base.UXModelResult? P7 {
			get { return p7; }
		}

		int p8;
		public int P8 {
			get { return p8; }
		}

		int p9;
		public int P9 {
			get { return p9; }
		}

		global::Android.Graphics.Bitmap? p10;
		public global::Android.Graphics.Bitmap? P10 {
			get { return p10; }
		}

		global::Android.Graphics.Bitmap? p11;
		public global::Android.Graphics.Bitmap? P11 {
			get { return p11; }
		}
	}
}
