/*
 * Concrete wrapper for a Java LanribexCallback instance that has no managed subclass. It fills in
 * the two abstract members by calling the Java methods through JNI.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android {
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/LanribexCallback", DoNotGenerateAcw=true)]
	internal class LanribexCallbackInvoker : LanribexCallback {

		/// <summary>
		/// Keyed to this invoker type, so ThresholdType reports LanribexCallbackInvoker rather than
		/// the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/LanribexCallback", typeof (LanribexCallbackInvoker));

		public LanribexCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("onError", "(Lcom/lanribex/android/sdk/network/LanribexError;)V", "GetOnError_Lcom_lanribex_android_sdk_network_LanribexError_Handler")]
		public override unsafe void OnError (global::IxdaZa.Android.Network.LanribexError? p0)
		{
			const string __id = "onError.(Lcom/lanribex/android/sdk/network/LanribexError;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes a zero handle. Otherwise the argument's existing handle
				// is passed, and no new reference is created.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle is not released
				// while still in use.
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler")]
		public override unsafe void OnSuccess (global::Java.Lang.Object? p0)
		{
			const string __id = "onSuccess.(Ljava/lang/Object;)V";
			// Unlike OnError, this path creates a new local JNI reference for the argument, and
			// the finally block deletes it after the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
