/*
 * Wraps a Java tag-info class for raw byte values so managed code can construct it and encode byte
 * arrays through JNI. The three public constructors differ only in how field types are given:
 * none, a list, or a single field type. Each one builds a local JNI reference per argument, calls
 * StartCreateInstance, attaches the handle, then runs FinishCreateInstance, releasing the
 * references in finally. EncodeValue sends a byte array and byte order to Java and returns Java's
 * bytes. The n_ callback, reached through a lazily created delegate, lets Java calls reach a
 * managed override. All members resolve through the shared static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos {
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes", DoNotGenerateAcw=true)]
	public class TagInfoBytes : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {
		/// <summary>
		/// Single lookup table tying this type to its Java class path; every constructor and method
		/// ID below is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes", typeof (TagInfoBytes));

		/// <summary>
		/// Hides the base member so this type reports the handle of its own Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives inherited binding code this type's table so members resolve against this Java
		/// class rather than the base.
		/// </summary>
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
		/// Used when a Java reference already exists; transfer states whether the wrapper takes
		/// ownership of the handle.
		/// </summary>
		protected TagInfoBytes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoBytes']/constructor[@name='TagInfoBytes' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoBytes (string? name, int tag, int length, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached, so one wrapper never ends up
			// with two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// Signature matching the Java constructor with name, tag, length and directory
				// type; a mismatch would make the constructor lookup fail.
				const string __id = "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue (length);
				__args [3] = new JniArgumentValue ((directoryType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				// The returned local reference is handed to SetHandle with TransferLocalRef, so
				// this wrapper owns it before FinishCreateInstance runs the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deleted in finally so the name string is released even if the Java constructor
				// throws; KeepAlive holds directoryType until its handle is no longer needed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (directoryType);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoBytes']/constructor[@name='TagInfoBytes' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;org.apache.commons.imaging.formats.tiff.fieldtypes.FieldType&gt;'] and parameter[4][@type='int'] and parameter[5][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILjava/util/List;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoBytes (string? name, int tag, global::System.Collections.Generic.IList<global::Org.Apache.Commons.Imaging.Formats.Tiff.Fieldtypes.FieldType>? fieldTypes, int length, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the other constructors when a peer already exists.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			// Converts the managed list into a Java list local reference; each FieldType travels
			// as a Java object, and a null list is passed through as well.
			global::System.IntPtr native_fieldTypes = global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (fieldTypes);
			try {
				// The list sits third and length fourth here, unlike the four-argument
				// constructor, so the five argument slots must follow this exact order.
				const string __id = "(Ljava/lang/String;ILjava/util/List;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue (native_fieldTypes);
				__args [3] = new JniArgumentValue (length);
				// A null directoryType is sent as a null Java reference (IntPtr.Zero) rather than
				// rejected.
				__args [4] = new JniArgumentValue ((directoryType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Must follow SetHandle: FinishCreateInstance runs the Java constructor against
				// the handle just attached.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both local references built for this call are released here, and the managed
				// list and directory type stay alive until the call is done.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldTypes);
				GC.KeepAlive (fieldTypes);
				GC.KeepAlive (directoryType);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoBytes']/constructor[@name='TagInfoBytes' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='org.apache.commons.imaging.formats.tiff.fieldtypes.FieldType'] and parameter[4][@type='int'] and parameter[5][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/fieldtypes/FieldType;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoBytes (string? name, int tag, global::Org.Apache.Commons.Imaging.Formats.Tiff.Fieldtypes.FieldType? fieldType, int length, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Variant taking one FieldType; it needs no extra local reference because the field
			// type's own handle is passed directly.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				const string __id = "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/fieldtypes/FieldType;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				// Uses the wrapper's existing handle, or IntPtr.Zero for null, so nothing has to
				// be deleted afterwards for this argument.
				__args [2] = new JniArgumentValue ((fieldType == null) ? IntPtr.Zero : fieldType.Handle);
				__args [3] = new JniArgumentValue (length);
				__args [4] = new JniArgumentValue ((directoryType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				// Keeps fieldType and directoryType reachable until the Java constructor has used
				// their handles.
				GC.KeepAlive (fieldType);
				GC.KeepAlive (directoryType);
			}
		}

		/// <summary>
		/// Stays null until the runtime first requests the encodeValue handler, then holds that
		/// delegate.
		/// </summary>
		static Delegate? cb_encodeValue_Ljava_nio_ByteOrder_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on EncodeValue names this method, so the delegate it returns
		/// becomes the native target for Java calls to encodeValue on objects with a managed
		/// override.
		/// </summary>
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_arrayBHandler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_arrayB == null)
				cb_encodeValue_Ljava_nio_ByteOrder_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EncodeValue_Ljava_nio_ByteOrder_arrayB);
			return cb_encodeValue_Ljava_nio_ByteOrder_arrayB;
		}

		/// <summary>
		/// Called from Java: turns the handles into managed objects, runs the virtual managed
		/// EncodeValue and returns its bytes as a new Java array.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_values)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			byte[] values = (byte[]) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoBytes']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='byte[]']]"
			var __ret = JNIEnv.NewArray (__this.EncodeValue (byteOrder!, values!));
			// Makes in-place edits by managed code visible to the Java caller's array; nothing to
			// copy when Java passed null.
			if (values != null)
				JNIEnv.CopyArray (values, native_values);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoBytes']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("encodeValue", "(Ljava/nio/ByteOrder;[B)[B", "GetEncodeValue_Ljava_nio_ByteOrder_arrayBHandler")]
		public virtual unsafe byte[] EncodeValue (global::Java.Nio.ByteOrder? byteOrder, params byte[]? values)
		{
			// A params array, so EncodeValue(order, 7) sends a one-element byte array {7} to Java.
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				const string __id = "encodeValue.(Ljava/nio/ByteOrder;[B)[B";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (native_values);
				// Virtual Java dispatch; GetArray then owns the returned local reference through
				// TransferLocalRef.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Java may have changed its copy of the argument, so the contents are written back
				// into values before the local reference is freed; both steps are skipped for
				// null.
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				// Holds the managed wrappers until the Java call has returned.
				GC.KeepAlive (byteOrder);
				GC.KeepAlive (values);
			}
		}
	}
}
