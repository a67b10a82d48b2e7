/*
 * Wraps a Java tag-description class whose value is an array of bytes, letting managed code
 * construct it with a name, tag number, length and directory type and call its encodeValue method.
 * EncodeValue copies the managed array into a new Java array, calls the Java method, copies the
 * Java array back into the caller's array and returns the encoded bytes as a managed byte[]. Java
 * calls to encodeValue reach managed overrides through n_EncodeValue_Ljava_nio_ByteOrder_arrayB,
 * which performs the same two-way array copy in the opposite direction. Its delegate is created
 * once and cached, and every member lookup goes through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoSBytes']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoSBytes", DoNotGenerateAcw=true)]
	public class TagInfoSBytes : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {
		/// <summary>
		/// Cached delegate for Java-to-managed calls of encodeValue with a byte array, filled in on
		/// first request.
		/// </summary>
		static Delegate cb_encodeValue_Ljava_nio_ByteOrder_arrayB;
#pragma warning disable 0169
		// This method is called by the runtime's marshalers.
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_arrayBHandler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_arrayB == null)
				cb_encodeValue_Ljava_nio_ByteOrder_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EncodeValue_Ljava_nio_ByteOrder_arrayB);
			return cb_encodeValue_Ljava_nio_ByteOrder_arrayB;
		}

		/// <summary>
		/// Handles a Java call whose array argument arrives as a JNI handle and must be turned into
		/// a managed copy before the managed method can see it.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_values)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSBytes __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSBytes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer)!;
			// The Java array is copied into a new managed byte[]; DoNotTransfer leaves the
			// reference owned by the Java caller.
			byte[]? values = (byte[]?) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.EncodeValue (byteOrder, values);
			// Any changes the managed method made to its copy are written back into the caller's
			// Java array; with a null array there is nothing to copy back.
			if (values != null)
				JNIEnv.CopyArray (values, native_values);
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoSBytes", typeof (TagInfoSBytes));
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

		protected TagInfoSBytes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoSBytes']/constructor[@name='TagInfoSBytes' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
		[Register (".ctor", "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoSBytes (string name, int tag, int length, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java string for name lives only for the duration of the constructor call and is
			// released in the finally block.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				// length is passed to Java unchanged as the third constructor argument, in the
				// position the JNI signature string declares.
				__args [2] = new JniArgumentValue (length);
				__args [3] = new JniArgumentValue ((directoryType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (directoryType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoSBytes']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='byte[]']]"
		[Register ("encodeValue", "(Ljava/nio/ByteOrder;[B)[B", "GetEncodeValue_Ljava_nio_ByteOrder_arrayBHandler")]
		public virtual unsafe byte[] EncodeValue (global::Java.Nio.ByteOrder? byteOrder, params byte[]? values)
		{
			// Because values is params, a call such as EncodeValue(order, 1, 2, 3) arrives here as
			// the array {1, 2, 3}, which is copied into a new Java byte array.
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				// Java receives the new array, not the managed one, so it sees the values only as
				// they were at the moment of this call.
				__args [1] = new JniArgumentValue (native_values);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encodeValue.(Ljava/nio/ByteOrder;[B)[B", this, __args);
				// The returned Java array is copied into a fresh managed byte[] and its local
				// reference is released.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copy-back and release run only for a non-null array; they also run when the Java
				// call throws, so the local reference is not leaked.
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				GC.KeepAlive (byteOrder);
				// Both arguments stay reachable until the Java call and the copy-back have
				// finished.
				GC.KeepAlive (values);
			}
		}

	}
}
