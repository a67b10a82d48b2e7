/*
 * Exposes a Java input stream class to .NET through JNI. Each managed method packs its arguments
 * into a stack buffer of JniArgumentValue and calls the Java method with the matching name and
 * signature on the peer object. The static n_ callbacks carry calls made from Java back into
 * managed overrides, and each callback is fetched through its Get...Handler. The constructor takes
 * a MyBitInputStream peer and a desired depth, and any bit unpacking happens on the Java side
 * rather than here. Every call resolves through the shared static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Common.Mylzw {
	[global::Android.Runtime.Register ("org/apache/commons/imaging/common/mylzw/BitsToByteInputStream", DoNotGenerateAcw=true)]
	public class BitsToByteInputStream : global::Java.IO.InputStream {
		/// <summary>
		/// Returns the JNI class handle that _members resolves, the same value ThresholdClass
		/// gives.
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
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the JNI reference it is given.
		/// </summary>
		protected BitsToByteInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the Java class name. Every invoke below looks up its target by a
		/// "name.signature" string in this table, so those strings must match the Java declarations
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/common/mylzw/BitsToByteInputStream", typeof (BitsToByteInputStream));

		[global::Android.Runtime.Register (".ctor", "(Lorg/apache/commons/imaging/common/mylzw/MyBitInputStream;I)V", "")]
		public unsafe BitsToByteInputStream (global::Org.Apache.Commons.Imaging.Common.Mylzw.MyBitInputStream? @is, int desiredDepth) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so creating a second Java
			// object here would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null stream is passed as IntPtr.Zero, which Java sees as null.
				__args [0] = new JniArgumentValue ((@is == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @is).Handle);
				__args [1] = new JniArgumentValue (desiredDepth);
				// StartCreateInstance yields the new Java object's reference, and SetHandle binds
				// it to this wrapper and takes over the local reference before
				// FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/commons/imaging/common/mylzw/MyBitInputStream;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/commons/imaging/common/mylzw/MyBitInputStream;I)V", this, __args);
			} finally {
				// Only the raw handle of @is went into the argument buffer, so the managed object
				// is kept reachable until the JNI calls have returned.
				GC.KeepAlive (@is);
			}
		}

		/// <summary>
		/// Cached callback delegate, created once on first request and reused after that.
		/// </summary>
		static Delegate? cb_read;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Read; the runtime uses the delegate it returns to
		/// route Java calls to read() into a managed override.
		/// </summary>
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Read);
			return cb_read;
		}

		/// <summary>
		/// DoNotTransfer finds the existing wrapper for native__this and leaves ownership of that
		/// reference with the caller.
		/// </summary>
		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Common.Mylzw.BitsToByteInputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Mylzw.BitsToByteInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Read ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("read", "()I", "GetReadHandler")]
		public unsafe override int Read ()
		{
			// Dispatches virtually on the Java side and passes the int result through unchanged,
			// following the InputStream contract of a byte value or -1.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("read.()I", this, null);
		}

		static Delegate? cb_readBits_I;
#pragma warning disable 0169
		static Delegate GetReadBits_IHandler ()
		{
			if (cb_readBits_I == null)
				cb_readBits_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_ReadBits_I);
			return cb_readBits_I;
		}

		static int n_ReadBits_I (IntPtr jnienv, IntPtr native__this, int bitCount)
		{
			global::Org.Apache.Commons.Imaging.Common.Mylzw.BitsToByteInputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Mylzw.BitsToByteInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReadBits (bitCount);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("readBits", "(I)I", "GetReadBits_IHandler")]
		public virtual unsafe int ReadBits (int bitCount)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (bitCount);
			// bitCount goes to Java readBits(int) unchanged, and the Java int result is returned
			// as is.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("readBits.(I)I", this, __args);
		}

		static Delegate? cb_readBitsArray_II;
#pragma warning disable 0169
		static Delegate GetReadBitsArray_IIHandler ()
		{
			if (cb_readBitsArray_II == null)
				cb_readBitsArray_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_ReadBitsArray_II);
			return cb_readBitsArray_II;
		}

		static IntPtr n_ReadBitsArray_II (IntPtr jnienv, IntPtr native__this, int sampleBits, int length)
		{
			global::Org.Apache.Commons.Imaging.Common.Mylzw.BitsToByteInputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Mylzw.BitsToByteInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is copied into a new Java int[], which becomes the value returned
			// to the Java caller.
			return JNIEnv.NewArray (__this.ReadBitsArray (sampleBits, length));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("readBitsArray", "(II)[I", "GetReadBitsArray_IIHandler")]
		public virtual unsafe int[] ReadBitsArray (int sampleBits, int length)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (sampleBits);
			__args [1] = new JniArgumentValue (length);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("readBitsArray.(II)[I", this, __args);
			// GetArray copies the returned Java int[] into a new managed array, and
			// TransferLocalRef lets it release the local reference.
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}
	}
}
