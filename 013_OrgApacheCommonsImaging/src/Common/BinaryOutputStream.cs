/*
 * Exposes a Java imaging output stream to .NET by holding a handle to a Java object and forwarding
 * each call through JNI. The constructors wrap a .NET Stream as a Java OutputStream, create the
 * Java instance and bind its handle to this peer. Most members call into Java through the shared
 * _members table, using "name.signature" keys. For getByteCount, getByteOrder, setByteOrder and
 * write(int), a cached delegate also lets Java calls reach managed overrides. The array writes
 * copy bytes into a fresh Java array and copy them back afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Common {
	[global::Android.Runtime.Register ("org/apache/commons/imaging/common/BinaryOutputStream", DoNotGenerateAcw=true)]
	public class BinaryOutputStream : global::Java.IO.OutputStream {

		/// <summary>
		/// Returns the JNI class handle that the _members table resolved from the Java class name
		/// given at its construction.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's own member table, so inherited members resolve method
		/// IDs against this Java class and not the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares this class handle with the instance's real class to decide whether
		/// a call must dispatch virtually.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, used in the same comparison against GetType() of
		/// the instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this peer takes ownership of the incoming reference.
		/// </summary>
		protected BinaryOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/io/OutputStream;)V", "")]
		public unsafe BinaryOutputStream (global::System.IO.Stream os)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and is bound to this peer, so
			// creating a second one would orphan it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Converts the .NET stream into a Java OutputStream local reference; the finally block
			// deletes it whatever the outcome.
			IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_os);
				// StartCreateInstance allocates the Java object with the given signature, passing
				// GetType() so a managed subclass gets its matching Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/OutputStream;)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// any callback during construction finds this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/OutputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_os);
				// Keeps os reachable until the JNI calls above finish, so it cannot be collected
				// while Java still holds a reference to it.
				global::System.GC.KeepAlive (os);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/io/OutputStream;Ljava/nio/ByteOrder;)V", "")]
		public unsafe BinaryOutputStream (global::System.IO.Stream os, global::Java.Nio.ByteOrder byteOrder)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the one-argument constructor, for a peer whose Java object
			// already exists.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_os);
				// A null byteOrder becomes a null JNI reference; otherwise the existing handle is
				// passed without a new reference.
				__args [1] = new JniArgumentValue (byteOrder == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/OutputStream;Ljava/nio/ByteOrder;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/OutputStream;Ljava/nio/ByteOrder;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_os);
				global::System.GC.KeepAlive (os);
				global::System.GC.KeepAlive (byteOrder);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getByteCount callback; it stays null until
		/// GetGetByteCountHandler first runs.
		/// </summary>
		static Delegate? cb_getByteCount;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name in the Register attribute on ByteCount; it builds the delegate once
		/// and then reuses it.
		/// </summary>
		static Delegate GetGetByteCountHandler ()
		{
			if (cb_getByteCount == null)
				cb_getByteCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetByteCount);
			return cb_getByteCount;
		}

		/// <summary>
		/// Java entry point: looks up the managed peer without taking ownership of the reference
		/// and reads ByteCount, so a managed override supplies the value Java sees.
		/// </summary>
		static int n_GetByteCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Common.BinaryOutputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ByteCount;
		}
#pragma warning restore 0169
		public virtual unsafe int ByteCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryOutputStream']/method[@name='getByteCount' and count(parameter)=0]"
			[Register ("getByteCount", "()I", "GetGetByteCountHandler")]
			get {
				// Calls Java through virtual dispatch, so a Java subclass override of getByteCount
				// takes effect.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getByteCount.()I", this, null);
			}
		}

		static Delegate? cb_getByteOrder;
#pragma warning disable 0169
		static Delegate GetGetByteOrderHandler ()
		{
			if (cb_getByteOrder == null)
				cb_getByteOrder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetByteOrder);
			return cb_getByteOrder;
		}

		/// <summary>
		/// Java entry point for getByteOrder; the managed result becomes a new local reference that
		/// the Java caller receives.
		/// </summary>
		static IntPtr n_GetByteOrder (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Common.BinaryOutputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ByteOrder);
		}
#pragma warning restore 0169
		public virtual unsafe global::Java.Nio.ByteOrder ByteOrder {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryOutputStream']/method[@name='getByteOrder' and count(parameter)=0]"
			[Register ("getByteOrder", "()Ljava/nio/ByteOrder;", "GetGetByteOrderHandler")]
			get {
				// Takes ownership of the local reference Java returns, so the wrapper releases it
				// and the caller need not.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getByteOrder.()Ljava/nio/ByteOrder;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached callback delegate for setByteOrder, built on first request like the other
		/// handlers.
		/// </summary>
		static Delegate? cb_setByteOrder_Ljava_nio_ByteOrder_;
#pragma warning disable 0169
		static Delegate GetSetByteOrder_Ljava_nio_ByteOrder_Handler ()
		{
			if (cb_setByteOrder_Ljava_nio_ByteOrder_ == null)
				cb_setByteOrder_Ljava_nio_ByteOrder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetByteOrder_Ljava_nio_ByteOrder_);
			return cb_setByteOrder_Ljava_nio_ByteOrder_;
		}

		/// <summary>
		/// Java entry point for setByteOrder; a null native reference yields a null byteOrder,
		/// which is forwarded unchanged.
		/// </summary>
		static void n_SetByteOrder_Ljava_nio_ByteOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder)
		{
			global::Org.Apache.Commons.Imaging.Common.BinaryOutputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer: the incoming reference belongs to the JNI caller, so it must not be
			// released here.
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			__this.SetByteOrder (byteOrder);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryOutputStream']/method[@name='setByteOrder' and count(parameter)=1 and parameter[1][@type='java.nio.ByteOrder']]"
		[Register ("setByteOrder", "(Ljava/nio/ByteOrder;)V", "GetSetByteOrder_Ljava_nio_ByteOrder_Handler")]
		protected virtual unsafe void SetByteOrder (global::Java.Nio.ByteOrder byteOrder)
		{
			// Protected and virtual, so subclasses can change the order, and the registered
			// handler routes Java calls to their override.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (byteOrder == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setByteOrder.(Ljava/nio/ByteOrder;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (byteOrder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryOutputStream']/method[@name='write' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("write", "([B)V", "")]
		public sealed override unsafe void Write (byte[] bytes)
		{
			// Copies the whole managed array into a new Java array; Java writes from that copy,
			// not from the managed memory.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				// Nonvirtual call: the Java write of this exact class always runs, matching the
				// sealed override that has no callback handler.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("write.([B)V", this, __args);
			} finally {
				// After the call, CopyArray writes the Java array's contents back into bytes. A
				// null array skips both the copy-back and the deletion.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				global::System.GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryOutputStream']/method[@name='write' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("write", "([BII)V", "")]
		public sealed override unsafe void Write (byte[] bytes, int offset, int length)
		{
			// The whole array is copied whatever the range: for a 10-byte array with offset 2 and
			// length 3, all 10 bytes go to Java, Java receives 2 and 3, and all 10 are copied
			// back.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_bytes);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (length);
				// Offset and length pass through unchanged, so Java checks the range against the
				// copied array.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("write.([BII)V", this, __args);
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				global::System.GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// Cached callback delegate for write(int), which stays overridable on both sides, unlike
		/// the sealed array writes.
		/// </summary>
		static Delegate? cb_write_I;
#pragma warning disable 0169
		static Delegate GetWrite_IHandler ()
		{
			if (cb_write_I == null)
				cb_write_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Write_I);
			return cb_write_I;
		}

		/// <summary>
		/// Java entry point that passes the int to the managed Write(int), where a managed subclass
		/// override can intercept it.
		/// </summary>
		static void n_Write_I (IntPtr jnienv, IntPtr native__this, int i)
		{
			global::Org.Apache.Commons.Imaging.Common.BinaryOutputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Write (i);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryOutputStream']/method[@name='write' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("write", "(I)V", "GetWrite_IHandler")]
		public override unsafe void Write (int i)
		{
			// Passes the int unchanged to the virtual Java write(I) call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (i);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("write.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryOutputStream']/method[@name='write2Bytes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("write2Bytes", "(I)V", "")]
		public unsafe void Write2Bytes (int value)
		{
			// Forwards to Java write2Bytes. The call is nonvirtual and has no callback handler, so
			// neither side can override it.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("write2Bytes.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryOutputStream']/method[@name='write3Bytes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("write3Bytes", "(I)V", "")]
		public unsafe void Write3Bytes (int value)
		{
			// Forwards to Java write3Bytes with the same nonvirtual, non-overridable dispatch as
			// Write2Bytes.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("write3Bytes.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryOutputStream']/method[@name='write4Bytes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("write4Bytes", "(I)V", "")]
		public unsafe void Write4Bytes (int value)
		{
			// Forwards to Java write4Bytes, dispatched nonvirtually like the other fixed-width
			// writes.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("write4Bytes.(I)V", this, __args);
		}

		/// <summary>
		/// Member table built from the Java class name and the managed type. All of this class's
		/// JNI lookups and calls go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/common/BinaryOutputStream", typeof (BinaryOutputStream));
	}
}
