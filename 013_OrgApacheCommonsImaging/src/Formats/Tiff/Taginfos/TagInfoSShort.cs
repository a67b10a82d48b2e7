/*
 * Lets managed code turn one signed 16-bit value into bytes and back by forwarding each call over
 * JNI to a Java tag-description object. It has the same shape as the rational wrappers: _members
 * binds the type to its Java class, the constructor creates the Java object, and each public
 * method has an n_ callback with a cached delegate for calls from Java. Here the value is a
 * primitive short, so it crosses JNI by value with no handle to create, free or keep alive. Only
 * the ByteOrder and the byte array need reference handling.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoSShort']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoSShort", DoNotGenerateAcw=true)]
	public partial class TagInfoSShort : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {

		/// <summary>
		/// Raw handle of the Java class, read from _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base class at this type's member table, so its JNI calls resolve against this
		/// Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// wrapper stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for 2nd-party bindings")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for 2nd-party bindings")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the reference is taken over.
		/// </summary>
		protected TagInfoSShort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoSShort (string? name, int tag, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";

			// An attached handle means this object wraps an existing Java instance, so no second
			// Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// A Java string local reference, released in the finally block on success or failure.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				// A null directoryType becomes a zero handle, seen by Java as null.
				__args [2] = new JniArgumentValue ((directoryType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is stored before FinishCreateInstance so the managed object is bound
				// to its Java object before construction ends.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// Keeps directoryType alive until the constructor call returns.
				GC.KeepAlive (directoryType);
			}
		}

		/// <summary>
		/// Delegate built once, on first request, and reused.
		/// </summary>
		static Delegate? cb_encodeValue_Ljava_nio_ByteOrder_S;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of EncodeValue; the runtime uses it to route Java calls
		/// to a managed override.
		/// </summary>
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_SHandler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_S == null)
				cb_encodeValue_Ljava_nio_ByteOrder_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLS_L) n_EncodeValue_Ljava_nio_ByteOrder_S);
			return cb_encodeValue_Ljava_nio_ByteOrder_S;
		}

		/// <summary>
		/// Called from Java. The short arrives as a plain value, so only the ByteOrder handle needs
		/// wrapping, without taking ownership.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_S (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, short value)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSShort __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSShort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			// Copies the managed result into a new Java byte array for the caller.
			var __ret = JNIEnv.NewArray (__this.EncodeValue (byteOrder, value));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor S marks a Java short parameter; the method returns a byte array.
		/// </summary>
		[Register ("encodeValue", "(Ljava/nio/ByteOrder;S)[B", "GetEncodeValue_Ljava_nio_ByteOrder_SHandler")]
		public virtual unsafe byte[] EncodeValue (global::Java.Nio.ByteOrder? byteOrder, short value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				// Sent by value: a value of -2 reaches Java as the same 16-bit short, with no
				// conversion or handle.
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encodeValue.(Ljava/nio/ByteOrder;S)[B", this, __args);
				// Copies the returned Java bytes into a managed array and releases the local
				// reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Only byteOrder needs keeping alive; value is a primitive with no Java reference
				// behind it.
				GC.KeepAlive (byteOrder);
			}
		}

		static Delegate? cb_getValue_Ljava_nio_ByteOrder_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate for getValue callbacks; unlike the rational wrappers, the bound
		/// function returns a short rather than a handle.
		/// </summary>
		static Delegate GetGetValue_Ljava_nio_ByteOrder_arrayBHandler ()
		{
			if (cb_getValue_Ljava_nio_ByteOrder_arrayB == null)
				cb_getValue_Ljava_nio_ByteOrder_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_S) n_GetValue_Ljava_nio_ByteOrder_arrayB);
			return cb_getValue_Ljava_nio_ByteOrder_arrayB;
		}

		/// <summary>
		/// Called from Java. It copies the bytes into a managed array, calls the virtual GetValue,
		/// and returns the short directly.
		/// </summary>
		static short n_GetValue_Ljava_nio_ByteOrder_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_bytes)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSShort __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSShort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			var bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			short __ret = __this.GetValue (byteOrder, bytes);
			// Writes changes made to the managed copy back into the Java array; null input skips
			// this.
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("getValue", "(Ljava/nio/ByteOrder;[B)S", "GetGetValue_Ljava_nio_ByteOrder_arrayBHandler")]
		public virtual unsafe short GetValue (global::Java.Nio.ByteOrder? byteOrder, byte[]? bytes)
		{
			// Copies the managed bytes into a new Java array for the call.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (native_bytes);
				// Int16 variant of the virtual call: the short comes back as a value, so no reply
				// handle needs converting or freeing.
				var __rm = _members.InstanceMethods.InvokeVirtualInt16Method ("getValue.(Ljava/nio/ByteOrder;[B)S", this, __args);
				return __rm;
			} finally {
				// The Java array is copied back into the caller's array and then freed; a null
				// input created no Java array, so this is skipped.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (byteOrder);
				GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// Shared per-class table naming the Java class; the Invoke calls resolve their method IDs
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoSShort", typeof (TagInfoSShort));
	}
}
