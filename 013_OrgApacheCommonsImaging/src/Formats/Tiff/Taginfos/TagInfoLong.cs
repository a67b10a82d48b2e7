/*
 * Exposes the Java TagInfoLong class to .NET as a wrapper around a JNI object reference. The
 * constructors create the Java object and attach its handle. EncodeValue and GetValue forward to
 * the Java methods, and the n_ callbacks carry Java calls back into managed overrides. Every call
 * goes through the shared static _members, which ties the Java class name to this type. Arguments
 * become JNI local references or copied arrays before each call and are released or copied back in
 * finally blocks, with GC.KeepAlive holding the managed wrappers until the call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Org.Apache.Commons.Imaging.Formats.Tiff.Constants;
using Org.Apache.Commons.Imaging.Formats.Tiff.Fieldtypes;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoLong']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong", DoNotGenerateAcw=true)]
	public class TagInfoLong : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {
		/// <summary>
		/// Binds the JNI class name to this managed type; each constructor and method below finds
		/// its Java member through this one instance, so the name and signature strings must match
		/// the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong", typeof (TagInfoLong));

		/// <summary>
		/// Raw handle of the Java class, for code in this assembly that needs the class reference
		/// rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from Java; transfer says
		/// whether the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected TagInfoLong (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoLong']/constructor[@name='TagInfoLong' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;org.apache.commons.imaging.formats.tiff.fieldtypes.FieldType&gt;'] and parameter[4][@type='int'] and parameter[5][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILjava/util/List;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;Z)V", "")]
		public unsafe TagInfoLong (string name, int tag, global::System.Collections.Generic.IList<global::Org.Apache.Commons.Imaging.Formats.Tiff.Fieldtypes.FieldType>? dataTypes, int length, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? exifDirectory, bool isOffset)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java object was created first and this managed peer
			// was activated for it; building a second Java instance here would leave two objects
			// behind one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			// Converts the managed list into a Java list reference, which the finally block
			// deletes once the constructor call is over.
			global::System.IntPtr native_dataTypes = global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (dataTypes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue (native_dataTypes);
				__args [3] = new JniArgumentValue (length);
				// A null directory is sent as IntPtr.Zero, which Java receives as null; the six
				// arguments must follow the order of the JNI signature string.
				__args [4] = new JniArgumentValue (((object) exifDirectory) == null ? IntPtr.Zero : ((global::Java.Lang.Object) exifDirectory).Handle);
				__args [5] = new JniArgumentValue (isOffset);
				// GetType() lets a managed subclass get an object of its own Java type; SetHandle
				// takes ownership of the new local reference and must come before
				// FinishCreateInstance, which works on this instance's handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILjava/util/List;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILjava/util/List;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;Z)V", this, __args);
			} finally {
				// The finally block frees the temporary local references even if the Java
				// constructor throws; KeepAlive keeps the wrappers reachable until the call is
				// done, so their finalizers cannot release the Java objects mid-call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dataTypes);
				GC.KeepAlive (dataTypes);
				GC.KeepAlive (exifDirectory);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoLong']/constructor[@name='TagInfoLong' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoLong (string name, int tag, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType directoryType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Unlike the six-argument constructor, there is no data type list here, so only the
			// name string needs a local reference freed afterwards.
			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue (((object) directoryType) == null ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (directoryType);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoLong']/constructor[@name='TagInfoLong' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;Z)V", "")]
		public unsafe TagInfoLong (string name, int tag, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType directoryType, bool isOffset)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue (((object) directoryType) == null ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				// isOffset is appended as the fourth argument, matching the trailing Z in the
				// signature string.
				__args [3] = new JniArgumentValue (isOffset);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;Z)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (directoryType);
			}
		}


		/// <summary>
		/// Cached delegate for Java calls to encodeValue; it is built once on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_encodeValue_Ljava_nio_ByteOrder_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on EncodeValue; the runtime asks for it when a managed
		/// subclass overrides EncodeValue, so Java calls to encodeValue reach that override.
		/// </summary>
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_IHandler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_I == null)
				cb_encodeValue_Ljava_nio_ByteOrder_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_EncodeValue_Ljava_nio_ByteOrder_I);
			return cb_encodeValue_Ljava_nio_ByteOrder_I;
		}

		/// <summary>
		/// Both references are wrapped without taking ownership, because the JNI caller still owns
		/// them; the managed result is copied into a new Java byte array that is returned to Java.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteOrder = global::Java.Lang.Object.GetObject<Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.EncodeValue (byteOrder, value));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoLong']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='int']]"
		[Register ("encodeValue", "(Ljava/nio/ByteOrder;I)[B", "GetEncodeValue_Ljava_nio_ByteOrder_IHandler")]
		public virtual unsafe byte[]? EncodeValue (global::Java.Nio.ByteOrder? byteOrder, int value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) byteOrder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (value);
				// For an object of exactly this type the call dispatches virtually; for a managed
				// subclass it calls this class's Java method directly, so base.EncodeValue from an
				// override does not loop back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encodeValue.(Ljava/nio/ByteOrder;I)[B", this, __args);
				// TransferLocalRef copies the Java byte array into a new managed array and
				// releases the local reference.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				GC.KeepAlive (byteOrder);
			}
		}

		static Delegate? cb_getValue_Ljava_nio_ByteOrder_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the encodeValue handler, here for getValue, whose Java result is a
		/// plain int, hence the delegate type ending in I.
		/// </summary>
		static Delegate GetGetValue_Ljava_nio_ByteOrder_arrayBHandler ()
		{
			if (cb_getValue_Ljava_nio_ByteOrder_arrayB == null)
				cb_getValue_Ljava_nio_ByteOrder_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetValue_Ljava_nio_ByteOrder_arrayB);
			return cb_getValue_Ljava_nio_ByteOrder_arrayB;
		}

		static int n_GetValue_Ljava_nio_ByteOrder_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_bytes)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteOrder = global::Java.Lang.Object.GetObject<Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer)!;
			// The Java array is copied into a managed array; after the override runs, the copy is
			// written back, so changes the override made to the bytes reach the Java caller's
			// array.
			var bytes = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.GetValue (byteOrder, bytes);
			if (bytes != null)
				global::Android.Runtime.JNIEnv.CopyArray (bytes, native_bytes);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoLong']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='byte[]']]"
		[Register ("getValue", "(Ljava/nio/ByteOrder;[B)I", "GetGetValue_Ljava_nio_ByteOrder_arrayBHandler")]
		public virtual unsafe int GetValue (global::Java.Nio.ByteOrder? byteOrder, byte[]? bytes)
		{
			// NewArray copies the caller's bytes into a new Java array, so the Java method works
			// on a copy rather than on the managed array.
			IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) byteOrder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (native_bytes);
				// The int result comes back directly, with no object reference to convert or
				// release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getValue.(Ljava/nio/ByteOrder;[B)I", this, __args);
				return __rm;
			} finally {
				// Writing the Java array back keeps the caller's array in step with any change the
				// Java method made; the copy and the delete are skipped when bytes is null.
				if (bytes != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (byteOrder);
				GC.KeepAlive (bytes);
			}
		}

	}
}
