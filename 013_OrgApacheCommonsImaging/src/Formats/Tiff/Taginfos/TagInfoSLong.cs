/*
 * Exposes a Java TIFF tag-description object to .NET, so managed code can create one and call its
 * encodeValue, which takes a ByteOrder and an int and returns bytes, and its getValue, which takes
 * a ByteOrder and bytes and returns an int. Each managed call turns its arguments into JNI values,
 * invokes the Java method through the cached _members table and converts the Java result back into
 * a .NET value. The static n_ methods carry calls the other way, from Java into a managed subclass
 * that overrides these methods. The constructor must bind a Java object to this wrapper before any
 * method call, since every call passes this object's handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoSLong']"
	[global::Android.Runtime.Register("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoSLong", DoNotGenerateAcw = true)]
	public class TagInfoSLong : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo
	{
		/// <summary>
		/// Per-class JNI lookup table, built once; its class name must match the Register
		/// attribute, because every method ID below is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoSLong", typeof (TagInfoSLong));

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

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and .NET type this
		/// binding stands for, so it can tell a plain instance from a managed subclass when
		/// dispatching virtual calls.
		/// </summary>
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
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected TagInfoSLong (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoSLong']/constructor[@name='TagInfoSLong' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
		[Register (".ctor", "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoSLong (string? name, int tag, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created this object first and is now activating
			// its managed peer, so a second Java instance must not be built.
			if (Handle != IntPtr.Zero)
				return;

			var native_name = JNIEnv.NewString (name);
			try {
				const string __id = "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_name);
					__args [1] = new JniArgumentValue (tag);
					__args [2] = new JniArgumentValue ((directoryType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
					// StartCreateInstance returns the new Java object, SetHandle adopts it as this
					// wrapper's handle, and only then does FinishCreateInstance complete
					// construction with the same arguments.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
				}
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// Keeps directoryType reachable until the JNI calls have used its raw handle.
				GC.KeepAlive (directoryType);
			}
		}

		/// <summary>
		/// Cached delegate for calls from Java; the getter named in EncodeValue's Register
		/// attribute creates it on first request and reuses it afterward.
		/// </summary>
		static Delegate? cb_encodeValue_Ljava_nio_ByteOrder_I;

		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_IHandler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_I == null)
				cb_encodeValue_Ljava_nio_ByteOrder_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_EncodeValue_Ljava_nio_ByteOrder_I);
			return cb_encodeValue_Ljava_nio_ByteOrder_I;
		}

		/// <summary>
		/// Runs when Java calls encodeValue on an object whose managed type overrides EncodeValue;
		/// the wrappers it looks up do not take over references Java still owns.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, int value)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSLong __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSLong> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.EncodeValue (byteOrder, value));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoSLong']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='int']]"
		[Register ("encodeValue", "(Ljava/nio/ByteOrder;I)[B", "GetEncodeValue_Ljava_nio_ByteOrder_IHandler")]
		public virtual unsafe byte[] EncodeValue (global::Java.Nio.ByteOrder? byteOrder, int value)
		{
			// JNI name and descriptor: encodeValue taking a java.nio.ByteOrder (L...;) and an int
			// (I), returning a byte array ([B).
			const string __id = "encodeValue.(Ljava/nio/ByteOrder;I)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (value);
				// The Java implementation produces the bytes; a null byteOrder reaches Java as a
				// Java null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				GC.KeepAlive (byteOrder);
			}
		}

		static Delegate? cb_getValue_Ljava_nio_ByteOrder_arrayB;

		static Delegate GetGetValue_Ljava_nio_ByteOrder_arrayBHandler ()
		{
			if (cb_getValue_Ljava_nio_ByteOrder_arrayB == null)
				cb_getValue_Ljava_nio_ByteOrder_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetValue_Ljava_nio_ByteOrder_arrayB);
			return cb_getValue_Ljava_nio_ByteOrder_arrayB;
		}

		static int n_GetValue_Ljava_nio_ByteOrder_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_bytes)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSLong __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSLong> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			byte[]? bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __rsval = __this.GetValue (byteOrder, bytes);
			// Copies the managed array back so any change the override made to bytes is visible to
			// the Java caller.
			if (bytes != null) {
				JNIEnv.CopyArray (bytes, native_bytes);
			}
			return __rsval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoSLong']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='byte...']]"
		[Register ("getValue", "(Ljava/nio/ByteOrder;[B)I", "GetGetValue_Ljava_nio_ByteOrder_arrayBHandler")]
		public virtual unsafe int GetValue (global::Java.Nio.ByteOrder? byteOrder, byte[]? bytes)
		{
			var native_bytes = JNIEnv.NewArray (bytes);
			try {
				const string __id = "getValue.(Ljava/nio/ByteOrder;[B)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
					__args [1] = new JniArgumentValue (native_bytes);
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			} finally {
				// Copies the Java array back into bytes, so edits made on the Java side show up in
				// the caller's array, then frees the local reference.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (byteOrder);
				GC.KeepAlive (bytes);
			}
		}

	}
}
