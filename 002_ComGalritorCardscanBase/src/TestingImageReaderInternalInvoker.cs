/*
 * Wraps a Java object that implements TestingImageReaderInternal so managed code can ask it for
 * its next Bitmap, and lets Java call a managed implementation through n_NextImage. As in
 * IOnUXModelListenerInvoker, the wrapper checks the handle's type on construction and holds a
 * global reference to the object's class for method lookups, which Dispose releases.
 */
using Android.Runtime;
using System;

namespace Com.Galritor.Cardscan.Base {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galritor.cardscan.base']/interface[@name='TestingImageReaderInternal']"
	[Register ("com/galritor/cardscan/base/TestingImageReaderInternal", DoNotGenerateAcw=true)]
	internal class ITestingImageReaderInternalInvoker : global::Java.Lang.Object, ITestingImageReaderInternal {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galritor/cardscan/base/TestingImageReaderInternal", typeof (ITestingImageReaderInternalInvoker));

		static IntPtr java_class_ref {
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new ITestingImageReaderInternal? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITestingImageReaderInternal> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the interface, throwing an
			// InvalidCastException before the base constructor takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galritor.cardscan.base.TestingImageReaderInternal"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITestingImageReaderInternalInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is promoted to a global one so that the method lookup in
			// NextImage can still use it after this JNI frame ends; the temporary local reference
			// is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_nextImage;
#pragma warning disable 0169
		static Delegate GetNextImageHandler ()
		{
			if (cb_nextImage == null)
				cb_nextImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NextImage);
			return cb_nextImage;
		}

		/// <summary>
		/// Called from Java. It finds the managed implementation behind native__this and returns
		/// its Bitmap to the Java caller as a new local reference.
		/// </summary>
		static IntPtr n_NextImage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galritor.Cardscan.Base.ITestingImageReaderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NextImage ());
		}
#pragma warning restore 0169

		IntPtr id_nextImage;
		/// <summary>
		/// The method ID is looked up once per instance. CallObjectMethod returns a local
		/// reference, and TransferLocalRef hands ownership of it to the returned wrapper.
		/// </summary>
		public global::Android.Graphics.Bitmap? NextImage ()
		{
			if (id_nextImage == IntPtr.Zero)
				id_nextImage = JNIEnv.GetMethodID (class_ref, "nextImage", "()Landroid/graphics/Bitmap;");
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_nextImage), JniHandleOwnership.TransferLocalRef);
		}
	}
	
}
