/*
 * Defines the .NET view of the Java interface OnCameraOpenListener and the invoker that wraps Java
 * objects implementing it. .NET calls go through IOnCameraOpenListenerInvoker.OnCameraOpen, which
 * looks up the Java method ID once against the object's own class and calls it through JNI. Java
 * callbacks into a .NET implementation enter n_OnCameraOpen_Landroid_hardware_Camera_ through the
 * handler named in the interface's Register attribute. The invoker holds a global reference to the
 * wrapped object's class and releases it on Dispose.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galritor.Cardscan.Base {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galritor.cardscan.base']/interface[@name='OnCameraOpenListener']"
	[Register ("com/galritor/cardscan/base/OnCameraOpenListener", "", "Com.Galritor.Cardscan.Base.IOnCameraOpenListenerInvoker")]
	internal partial interface IOnCameraOpenListener : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/interface[@name='OnCameraOpenListener']/method[@name='onCameraOpen' and count(parameter)=1 and parameter[1][@type='android.hardware.Camera']]"
		[Register ("onCameraOpen", "(Landroid/hardware/Camera;)V", "GetOnCameraOpen_Landroid_hardware_Camera_Handler:Com.Galritor.Cardscan.Base.IOnCameraOpenListenerInvoker, CardscanBase")]
		void OnCameraOpen (global::Android.Hardware.Camera? p0);
	}

	/// <summary>
	/// Wraps a Java object that implements OnCameraOpenListener so .NET code can call it through
	/// the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/galritor/cardscan/base/OnCameraOpenListener", DoNotGenerateAcw=true)]
	internal class IOnCameraOpenListenerInvoker : global::Java.Lang.Object, IOnCameraOpenListener {
		/// <summary>
		/// Member table for the interface type, used here mainly to get the interface's class
		/// handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galritor/cardscan/base/OnCameraOpenListener", typeof (IOnCameraOpenListenerInvoker));

		/// <summary>
		/// The interface's class, used only by Validate for type checks; class_ref is the wrapped
		/// object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's concrete class, not the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		/// <summary>
		/// Returns the wrapper for handle typed as the interface; transfer states who owns the
		/// passed reference.
		/// </summary>
		public static IOnCameraOpenListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnCameraOpenListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor binds the handle. A Java object that doesn't implement
		/// the interface is rejected with an InvalidCastException that names its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galritor.cardscan.base.OnCameraOpenListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference before the base disposes the handle. Zeroing it
			// makes a second Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnCameraOpenListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global reference so it stays usable across later calls,
			// and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-.NET onCameraOpen calls, built on first request.
		/// </summary>
		static Delegate cb_onCameraOpen_Landroid_hardware_Camera_;
#pragma warning disable 0169
		static Delegate GetOnCameraOpen_Landroid_hardware_Camera_Handler ()
		{
			if (cb_onCameraOpen_Landroid_hardware_Camera_ == null)
				cb_onCameraOpen_Landroid_hardware_Camera_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCameraOpen_Landroid_hardware_Camera_);
			return cb_onCameraOpen_Landroid_hardware_Camera_;
		}

		/// <summary>
		/// Java calling onCameraOpen on a .NET implementation lands here. The camera is wrapped
		/// without taking over its reference and may be null.
		/// </summary>
		static void n_OnCameraOpen_Landroid_hardware_Camera_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galritor.Cardscan.Base.IOnCameraOpenListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraOpen (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per invoker after the first call and resolved against the wrapped
		/// object's concrete class.
		/// </summary>
		IntPtr id_onCameraOpen_Landroid_hardware_Camera_;
		public unsafe void OnCameraOpen (global::Android.Hardware.Camera? p0)
		{
			if (id_onCameraOpen_Landroid_hardware_Camera_ == IntPtr.Zero)
				id_onCameraOpen_Landroid_hardware_Camera_ = JNIEnv.GetMethodID (class_ref, "onCameraOpen", "(Landroid/hardware/Camera;)V");
			// The camera goes in as a one-element JValue array, and CallVoidMethod dispatches
			// virtually to the Java implementation.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCameraOpen_Landroid_hardware_Camera_, __args);
		}
	}

}
