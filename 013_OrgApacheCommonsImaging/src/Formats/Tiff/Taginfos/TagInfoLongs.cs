/*
 * Wraps a Java TIFF tag-info class whose values are int arrays, so .NET code can use it through
 * JNI. EncodeValue and GetValue copy their array arguments into new Java arrays. They then invoke
 * the Java method by its JNI signature through the shared _members table, turn the returned Java
 * array into a managed one, and copy any Java-side changes back into the caller's array. When Java
 * calls an overridden method, the call lands in a static n_ method that the runtime gets from the
 * handler named in each Register attribute. The constructors create the Java object and bind its
 * handle to this instance.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoLongs']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoLongs", DoNotGenerateAcw=true)]
	public class TagInfoLongs : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {
		/// <summary>
		/// Handle of the Java class, read from the shared peer-member table instead of being looked
		/// up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Tells the binding base class which Java class this wrapper stands for; hidden from the
		/// debugger and editor because only the runtime needs it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass for the base class's binding checks.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return typeof (TagInfoLongs); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, as when GetObject surfaces one for the
		/// callbacks below; transfer says whether this wrapper takes over the reference it is
		/// given.
		/// </summary>
		protected TagInfoLongs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for Java-to-managed encodeValue calls; it stays null until the
		/// handler below is first asked for it.
		/// </summary>
		static Delegate cb_encodeValue_Ljava_nio_ByteOrder_arrayI;

		/// <summary>
		/// The runtime finds this getter through the name in EncodeValue's Register attribute; the
		/// delegate is built on the first request and reused after that.
		/// </summary>
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_arrayIHandler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_arrayI == null)
				cb_encodeValue_Ljava_nio_ByteOrder_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EncodeValue_Ljava_nio_ByteOrder_arrayI);
			return cb_encodeValue_Ljava_nio_ByteOrder_arrayI;
		}

		/// <summary>
		/// Runs when Java calls encodeValue on an object whose managed type overrides EncodeValue.
		/// The handles are wrapped with DoNotTransfer because the JNI local references belong to
		/// the calling frame. The Java int array is copied into a new managed array, the virtual
		/// EncodeValue runs, and its byte result is copied into a new Java array that is returned
		/// to Java.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_values)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer)!;
			int[]? values = (int[]?) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (int));
			IntPtr __ret = JNIEnv.NewArray (__this.EncodeValue (byteOrder, values));
			// The managed override may have changed the copied ints, so they are written back into
			// the Java array the caller passed; nothing is copied when Java passed null.
			if (values != null)
				JNIEnv.CopyArray (values, native_values);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoLongs']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='int[]']]"
		[Register ("encodeValue", "(Ljava/nio/ByteOrder;[I)[B", "GetEncodeValue_Ljava_nio_ByteOrder_arrayIHandler")]
		public virtual unsafe byte[] EncodeValue (global::Java.Nio.ByteOrder? byteOrder, params int[]? values)
		{
			// JNI cannot take a managed array, so the ints are copied into a new Java int array
			// first.
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				// Stack-allocated argument block that exists only for this call; its order must
				// match the (ByteOrder, int[]) signature below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteOrder);
				__args [1] = new JniArgumentValue (native_values);
				// Dispatches virtually on the Java side, so a Java subclass's encodeValue runs if
				// there is one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encodeValue.(Ljava/nio/ByteOrder;[I)[B", this, __args);
				// TransferLocalRef lets the conversion release the returned local reference once
				// the bytes are in a managed array.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Runs even if the Java call throws. When an array was passed, any changes Java
				// made are copied back into it and its local reference is freed.
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				// Keeps both arguments reachable until the native call no longer uses their
				// handles.
				global::System.GC.KeepAlive (byteOrder);
				global::System.GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// Cached callback delegate for Java-to-managed getValue calls; null until first requested.
		/// </summary>
		static Delegate cb_getValue_Ljava_nio_ByteOrder_arrayB;

		static Delegate GetGetValue_Ljava_nio_ByteOrder_arrayBHandler ()
		{
			if (cb_getValue_Ljava_nio_ByteOrder_arrayB == null)
				cb_getValue_Ljava_nio_ByteOrder_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetValue_Ljava_nio_ByteOrder_arrayB);
			return cb_getValue_Ljava_nio_ByteOrder_arrayB;
		}

		/// <summary>
		/// Mirror of the encodeValue callback with the roles swapped: a Java byte array comes in,
		/// and the int array the managed GetValue returns goes back as a new Java array.
		/// </summary>
		static IntPtr n_GetValue_Ljava_nio_ByteOrder_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_bytes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer)!;
			byte[]? bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.GetValue (byteOrder, bytes));
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoLongs']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='byte[]']]"
		[Register ("getValue", "(Ljava/nio/ByteOrder;[B)[I", "GetGetValue_Ljava_nio_ByteOrder_arrayBHandler")]
		public virtual unsafe int[] GetValue (global::Java.Nio.ByteOrder? byteOrder, byte[]? bytes)
		{
			// The bytes are copied into a Java byte array, and the (ByteOrder, byte[]) call
			// follows the same marshal, invoke and copy-back steps as EncodeValue.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteOrder);
				__args [1] = new JniArgumentValue (native_bytes);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.(Ljava/nio/ByteOrder;[B)[I", this, __args);
				// The int array Java returns is converted, and the local reference is released by
				// the conversion.
				return (int[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				global::System.GC.KeepAlive (byteOrder);
				global::System.GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name; every method call and constructor
		/// in this class goes through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoLongs", typeof (TagInfoLongs));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {  return _members; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoLongs']/constructor[@name='TagInfoLongs' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
		[Register (".ctor", "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoLongs (string? name, int tag, int length, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with no handle, so a handle that is already set means a
			// Java object is bound to this instance and a second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Java copy of the name; the finally block deletes this local reference even if
			// construction throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue (length);
				__args [3] = new JniArgumentValue (directoryType);
				// Passes the runtime type of this, so a managed subclass is taken into account;
				// the argument order follows the (String, int, int, TiffDirectoryType) signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", ((object) this).GetType (), __args);
				// Binds the new Java object to this instance, taking over the local reference,
				// before FinishCreateInstance is called on this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// Keeps the directory-type wrapper alive until the constructor call has used its
				// handle.
				global::System.GC.KeepAlive (directoryType);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoLongs']/constructor[@name='TagInfoLongs' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;Z)V", "")]
		public unsafe TagInfoLongs (string? name, int tag, int length, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType, bool isOffset) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Same steps as the four-argument constructor, with isOffset passed as a fifth,
				// boolean argument whose JNI code is Z.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue (length);
				__args [3] = new JniArgumentValue (directoryType);
				__args [4] = new JniArgumentValue (isOffset);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;Z)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (directoryType);
			}
		}

	}
}
