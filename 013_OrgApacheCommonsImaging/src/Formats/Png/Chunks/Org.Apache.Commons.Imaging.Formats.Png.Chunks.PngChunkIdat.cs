/*
 * Binds the Java PngChunkIdat class to C# through JNI so managed code can create or adopt
 * instances of it; it adds no members of its own beyond the base chunk. The static peer-member
 * table, keyed by the Java class name, resolves the constructor. The JniPeerMembers,
 * ThresholdClass and ThresholdType overrides point the base chunk machinery at this class rather
 * than at PngChunk. An instance either adopts an existing Java object through the protected handle
 * constructor, or builds a new one through the public constructor, which first copies the chunk
 * bytes into a Java array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png.Chunks
{
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/png/chunks/PngChunkIdat", DoNotGenerateAcw = true)]
	public class PngChunkIdat : global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunk {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Static, so every instance shares one table that looks up Java members by
		/// "name.signature" strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/chunks/PngChunkIdat", typeof (PngChunkIdat));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PngChunkIdat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(III[B)V", "")]
		public unsafe PngChunkIdat (int length, int chunkType, int crc, byte[] bytes)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle was already set while the base constructor ran, a Java object exists,
			// and creating a second one would replace it.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_bytes = JNIEnv.NewArray (bytes);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (length);
				__args [1] = new JniArgumentValue (chunkType);
				__args [2] = new JniArgumentValue (crc);
				__args [3] = new JniArgumentValue (native_bytes);
				// The handle is bound between the two calls, so the wrapper already holds the new
				// Java object when FinishCreateInstance runs the "(III[B)V" constructor, which
				// takes three ints and a byte array and returns void.
				var __r = _members.InstanceMethods.StartCreateInstance ("(III[B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(III[B)V", this, __args);
			} finally {
				// Copies the Java array back so any change the Java constructor made shows up in
				// the caller's array, then frees the local reference. When bytes is null, neither
				// step runs.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// Keeps the managed array reachable until the JNI work above has finished.
				GC.KeepAlive (bytes);
			}
		}

	}
}
