/*
 * Wraps a Java object that implements the Java Delegate interface so managed code can hold it as
 * IDelegate. IDelegateInvoker is the concrete wrapper used when a raw Java handle has to be
 * exposed through the interface. It checks the handle's type before taking it, keeps a global
 * reference to the object's runtime class while it lives, and releases that reference when
 * disposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Tensorflow.Lite {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.tensorflow.lite']/interface[@name='Delegate']"
	[Register ("org/tensorflow/lite/Delegate", "", "Org.Tensorflow.Lite.IDelegateInvoker")]
	public partial interface IDelegate : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("org/tensorflow/lite/Delegate", DoNotGenerateAcw=true)]
	internal partial class IDelegateInvoker : global::Java.Lang.Object, IDelegate {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/tensorflow/lite/Delegate", typeof (IDelegateInvoker));

		/// <summary>
		/// Handle of the interface's own class, used only by Validate for the type check.
		/// </summary>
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
			// Unlike the class wrappers, this returns the runtime class of the wrapped object,
			// captured in the constructor, not the interface's class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object is not an instance of
		/// the interface throws before the wrapper takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'org.tensorflow.lite.Delegate'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Checked and then zeroed, so a second Dispose never deletes the same global reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference; it is promoted to a global one so it
			// outlives the current JNI frame, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
