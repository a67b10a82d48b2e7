/*
 * Wraps a Java TIFF tag-info class whose value is one RationalNumber object, so .NET code can use
 * it through JNI. EncodeValue passes the byte order and the value object straight through as
 * handles and turns the byte array Java returns into a managed array. GetValue copies a byte array
 * into Java, copies any changes back afterwards, and wraps the returned Java object as a managed
 * RationalNumber. When Java calls an override, the static n_ callbacks convert the handles, call
 * the virtual method and hand a JNI handle back. Every call and the constructor go through the
 * shared _members table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoRational']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational", DoNotGenerateAcw=true)]
	public class TagInfoRational : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {
		/// <summary>
		/// Handle of the Java class, read from the shared peer-member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Tells the binding base class which Java class this wrapper stands for; only the runtime
		/// needs it.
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
			get { return typeof (TagInfoRational); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, as when the callbacks below call GetObject;
		/// transfer says whether this wrapper takes over the reference.
		/// </summary>
		protected TagInfoRational (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for Java-to-managed encodeValue calls; null until first
		/// requested.
		/// </summary>
		static Delegate cb_encodeValue_Ljava_nio_ByteOrder_Lorg_apache_commons_imaging_common_RationalNumber_;

		/// <summary>
		/// The runtime finds this getter through the name in EncodeValue's Register attribute; the
		/// delegate is built once and then reused.
		/// </summary>
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_Lorg_apache_commons_imaging_common_RationalNumber_Handler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_Lorg_apache_commons_imaging_common_RationalNumber_ == null)
				cb_encodeValue_Ljava_nio_ByteOrder_Lorg_apache_commons_imaging_common_RationalNumber_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EncodeValue_Ljava_nio_ByteOrder_Lorg_apache_commons_imaging_common_RationalNumber_);
			return cb_encodeValue_Ljava_nio_ByteOrder_Lorg_apache_commons_imaging_common_RationalNumber_;
		}

		/// <summary>
		/// Runs when Java calls encodeValue on an object whose managed type overrides EncodeValue.
		/// The value is a single object rather than an array, so it is only wrapped and nothing is
		/// copied back. The byte result is copied into a new Java array for the return.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_Lorg_apache_commons_imaging_common_RationalNumber_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (native_value, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.NewArray (__this.EncodeValue (byteOrder, value));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoRational']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='org.apache.commons.imaging.common.RationalNumber']]"
		[Register ("encodeValue", "(Ljava/nio/ByteOrder;Lorg/apache/commons/imaging/common/RationalNumber;)[B", "GetEncodeValue_Ljava_nio_ByteOrder_Lorg_apache_commons_imaging_common_RationalNumber_Handler")]
		public virtual unsafe byte[]? EncodeValue (global::Java.Nio.ByteOrder? byteOrder, global::Org.Apache.Commons.Imaging.Common.RationalNumber? value)
		{
			// No argument array is created here, so the finally block has only the two arguments
			// to keep alive.
			try {
				// Stack-allocated argument block for this call; its order must match the
				// (ByteOrder, RationalNumber) signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteOrder);
				__args [1] = new JniArgumentValue (value);
				// Dispatches virtually on the Java side, so a Java subclass's encodeValue runs if
				// there is one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encodeValue.(Ljava/nio/ByteOrder;Lorg/apache/commons/imaging/common/RationalNumber;)[B", this, __args);
				// Converts the returned byte array; TransferLocalRef lets the conversion release
				// the local reference.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Keeps both wrappers reachable until the native call no longer uses their
				// handles.
				global::System.GC.KeepAlive (byteOrder);
				global::System.GC.KeepAlive (value);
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
		/// Java passes a byte array, which is copied into a managed array for the virtual GetValue.
		/// Any changes the managed code makes are written back to the Java array. Because the
		/// result is one object, ToLocalJniHandle is used instead of building an array.
		/// </summary>
		static IntPtr n_GetValue_Ljava_nio_ByteOrder_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_bytes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer)!;
			byte[]? bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetValue (byteOrder, bytes));
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoRational']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='byte[]']]"
		[Register ("getValue", "(Ljava/nio/ByteOrder;[B)Lorg/apache/commons/imaging/common/RationalNumber;", "GetGetValue_Ljava_nio_ByteOrder_arrayBHandler")]
		public virtual unsafe global::Org.Apache.Commons.Imaging.Common.RationalNumber GetValue (global::Java.Nio.ByteOrder? byteOrder, byte[]? bytes)
		{
			// The bytes are copied into a new Java byte array, because JNI cannot take a managed
			// array.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteOrder);
				__args [1] = new JniArgumentValue (native_bytes);
				// Dispatches virtually through the (ByteOrder, byte[]) signature that returns a
				// RationalNumber.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.(Ljava/nio/ByteOrder;[B)Lorg/apache/commons/imaging/common/RationalNumber;", this, __args);
				// Wraps the returned Java object as a managed RationalNumber and takes over its
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs even if the call throws. When bytes were passed, Java-side changes are
				// copied back and the Java array's local reference is freed.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				global::System.GC.KeepAlive (byteOrder);
				global::System.GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name; every method call and the
		/// constructor use this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational", typeof (TagInfoRational));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {  return _members; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoRational']/constructor[@name='TagInfoRational' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
		[Register (".ctor", "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoRational (string? name, int tag, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound to this instance, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Java copy of the name; it is deleted in the finally block even if construction
			// throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue (directoryType);
				// Passes the runtime type of this, so a managed subclass is taken into account;
				// unlike the array tag classes, there is no length argument.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", ((object) this).GetType (), __args);
				// Binds the new Java object to this instance before FinishCreateInstance is called
				// on this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// Keeps the directory-type wrapper alive until the constructor call has used its
				// handle.
				global::System.GC.KeepAlive (directoryType);
			}
		}

	}
}
