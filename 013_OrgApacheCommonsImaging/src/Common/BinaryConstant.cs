/*
 * Wraps the Java class org.apache.commons.imaging.common.BinaryConstant so managed code can create
 * it from a byte array and call its clone, equals, get, size, toByteArray and writeTo methods
 * through JNI. Each public virtual method packs its arguments into a stack-allocated
 * JniArgumentValue buffer. It then invokes the Java method by its "name.signature" key on the
 * shared static _members table. Each such method is paired with a static n_ method and a lazily
 * cached delegate, named in its Register attribute, that route calls arriving from Java into a
 * managed override. Byte array arguments cross as temporary Java arrays whose contents are copied
 * back into the managed array after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Common
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryConstant']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/common/BinaryConstant", DoNotGenerateAcw=true)]
	public partial class BinaryConstant : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, taken from the peer-member table rather than looked up on
		/// each access.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared static member table, so the base Java.Lang.Object resolves methods of
		/// this exact Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "Instance tracked by runtime.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle the runtime compares against to decide whether a call can go
		/// straight to the Java implementation or must dispatch virtually to a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the threshold class; a subclass of BinaryConstant differs from
		/// it, which selects virtual dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the given reference or only borrows it.
		/// </summary>
		protected BinaryConstant (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryConstant']/constructor[@name='BinaryConstant' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register (".ctor", "([B)V", "")]
		public unsafe BinaryConstant (byte[] value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already bound to this wrapper, so creating
			// a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Builds a temporary Java byte[] holding a copy of value; the Java constructor
			// receives this copy, not the managed array.
			global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewArray (value);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				// Start creates the Java object, SetHandle binds it to this wrapper, and Finish
				// completes construction. The handle must be set before Finish, which acts on
				// this.
				var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				// Java may have written into its copy, so those bytes are copied back into value
				// before the temporary local reference is released. When value is null, both steps
				// are skipped.
				if (value != null) {
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
				// Keeps value reachable until the copy back has finished.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate for n_Clone, created on first request and reused afterwards.
		/// </summary>
		static Delegate? cb_clone;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Clone; the runtime calls it to obtain the callback
		/// that Java's clone uses to reach a managed override.
		/// </summary>
		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Clone);
			return cb_clone;
		}

		/// <summary>
		/// Resolves the managed wrapper for the Java receiver without taking ownership, calls Clone
		/// on it, and returns a new local reference to the result for Java.
		/// </summary>
		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Clone ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryConstant']/method[@name='clone' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clone", "()Lorg/apache/commons/imaging/common/BinaryConstant;", "GetCloneHandler")]
		public virtual unsafe global::Org.Apache.Commons.Imaging.Common.BinaryConstant Clone ()
		{
			// The returned local reference is handed over with TransferLocalRef, so the resulting
			// wrapper owns it and no separate release is needed.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (_members.InstanceMethods.InvokeVirtualObjectMethod ("clone.()Lorg/apache/commons/imaging/common/BinaryConstant;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_equals_arrayB;
#pragma warning disable 0169
		static Delegate GetEquals_arrayBHandler ()
		{
			if (cb_equals_arrayB == null)
				cb_equals_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_arrayB);
			return cb_equals_arrayB;
		}

		/// <summary>
		/// Callback for Java calls to equals(byte[]) on a managed subclass. The Java array is
		/// copied into a managed byte[] before the override runs.
		/// </summary>
		static bool n_Equals_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_bytes)
		{
			global::Org.Apache.Commons.Imaging.Common.BinaryConstant __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] bytes = (byte[]) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.Equals (bytes);
			// Copies any changes the managed override made back into the caller's Java array.
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryConstant']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("equals", "([B)Z", "GetEquals_arrayBHandler")]
		public virtual unsafe bool Equals (byte[] bytes)
		{
			// This overloads rather than overrides object.Equals(object), so only calls whose
			// static argument type is byte[] reach it. The comparison itself runs in Java against
			// a temporary copy of bytes.
			global::System.IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_bytes);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("equals.([B)Z", this, __args);
			} finally {
				if (bytes != null) {
					// Same copy-back and release as in the constructor; skipped when bytes is
					// null.
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				global::System.GC.KeepAlive (bytes);
			}
		}

		static Delegate? cb_equals_arrayBII;
#pragma warning disable 0169
		static Delegate GetEquals_arrayBIIHandler ()
		{
			if (cb_equals_arrayBII == null)
				cb_equals_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_Z) n_Equals_arrayBII);
			return cb_equals_arrayBII;
		}

		/// <summary>
		/// Like n_Equals_arrayB, with offset and length passed to the override unchanged.
		/// </summary>
		static bool n_Equals_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_bytes, int offset, int length)
		{
			global::Org.Apache.Commons.Imaging.Common.BinaryConstant __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] bytes = (byte[]) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.Equals (bytes, offset, length);
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryConstant']/method[@name='equals' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("equals", "([BII)Z", "GetEquals_arrayBIIHandler")]
		public virtual unsafe bool Equals (byte[] bytes, int offset, int length)
		{
			global::System.IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_bytes);
				// Offset and length go to Java as given, with no range check here, so out-of-range
				// values are handled by the Java side.
				__args [1] = new global::Java.Interop.JniArgumentValue (offset);
				__args [2] = new global::Java.Interop.JniArgumentValue (length);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("equals.([BII)Z", this, __args);
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				global::System.GC.KeepAlive (bytes);
			}
		}

		static Delegate? cb_get_I;
#pragma warning disable 0169
		static Delegate GetGet_IHandler ()
		{
			if (cb_get_I == null)
				cb_get_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_B) n_Get_I);
			return cb_get_I;
		}

		/// <summary>
		/// Callback for Java get(int) calls on a managed subclass; i is forwarded unchanged.
		/// </summary>
		static sbyte n_Get_I (IntPtr jnienv, IntPtr native__this, int i)
		{
			global::Org.Apache.Commons.Imaging.Common.BinaryConstant __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Get (i);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryConstant']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("get", "(I)B", "GetGet_IHandler")]
		public virtual unsafe sbyte Get (int i)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (i);
			// The value is an sbyte because Java bytes are signed, so a stored byte 0xFF comes
			// back as -1.
			return _members.InstanceMethods.InvokeVirtualSByteMethod ("get.(I)B", this, __args);
		}

		static Delegate? cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Size);
			return cb_size;
		}

		/// <summary>
		/// Callback for Java size() calls; returns the managed override's result directly as a Java
		/// int.
		/// </summary>
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Common.BinaryConstant __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Size ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryConstant']/method[@name='size' and count(parameter)=0]"
		[global::Android.Runtime.Register ("size", "()I", "GetSizeHandler")]
		public virtual unsafe int Size ()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method ("size.()I", this, null);
		}

		static Delegate? cb_toByteArray;
#pragma warning disable 0169
		static Delegate GetToByteArrayHandler ()
		{
			if (cb_toByteArray == null)
				cb_toByteArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToByteArray);
			return cb_toByteArray;
		}

		/// <summary>
		/// Turns the managed override's byte[] into a new Java array for the Java caller.
		/// </summary>
		static IntPtr n_ToByteArray (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ToByteArray ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryConstant']/method[@name='toByteArray' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toByteArray", "()[B", "GetToByteArrayHandler")]
		public virtual unsafe byte[] ToByteArray ()
		{
			// Copies the returned Java array into a new managed byte[] and releases the local
			// reference, so later changes to the managed array do not reach the Java object.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("toByteArray.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_writeTo_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetWriteTo_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeTo_Ljava_io_OutputStream_ == null)
				cb_writeTo_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteTo_Ljava_io_OutputStream_);
			return cb_writeTo_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Callback for Java writeTo calls; the Java OutputStream is wrapped as a managed Stream
		/// before the override is called.
		/// </summary>
		static void n_WriteTo_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_os)
		{
			global::Org.Apache.Commons.Imaging.Common.BinaryConstant __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_os, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteTo (os);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryConstant']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[global::Android.Runtime.Register ("writeTo", "(Ljava/io/OutputStream;)V", "GetWriteTo_Ljava_io_OutputStream_Handler")]
		public virtual unsafe void WriteTo (global::System.IO.Stream os)
		{
			// Wraps os as a Java OutputStream local reference so the Java method can write into
			// the managed stream.
			global::System.IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_os);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeTo.(Ljava/io/OutputStream;)V", this, __args);
			} finally {
				// Releases the wrapper reference even when the Java call throws; KeepAlive keeps
				// os reachable until then.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_os);
				global::System.GC.KeepAlive (os);
			}
		}

		/// <summary>
		/// Holds the Java class and caches method IDs for every "name.signature" key used above;
		/// all calls in this class go through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/common/BinaryConstant", typeof (BinaryConstant));
	}
}
