/*
 * Exposes static compress and decompress operations on byte arrays backed by a Java class. Each
 * operation copies the managed input into a new Java byte[] and calls the static Java method. It
 * then copies the Java result into a new managed array and writes the Java copy of the input back
 * over the caller's array before releasing it. The public constructor creates a Java instance, but
 * neither static method needs one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Common {
	[global::Android.Runtime.Register ("org/apache/commons/imaging/common/ZlibDeflate", DoNotGenerateAcw=true)]
	public class ZlibDeflate : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle resolved by _members.
		/// </summary>
		internal new static IntPtr class_ref {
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
		/// Wraps an existing Java object; transfer decides ownership of javaReference.
		/// </summary>
		protected ZlibDeflate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/common/ZlibDeflate", typeof (ZlibDeflate));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ZlibDeflate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a peer already exists.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("compress", "([B)[B", "")]
		public static unsafe byte[] Compress (byte[] bytes)
		{
			// Copies the managed bytes into a new Java byte[] held as a local reference for the
			// duration of the call.
			var native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				// StaticMethods calls the Java static method directly, with no instance of this
				// class involved.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("compress.([B)[B", __args);
				// The returned Java array is copied into a fresh managed byte[], and
				// TransferLocalRef releases its reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Writes the Java copy back over bytes, so any change Java made to its input shows
				// in the caller's array, and then frees the local reference. Both steps are
				// skipped when bytes is null.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		[global::Android.Runtime.Register ("decompress", "([BI)[B", "")]
		public static unsafe byte[] Decompress (byte[] bytes, int expectedSize)
		{
			var native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_bytes);
				// expectedSize is passed through unchanged, and its use is decided by the Java
				// method.
				__args [1] = new JniArgumentValue (expectedSize);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decompress.([BI)[B", __args);
				// The result is a new managed array copied from the Java one, separate from the
				// input array.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies back into bytes and frees the Java array only when a managed input
				// existed.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}
	}
}
