/*
 * Wraps a Java bit-level output stream that writes to an underlying byte stream in a given byte
 * order, mirroring MyBitInputStream. The constructor adapts a .NET Stream through
 * OutputStreamAdapter into a Java OutputStream and passes it, together with a ByteOrder, to the
 * Java constructor. WriteBits, Write, FlushCache and BytesWritten then forward to the same Java
 * peer, so they share its state. The static n_ callbacks let Java calls reach managed overrides of
 * these methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Common.Mylzw {
	[global::Android.Runtime.Register ("org/apache/commons/imaging/common/mylzw/MyBitOutputStream", DoNotGenerateAcw=true)]
	public class MyBitOutputStream : global::Java.IO.OutputStream {
		/// <summary>
		/// JNI class handle, resolved through _members.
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
		/// Wraps an existing Java object; transfer controls whether this wrapper owns
		/// javaReference.
		/// </summary>
		protected MyBitOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The "name.signature" strings below must match the Java class for the lookups in this
		/// table to succeed.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/common/mylzw/MyBitOutputStream", typeof (MyBitOutputStream));

		[global::Android.Runtime.Register (".ctor", "(Ljava/io/OutputStream;Ljava/nio/ByteOrder;)V", "")]
		public unsafe MyBitOutputStream (global::System.IO.Stream? os, global::Java.Nio.ByteOrder? byteOrder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Avoids creating a second Java object when a peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Gives a Java local reference for the .NET stream, which is released in the finally
			// block after construction.
			var native_os = OutputStreamAdapter.ToLocalJniHandle (os);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_os);
				// A null byteOrder reaches Java as null.
				__args [1] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/OutputStream;Ljava/nio/ByteOrder;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/OutputStream;Ljava/nio/ByteOrder;)V", this, __args);
			} finally {
				// Releases the adapter's local reference even when construction throws, and keeps
				// both managed arguments alive until the JNI calls have finished.
				JNIEnv.DeleteLocalRef (native_os);
				GC.KeepAlive (os);
				GC.KeepAlive (byteOrder);
			}
		}

		/// <summary>
		/// Created lazily by GetGetBytesWrittenHandler and cached for reuse.
		/// </summary>
		static Delegate? cb_getBytesWritten;
#pragma warning disable 0169
		static Delegate GetGetBytesWrittenHandler ()
		{
			if (cb_getBytesWritten == null)
				cb_getBytesWritten = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBytesWritten);
			return cb_getBytesWritten;
		}

		/// <summary>
		/// Returns a 32-bit value, matching the Java signature ()I.
		/// </summary>
		static int n_GetBytesWritten (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Common.Mylzw.MyBitOutputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Mylzw.MyBitOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BytesWritten;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java getBytesWritten(). It is an int, unlike the long BytesRead on
		/// MyBitInputStream.
		/// </summary>
		public unsafe virtual int BytesWritten {
			[global::Android.Runtime.Register ("getBytesWritten", "()I", "GetGetBytesWrittenHandler")]
			get {
				const string __id = "getBytesWritten.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_flushCache;
#pragma warning disable 0169
		static Delegate GetFlushCacheHandler ()
		{
			if (cb_flushCache == null)
				cb_flushCache = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FlushCache);
			return cb_flushCache;
		}

		static void n_FlushCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Common.Mylzw.MyBitOutputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Mylzw.MyBitOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FlushCache ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("flushCache", "()V", "GetFlushCacheHandler")]
		public virtual unsafe void FlushCache ()
		{
			// No arguments and no result; any effect is on the Java peer only.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("flushCache.()V", this, null);
		}

		static Delegate? cb_write_I;
#pragma warning disable 0169
		static Delegate GetWrite_IHandler ()
		{
			if (cb_write_I == null)
				cb_write_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Write_I);
			return cb_write_I;
		}

		/// <summary>
		/// Reaches the managed Write override when Java calls write(int) on a peer bound to a
		/// managed subclass.
		/// </summary>
		static void n_Write_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Org.Apache.Commons.Imaging.Common.Mylzw.MyBitOutputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Mylzw.MyBitOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Write (value);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("write", "(I)V", "GetWrite_IHandler")]
		public override unsafe void Write (int value)
		{
			const string __id = "write.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// value is passed through unchanged to the Java write(int).
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_writeBits_II;
#pragma warning disable 0169
		static Delegate GetWriteBits_IIHandler ()
		{
			if (cb_writeBits_II == null)
				cb_writeBits_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_WriteBits_II);
			return cb_writeBits_II;
		}

		/// <summary>
		/// Arguments arrive in Java order, with value first and sampleBits second, and are passed
		/// on in that order.
		/// </summary>
		static void n_WriteBits_II (IntPtr jnienv, IntPtr native__this, int value, int sampleBits)
		{
			global::Org.Apache.Commons.Imaging.Common.Mylzw.MyBitOutputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Mylzw.MyBitOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteBits (value, sampleBits);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("writeBits", "(II)V", "GetWriteBits_IIHandler")]
		public virtual unsafe void WriteBits (int value, int sampleBits)
		{
			const string __id = "writeBits.(II)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue (sampleBits);
			// The argument order in the buffer must follow the (II)V signature, value then
			// sampleBits; swapping them would write the wrong bits.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
