/*
 * Wraps a Java bit-level input stream that reads from an underlying byte stream in a given byte
 * order. The constructor converts a .NET Stream into a Java InputStream through InputStreamAdapter
 * and passes it, together with a ByteOrder, to the Java constructor. After that, ReadBits, Read,
 * FlushCache, SetTiffLZWMode and BytesRead each forward to the same Java peer. So they all share
 * whatever read position and buffered state that peer holds, and BitsToByteInputStream takes an
 * instance of this class as its source.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Common.Mylzw {
	[global::Android.Runtime.Register ("org/apache/commons/imaging/common/mylzw/MyBitInputStream", DoNotGenerateAcw=true)]
	public class MyBitInputStream : global::Java.IO.InputStream {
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
		/// Wraps an existing Java object; transfer controls ownership of javaReference.
		/// </summary>
		protected MyBitInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method lookups below depend on the "name.signature" keys matching the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/common/mylzw/MyBitInputStream", typeof (MyBitInputStream));

		[global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;Ljava/nio/ByteOrder;)V", "")]
		public unsafe MyBitInputStream (global::System.IO.Stream? @is, global::Java.Nio.ByteOrder? byteOrder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java peer is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			// Produces a Java local reference standing for the .NET stream, which is released in
			// the finally block once the Java constructor has returned.
			var native_is = InputStreamAdapter.ToLocalJniHandle (@is);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_is);
				// A null byteOrder is passed as Java null; what the Java constructor does with it
				// is decided there.
				__args [1] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;Ljava/nio/ByteOrder;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;Ljava/nio/ByteOrder;)V", this, __args);
			} finally {
				// Deleting the local reference keeps repeated constructions from filling the JNI
				// local reference table. The two KeepAlive calls hold the managed arguments until
				// the handles built from them are no longer in use.
				JNIEnv.DeleteLocalRef (native_is);
				GC.KeepAlive (@is);
				GC.KeepAlive (byteOrder);
			}
		}

		/// <summary>
		/// Created on first use by GetGetBytesReadHandler and reused after that.
		/// </summary>
		static Delegate? cb_getBytesRead;
#pragma warning disable 0169
		static Delegate GetGetBytesReadHandler ()
		{
			if (cb_getBytesRead == null)
				cb_getBytesRead = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetBytesRead);
			return cb_getBytesRead;
		}

		/// <summary>
		/// Java long (J) maps directly to C# long, so the count is returned without conversion.
		/// </summary>
		static long n_GetBytesRead (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Common.Mylzw.MyBitInputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Mylzw.MyBitInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BytesRead;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java getBytesRead(). The count is 64-bit here, while
		/// MyBitOutputStream.BytesWritten is a 32-bit int.
		/// </summary>
		public unsafe virtual long BytesRead {
			[global::Android.Runtime.Register ("getBytesRead", "()J", "GetGetBytesReadHandler")]
			get {
				const string __id = "getBytesRead.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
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
			global::Org.Apache.Commons.Imaging.Common.Mylzw.MyBitInputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Mylzw.MyBitInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FlushCache ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("flushCache", "()V", "GetFlushCacheHandler")]
		public virtual unsafe void FlushCache ()
		{
			// Takes no arguments and returns nothing, so any effect of this call is on the Java
			// peer's state only.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("flushCache.()V", this, null);
		}

		static Delegate? cb_read;
#pragma warning disable 0169
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Read);
			return cb_read;
		}

		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Common.Mylzw.MyBitInputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Mylzw.MyBitInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Read ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("read", "()I", "GetReadHandler")]
		public unsafe override int Read ()
		{
			const string __id = "read.()I";
			// Virtual dispatch means a Java subclass's read() runs if the peer is one.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate? cb_readBits_I;
#pragma warning disable 0169
		static Delegate GetReadBits_IHandler ()
		{
			if (cb_readBits_I == null)
				cb_readBits_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_ReadBits_I);
			return cb_readBits_I;
		}

		static int n_ReadBits_I (IntPtr jnienv, IntPtr native__this, int sampleBits)
		{
			global::Org.Apache.Commons.Imaging.Common.Mylzw.MyBitInputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Mylzw.MyBitInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReadBits (sampleBits);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("readBits", "(I)I", "GetReadBits_IHandler")]
		public virtual unsafe int ReadBits (int sampleBits)
		{
			const string __id = "readBits.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (sampleBits);
			// sampleBits is passed through unchanged, and the Java int result is returned as is.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate? cb_setTiffLZWMode;
#pragma warning disable 0169
		static Delegate GetSetTiffLZWModeHandler ()
		{
			if (cb_setTiffLZWMode == null)
				cb_setTiffLZWMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetTiffLZWMode);
			return cb_setTiffLZWMode;
		}

		static void n_SetTiffLZWMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Common.Mylzw.MyBitInputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Mylzw.MyBitInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTiffLZWMode ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setTiffLZWMode", "()V", "GetSetTiffLZWModeHandler")]
		public virtual unsafe void SetTiffLZWMode ()
		{
			const string __id = "setTiffLZWMode.()V";
			// The mode this sets is held by the Java peer, not by this wrapper.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
