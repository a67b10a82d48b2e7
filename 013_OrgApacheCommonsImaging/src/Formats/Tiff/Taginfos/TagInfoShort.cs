/*
 * Wraps a Java tag-description class for a 16-bit value, exposing two operations across JNI:
 * EncodeValue turns a short into bytes, and GetValue reads a short back from a byte array, each
 * under a given byte order. Managed calls marshal their arguments into a JNI argument buffer and
 * invoke the Java method through the shared _members table. Java calls reach managed overrides
 * through two static callbacks, n_EncodeValue_Ljava_nio_ByteOrder_S and
 * n_GetValue_Ljava_nio_ByteOrder_arrayB, each bound to a delegate created once by its handler
 * method. Array arguments are copied in both directions around every call, so edits made on either
 * side reach the caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoShort']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort", DoNotGenerateAcw=true)]
	public class TagInfoShort : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {
		/// <summary>
		/// Cached delegate for Java calls to encodeValue that take a short; built on the first
		/// request from the runtime.
		/// </summary>
		static Delegate cb_encodeValue_Ljava_nio_ByteOrder_S;
		/// <summary>
		/// Cached delegate for Java calls to getValue; kept separate because its callback returns a
		/// short instead of an array handle.
		/// </summary>
		static Delegate cb_getValue_Ljava_nio_ByteOrder_arrayB;
#pragma warning disable 0169
		// This method is called by the runtime's marshalers.
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_SHandler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_S == null)
				cb_encodeValue_Ljava_nio_ByteOrder_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLS_L) n_EncodeValue_Ljava_nio_ByteOrder_S);
			return cb_encodeValue_Ljava_nio_ByteOrder_S;
		}

		/// <summary>
		/// Forwards a Java encodeValue call to the virtual EncodeValue, so a managed subclass
		/// override is the code that runs, and hands Java a new array holding the result.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_S (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, short value)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.EncodeValue (byteOrder, value);
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// This method is called by the runtime's marshalers.
		static Delegate GetGetValue_Ljava_nio_ByteOrder_arrayBHandler ()
		{
			if (cb_getValue_Ljava_nio_ByteOrder_arrayB == null)
				cb_getValue_Ljava_nio_ByteOrder_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_S) n_GetValue_Ljava_nio_ByteOrder_arrayB);
			return cb_getValue_Ljava_nio_ByteOrder_arrayB;
		}

		/// <summary>
		/// Forwards a Java getValue call to the virtual GetValue; the short result goes back to
		/// Java as a primitive, so no array is created for it.
		/// </summary>
		static short n_GetValue_Ljava_nio_ByteOrder_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_bytes)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer)!;
			// The Java byte array is copied into a managed byte[] before GetValue runs, and the
			// caller keeps ownership of the Java reference.
			byte[]? bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.GetValue (byteOrder, bytes);
			// Writes any changes GetValue made to its managed copy back into the Java array the
			// caller passed; this is skipped for a null array.
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
			// Unlike the encode callback, the result needs no conversion because a short maps
			// directly onto the JNI short type.
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// Binds the Java class name to this type; both method lookups and the constructor resolve
		/// through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort", typeof (TagInfoShort));
		internal static IntPtr class_ref {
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
		/// Wraps an existing Java object, as GetObject does in the callbacks above, without running
		/// a Java constructor.
		/// </summary>
		protected TagInfoShort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoShort']/constructor[@name='TagInfoShort' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
		[Register (".ctor", "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoShort (string name, int tag, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when this instance is already bound to a Java object.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue ((directoryType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				// Allocation, SetHandle and FinishCreateInstance must run in this order so that
				// the managed instance owns the Java reference before the Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (directoryType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoShort']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='short']]"
		[Register ("encodeValue", "(Ljava/nio/ByteOrder;S)[B", "GetEncodeValue_Ljava_nio_ByteOrder_SHandler")]
		public virtual unsafe byte[] EncodeValue (global::Java.Nio.ByteOrder? byteOrder, short value)
		{
			// A short such as -2 is passed as a JNI short without conversion to any other type;
			// how it is laid out as bytes is decided on the Java side.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (value);
				// Looked up by name and JNI signature, taking a ByteOrder and a short and
				// returning a byte array; the string must match the Java method exactly.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encodeValue.(Ljava/nio/ByteOrder;S)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				GC.KeepAlive (byteOrder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoShort']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='byte[]']]"
		[Register ("getValue", "(Ljava/nio/ByteOrder;[B)S", "GetGetValue_Ljava_nio_ByteOrder_arrayBHandler")]
		public virtual unsafe short GetValue (global::Java.Nio.ByteOrder? byteOrder, byte[]? bytes)
		{
			// The managed bytes are copied into a new Java array, because Java cannot read the
			// managed array directly.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (native_bytes);
				// InvokeVirtualInt16Method returns the Java short as is, so the result needs no
				// array conversion.
				return _members.InstanceMethods.InvokeVirtualInt16Method ("getValue.(Ljava/nio/ByteOrder;[B)S", this, __args);
			} finally {
				// Runs even if the Java call throws: for a non-null array it copies Java's view
				// back into bytes and then frees the temporary local reference.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// byteOrder and bytes stay reachable until the Java call and the copy-back have
				// finished.
				GC.KeepAlive (byteOrder);
				GC.KeepAlive (bytes);
			}
		}

	}
}
