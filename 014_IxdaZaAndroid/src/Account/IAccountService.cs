/*
 * Gives managed code a typed handle to a Java object implementing an interface with no bound
 * members, so it can be passed on but not called. The Register attribute on the interface names
 * IAccountServiceInvoker, which the runtime uses to wrap such objects; its constructor checks the
 * handle against the interface class, then keeps a global reference to the object's concrete class
 * that ThresholdClass reports and Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Account
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.account']/interface[@name='IAccountService']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/account/IAccountService", "", "IxdaZa.Android.Account.IAccountServiceInvoker")]
	public interface IAccountService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
	}

	/// <summary>
	/// Wraps a Java object that implements IAccountService; the SDK passes it into Lanribex, BusinessApiService, SessionVerificationService, LanribexWebBridge and WebLoginProvider.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/account/IAccountService", DoNotGenerateAcw=true)]
	internal class IAccountServiceInvoker : global::Java.Lang.Object, IAccountService {
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference owned by this invoker; zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IAccountService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAccountService> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface is rejected with InvalidCastException, naming its actual Java class, before
		/// the wrapper takes it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.account.IAccountService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is released before base.Dispose and then zeroed, so a second
			// Dispose does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAccountServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame; it is
			// promoted to a global one and the local one freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/account/IAccountService", typeof (IAccountServiceInvoker));
	}
}
