/*
 * Lets managed code create, throw and catch a Java runtime exception type. A Java throw of this
 * type can reach managed code as this class, and a managed instance can be thrown back to Java.
 * Both constructors bind the instance to a Java peer object, and the shared JNI members table
 * caches the class and constructor lookups they use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Encryption
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/class[@name='EncryptionException']"
	[global::Android.Runtime.Register("com/lanribex/android/sdk/encryption/EncryptionException", DoNotGenerateAcw=true)]
	public class EncryptionException : global::Java.Lang.RuntimeException
	{
		/// <summary>
		/// Caches the JNI class reference and method IDs for the Java class, keyed by JNI signature
		/// strings. Every signature below must match the Java declaration exactly, or the lookup
		/// fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/encryption/EncryptionException", typeof (EncryptionException));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one caught from Java; transfer says
		/// whether this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected EncryptionException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/class[@name='EncryptionException']/constructor[@name='EncryptionException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe EncryptionException (string message, global::Java.Lang.Throwable cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object was already created and bound before this
			// body ran, so creating a second one here would leave two Java objects for one managed
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference owned by this constructor, so it is deleted in
			// finally once the constructor call is done.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (cause == null ? IntPtr.Zero : cause.Handle);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", GetType (), __args);
				// SetHandle runs before FinishCreateInstance so the peer is already registered if
				// the Java constructor calls back into managed code; TransferLocalRef has the
				// wrapper take over and release the local reference.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				// Keeps cause reachable until the JNI call has finished, so its Java reference is
				// not released while Java still reads it.
				GC.KeepAlive (cause);
			}
		}

	}
}
